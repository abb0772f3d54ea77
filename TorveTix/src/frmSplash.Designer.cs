namespace TorveTix
{
    partial class frmSplash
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSplash));
            this.panelSplash = new SolveRix.ArbPanel();
            this.labelLoadSplash = new SolveRix.ArbLabel();
            this.timerStart = new System.Windows.Forms.Timer(this.components);
            this.arbPictureBox1 = new SolveRix.ArbPictureBox();
            this.pictureSplash = new SolveRix.ArbPictureBox();
            this.panelSplash.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.arbPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSplash)).BeginInit();
            this.SuspendLayout();
            // 
            // panelSplash
            // 
            this.panelSplash.BackColor = System.Drawing.Color.White;
            this.panelSplash.Controls.Add(this.arbPictureBox1);
            this.panelSplash.Controls.Add(this.labelLoadSplash);
            this.panelSplash.Controls.Add(this.pictureSplash);
           this.panelSplash.IsTranslate = false;
            this.panelSplash.Location = new System.Drawing.Point(0, 0);
            this.panelSplash.Name = "panelSplash";
            this.panelSplash.Size = new System.Drawing.Size(640, 400);
            this.panelSplash.TabIndex = 1;
            this.panelSplash.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            // 
            // labelLoadSplash
            //
            this.labelLoadSplash.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelLoadSplash.AutoSize = true;
            this.labelLoadSplash.BackColor = System.Drawing.Color.Transparent;
            this.labelLoadSplash.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLoadSplash.ForeColor = System.Drawing.Color.Black;
            this.labelLoadSplash.Location = new System.Drawing.Point(566, 10);
            this.labelLoadSplash.Name = "labelLoadSplash";
            this.labelLoadSplash.Size = new System.Drawing.Size(58, 16);
            this.labelLoadSplash.TabIndex = 3;
            this.labelLoadSplash.Text = "Loading";
            // 
            // timerStart
            // 
            this.timerStart.Interval = 200;
            this.timerStart.Tick += new System.EventHandler(this.timerStart_Tick);
            // 
            // arbPictureBox1
            // 
            this.arbPictureBox1.Image = global::TorveTix.Properties.Resources.logo_transparent;
            this.arbPictureBox1.IsChangeImage = false;
            this.arbPictureBox1.Location = new System.Drawing.Point(12, 10);
            this.arbPictureBox1.Name = "arbPictureBox1";
            this.arbPictureBox1.Size = new System.Drawing.Size(82, 80);
            this.arbPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.arbPictureBox1.TabIndex = 4;
            this.arbPictureBox1.TabStop = false;
            // 
            // pictureSplash
            // 
            this.pictureSplash.BackColor = System.Drawing.Color.White;
            this.pictureSplash.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureSplash.Image = ((System.Drawing.Image)(resources.GetObject("pictureSplash.Image")));
            this.pictureSplash.IsChangeImage = false;
            this.pictureSplash.IsMenu = false;
            this.pictureSplash.Location = new System.Drawing.Point(0, 0);
            this.pictureSplash.Name = "pictureSplash";
            this.pictureSplash.Size = new System.Drawing.Size(640, 400);
            this.pictureSplash.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureSplash.TabIndex = 1;
            this.pictureSplash.TabStop = false;
            this.pictureSplash.Click += new System.EventHandler(this.pictureSplash_Click);
            // 
            // frmSplash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Controls.Add(this.panelSplash);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IsReg = false;
            this.Name = "frmSplash";
            this.Text = "Splash";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSplash_FormClosing);
            this.panelSplash.ResumeLayout(false);
            this.panelSplash.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.arbPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSplash)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private SolveRix.ArbPanel panelSplash;
        private SolveRix.ArbLabel labelLoadSplash;
        private SolveRix.ArbPictureBox pictureSplash;
        private System.Windows.Forms.Timer timerStart;
        private SolveRix.ArbPictureBox arbPictureBox1;
    }
}
