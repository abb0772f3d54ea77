/*
 * Shows a dialog of four display flags and two whole-number fields, copying their values from the
 * static Reg members on load and writing them back only when OK is pressed. loadForm fills the
 * controls after the base load. buttonOk_Click copies the controls back into Reg and sets
 * DialogResult to OK. buttonClose_Click sets Cancel without touching Reg. Nothing in this class
 * saves Reg anywhere else; the values are only assigned to its members.
 */
using QuasaLin;
using DorleVel;
using SolveRix;
using System;
using System.Windows.Forms;

namespace BelmeTix
{
    /// <summary>
    /// Edits the customer display settings kept on Reg; the controls only mirror them until OK is
    /// pressed.
    /// </summary>
    public class FormScreenProperties : ArbPluginForm
    {
        private ArbPanel arPanel1;

        private ArbButton buttonOk;

        private ArbButton buttonClose;

        private ArbPanel panel1;

        private ArbCheckBox checkHidePriceScreen;

        private ArbCheckBox checkTotalBottomScreen;

        private ArbTextBox editLogoWidthScreen;

        private ArbCheckBox checkHideNameScreen;

        private ArbCheckBox checkRunSaverScreen;

        private ArbTextBox editTableSize;

        private System.ComponentModel.IContainer components = null;

        public FormScreenProperties()
        {
            this.InitializeComponent();
        }

