/*
 * Lets the user choose a sales-screen layout and two panel widths, then saves them through
 * Setting. loadForm fills the width boxes from Setting and loads the four preview images from
 * ArbFiles.PathIcon. Clicking a preview goes through a small handler to the shared
 * pictureTouch00_Click overload with a fixed index. That overload shows the image in a zoom
 * dialog, and on OK it stores the index, writes both widths, calls Setting.saveStylePOS and closes
 * with OK. A caller showing the form modally can read stylePOS after an OK result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuasaLin;
using SolveRix;
using DorleVel;

namespace BelmeTix {
	/// <summary>
	/// Lets the user pick one of four sales-screen layouts (0 to 3) from preview images, and set
	/// the widths of the details and weighed-items panels.
	/// </summary>
	public class FormStylePosSales : ArbPluginForm {
        private SolveRix.ArbPictureButton picturePos00;
        private SolveRix.ArbTextBox editDetailsWidthWin;
        private SolveRix.ArbButton buttonOK;
        private SolveRix.ArbPictureButton picturePos01;
        private SolveRix.ArbPictureButton picturePos02;
        private SolveRix.ArbPictureButton picturePos03;
        private SolveRix.ArbTextBox editWeightMaterialsWidth;
        /// <summary>
        /// Layout index set from the clicked preview. It stays at its prior value when the OK
        /// button is used instead of a preview.
        /// </summary>
        public int stylePOS = 0;
		private System.ComponentModel.IContainer components = null;

		public FormStylePosSales() {
            InitializeComponent();
        }

        protected override void loadForm() {
            base.loadForm();
            try {
                // Fills the width boxes from the current settings so unchanged values are written
                // back as they were.
                editDetailsWidthWin   .Text = Setting.detailsWidthWin   .ToString();
                editWeightMaterialsWidth.Text = Setting.weightMaterialsWidth.ToString();
                if (Lang.defType == ArbClass.LanguageType.EngToLat) {
                    // If any Load throws, the catch below logs the error and the previews after it
                    // stay empty.
                    picturePos00.Load(ArbFiles.PathIcon + "pos_salse_00.jpg");
                    picturePos01.Load(ArbFiles.PathIcon + "pos_salse_01.jpg");
                    picturePos02.Load(ArbFiles.PathIcon + "pos_salse_02.jpg");
                    picturePos03.Load(ArbFiles.PathIcon + "pos_salse_03.jpg");
                } else
                {
                    picturePos00.Load(ArbFiles.PathIcon + "pos_salse_00.jpg");
                    picturePos01.Load(ArbFiles.PathIcon + "pos_salse_01.jpg");
                    picturePos02.Load(ArbFiles.PathIcon + "pos_salse_02.jpg");
                    picturePos03.Load(ArbFiles.PathIcon + "pos_salse_03.jpg");        
                }

            } catch (Exception ex) {
                // The same error code is used by the shared click overload.
                ArbGlobal.addError("BelmeTix827", ex);
            }
        }

        /// <summary>
        /// type is the layout index; isRight and isQuick are not read here. The preview is shown
        /// enlarged, and nothing is committed unless that dialog returns OK.
        /// </summary>
        private void pictureTouch00_Click(object sender, int type, bool isRight, bool isQuick) {
            try {
                ArbDbFormZoom frmZoom = new ArbDbFormZoom();
                // The zoom dialog's caption is passed through getLang before it is shown.
                frmZoom.Text = base.getLang(frmZoom.Text);
                // sender is cast to ArbPictureButton, so this overload must only be reached from
                // the preview controls; the clicked preview's image is the one enlarged.
                frmZoom.Image22 = ((ArbPictureButton)sender).Image;
                if (frmZoom.ShowDialogLang(this) == DialogResult.OK) {
                    stylePOS = type;
                    // Both boxes accept integers only. The widths are saved together with the
                    // layout choice.
                    Setting.detailsWidthWin = ArbConvert.StrToInt(editDetailsWidthWin.Text);
                    // Each width is converted with ArbConvert.StrToInt, so a box holding "250"
                    // stores 250.
                    Setting.weightMaterialsWidth = ArbConvert.StrToInt(editWeightMaterialsWidth.Text);
                    Setting.saveStylePOS();
                    // Setting DialogResult closes this form when it is shown modally, letting the
                    // caller read stylePOS.
                    this.DialogResult = DialogResult.OK;
                }
            } catch (Exception ex) {
                ArbGlobal.addError("BelmeTix827", ex);
            }
        }

        private void pictureTouch00_Click(object sender, EventArgs e) {
            // Each preview passes its own fixed index, 0 to 3, matching its picture file.
            pictureTouch00_Click(sender, 0, false, false);
        }

        private void pictureTouch01_Click(object sender, EventArgs e) {
            pictureTouch00_Click(sender, 1, true, false);
        }

        /// <summary>
        /// Saves only the widths; stylePOS is left unchanged.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e) {
            // Same two writes and saveStylePOS call as the preview path; keep both paths in step
            // when either changes.
            Setting.detailsWidthWin = ArbConvert.StrToInt(editDetailsWidthWin.Text);
            Setting.weightMaterialsWidth = ArbConvert.StrToInt(editWeightMaterialsWidth.Text);
            Setting.saveStylePOS();
            this.DialogResult = DialogResult.OK;            
        }

        private void picturePos02_Click(object sender, EventArgs e) {
            pictureTouch00_Click(sender, 2, true, false);
        }

        private void picturePos03_Click(object sender, EventArgs e) {
            pictureTouch00_Click(sender, 3, true, false);
        }

        private void FormStylePosSales_Load(object sender, EventArgs e) {

        }

        /// <summary>
        /// Designer components are released only when disposing is true; the base form then
        /// releases the rest.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing ) {
               if (components != null) {
                   components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Places the four 300x200 previews in two rows (indexes 0 and 1 on top, 2 and 3 below),
        /// with the width boxes and OK button underneath. It also wires each preview's Click to the
        /// handler that passes its index.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormStylePosSales));
            this.editDetailsWidthWin = new SolveRix.ArbTextBox();
            this.editWeightMaterialsWidth = new SolveRix.ArbTextBox();
            this.picturePos03 = new SolveRix.ArbPictureButton();
            this.picturePos02 = new SolveRix.ArbPictureButton();
            this.picturePos01 = new SolveRix.ArbPictureButton();
            this.picturePos00 = new SolveRix.ArbPictureButton();
            this.buttonOK = new SolveRix.ArbButton();
            ((System.ComponentModel.ISupportInitialize)(this.picturePos03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePos02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePos01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePos00)).BeginInit();
            this.SuspendLayout();
            // 
            // editDetailsWidthWin
            // 
            this.editDetailsWidthWin.IsLabel = true;
            this.editDetailsWidthWin.Location = new System.Drawing.Point(11, 452);
            this.editDetailsWidthWin.MaxLength = 255;
            this.editDetailsWidthWin.Name = "editDetailsWidthWin";
            this.editDetailsWidthWin.Size = new System.Drawing.Size(140, 20);
            this.editDetailsWidthWin.TabIndex = 1529;
            this.editDetailsWidthWin.Text = "0";
            this.editDetailsWidthWin.TitleLabel = "Details width";
            this.editDetailsWidthWin.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            // 
            // editWeightMaterialsWidth
            // 
            this.editWeightMaterialsWidth.IsLabel = true;
            this.editWeightMaterialsWidth.Location = new System.Drawing.Point(172, 452);
            this.editWeightMaterialsWidth.MaxLength = 255;
            this.editWeightMaterialsWidth.Name = "editWeightMaterialsWidth";
            this.editWeightMaterialsWidth.Size = new System.Drawing.Size(140, 20);
            this.editWeightMaterialsWidth.TabIndex = 1534;
            this.editWeightMaterialsWidth.Text = "0";
            this.editWeightMaterialsWidth.TitleLabel = "Weight materials width";
            this.editWeightMaterialsWidth.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            // 
            // picturePos03
            // 
            this.picturePos03.Location = new System.Drawing.Point(327, 218);
            this.picturePos03.Name = "picturePos03";
            this.picturePos03.Size = new System.Drawing.Size(300, 200);
            this.picturePos03.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picturePos03.TabIndex = 1533;
            this.picturePos03.TabStop = false;
            this.picturePos03.Click += new System.EventHandler(this.picturePos03_Click);
            // 
            // picturePos02
            // 
            this.picturePos02.Location = new System.Drawing.Point(12, 218);
            this.picturePos02.Name = "picturePos02";
            this.picturePos02.Size = new System.Drawing.Size(300, 200);
            this.picturePos02.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picturePos02.TabIndex = 1532;
            this.picturePos02.TabStop = false;
            this.picturePos02.Click += new System.EventHandler(this.picturePos02_Click);
            // 
            // picturePos01
            // 
            this.picturePos01.Location = new System.Drawing.Point(327, 12);
            this.picturePos01.Name = "picturePos01";
            this.picturePos01.Size = new System.Drawing.Size(300, 200);
            this.picturePos01.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picturePos01.TabIndex = 1522;
            this.picturePos01.TabStop = false;
            this.picturePos01.Click += new System.EventHandler(this.pictureTouch01_Click);
            // 
            // picturePos00
            // 
            this.picturePos00.Location = new System.Drawing.Point(12, 12);
            this.picturePos00.Name = "picturePos00";
            this.picturePos00.Size = new System.Drawing.Size(300, 200);
            this.picturePos00.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picturePos00.TabIndex = 1521;
            this.picturePos00.TabStop = false;
            this.picturePos00.Click += new System.EventHandler(this.pictureTouch00_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonOK.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonOK.Image = ((System.Drawing.Image)(resources.GetObject("buttonOK.Image")));
            this.buttonOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonOK.Location = new System.Drawing.Point(542, 444);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(85, 28);
            this.buttonOK.TabIndex = 1531;
            this.buttonOK.Text = "OK";
            this.buttonOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonOK.TypeImage = SolveRix.ArbClass.TypeImage.Ok;
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // FormStylePosSales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(641, 484);
            this.Controls.Add(this.editDetailsWidthWin);
            this.Controls.Add(this.editWeightMaterialsWidth);
            this.Controls.Add(this.picturePos03);
            this.Controls.Add(this.picturePos02);
            this.Controls.Add(this.picturePos01);
            this.Controls.Add(this.picturePos00);
            this.Controls.Add(this.buttonOK);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormStylePosSales";
            this.Text = "Display format";
            this.TypeIcon = SolveRix.ArbClass.TypeIcon.Pos;
            this.Load += new System.EventHandler(this.FormStylePosSales_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picturePos03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePos02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePos01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePos00)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
