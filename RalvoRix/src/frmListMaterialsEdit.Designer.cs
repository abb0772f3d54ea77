namespace RalvoRix
{
	partial class frmListMaterialsEdit
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListMaterialsEdit));
            this.editBalance = new QuasaLin.ArbDBTextBox();
            this.arPanel1 = new SolveRix.ArbPanel();
            this.buttonOk = new SolveRix.ArbButton();
            this.buttonClose = new SolveRix.ArbButton();
            this.editMaterials = new DorleVel.MaterialsEdit();
            this.editQty = new QuasaLin.ArbDBTextBox();
            this.editUnity = new QuasaLin.ArbDBTextBox();
            this.arPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // editBalance
            // 
            this.editBalance.FieldData = "Notes";
            this.editBalance.IsLabel = true;
            this.editBalance.Location = new System.Drawing.Point(33, 177);
            this.editBalance.Name = "editBalance";
            this.editBalance.Size = new System.Drawing.Size(370, 20);
            this.editBalance.TabIndex = 0;
            this.editBalance.TitleLabel = "Current balance";
            this.editBalance.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editBalance_KeyDown);
            // 
            // arPanel1
            // 
            this.arPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.arPanel1.Controls.Add(this.buttonOk);
            this.arPanel1.Controls.Add(this.buttonClose);
            this.arPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.arPanel1.Location = new System.Drawing.Point(0, 219);
            this.arPanel1.Name = "arPanel1";
            this.arPanel1.Size = new System.Drawing.Size(428, 42);
            this.arPanel1.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.arPanel1.TabIndex = 131;
            // 
            // buttonOk
            // 
            this.buttonOk.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonOk.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonOk.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonOk.Location = new System.Drawing.Point(11, 6);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(85, 28);
            this.buttonOk.TabIndex = 1;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonClose.Location = new System.Drawing.Point(330, 6);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(85, 28);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Cancel";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // editMaterials
            // 
            this.editMaterials.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editMaterials.BackColor = System.Drawing.Color.White;
            this.editMaterials.FieldCode = "Code";
            this.editMaterials.FieldGUID = "GUID";
            this.editMaterials.FieldLatinName = "LatinName";
            this.editMaterials.FieldName = "Name";
            this.editMaterials.FieldNumber = "Number";
            this.editMaterials.FunctionSearch = "funGetBarcodeGUID";
            this.editMaterials.IsLabel = true;
            this.editMaterials.IsMenuMat = true;
            this.editMaterials.Location = new System.Drawing.Point(33, 32);
            this.editMaterials.Name = "editMaterials";
            this.editMaterials.ReadOnly = true;
            this.editMaterials.Size = new System.Drawing.Size(370, 20);
            this.editMaterials.TabIndex = 2;
            this.editMaterials.TableName = "Materials";
            this.editMaterials.TitleLabel = "Material";
            this.editMaterials.Where = " IsView = 1 ";
            // 
            // editQty
            // 
            this.editQty.BackColor = System.Drawing.Color.White;
            this.editQty.FieldData = "Notes";
            this.editQty.IsLabel = true;
            this.editQty.Location = new System.Drawing.Point(33, 130);
            this.editQty.Name = "editQty";
            this.editQty.ReadOnly = true;
            this.editQty.Size = new System.Drawing.Size(370, 20);
            this.editQty.TabIndex = 4;
            this.editQty.Text = "0";
            this.editQty.TitleLabel = "Accounting balance";
            this.editQty.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editUnity
            // 
            this.editUnity.BackColor = System.Drawing.Color.White;
            this.editUnity.FieldData = "Notes";
            this.editUnity.IsLabel = true;
            this.editUnity.Location = new System.Drawing.Point(33, 81);
            this.editUnity.Name = "editUnity";
            this.editUnity.ReadOnly = true;
            this.editUnity.Size = new System.Drawing.Size(370, 20);
            this.editUnity.TabIndex = 3;
            this.editUnity.TitleLabel = "Unity";
            // 
            // frmListMaterialsEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(428, 261);
            this.Controls.Add(this.editMaterials);
            this.Controls.Add(this.editQty);
            this.Controls.Add(this.editUnity);
            this.Controls.Add(this.editBalance);
            this.Controls.Add(this.arPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmListMaterialsEdit";
            this.RegName = "Inventory settlement Edit";
            this.Text = "Inventory settlement";
            this.Shown += new System.EventHandler(this.FormMergeTable_Shown);
            this.arPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}
