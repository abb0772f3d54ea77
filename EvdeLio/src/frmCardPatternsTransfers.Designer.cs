namespace EvdeLio
{
	partial class frmCardPatternsTransfers
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.checkIsShowSuppliers = new QuasaLin.ArbDBCheckBox();
			this.panelCardInput.SuspendLayout();
			this.SuspendLayout();
			// 
			// editPatternsInGUID
			// 
			this.editPatternsInGUID.Location = new System.Drawing.Point( 201, 27 );
			// 
			// editPatternsOutGUID
			// 
			this.editPatternsOutGUID.Location = new System.Drawing.Point( 201, 3 );
			// 
			// checkIsPerpetualInventory
			// 
			this.checkIsPerpetualInventory.BackColor = System.Drawing.Color.Transparent;
			this.checkIsPerpetualInventory.UseVisualStyleBackColor = false;
			// 
			// panelCardInput
			// 
			this.panelCardInput.Controls.Add( this.checkIsShowSuppliers );
			this.panelCardInput.Size = new System.Drawing.Size( 829, 550 );
			this.panelCardInput.Controls.SetChildIndex( this.checkDeleteFinal, 0 );
			this.panelCardInput.Controls.SetChildIndex( this.checkIsPerpetualInventory, 0 );
			this.panelCardInput.Controls.SetChildIndex( this.panelTitleButtom, 0 );
			this.panelCardInput.Controls.SetChildIndex( this.checkIsView, 0 );
			this.panelCardInput.Controls.SetChildIndex( this.editPatternsOutGUID, 0 );
			this.panelCardInput.Controls.SetChildIndex( this.editPatternsInGUID, 0 );
			this.panelCardInput.Controls.SetChildIndex( this.checkIsShowSuppliers, 0 );
			this.panelCardInput.Controls.SetChildIndex( this.editOrd, 0 );
			this.panelCardInput.Controls.SetChildIndex( this.editLatinName, 0 );
			this.panelCardInput.Controls.SetChildIndex( this.editNotes, 0 );
			this.panelCardInput.Controls.SetChildIndex( this.editCode, 0 );
			this.panelCardInput.Controls.SetChildIndex( this.listOptions, 0 );
			this.panelCardInput.Controls.SetChildIndex( this.editName, 0 );
			// 
			// qry
			// 
			this.qry.TableName = "TransferPatterns";
			// 
			// checkIsShowSuppliers
			// 
			this.checkIsShowSuppliers.FieldData = "IsShowSuppliers";
			this.checkIsShowSuppliers.ForeColor = System.Drawing.Color.FromArgb( 192, 0, 0 );
			this.checkIsShowSuppliers.IsSaveDefault = true;
			this.checkIsShowSuppliers.Location = new System.Drawing.Point( 425, 442 );
			this.checkIsShowSuppliers.Name = "checkIsShowSuppliers";
			this.checkIsShowSuppliers.Qry = this.qry;
			this.checkIsShowSuppliers.Size = new System.Drawing.Size( 192, 17 );
			this.checkIsShowSuppliers.TabIndex = 1581;
			this.checkIsShowSuppliers.Text = "Show suppliers";
			this.checkIsShowSuppliers.UseVisualStyleBackColor = true;
			// 
			// frmCardPatternsTransfers
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 829, 595 );
			this.Name = "frmCardPatternsTransfers";
			this.Text = "Transfers Type";
			this.panelCardInput.ResumeLayout( false );
			this.panelCardInput.PerformLayout();
			this.ResumeLayout( false );
		}

		public QuasaLin.ArbDBCheckBox checkIsShowSuppliers;
	}
}
