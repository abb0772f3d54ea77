namespace DemoAcc
{
    partial class frmLCD
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelLCD = new SolveRix.ArbPanel();
            this.pictureLCD = new SolveRix.ArbPictureBox();
            this.panel1 = new SolveRix.ArbPanel();
            this.editMessage = new QuasaLin.ArbDBTextBox();
            this.butOK = new SolveRix.ArbButton();
            this.timerLCD = new System.Windows.Forms.Timer(this.components);
            this.panelLCD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLCD)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelLCD
            // 
            this.panelLCD.Controls.Add(this.pictureLCD);
            this.panelLCD.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLCD.IsStyleColor = false;
            this.panelLCD.Location = new System.Drawing.Point(0, 0);
            this.panelLCD.Name = "panelLCD";
            this.panelLCD.Size = new System.Drawing.Size(742, 127);
            this.panelLCD.TabIndex = 6;
            // 
            // pictureLCD
            // 
            this.pictureLCD.BackColor = System.Drawing.Color.White;
            this.pictureLCD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureLCD.IsChangeImage = false;
            this.pictureLCD.IsMenu = false;
            this.pictureLCD.Location = new System.Drawing.Point(0, 0);
            this.pictureLCD.Name = "pictureLCD";
            this.pictureLCD.Size = new System.Drawing.Size(742, 127);
            this.pictureLCD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureLCD.TabIndex = 14;
            this.pictureLCD.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.editMessage);
            this.panel1.Controls.Add(this.butOK);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 127);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(742, 43);
            this.panel1.TabIndex = 7;
            // 
            // editMessage
            // 
            this.editMessage.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editMessage.IsLabel = true;
            this.editMessage.IsReg = true;
            this.editMessage.Location = new System.Drawing.Point(120, 15);
            this.editMessage.Name = "editMessage";
            this.editMessage.Size = new System.Drawing.Size(220, 20);
            this.editMessage.TabIndex = 1535;
            this.editMessage.Text = "تسوق";
            this.editMessage.TitleLabel = "Message";
            // 
            // butOK
            // 
            this.butOK.ColorGradationTopForm = System.Drawing.Color.White;
            this.butOK.ColorGradationTopTo = System.Drawing.Color.White;
            this.butOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butOK.Location = new System.Drawing.Point(12, 7);
            this.butOK.Name = "butOK";
            this.butOK.Size = new System.Drawing.Size(85, 28);
            this.butOK.TabIndex = 1;
            this.butOK.Text = "OK";
            this.butOK.UseVisualStyleBackColor = true;
            this.butOK.Click += new System.EventHandler(this.butOK_Click);
            // 
            // timerLCD
            // 
            this.timerLCD.Tick += new System.EventHandler(this.timerLCD_Tick);
            // 
            // frmLCD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(742, 170);
            this.Controls.Add(this.panelLCD);
            this.Controls.Add(this.panel1);
            this.IsConnection = true;
            this.Name = "frmLCD";
            this.Text = "Long process";
            this.panelLCD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureLCD)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private SolveRix.ArbPanel panelLCD;
        private SolveRix.ArbPictureBox pictureLCD;
        private SolveRix.ArbPanel panel1;
        private SolveRix.ArbButton butOK;
        private System.Windows.Forms.Timer timerLCD;
        private QuasaLin.ArbDBTextBox editMessage;
    }
}
