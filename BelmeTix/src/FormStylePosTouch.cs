/*
 * Lets the user pick a touch point-of-sale layout from six preview pictures and set four size
 * values that go into Setting. loadForm fills the size boxes from Setting and loads the preview
 * images for the current language. A confirmed picture click sets the public layout fields, copies
 * the boxes into Setting, calls Setting.saveStylePOS and closes the form with OK. The OK button
 * saves the sizes the same way but leaves the layout fields as they are.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using SolveRix;
using DorleVel;
using QuasaLin;

namespace BelmeTix
{
    /// <summary>
    /// Dialog for picking the touch point-of-sale layout; the caller reads stylePOS and
    /// isShowDetailQuick after it closes with OK.
    /// </summary>
    public class FormStylePosTouch : ArbPluginForm
    {
        /// <summary>
        /// Layout code from the last confirmed picture: 2 for the top row, 0 for the bottom row. It
        /// stays 0 if the form closes through the OK button alone.
        /// </summary>
        public int stylePOS = 0;
        /// <summary>
        /// Set true only by the middle-column pictures, pictureTouch01 and pictureQuick01. It is
        /// public, so the caller can read it like the other two fields.
        /// </summary>
        public bool isRightStylePOS = false;
        public bool isShowDetailQuick = false;
        /// <summary>
        /// Holds designer components; it is created in InitializeComponent and released in Dispose.
        /// </summary>
        private IContainer components = null;
        public FormStylePosTouch()
        {
            // Creates every box, picture and button that loadForm and the handlers use. Those
            // fields are null until this call has run.
            InitializeComponent();
        }
        protected override void loadForm()
        {
            base.loadForm();

            try
            {
                // Boxes start from the current Setting values, so pressing OK without edits saves
                // the same sizes back.
                this.editGroupRowsWin.Text = Setting.groupRowsWin.ToString();
                this.editGroupHeightWin.Text = Setting.groupHeightWin.ToString();
                this.editDetailsWidthWin.Text = Setting.detailsWidthWin.ToString();
                this.editNotesWidthWin.Text = Setting.notesWidthWin.ToString();
                // Images are chosen by language. If any file fails to load, the exception skips
                // the remaining loads; the boxes above are already filled.
                if (base.Lang.defType == ArbClass.LanguageType.EngToArb)
                {
                    pictureTouch00.Load(ArbFiles.PathIcon + "pos_touch_ar_00.jpg");
                    pictureTouch01.Load(ArbFiles.PathIcon + "pos_touch_ar_01.jpg");
                    pictureTouch02.Load(ArbFiles.PathIcon + "pos_touch_ar_02.jpg");
                    pictureQuick00.Load(ArbFiles.PathIcon + "pos_quick_ar_00.jpg");
                    pictureQuick01.Load(ArbFiles.PathIcon + "pos_quick_ar_01.jpg");
                    pictureQuick02.Load(ArbFiles.PathIcon + "pos_quick_ar_02.jpg");
                }
                else
                {
                    pictureTouch00.Load(ArbFiles.PathIcon + "pos_touch_00.jpg");
                    pictureTouch01.Load(ArbFiles.PathIcon + "pos_touch_01.jpg");
                    pictureTouch02.Load(ArbFiles.PathIcon + "pos_touch_02.jpg");
                    pictureQuick00.Load(ArbFiles.PathIcon + "pos_quick_00.jpg");
                    pictureQuick01.Load(ArbFiles.PathIcon + "pos_quick_01.jpg");
                    pictureQuick02.Load(ArbFiles.PathIcon + "pos_quick_02.jpg");
                }
            }
            catch (Exception exception)
            {
                // The error is only logged, so the form still opens with whatever boxes and images
                // were filled before the failure.
                ArbGlobal.addError("BelmeTix827", exception);
            }
        }
        /// <summary>
        /// Shared handler for all six pictures. The sender must be an ArbPictureButton, since its
        /// image is shown in the zoom dialog; any other sender throws and is only logged. Nothing
        /// is changed unless the zoom dialog returns OK, so cancelling leaves Setting and the
        /// public fields untouched.
        /// </summary>
        private void pictureTouch00_Click(object sender, int type, bool isRight, bool isQuick)
        {
            try
            {
                ArbDbFormZoom dialog = new ArbDbFormZoom();

                // The zoom dialog's title is passed through getLang before it is shown.
                dialog.Text = this.getLang(dialog.Text);
                dialog.Image22 = ((ArbPictureButton)sender).Image;

                // The layout fields, Setting and the form's result change only inside this branch.
                if (dialog.ShowDialogLang(this) == DialogResult.OK)
                {
                    this.isRightStylePOS = isRight;
                    this.stylePOS = type;
                    this.isShowDetailQuick = isQuick;

                    // The sizes are copied into Setting before saveStylePOS so the save includes
                    // the values typed in the boxes.
                    Setting.groupRowsWin = ArbConvert.StrToInt(this.editGroupRowsWin.Text);
                    Setting.groupHeightWin = ArbConvert.StrToInt(this.editGroupHeightWin.Text);
                    Setting.detailsWidthWin = ArbConvert.StrToInt(this.editDetailsWidthWin.Text);
                    Setting.notesWidthWin = ArbConvert.StrToInt(this.editNotesWidthWin.Text);

                    Setting.saveStylePOS();

                    // Setting DialogResult closes this modal form and returns OK to the caller.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception exception)
            {
                ArbGlobal.addError("BelmeTix827", exception);
            }
        }
        private void pictureTouch00_Click(object sender, EventArgs e)
        {
            // Top row of pictures maps to type 2, bottom row to type 0; the third column in each
            // row turns on isShowDetailQuick.
            this.pictureTouch00_Click(sender, 2, false, false);
        }
        private void pictureTouch01_Click(object sender, EventArgs e)
        {
            // Middle column: isRight is true. For example, confirming pictureQuick01 gives
            // stylePOS 0, isRightStylePOS true and isShowDetailQuick false.
            this.pictureTouch00_Click(sender, 2, true, false);
        }
        private void pictureTouch02_Click(object sender, EventArgs e)
        {
            this.pictureTouch00_Click(sender, 2, false, true);
        }
        private void pictureQuick00_Click(object sender, EventArgs e)
        {
            this.pictureTouch00_Click(sender, 0, false, false);
        }
        private void pictureQuick01_Click(object sender, EventArgs e)
        {
            this.pictureTouch00_Click(sender, 0, true, false);
        }
        private void pictureQuick02_Click(object sender, EventArgs e)
        {
            this.pictureTouch00_Click(sender, 0, false, true);
        }
        /// <summary>
        /// Saves only the four sizes; stylePOS and isShowDetailQuick keep their current values,
        /// which are 0 and false unless a picture was confirmed first.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // This handler has no try block, unlike the picture handler. An exception from
            // conversion or saving is not logged here, and DialogResult is not set.
            Setting.groupRowsWin = ArbConvert.StrToInt(this.editGroupRowsWin.Text);
            Setting.groupHeightWin = ArbConvert.StrToInt(this.editGroupHeightWin.Text);
            Setting.detailsWidthWin = ArbConvert.StrToInt(this.editDetailsWidthWin.Text);
            Setting.notesWidthWin = ArbConvert.StrToInt(this.editNotesWidthWin.Text);

            Setting.saveStylePOS();

            this.DialogResult = DialogResult.OK;
        }
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit dispose, not when the call comes from
            // a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout. Pictures are 250 by 150, with the top row at y 12 and the bottom row
        /// at y 168, and columns at x 12, 268 and 524. The boxes and OK sit in a panel docked at
        /// the bottom. Each picture's Click is wired to its own handler here, so a renamed handler
        /// must also be changed in this method.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormStylePosTouch));
            this.editDetailsWidthWin = new SolveRix.ArbTextBox();
            this.editGroupHeightWin = new SolveRix.ArbTextBox();
            this.pictureTouch00 = new SolveRix.ArbPictureButton();
            this.pictureTouch01 = new SolveRix.ArbPictureButton();
            this.pictureQuick00 = new SolveRix.ArbPictureButton();
            this.pictureQuick01 = new SolveRix.ArbPictureButton();
            this.pictureTouch02 = new SolveRix.ArbPictureButton();
            this.pictureQuick02 = new SolveRix.ArbPictureButton();
            this.buttonOK = new SolveRix.ArbButton();
            this.editNotesWidthWin = new SolveRix.ArbTextBox();
            this.editGroupRowsWin = new SolveRix.ArbTextBox();
            this.panelBotton = new SolveRix.ArbPanel();
            this.panelBotton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureQuick02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTouch02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureQuick01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureQuick00)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTouch01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTouch00)).BeginInit();
            this.SuspendLayout();
            // 
            // editDetailsWidthWin
            // 
            this.editDetailsWidthWin.IsLabel = true;
            this.editDetailsWidthWin.Location = new System.Drawing.Point(11, 27);
            this.editDetailsWidthWin.Name = "editDetailsWidthWin";
            this.editDetailsWidthWin.Size = new System.Drawing.Size(140, 20);
            this.editDetailsWidthWin.TabIndex = 0;
            this.editDetailsWidthWin.Text = "0";
            this.editDetailsWidthWin.TitleLabel = "Details width";
            this.editDetailsWidthWin.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            // 
            // editGroupHeightWin
            // 
            this.editGroupHeightWin.IsLabel = true;
            this.editGroupHeightWin.Location = new System.Drawing.Point(338, 27);
            this.editGroupHeightWin.Name = "editGroupHeightWin";
            this.editGroupHeightWin.Size = new System.Drawing.Size(140, 20);
            this.editGroupHeightWin.TabIndex = 3;
            this.editGroupHeightWin.Text = "0";
            this.editGroupHeightWin.TitleLabel = "Groups height";
            this.editGroupHeightWin.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            // 
            // pictureTouch00
            // 
            this.pictureTouch00.Location = new System.Drawing.Point(12, 12);
            this.pictureTouch00.Name = "pictureTouch00";
            this.pictureTouch00.Size = new System.Drawing.Size(250, 150);
            this.pictureTouch00.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureTouch00.TabIndex = 1521;
            this.pictureTouch00.TabStop = false;
            this.pictureTouch00.Click += new System.EventHandler(this.pictureTouch00_Click);
            // 
            // pictureTouch01
            // 
            this.pictureTouch01.Location = new System.Drawing.Point(268, 12);
            this.pictureTouch01.Name = "pictureTouch01";
            this.pictureTouch01.Size = new System.Drawing.Size(250, 150);
            this.pictureTouch01.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureTouch01.TabIndex = 1522;
            this.pictureTouch01.TabStop = false;
            this.pictureTouch01.Click += new System.EventHandler(this.pictureTouch01_Click);
            // 
            // pictureQuick00
            // 
            this.pictureQuick00.Location = new System.Drawing.Point(12, 168);
            this.pictureQuick00.Name = "pictureQuick00";
            this.pictureQuick00.Size = new System.Drawing.Size(250, 150);
            this.pictureQuick00.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureQuick00.TabIndex = 1523;
            this.pictureQuick00.TabStop = false;
            this.pictureQuick00.Click += new System.EventHandler(this.pictureQuick00_Click);
            // 
            // pictureQuick01
            // 
            this.pictureQuick01.Location = new System.Drawing.Point(268, 168);
            this.pictureQuick01.Name = "pictureQuick01";
            this.pictureQuick01.Size = new System.Drawing.Size(250, 150);
            this.pictureQuick01.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureQuick01.TabIndex = 1524;
            this.pictureQuick01.TabStop = false;
            this.pictureQuick01.Click += new System.EventHandler(this.pictureQuick01_Click);
            // 
            // pictureTouch02
            // 
            this.pictureTouch02.Location = new System.Drawing.Point(524, 12);
            this.pictureTouch02.Name = "pictureTouch02";
            this.pictureTouch02.Size = new System.Drawing.Size(250, 150);
            this.pictureTouch02.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureTouch02.TabIndex = 1525;
            this.pictureTouch02.TabStop = false;
            this.pictureTouch02.Click += new System.EventHandler(this.pictureTouch02_Click);
            // 
            // pictureQuick02
            // 
            this.pictureQuick02.Location = new System.Drawing.Point(524, 168);
            this.pictureQuick02.Name = "pictureQuick02";
            this.pictureQuick02.Size = new System.Drawing.Size(250, 150);
            this.pictureQuick02.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureQuick02.TabIndex = 1526;
            this.pictureQuick02.TabStop = false;
            this.pictureQuick02.Click += new System.EventHandler(this.pictureQuick02_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonOK.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonOK.Image = ((System.Drawing.Image)(resources.GetObject("buttonOK.Image")));
            this.buttonOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonOK.Location = new System.Drawing.Point(685, 19);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(85, 28);
            this.buttonOK.TabIndex = 1531;
            this.buttonOK.Text = "OK";
            this.buttonOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonOK.TypeImage = SolveRix.ArbClass.TypeImage.Ok;
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // editNotesWidthWin
            // 
            this.editNotesWidthWin.IsLabel = true;
            this.editNotesWidthWin.Location = new System.Drawing.Point(176, 27);
            this.editNotesWidthWin.Name = "editNotesWidthWin";
            this.editNotesWidthWin.Size = new System.Drawing.Size(140, 20);
            this.editNotesWidthWin.TabIndex = 1;
            this.editNotesWidthWin.Text = "0";
            this.editNotesWidthWin.TitleLabel = "Notes width";
            this.editNotesWidthWin.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            // 
            // editGroupRowsWin
            // 
            this.editGroupRowsWin.IsLabel = true;
            this.editGroupRowsWin.Location = new System.Drawing.Point(501, 27);
            this.editGroupRowsWin.Name = "editGroupRowsWin";
            this.editGroupRowsWin.Size = new System.Drawing.Size(140, 20);
            this.editGroupRowsWin.TabIndex = 4;
            this.editGroupRowsWin.Text = "0";
            this.editGroupRowsWin.TitleLabel = "Groups rows";
            this.editGroupRowsWin.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            // 
            // panelBotton
            // 
            this.panelBotton.Controls.Add(this.editGroupHeightWin);
            this.panelBotton.Controls.Add(this.editNotesWidthWin);
            this.panelBotton.Controls.Add(this.editDetailsWidthWin);
            this.panelBotton.Controls.Add(this.editGroupRowsWin);
            this.panelBotton.Controls.Add(this.buttonOK);
            this.panelBotton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBotton.Location = new System.Drawing.Point(0, 338);
            this.panelBotton.Name = "panelBotton";
            this.panelBotton.Size = new System.Drawing.Size(782, 59);
            this.panelBotton.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelBotton.TabIndex = 1534;
            // 
            // FormStylePosTouch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(782, 397);
            this.Controls.Add(this.pictureQuick02);
            this.Controls.Add(this.pictureTouch02);
            this.Controls.Add(this.pictureQuick01);
            this.Controls.Add(this.pictureQuick00);
            this.Controls.Add(this.pictureTouch01);
            this.Controls.Add(this.pictureTouch00);
            this.Controls.Add(this.panelBotton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormStylePosTouch";
            this.Text = "Display format";
            this.TypeIcon = SolveRix.ArbClass.TypeIcon.Pos;
            this.panelBotton.ResumeLayout(false);
            this.panelBotton.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureQuick02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTouch02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureQuick01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureQuick00)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTouch01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTouch00)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Controls created in InitializeComponent. The six pictures are the senders that the
        /// shared click handler casts to ArbPictureButton.
        /// </summary>
        private ArbPictureButton pictureTouch00;
        private ArbPictureButton pictureTouch01;
        private ArbPictureButton pictureQuick00;
        private ArbPictureButton pictureQuick01;
        private ArbPictureButton pictureTouch02;
        private ArbPictureButton pictureQuick02;
        /// <summary>
        /// Numeric boxes whose text is read into Setting by both the picture handler and
        /// buttonOK_Click.
        /// </summary>
        private ArbTextBox editDetailsWidthWin;
        private ArbTextBox editGroupHeightWin;
        private ArbButton buttonOK;
        private ArbTextBox editNotesWidthWin;
        private ArbTextBox editGroupRowsWin;
        /// <summary>
        /// Bottom panel holding the four size boxes and the OK button.
        /// </summary>
        private ArbPanel panelBotton;
    }
}