        protected override void loadForm()
        {
            // The base load runs first; if reading Reg throws, the error is logged and the dialog
            // still opens with the controls filled so far.
            base.loadForm();
            try
            {
                this.checkHidePriceScreen.Checked = Reg.isHidePriceScreen;
                this.checkHideNameScreen.Checked = Reg.isHideNameScreen;
                this.checkTotalBottomScreen.Checked = Reg.isTotalBottomScreen;
                this.checkRunSaverScreen.Checked = Reg.isRunSaverScreen;
                // The two number boxes are Number-type edits that start at "0" until setInt fills
                // them from Reg.
                this.editLogoWidthScreen.setInt(Reg.logoWidthScreen);
                this.editTableSize.setInt(Reg.tableSizeScreen);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix942", ex);
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Values go to Reg one by one; if a number fails to read, the ones before it stay
            // changed, the saver flag keeps its old value and the dialog stays open.
            try
            {
                Reg.isHidePriceScreen = this.checkHidePriceScreen.Checked;
                Reg.isHideNameScreen = this.checkHideNameScreen.Checked;
                Reg.isTotalBottomScreen = this.checkTotalBottomScreen.Checked;
                Reg.logoWidthScreen = this.editLogoWidthScreen.getInt();
                Reg.tableSizeScreen = this.editTableSize.getInt();
                Reg.isRunSaverScreen = this.checkRunSaverScreen.Checked;
                // On a form shown with ShowDialog, setting DialogResult closes it and hands OK to
                // the caller; this line runs only when every assignment above succeeded.
                base.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix200", ex);
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Cancel leaves Reg as it was, so any edits made in the controls are dropped.
            base.DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only when disposing is true and InitializeComponent has
            // created it; base disposal runs in every case.
            bool flag = disposing && this.components != null;
            if (flag)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the button panel docked at the bottom and a panel filling the rest with the check
        /// boxes and number fields, then wires both Click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormScreenProperties));
            this.arPanel1 = new ArbPanel();
            this.panel1 = new ArbPanel();
            this.editTableSize = new ArbTextBox();
            this.editLogoWidthScreen = new ArbTextBox();
            this.checkRunSaverScreen = new ArbCheckBox();
            this.checkHideNameScreen = new ArbCheckBox();
            this.checkTotalBottomScreen = new ArbCheckBox();
            this.checkHidePriceScreen = new ArbCheckBox();
            this.buttonOk = new ArbButton();
            this.buttonClose = new ArbButton();
            this.arPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.arPanel1.BorderStyle = BorderStyle.FixedSingle;
            this.arPanel1.Controls.Add(this.buttonOk);
            this.arPanel1.Controls.Add(this.buttonClose);
            this.arPanel1.Dock = DockStyle.Bottom;
            this.arPanel1.Location = new System.Drawing.Point(0, 222);
            this.arPanel1.Name = "arPanel1";
            this.arPanel1.Size = new System.Drawing.Size(428, 42);
            this.arPanel1.StyleForm = ArbClass.StyleForm.Normal;
            this.arPanel1.TabIndex = 131;
            this.panel1.Controls.Add(this.editLogoWidthScreen);
            this.panel1.Controls.Add(this.editTableSize);
            this.panel1.Controls.Add(this.checkRunSaverScreen);
            this.panel1.Controls.Add(this.checkHideNameScreen);
            this.panel1.Controls.Add(this.checkTotalBottomScreen);
            this.panel1.Controls.Add(this.checkHidePriceScreen);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(428, 222);
            this.panel1.TabIndex = 1521;
            this.editTableSize.IsLabel = true;
            this.editTableSize.Location = new System.Drawing.Point(24, 183);
            this.editTableSize.Name = "editTableSize";
            this.editTableSize.Size = new System.Drawing.Size(379, 20);
            this.editTableSize.TabIndex = 118;
            this.editTableSize.Text = "0";
            this.editTableSize.TitleLabel = "Table font size";
            this.editTableSize.TypeEdit = ArbTextBox.TTypeEdit.Number;
            this.editLogoWidthScreen.IsLabel = true;
            this.editLogoWidthScreen.Location = new System.Drawing.Point(24, 141);
            this.editLogoWidthScreen.Name = "editLogoWidthScreen";
            this.editLogoWidthScreen.Size = new System.Drawing.Size(379, 20);
            this.editLogoWidthScreen.TabIndex = 114;
            this.editLogoWidthScreen.Text = "0";
            this.editLogoWidthScreen.TitleLabel = "Logo Width";
            this.editLogoWidthScreen.TypeEdit = ArbTextBox.TTypeEdit.Number;
            this.checkRunSaverScreen.Location = new System.Drawing.Point(24, 99);
            this.checkRunSaverScreen.Name = "checkRunSaverScreen";
            this.checkRunSaverScreen.Size = new System.Drawing.Size(379, 20);
            this.checkRunSaverScreen.TabIndex = 117;
            this.checkRunSaverScreen.Text = "Turn on the screen saver";
            this.checkRunSaverScreen.UseVisualStyleBackColor = true;
            this.checkHideNameScreen.Location = new System.Drawing.Point(24, 21);
            this.checkHideNameScreen.Name = "checkHideNameScreen";
            this.checkHideNameScreen.Size = new System.Drawing.Size(379, 20);
            this.checkHideNameScreen.TabIndex = 116;
            this.checkHideNameScreen.Text = "Hide material name";
            this.checkHideNameScreen.UseVisualStyleBackColor = true;
            this.checkTotalBottomScreen.Location = new System.Drawing.Point(24, 73);
            this.checkTotalBottomScreen.Name = "checkTotalBottomScreen";
            this.checkTotalBottomScreen.Size = new System.Drawing.Size(379, 20);
            this.checkTotalBottomScreen.TabIndex = 113;
            this.checkTotalBottomScreen.Text = "Show the total at the bottom";
            this.checkTotalBottomScreen.UseVisualStyleBackColor = true;
            this.checkHidePriceScreen.Location = new System.Drawing.Point(24, 47);
            this.checkHidePriceScreen.Name = "checkHidePriceScreen";
            this.checkHidePriceScreen.Size = new System.Drawing.Size(379, 20);
            this.checkHidePriceScreen.TabIndex = 112;
            this.checkHidePriceScreen.Text = "Hide material price";
            this.checkHidePriceScreen.UseVisualStyleBackColor = true;
            this.buttonOk.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonOk.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonOk.Image = (System.Drawing.Image)resources.GetObject("buttonOk.Image");
            this.buttonOk.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonOk.Location = new System.Drawing.Point(23, 6);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(85, 28);
            this.buttonOk.TabIndex = 0;
            this.buttonOk.Text = "OK";
            this.buttonOk.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonOk.TypeImage = ArbClass.TypeImage.Ok;
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new EventHandler(buttonOk_Click);
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonClose.Image = (System.Drawing.Image)resources.GetObject("buttonClose.Image");
            this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonClose.Location = new System.Drawing.Point(317, 6);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(85, 28);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Cancel";
            this.buttonClose.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonClose.TypeImage = ArbClass.TypeImage.Close;
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new EventHandler(buttonClose_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.ClientSize = new System.Drawing.Size(428, 264);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.arPanel1);
            base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FormScreenProperties";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Screen properties";
            base.TypeIcon = ArbClass.TypeIcon.Setting;
            this.arPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
