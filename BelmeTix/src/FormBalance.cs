/*
 * Shows the live weight from a scale for one item and hands it back as a number. loadForm applies
 * the port settings from Setting, opens portBalance and shows the item name and picture through
 * reloadMat. After that, the port's two events send net readings through qtyBalance, one to the
 * small notes label and one to the large weight label. OK parses the large label into qtyResult
 * and sets DialogResult to OK, and Cancel sets Cancel. FormClosing closes the port on either path.
 */
using QuasaLin;
using SolveRix;
using static SolveRix.ArbClass;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BelmeTix
{
    /// <summary>
    /// Scale dialog. The caller sets matName and matGUID before it loads and reads qtyResult after
    /// OK.
    /// </summary>
    public class FormBalance : DorleVel.ArbPluginForm
    {
        private SolveRix.ArbPanel arPanel1;
        private SolveRix.ArbButton buttonOk;
        private SolveRix.ArbButton buttonClose;
        private ArbPanel arbPanel1;
        public SolveRix.ArbScales portBalance;
        private ArbPanel arbPanel2;
        public ArbLabel textBalance;
        private ArbPanel panelMat;
        private ArbPictureBox pictureMat;
        private ArbPanel arbPanel4;
        public ArbLabel textName;
        public SolveRix.ArbLabel textNotes;
        /// <summary>
        /// Stays 0 unless OK parses the weight label without throwing.
        /// </summary>
        public double qtyResult = 0;
        public string matName = "";
        public string matGUID = "00000000-0000-0000-0000-000000000000";
        private System.ComponentModel.IContainer components = null;
        public FormBalance()
        {
            InitializeComponent();
        }
        protected override void loadForm()
        {
            base.loadForm();
            try
            {
                textNotes.setText("");

                // The port settings must be in place before Open. If Open throws, reloadMat and
                // the direction reset below are skipped.
                portBalance.PortName = Setting.balancePort;
                portBalance.BaudRate = Setting.balancePortRate;
                portBalance.LineRatio = Setting.mistakePercentageBalance;
                portBalance.CheckNumber = Setting.confirmBalance;
                portBalance.Open();
                // reloadMat catches its own errors, so a missing or unreadable image does not skip
                // the direction reset below.
                reloadMat(matGUID);
                // Forces left-to-right so the digits and decimal point keep their order under a
                // right-to-left layout.
                textBalance.RightToLeft = RightToLeft.No;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix895", ex);
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // If no reading has arrived yet, the label still holds its designer text "00000", and
            // that is what gets parsed. If StrToDouble throws, the error is logged, qtyResult
            // keeps its old value and the dialog stays open.
            try
            {
                // The quantity is parsed back from the displayed text, so it is the padded figure
                // the operator saw, not the raw reading.
                qtyResult = ArbConvert.StrToDouble(textBalance.getText());
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix895", ex);
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        /// <summary>
        /// Pads only strings whose dot is after the first character, up to 5 characters. For
        /// example, "0" becomes "0.000", "1.5" becomes "1.50", and "12" stays "12".
        /// </summary>
        private String qtyBalance(double net)
        {
            String str = ArbFormat.qty(net, true);
            // Being already 5 characters long, "0.000" passes the padding loop below unchanged.
            if (str.Equals("0")) str = "0.000";
            // A result above 0 needs a dot after the first character. No dot (-1) or a leading dot
            // (0) skips padding, so ".5" is returned as it is.
            if (str.IndexOf(".") > 0)
            {
                // Pads to a length of 5 only: "12.3" becomes "12.30", while "12.345" is left at
                // six characters.
                while (str.Length < 5)
                {
                    str += "0";
                }
            }
            return str;
        }
        /// <summary>
        /// Only net is shown; net1 to net3 are ignored here and in OnDataNet.
        /// </summary>
        private void portBalance_OnDataReceived(object sender, EventArgs e, double net, double net1, double net2, double net3)
        {
            try
            {
                textNotes.setText(qtyBalance(net));
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix895", ex);
            }
        }

        /// <summary>
        /// This reading drives the large label, which OK turns into the result.
        /// </summary>
        private void portBalance_OnDataNet(object sender, EventArgs e, double net, double net1, double net2, double net3)
        {
            try
            {
                textBalance.setText(qtyBalance(net));
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix895", ex);
            }
        }

        /// <summary>
        /// Runs on every close path, including Cancel, so the port is released whenever the dialog
        /// ends.
        /// </summary>
        private void FormBalance_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // An exception here is logged and the close still goes ahead, since e.Cancel is
                // never set.
                portBalance.Close();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix895", ex);
            }
        }
        /// <summary>
        /// The name is always set. The picture panel is hidden when no image file exists, and the
        /// docked weight label then takes its width.
        /// </summary>
        public void reloadMat(String guid)
        {
            try
            {
                textName.Text = matName;
                String imFile = ArbFiles.getFileImage(guid);
                // File.Exists returns false for a null or empty path, so such a path hides the
                // picture panel just as a missing file does.
                if (System.IO.File.Exists(imFile))
                {
                    this.panelMat.Visible = true;
                    this.pictureMat.LoadFile(imFile);
                }
                else
                {
                    this.panelMat.Visible = false;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix895", ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Fill panels are added before their Bottom, Top and Left siblings, and WinForms docks
        /// later-added controls first, so the Fill panels take the space that remains. The form has
        /// no border, so there is no title bar or close box, and OK and Cancel are its visible ways
        /// to close.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBalance));
            this.arPanel1 = new SolveRix.ArbPanel();
            this.textNotes = new SolveRix.ArbLabel();
            this.buttonOk = new SolveRix.ArbButton();
            this.buttonClose = new SolveRix.ArbButton();
            this.arbPanel1 = new SolveRix.ArbPanel();
            this.arbPanel2 = new SolveRix.ArbPanel();
            this.textBalance = new SolveRix.ArbLabel();
            this.panelMat = new SolveRix.ArbPanel();
            this.pictureMat = new SolveRix.ArbPictureBox();
            this.portBalance = new SolveRix.ArbScales();
            this.arbPanel4 = new SolveRix.ArbPanel();
            this.textName = new SolveRix.ArbLabel();
            this.arPanel1.SuspendLayout();
            this.arbPanel1.SuspendLayout();
            this.arbPanel2.SuspendLayout();
            this.panelMat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureMat)).BeginInit();
            this.arbPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // arPanel1
            // 
            this.arPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.arPanel1.Controls.Add(this.textNotes);
            this.arPanel1.Controls.Add(this.buttonOk);
            this.arPanel1.Controls.Add(this.buttonClose);
            this.arPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.arPanel1.Location = new System.Drawing.Point(0, 191);
            this.arPanel1.Name = "arPanel1";
            this.arPanel1.Size = new System.Drawing.Size(492, 60);
            this.arPanel1.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.arPanel1.TabIndex = 3;
            // 
            // textNotes
            // 
            this.textNotes.Location = new System.Drawing.Point(103, 9);
            this.textNotes.Name = "textNotes";
            this.textNotes.Size = new System.Drawing.Size(286, 41);
            this.textNotes.TabIndex = 1544;
            this.textNotes.Text = "Notes";
            this.textNotes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonOk
            // 
            this.buttonOk.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonOk.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonOk.Image = ((System.Drawing.Image)(resources.GetObject("buttonOk.Image")));
            this.buttonOk.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonOk.Location = new System.Drawing.Point(12, 9);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(85, 41);
            this.buttonOk.TabIndex = 0;
            this.buttonOk.Text = "OK";
            this.buttonOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonOk.TypeImage = SolveRix.ArbClass.TypeImage.Ok;
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
            this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonClose.Location = new System.Drawing.Point(395, 9);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(85, 41);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Cancel";
            this.buttonClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonClose.TypeImage = SolveRix.ArbClass.TypeImage.Cancel;
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // arbPanel1
            // 
            this.arbPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.arbPanel1.Controls.Add(this.arbPanel2);
            this.arbPanel1.Controls.Add(this.panelMat);
            this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arbPanel1.Location = new System.Drawing.Point(0, 38);
            this.arbPanel1.Name = "arbPanel1";
            this.arbPanel1.Size = new System.Drawing.Size(492, 153);
            this.arbPanel1.TabIndex = 4;
            // 
            // arbPanel2
            // 
            this.arbPanel2.Controls.Add(this.textBalance);
            this.arbPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arbPanel2.Location = new System.Drawing.Point(170, 0);
            this.arbPanel2.Name = "arbPanel2";
            this.arbPanel2.Size = new System.Drawing.Size(320, 151);
            this.arbPanel2.TabIndex = 7;
            this.arbPanel2.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // textBalance
            // 
            this.textBalance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBalance.Font = new System.Drawing.Font("Tahoma", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBalance.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.textBalance.Location = new System.Drawing.Point(0, 0);
            this.textBalance.Name = "textBalance";
            this.textBalance.Size = new System.Drawing.Size(320, 151);
            this.textBalance.TabIndex = 1539;
            this.textBalance.Text = "00000";
            this.textBalance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelMat
            // 
            this.panelMat.Controls.Add(this.pictureMat);
            this.panelMat.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelMat.Location = new System.Drawing.Point(0, 0);
            this.panelMat.Name = "panelMat";
            this.panelMat.Size = new System.Drawing.Size(170, 151);
            this.panelMat.TabIndex = 6;
            this.panelMat.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // pictureMat
            // 
            this.pictureMat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureMat.IsChangeImage = false;
            this.pictureMat.Location = new System.Drawing.Point(0, 0);
            this.pictureMat.Name = "pictureMat";
            this.pictureMat.Size = new System.Drawing.Size(170, 151);
            this.pictureMat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureMat.TabIndex = 0;
            this.pictureMat.TabStop = false;
            // 
            // portBalance
            // 
            this.portBalance.LastNet = 0D;
            this.portBalance.OnDataReceived += new SolveRix.ArbScales.EventDataReceived(this.portBalance_OnDataReceived);
            this.portBalance.OnDataNet += new SolveRix.ArbScales.EventDataReceived(this.portBalance_OnDataNet);
            // 
            // arbPanel4
            // 
            this.arbPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.arbPanel4.Controls.Add(this.textName);
            this.arbPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.arbPanel4.Location = new System.Drawing.Point(0, 0);
            this.arbPanel4.Name = "arbPanel4";
            this.arbPanel4.Size = new System.Drawing.Size(492, 38);
            this.arbPanel4.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.arbPanel4.TabIndex = 5;
            // 
            // textName
            // 
            this.textName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textName.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.textName.Location = new System.Drawing.Point(0, 0);
            this.textName.Name = "textName";
            this.textName.Size = new System.Drawing.Size(490, 36);
            this.textName.TabIndex = 1542;
            this.textName.Text = "Notes";
            this.textName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormBalance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(492, 251);
            this.Controls.Add(this.arbPanel1);
            this.Controls.Add(this.arPanel1);
            this.Controls.Add(this.arbPanel4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBalance";
            this.Text = "Electronic balance";
            this.TypeIcon = SolveRix.ArbClass.TypeIcon.Card;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormBalance_FormClosing);
            this.arPanel1.ResumeLayout(false);
            this.arbPanel1.ResumeLayout(false);
            this.arbPanel2.ResumeLayout(false);
            this.panelMat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureMat)).EndInit();
            this.arbPanel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
