/*
 * Turns whatever is typed into the multiline text box into a QR image via MiderexQR.getQR and
 * shows it beside the text. InitializeComponent creates the controls and wires the TextChanged and
 * Click handlers, so it has to run in the constructor before either event can fire.
 */
using DorleVel;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MiderexQRCoder;
using System.Drawing.Printing;
using SolveRix;


namespace Extra
{
    /// <summary>
    /// Window pairing a multiline text box with a zoomed picture box that always shows the QR code
    /// of the current text.
    /// </summary>
    public class frmQRGenerator : global::DorleVel.ArbPluginForm
    {

        #region Components
        private global::SolveRix.ArbPanel arbPanel2;
        private global::SolveRix.ArbButton buttonCancel;
        private global::SolveRix.ArbPanel arbPanel1;
        public global::QuasaLin.ArbDBTextBox editNotes;
        /// <summary>
        /// Its Zoom size mode scales each new image to fit the right-hand panel while keeping its
        /// aspect ratio.
        /// </summary>
        private global::SolveRix.ArbPictureBox pictureQR;
        private global::SolveRix.ArbPanel arbPanel3;
        private global::SolveRix.ArbPanel arbPanel4;
        private System.ComponentModel.IContainer components = null;
        #endregion

        public frmQRGenerator()
        {
            InitializeComponent();
        }

        private void editNotes_TextChanged(object sender, EventArgs e)
        {
            string text = this.editNotes.Text;
            // Runs on every keystroke, so the QR image is rebuilt for each character typed or
            // deleted, including when the box is emptied.
            pictureQR.Image = MiderexQR.getQR(text);
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The bottom panel is docked before the fill panel takes the remaining space, and inside
        /// it the right-docked 270-pixel QR panel leaves the rest to the text box.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.arbPanel2 = new global::SolveRix.ArbPanel();
            this.buttonCancel = new global::SolveRix.ArbButton();
            this.arbPanel1 = new global::SolveRix.ArbPanel();
            this.arbPanel3 = new global::SolveRix.ArbPanel();
            this.editNotes = new global::QuasaLin.ArbDBTextBox();
            this.arbPanel4 = new global::SolveRix.ArbPanel();
            this.pictureQR = new global::SolveRix.ArbPictureBox();
            this.arbPanel2.SuspendLayout();
            this.arbPanel1.SuspendLayout();
            this.arbPanel3.SuspendLayout();
            this.arbPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureQR)).BeginInit();
            this.SuspendLayout();
            // 
            // arbPanel2
            // 
            this.arbPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.arbPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.arbPanel2.Controls.Add(this.buttonCancel);
            this.arbPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.arbPanel2.Location = new System.Drawing.Point(0, 418);
            this.arbPanel2.Name = "arbPanel2";
            this.arbPanel2.Size = new System.Drawing.Size(683, 44);
            this.arbPanel2.TabIndex = 1521;
            this.arbPanel2.TypeGradient = global::SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // buttonCancel
            // 
            this.buttonCancel.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonCancel.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonCancel.Location = new System.Drawing.Point(574, 9);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(92, 26);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // arbPanel1
            // 
            this.arbPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.arbPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.arbPanel1.Controls.Add(this.arbPanel3);
            this.arbPanel1.Controls.Add(this.arbPanel4);
            this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arbPanel1.Location = new System.Drawing.Point(0, 0);
            this.arbPanel1.Name = "arbPanel1";
            this.arbPanel1.Size = new System.Drawing.Size(683, 418);
            this.arbPanel1.TabIndex = 1522;
            this.arbPanel1.TypeGradient = global::SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // arbPanel3
            // 
            this.arbPanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.arbPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.arbPanel3.Controls.Add(this.editNotes);
            this.arbPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arbPanel3.Location = new System.Drawing.Point(0, 0);
            this.arbPanel3.Name = "arbPanel3";
            this.arbPanel3.Size = new System.Drawing.Size(411, 416);
            this.arbPanel3.TabIndex = 1522;
            this.arbPanel3.TypeGradient = global::SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // editNotes
            // 
            this.editNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editNotes.FieldData = "Notes";
            this.editNotes.Location = new System.Drawing.Point(0, 0);
            this.editNotes.Multiline = true;
            this.editNotes.Name = "editNotes";
            this.editNotes.Size = new System.Drawing.Size(409, 414);
            this.editNotes.TabIndex = 171;
            this.editNotes.TextChanged += new System.EventHandler(this.editNotes_TextChanged);
            // 
            // arbPanel4
            // 
            this.arbPanel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.arbPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.arbPanel4.Controls.Add(this.pictureQR);
            this.arbPanel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.arbPanel4.Location = new System.Drawing.Point(411, 0);
            this.arbPanel4.Name = "arbPanel4";
            this.arbPanel4.Size = new System.Drawing.Size(270, 416);
            this.arbPanel4.TabIndex = 1523;
            this.arbPanel4.TypeGradient = global::SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // pictureQR
            // 
            this.pictureQR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureQR.IsChangeImage = false;
            this.pictureQR.Location = new System.Drawing.Point(0, 0);
            this.pictureQR.Name = "pictureQR";
            this.pictureQR.Size = new System.Drawing.Size(268, 414);
            this.pictureQR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureQR.TabIndex = 156;
            this.pictureQR.TabStop = false;
            // 
            // frmQRGenerator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(683, 462);
            this.Controls.Add(this.arbPanel1);
            this.Controls.Add(this.arbPanel2);
            this.Name = "frmQRGenerator";
            this.Text = "QR Code Generator";
            this.arbPanel2.ResumeLayout(false);
            this.arbPanel1.ResumeLayout(false);
            this.arbPanel3.ResumeLayout(false);
            this.arbPanel3.PerformLayout();
            this.arbPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureQR)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
