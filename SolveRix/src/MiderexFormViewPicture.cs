/*
 * Shows one image in a form filled by a picture box that zooms the image to fit while keeping its
 * proportions. Callers set ImagePicure before the form is shown, and the Shown handler copies it
 * into the box. A null image leaves the box empty.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolveRix
{
    public class MiderexFormViewPicture : ArbFormLang
    {
        /// <summary>
        /// Read only in the Shown handler, so changes made after the form appears are not
        /// displayed.
        /// </summary>
        public System.Drawing.Image ImagePicure = null;
        private System.Windows.Forms.PictureBox pictureMain;

        public MiderexFormViewPicture()
        {
            InitializeComponent();
        }

        private void MiderexFormViewPicture_Load(object sender, EventArgs e)
        {

        }

        private void MiderexFormViewPicture_Shown(object sender, EventArgs e)
        {
            if (ImagePicure != null)
            {
                pictureMain.Image = ImagePicure;
            }
        }

        private void MiderexFormViewPicture_LocationChanged(object sender, EventArgs e)
        {
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pictureMain = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureMain)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureMain
            // 
            this.pictureMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureMain.Location = new System.Drawing.Point(0, 0);
            this.pictureMain.Name = "pictureMain";
            this.pictureMain.Size = new System.Drawing.Size(562, 424);
            this.pictureMain.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureMain.TabIndex = 2;
            this.pictureMain.TabStop = false;
            // 
            // MiderexFormViewPicture
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(562, 424);
            this.Controls.Add(this.pictureMain);
            this.Name = "MiderexFormViewPicture";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Preview";
            this.Load += new System.EventHandler(this.MiderexFormViewPicture_Load);
            this.Shown += new System.EventHandler(this.MiderexFormViewPicture_Shown);
            this.LocationChanged += new System.EventHandler(this.MiderexFormViewPicture_LocationChanged);
            ((System.ComponentModel.ISupportInitialize)(this.pictureMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
