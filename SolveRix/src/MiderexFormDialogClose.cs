/*
 * Shows a fixed-size window, centered on screen, with a message, an icon and two buttons. Each
 * button's click handler only assigns DialogResult, and InitializeComponent attaches those
 * handlers to the buttons.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using static SolveRix.ArbClass;
using System.Windows.Forms;

namespace SolveRix
{
    /// <summary>
    /// Exit confirmation dialog. When the form is shown modally, setting DialogResult closes it, so
    /// the caller of ShowDialog receives OK or Cancel.
    /// </summary>
    public class MiderexFormDialogClose : ArbFormLang
    {
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ArbPanel miderexPanel2;
        private ArbButton buttonClose;
        private ArbButton buttonOK;
        private PictureBox pictureBox1;
        private ArbLabel arLabel1;
        private ArbPanel miderexPanel1;

        public MiderexFormDialogClose()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Nothing else happens on OK, so the result carries no data beyond the DialogResult value.
        /// </summary>
        private void buttonOK_Click(Object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
        private void buttonClose_Click(Object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MiderexFormDialogClose));
            this.miderexPanel2 = new ArbPanel();
            this.buttonClose = new ArbButton();
            this.buttonOK = new ArbButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.arLabel1 = new ArbLabel();
            this.miderexPanel1 = new ArbPanel();
            this.miderexPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.miderexPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // miderexPanel2
            // 
            this.miderexPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.miderexPanel2.Controls.Add(this.buttonClose);
            this.miderexPanel2.Controls.Add(this.buttonOK);
            this.miderexPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.miderexPanel2.Location = new System.Drawing.Point(0, 122);
            this.miderexPanel2.Name = "miderexPanel2";
            this.miderexPanel2.Size = new System.Drawing.Size(400, 47);
            this.miderexPanel2.TabIndex = 3;
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
            this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonClose.Location = new System.Drawing.Point(302, 7);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(85, 32);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Cancel";
            this.buttonClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonClose.TypeImage = ArbClass.TypeImage.Cancel;
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonOK.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonOK.Image = ((System.Drawing.Image)(resources.GetObject("buttonOK.Image")));
            this.buttonOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonOK.Location = new System.Drawing.Point(11, 7);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(85, 32);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            this.buttonOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonOK.TypeImage = ArbClass.TypeImage.Ok;
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::SolveRix.Properties.Resources.infobox;
            this.pictureBox1.Location = new System.Drawing.Point(11, 28);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(64, 64);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 16;
            this.pictureBox1.TabStop = false;
            // 
            // arLabel1
            // 
            this.arLabel1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.arLabel1.ForeColor = System.Drawing.Color.Blue;
            this.arLabel1.Location = new System.Drawing.Point(85, 34);
            this.arLabel1.Name = "arLabel1";
            this.arLabel1.Size = new System.Drawing.Size(302, 31);
            this.arLabel1.TabIndex = 15;
            this.arLabel1.Text = "Do you want to get out of the program?";
            // 
            // miderexPanel1
            // 
            this.miderexPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.miderexPanel1.Controls.Add(this.pictureBox1);
            this.miderexPanel1.Controls.Add(this.arLabel1);
            this.miderexPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.miderexPanel1.Location = new System.Drawing.Point(0, 0);
            this.miderexPanel1.Name = "miderexPanel1";
            this.miderexPanel1.Size = new System.Drawing.Size(400, 169);
            this.miderexPanel1.TabIndex = 2;
            // 
            // MiderexFormDialogClose
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 169);
            this.Controls.Add(this.miderexPanel2);
            this.Controls.Add(this.miderexPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MiderexFormDialogClose";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "End the program";
            this.TypeIcon = ArbClass.TypeIcon.Exit;
            this.miderexPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.miderexPanel1.ResumeLayout(false);
            this.miderexPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
