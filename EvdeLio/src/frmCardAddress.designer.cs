using System;

namespace EvdeLio
{
	public class frmCardAddress : DorleVel.ArbPluginFormCard
	{
		private DorleVel.AddyEdit		editParent;
		private SolveRix.ArbButton		butChart;
		public DorleVel.BranchsEdit		editBranchDef;
		public QuasaLin.ArbDBTextBox	editConsumer;
		public QuasaLin.ArbDBTextBox	editMinimumOrder;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		#region Constructor
		public frmCardAddress() : base()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			this.InitializeComponent();
		}
		#endregion

		#region Method
		protected override void loadForm()
		{
			base.loadForm();
			try
			{
				editBranchDef.execute(con);
				editParent.execute(con);
				openQry("card_address");
			}
			catch(Exception err)
			{
				SolveRix.ArbGlobal.addError("EvdeLio170", err);
			}
		}
		
		private void butChart_Click(object sender, EventArgs e)
		{
			try
			{
				frmChart frm=new frmChart() { TypeValue = 4 }; //4 - address
				frm.ShowDialogLang(this);
			}
			catch (Exception err)
			{
				SolveRix.ArbGlobal.addError("EvdeLio753", err);
			}
		}

		private void editParent_OnSelectedIndexChanged(object sender, EventArgs e, QuasaLin.ArbDBClass.DBRow rowDB)
		{
			if(!qry.IsRunGetRow)
				changedParentCode(rowDB.GuidValue);
		}
		#endregion

		#region Standard Method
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
		#endregion

