namespace EvviLix
{
    partial class frmAddVisited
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddVisited));
            this.panelCardInput = new SolveRix.ArbPanel();
            this.editRegion = new DorleVel.AddyEdit();
            this.editCostCenter = new DorleVel.CostCenterEdit();
            this.editAccounts = new DorleVel.AccountsEdit();
            this.panelButton = new SolveRix.ArbPanel();
            this.buttonClose = new SolveRix.ArbButton();
            this.buttonAdd = new SolveRix.ArbButton();
            this.panelCardInput.SuspendLayout();
            this.panelButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelCardInput
            // 
            this.panelCardInput.Controls.Add(this.editRegion);
            this.panelCardInput.Controls.Add(this.editCostCenter);
            this.panelCardInput.Controls.Add(this.editAccounts);
            this.panelCardInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCardInput.Location = new System.Drawing.Point(0, 0);
            this.panelCardInput.Name = "panelCardInput";
            this.panelCardInput.Size = new System.Drawing.Size(403, 176);
            this.panelCardInput.TabIndex = 0;
            // 
            // editRegion
            // 
            this.editRegion.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editRegion.FieldCode = "Code";
            this.editRegion.FieldData = "Region";
            this.editRegion.FieldGUID = "GUID";
            this.editRegion.FieldLatinName = "LatinName";
            this.editRegion.FieldName = "Name";
            this.editRegion.FieldNumber = "Number";
            this.editRegion.IndexReport = 0;
            this.editRegion.IsLabel = true;
            this.editRegion.IsMenuGeneral = true;
            this.editRegion.Location = new System.Drawing.Point(37, 35);
            this.editRegion.MaxLength = 255;
            this.editRegion.Name = "editRegion";
            this.editRegion.Size = new System.Drawing.Size(325, 20);
            this.editRegion.TabIndex = 0;
            this.editRegion.TableName = "Addy";
            this.editRegion.TitleLabel = "Region";
            this.editRegion.TextChanged += new System.EventHandler(this.editRegion_TextChanged);
            // 
            // editCostCenter
            // 
            this.editCostCenter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCostCenter.FieldCode = "Code";
            this.editCostCenter.FieldData = "CostGUID";
            this.editCostCenter.FieldGUID = "GUID";
            this.editCostCenter.FieldLatinName = "LatinName";
            this.editCostCenter.FieldName = "Name";
            this.editCostCenter.FieldNumber = "Number";
            this.editCostCenter.IsLabel = true;
            this.editCostCenter.IsMenuGeneral = true;
            this.editCostCenter.Location = new System.Drawing.Point(37, 84);
            this.editCostCenter.MaxLength = 255;
            this.editCostCenter.Name = "editCostCenter";
            this.editCostCenter.Size = new System.Drawing.Size(325, 20);
            this.editCostCenter.TabIndex = 1;
            this.editCostCenter.TableName = "Cost";
            this.editCostCenter.TitleLabel = "Cost Center";
            this.editCostCenter.Where = "IsView = 1 and Type = 0";
            // 
            // editAccounts
            // 
            this.editAccounts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editAccounts.FieldCode = "Code";
            this.editAccounts.FieldData = "ParentGUID";
            this.editAccounts.FieldGUID = "GUID";
            this.editAccounts.FieldLatinName = "LatinName";
            this.editAccounts.FieldName = "Name";
            this.editAccounts.FieldNumber = "Number";
            this.editAccounts.IsLabel = true;
            this.editAccounts.IsMenuAcc = true;
            this.editAccounts.Location = new System.Drawing.Point(37, 130);
            this.editAccounts.MaxLength = 255;
            this.editAccounts.Name = "editAccounts";
            this.editAccounts.Size = new System.Drawing.Size(325, 20);
            this.editAccounts.TabIndex = 2;
            this.editAccounts.TableName = "Accounts";
            this.editAccounts.TitleLabel = "Account";
            this.editAccounts.Where = " IsView = 1 ";
            // 
            // panelButton
            // 
            this.panelButton.Controls.Add(this.buttonClose);
            this.panelButton.Controls.Add(this.buttonAdd);
            this.panelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButton.Location = new System.Drawing.Point(0, 176);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size(403, 45);
            this.panelButton.StyleForm = SolveRix.ArbClass.StyleForm.Total;
            this.panelButton.TabIndex = 1;
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
            this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonClose.Location = new System.Drawing.Point(304, 10);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(85, 28);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Close";
            this.buttonClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonClose.TypeImage = SolveRix.ArbClass.TypeImage.Cancel;
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonAdd.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonAdd.Image = ((System.Drawing.Image)(resources.GetObject("buttonAdd.Image")));
            this.buttonAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAdd.Location = new System.Drawing.Point(12, 10);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(85, 28);
            this.buttonAdd.TabIndex = 0;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonAdd.TypeImage = SolveRix.ArbClass.TypeImage.Add;
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // frmAddVisited
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(403, 221);
            this.Controls.Add(this.panelCardInput);
            this.Controls.Add(this.panelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmAddVisited";
            this.Text = "Add";
            this.TypeIcon = SolveRix.ArbClass.TypeIcon.Card;
            this.panelCardInput.ResumeLayout(false);
            this.panelCardInput.PerformLayout();
            this.panelButton.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public SolveRix.ArbPanel panelCardInput;
        private SolveRix.ArbPanel panelButton;
        public SolveRix.ArbButton buttonClose;
        public SolveRix.ArbButton buttonAdd;
        private DorleVel.AccountsEdit editAccounts;
        private DorleVel.CostCenterEdit editCostCenter;
        private DorleVel.AddyEdit editRegion;
    }
}
