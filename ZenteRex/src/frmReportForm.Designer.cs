namespace ZenteRex
{
    partial class frmReportForm
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportForm));
            this.arbPanel2 = new SolveRix.ArbPanel();
            this.arbPanel1 = new SolveRix.ArbPanel();
            this.arbGroupBox1 = new SolveRix.ArbGroupBox();
            this.buttonLatinThermal = new SolveRix.ArbButton();
            this.buttonLatinGeneral = new SolveRix.ArbButton();
            this.groupOrientation = new SolveRix.ArbGroupBox();
            this.buttonThermal = new SolveRix.ArbButton();
            this.buttonGeneral = new SolveRix.ArbButton();
            this.arbPanel2.SuspendLayout();
            this.arbPanel1.SuspendLayout();
            this.arbGroupBox1.SuspendLayout();
            this.groupOrientation.SuspendLayout();
            this.SuspendLayout();
            // 
            // arbPanel2
            // 
            this.arbPanel2.Controls.Add(this.arbPanel1);
            this.arbPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arbPanel2.Location = new System.Drawing.Point(0, 0);
            this.arbPanel2.Name = "arbPanel2";
            this.arbPanel2.Size = new System.Drawing.Size(254, 312);
            this.arbPanel2.TabIndex = 1522;
            // 
            // arbPanel1
            // 
            this.arbPanel1.Controls.Add(this.arbGroupBox1);
            this.arbPanel1.Controls.Add(this.groupOrientation);
            this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arbPanel1.Location = new System.Drawing.Point(0, 0);
            this.arbPanel1.Name = "arbPanel1";
            this.arbPanel1.Size = new System.Drawing.Size(254, 312);
            this.arbPanel1.TabIndex = 1522;
            // 
            // arbGroupBox1
            // 
            this.arbGroupBox1.Controls.Add(this.buttonLatinThermal);
            this.arbGroupBox1.Controls.Add(this.buttonLatinGeneral);
            this.arbGroupBox1.Location = new System.Drawing.Point(17, 158);
            this.arbGroupBox1.Name = "arbGroupBox1";
            this.arbGroupBox1.Size = new System.Drawing.Size(222, 124);
            this.arbGroupBox1.TabIndex = 121;
            this.arbGroupBox1.TabStop = false;
            this.arbGroupBox1.Text = "Design in Latin";
            // 
            // buttonLatinThermal
            // 
            this.buttonLatinThermal.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonLatinThermal.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonLatinThermal.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonLatinThermal.Location = new System.Drawing.Point(24, 77);
            this.buttonLatinThermal.Name = "buttonLatinThermal";
            this.buttonLatinThermal.Size = new System.Drawing.Size(173, 28);
            this.buttonLatinThermal.TabIndex = 1;
            this.buttonLatinThermal.Text = "Thermal Paper";
            this.buttonLatinThermal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonLatinThermal.UseVisualStyleBackColor = true;
            this.buttonLatinThermal.Click += new System.EventHandler(this.buttonLatinThermal_Click);
            // 
            // buttonLatinGeneral
            // 
            this.buttonLatinGeneral.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonLatinGeneral.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonLatinGeneral.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonLatinGeneral.Location = new System.Drawing.Point(24, 32);
            this.buttonLatinGeneral.Name = "buttonLatinGeneral";
            this.buttonLatinGeneral.Size = new System.Drawing.Size(173, 28);
            this.buttonLatinGeneral.TabIndex = 0;
            this.buttonLatinGeneral.Text = "General paper";
            this.buttonLatinGeneral.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonLatinGeneral.UseVisualStyleBackColor = true;
            this.buttonLatinGeneral.Click += new System.EventHandler(this.buttonLatinGeneral_Click);
            // 
            // groupOrientation
            // 
            this.groupOrientation.Controls.Add(this.buttonThermal);
            this.groupOrientation.Controls.Add(this.buttonGeneral);
            this.groupOrientation.Location = new System.Drawing.Point(17, 18);
            this.groupOrientation.Name = "groupOrientation";
            this.groupOrientation.Size = new System.Drawing.Size(222, 124);
            this.groupOrientation.TabIndex = 120;
            this.groupOrientation.TabStop = false;
            this.groupOrientation.Text = "Design";
            // 
            // buttonThermal
            // 
            this.buttonThermal.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonThermal.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonThermal.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonThermal.Location = new System.Drawing.Point(24, 77);
            this.buttonThermal.Name = "buttonThermal";
            this.buttonThermal.Size = new System.Drawing.Size(173, 28);
            this.buttonThermal.TabIndex = 1;
            this.buttonThermal.Text = "Thermal Paper";
            this.buttonThermal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonThermal.UseVisualStyleBackColor = true;
            this.buttonThermal.Click += new System.EventHandler(this.buttonThermal_Click);
            // 
            // buttonGeneral
            // 
            this.buttonGeneral.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonGeneral.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonGeneral.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonGeneral.Location = new System.Drawing.Point(24, 32);
            this.buttonGeneral.Name = "buttonGeneral";
            this.buttonGeneral.Size = new System.Drawing.Size(173, 28);
            this.buttonGeneral.TabIndex = 0;
            this.buttonGeneral.Text = "General paper";
            this.buttonGeneral.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonGeneral.UseVisualStyleBackColor = true;
            this.buttonGeneral.Click += new System.EventHandler(this.buttonGeneral_Click);
            // 
            // frmReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(254, 312);
            this.Controls.Add(this.arbPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsConnection = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReportForm";
            this.RegName = "OptionsDesktop";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Printing Forms";
            this.TypeIcon = SolveRix.ArbClass.TypeIcon.Report;
            this.arbPanel2.ResumeLayout(false);
            this.arbPanel1.ResumeLayout(false);
            this.arbGroupBox1.ResumeLayout(false);
            this.groupOrientation.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private SolveRix.ArbButton buttonGeneral;
        private SolveRix.ArbPanel arbPanel2;
        private SolveRix.ArbPanel arbPanel1;
        private SolveRix.ArbGroupBox groupOrientation;
        private SolveRix.ArbGroupBox arbGroupBox1;
        private SolveRix.ArbButton buttonLatinThermal;
        private SolveRix.ArbButton buttonLatinGeneral;
        private SolveRix.ArbButton buttonThermal;
    }
}
