namespace ZenteRex
{
    partial class frmRightToLeft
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRightToLeft));
            this.panelButton = new SolveRix.ArbPanel();
            this.buttonClose = new SolveRix.ArbButton();
            this.buttonOK = new SolveRix.ArbButton();
            this.arbPanel2 = new SolveRix.ArbPanel();
            this.arbPanel1 = new SolveRix.ArbPanel();
            this.editRightToLeft = new QuasaLin.ArbDBComboBox();
            this.panelButton.SuspendLayout();
            this.arbPanel2.SuspendLayout();
            this.arbPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelButton
            // 
            this.panelButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelButton.Controls.Add(this.buttonClose);
            this.panelButton.Controls.Add(this.buttonOK);
            this.panelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButton.Location = new System.Drawing.Point(0, 85);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size(358, 46);
            this.panelButton.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.panelButton.TabIndex = 1521;
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
            this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonClose.Location = new System.Drawing.Point(255, 8);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(85, 28);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "Cancel";
            this.buttonClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonClose.TypeImage = SolveRix.ArbClass.TypeImage.Cancel;
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonOK.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonOK.Image = ((System.Drawing.Image)(resources.GetObject("buttonOK.Image")));
            this.buttonOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonOK.Location = new System.Drawing.Point(21, 8);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(85, 28);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            this.buttonOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonOK.TypeImage = SolveRix.ArbClass.TypeImage.Ok;
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // arbPanel2
            // 
            this.arbPanel2.Controls.Add(this.arbPanel1);
            this.arbPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arbPanel2.Location = new System.Drawing.Point(0, 0);
            this.arbPanel2.Name = "arbPanel2";
            this.arbPanel2.Size = new System.Drawing.Size(358, 85);
            this.arbPanel2.TabIndex = 1522;
            // 
            // arbPanel1
            // 
            this.arbPanel1.Controls.Add(this.editRightToLeft);
            this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arbPanel1.Location = new System.Drawing.Point(0, 0);
            this.arbPanel1.Name = "arbPanel1";
            this.arbPanel1.Size = new System.Drawing.Size(358, 85);
            this.arbPanel1.TabIndex = 1522;
            this.arbPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.arbPanel1_Paint);
            // 
            // editRightToLeft
            // 
            this.editRightToLeft.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editRightToLeft.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editRightToLeft.ColorEnter = System.Drawing.Color.Azure;
            this.editRightToLeft.ColorLeave = System.Drawing.Color.White;
            this.editRightToLeft.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editRightToLeft.FormattingEnabled = true;
            this.editRightToLeft.IsLabel = true;
            this.editRightToLeft.Location = new System.Drawing.Point(22, 37);
            this.editRightToLeft.Name = "editRightToLeft";
            this.editRightToLeft.Size = new System.Drawing.Size(319, 21);
            this.editRightToLeft.TabIndex = 15;
            this.editRightToLeft.TitleLabel = "RightToLeft";
            // 
            // frmRightToLeft
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(358, 131);
            this.Controls.Add(this.arbPanel2);
            this.Controls.Add(this.panelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IsConnection = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRightToLeft";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "RightToLeft";
            this.panelButton.ResumeLayout(false);
            this.arbPanel2.ResumeLayout(false);
            this.arbPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private SolveRix.ArbPanel panelButton;
        private SolveRix.ArbButton buttonClose;
        private SolveRix.ArbButton buttonOK;
        private SolveRix.ArbPanel arbPanel2;
        private SolveRix.ArbPanel arbPanel1;
        private QuasaLin.ArbDBComboBox editRightToLeft;
    }
}