		#region Код, автоматически созданный конструктором форм Windows
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCardAddress));
			this.editParent = new DorleVel.AddyEdit();
			this.butChart = new SolveRix.ArbButton();
			this.editBranchDef = new DorleVel.BranchsEdit();
			this.editConsumer = new QuasaLin.ArbDBTextBox();
			this.editMinimumOrder = new QuasaLin.ArbDBTextBox();
			this.panelCardInput.SuspendLayout();
			this.SuspendLayout();
			//
			// editCode
			//
			this.editCode.Location = new System.Drawing.Point(12, 33);
			this.editCode.TabIndex = 0;
			this.editCode.Text = "1";
			//
			// panelCardInput
			//
			this.panelCardInput.Controls.Add(this.editMinimumOrder);
			this.panelCardInput.Controls.Add(this.editConsumer);
			this.panelCardInput.Controls.Add(this.editBranchDef);
			this.panelCardInput.Controls.Add(this.editParent);
			this.panelCardInput.Controls.Add(this.butChart);
			this.panelCardInput.Size = new System.Drawing.Size(544, 339);
			this.panelCardInput.Controls.SetChildIndex(this.panelTitleButtom, 0);
			this.panelCardInput.Controls.SetChildIndex(this.checkIsView, 0);
			this.panelCardInput.Controls.SetChildIndex(this.butChart, 0);
			this.panelCardInput.Controls.SetChildIndex(this.editParent, 0);
			this.panelCardInput.Controls.SetChildIndex(this.editBranchDef, 0);
			this.panelCardInput.Controls.SetChildIndex(this.editConsumer, 0);
			this.panelCardInput.Controls.SetChildIndex(this.editCode, 0);
			this.panelCardInput.Controls.SetChildIndex(this.editNotes, 0);
			this.panelCardInput.Controls.SetChildIndex(this.editOrd, 0);
			this.panelCardInput.Controls.SetChildIndex(this.editLatinName, 0);
			this.panelCardInput.Controls.SetChildIndex(this.editName, 0);
			this.panelCardInput.Controls.SetChildIndex(this.editMinimumOrder, 0);
			//
			// editNotes
			//
			this.editNotes.Location = new System.Drawing.Point(12, 234);
			this.editNotes.TabIndex = 7;
			//
			// checkIsView
			//
			this.checkIsView.BackColor = System.Drawing.Color.Transparent;
			this.checkIsView.Location = new System.Drawing.Point(12, 310);
			this.checkIsView.TabIndex = 9;
			this.checkIsView.UseVisualStyleBackColor = false;
			//
			// editOrd
			//
			this.editOrd.Location = new System.Drawing.Point(13, 284);
			this.editOrd.Qry = this.qry;
			this.editOrd.Size = new System.Drawing.Size(245, 20);
			this.editOrd.TabIndex = 8;
			//
			// editLatinName
			//
			this.editLatinName.Location = new System.Drawing.Point(282, 86);
			this.editLatinName.TabIndex = 2;
			//
			// editName
			//
			this.editName.Location = new System.Drawing.Point(11, 86);
			this.editName.TabIndex = 1;
			//
			// panelTitleButtom
			//
			this.panelTitleButtom.Location = new System.Drawing.Point(267, 10);
			//
			// qry
			//
			this.qry.IsOpen = true;
			this.qry.IsOpenConnection = true;
			this.qry.IsThread = true;
			this.qry.TableName = "Addy";
			//
			// editParent
			//
			this.editParent.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editParent.FieldCode = "Code";
			this.editParent.FieldData = "ParentGUID";
			this.editParent.FieldGUID = "GUID";
			this.editParent.FieldLatinName = "LatinName";
			this.editParent.FieldName = "Name";
			this.editParent.FieldNumber = "Number";
			this.editParent.IsLabel = true;
			this.editParent.IsMenuGeneral = true;
			this.editParent.IsSmartInput = true;
			this.editParent.Location = new System.Drawing.Point(13, 140);
			this.editParent.MaxLength = 255;
			this.editParent.Name = "editParent";
			this.editParent.Qry = this.qry;
			this.editParent.Size = new System.Drawing.Size(243, 20);
			this.editParent.TabIndex = 3;
			this.editParent.TableName = "Addy";
			this.editParent.TitleLabel = "Master Region";
			this.editParent.OnSelectedIndexChanged += new QuasaLin.ArbDBClass.EventDBButton(this.editParent_OnSelectedIndexChanged);
			//
			// butChart
			//
			this.butChart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.butChart.ColorGradationTopForm = System.Drawing.Color.White;
			this.butChart.ColorGradationTopTo = System.Drawing.Color.White;
			this.butChart.Image = ((System.Drawing.Image)(resources.GetObject("butChart.Image")));
			this.butChart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.butChart.Location = new System.Drawing.Point(285, 280);
			this.butChart.Name = "butChart";
			this.butChart.Size = new System.Drawing.Size(241, 30);
			this.butChart.TabIndex = 10;
			this.butChart.Text = "Chart of Address";
			this.butChart.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.butChart.TypeImage = SolveRix.ArbClass.TypeImage.Graph;
			this.butChart.UseVisualStyleBackColor = true;
			this.butChart.Click += new System.EventHandler(this.butChart_Click);
			//
			// editBranchDef
			//
			this.editBranchDef.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editBranchDef.FieldCode = "Code";
			this.editBranchDef.FieldData = "BranchGUID";
			this.editBranchDef.FieldGUID = "GUID";
			this.editBranchDef.FieldLatinName = "LatinName";
			this.editBranchDef.FieldName = "Name";
			this.editBranchDef.FieldNumber = "Number";
			this.editBranchDef.IsLabel = true;
			this.editBranchDef.IsMenuGeneral = true;
			this.editBranchDef.IsSmartInput = true;
			this.editBranchDef.Location = new System.Drawing.Point(282, 140);
			this.editBranchDef.MaxLength = 255;
			this.editBranchDef.Name = "editBranchDef";
			this.editBranchDef.Qry = this.qry;
			this.editBranchDef.Size = new System.Drawing.Size(244, 20);
			this.editBranchDef.TabIndex = 4;
			this.editBranchDef.TableName = "Branchs";
			this.editBranchDef.TitleLabel = "Branch";
			//
			// editConsumer
			//
			this.editConsumer.BackColor = System.Drawing.Color.Azure;
			this.editConsumer.FieldData = "Shipping";
			this.editConsumer.IsLabel = true;
			this.editConsumer.IsSmartInput = true;
			this.editConsumer.Location = new System.Drawing.Point(13, 191);
			this.editConsumer.MaxLength = 255;
			this.editConsumer.Name = "editConsumer";
			this.editConsumer.Qry = this.qry;
			this.editConsumer.Size = new System.Drawing.Size(244, 20);
			this.editConsumer.TabIndex = 5;
			this.editConsumer.Text = "0";
			this.editConsumer.TitleLabel = "Shipping";
			this.editConsumer.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
			//
			// editMinimumOrder
			//
			this.editMinimumOrder.BackColor = System.Drawing.Color.Azure;
			this.editMinimumOrder.FieldData = "MinimumOrder";
			this.editMinimumOrder.IsLabel = true;
			this.editMinimumOrder.IsSmartInput = true;
			this.editMinimumOrder.Location = new System.Drawing.Point(282, 191);
			this.editMinimumOrder.MaxLength = 255;
			this.editMinimumOrder.Name = "editMinimumOrder";
			this.editMinimumOrder.Qry = this.qry;
			this.editMinimumOrder.Size = new System.Drawing.Size(244, 20);
			this.editMinimumOrder.TabIndex = 6;
			this.editMinimumOrder.Text = "0";
			this.editMinimumOrder.TitleLabel = "Minimum order";
			this.editMinimumOrder.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
			//
			// frmCardAddress
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(544, 384);
			this.IsParentCodeCreate = true;
			this.Name = "frmCardAddress";
			this.Text = "Regions card";
			this.panelCardInput.ResumeLayout(false);
			this.panelCardInput.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
