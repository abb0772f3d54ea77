namespace GalleVik
{
   partial class frmBills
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
         this.gridExtra = new DorleVel.AccountGrid();
         this.clmeAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.clmeDisc = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.clmeDiscCelsius = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.clmeExtra = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.clmeExtraCelsius = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.clmeNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.clmeCurrency = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.clmeTie = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.clmeEquivalent = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.clmeCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.clmContraAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.panelCenter.SuspendLayout();
         this.panelGrid.SuspendLayout();
         this.panelRight2.SuspendLayout();
         this.panelBottom.SuspendLayout();
         this.panelTop.SuspendLayout();
         this.panelTopRight.SuspendLayout();
         this.panelBottomCenter2.SuspendLayout();
         this.panelBottomGrid.SuspendLayout();
         this.panelInfoTop.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.gridExtra)).BeginInit();
         this.SuspendLayout();
         // 
         // checkIsImport
         // 
         this.checkIsImport.BackColor = System.Drawing.Color.Transparent;
         this.checkIsImport.UseVisualStyleBackColor = false;
         // 
         // editEntryGUID
         // 
         this.editEntryGUID.Location = new System.Drawing.Point(175, 20);
         this.editEntryGUID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
         // 
         // panelBottomPrint
         // 
         this.panelBottomPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
         this.panelBottomPrint.Size = new System.Drawing.Size(236, 147);
         // 
         // panelBillTitle
         // 
         this.panelBillTitle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
         this.panelBillTitle.Size = new System.Drawing.Size(724, 157);
         // 
         // panelAccountInformation
         // 
         this.panelAccountInformation.Location = new System.Drawing.Point(711, 0);
         this.panelAccountInformation.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
         this.panelAccountInformation.Size = new System.Drawing.Size(145, 157);
         // 
         // editPrinter
         // 
         this.editPrinter.Margin = new System.Windows.Forms.Padding(4);
         // 
         // editReferenceGUID
         // 
         this.editReferenceGUID.Location = new System.Drawing.Point(154, 14);
         this.editReferenceGUID.Margin = new System.Windows.Forms.Padding(4);
         // 
         // editSignatures
         // 
         this.editSignatures.Margin = new System.Windows.Forms.Padding(4);
         // 
         // panelCenter
         // 
         this.panelCenter.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
         this.panelCenter.Size = new System.Drawing.Size(856, 365);
         // 
         // panelGrid
         // 
         this.panelGrid.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
         this.panelGrid.Size = new System.Drawing.Size(856, 365);
         // 
         // panelRight2
         // 
         this.panelRight2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
         this.panelRight2.Size = new System.Drawing.Size(856, 157);
         // 
         // editDiscCelsius
         // 
         this.editDiscCelsius.Location = new System.Drawing.Point(-6226, 18);
         this.editDiscCelsius.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
         // 
         // editExtraCelsius
         // 
         this.editExtraCelsius.Location = new System.Drawing.Point(-6219, 13);
         this.editExtraCelsius.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
         // 
         // editTaxCelsius
         // 
         this.editTaxCelsius.Location = new System.Drawing.Point(-6226, 6);
         this.editTaxCelsius.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
         // 
         // panelBottom
         // 
         this.panelBottom.Location = new System.Drawing.Point(0, 414);
         this.panelBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
         this.panelBottom.Size = new System.Drawing.Size(856, 147);
         // 
         // panelTop
         // 
         this.panelTop.Size = new System.Drawing.Size(856, 49);
         // 
         // editPatterns
         // 
         this.editPatterns.Location = new System.Drawing.Point(-20098, 12);
         this.editPatterns.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
         // 
         // panelBottomCenter2
         // 
         this.panelBottomCenter2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
         this.panelBottomCenter2.Size = new System.Drawing.Size(202, 147);
         // 
         // panelBottomGrid
         // 
         this.panelBottomGrid.Controls.Add(this.gridExtra);
         this.panelBottomGrid.Location = new System.Drawing.Point(0, 245);
         this.panelBottomGrid.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
         this.panelBottomGrid.Size = new System.Drawing.Size(856, 120);
         // 
         // editTotalFinalBottom
         // 
         this.editTotalFinalBottom.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
         // 
         // panelInfoTop
         // 
         this.panelInfoTop.Size = new System.Drawing.Size(386, 49);
         // 
         // pickerDateTime
         // 
         this.pickerDateTime.Location = new System.Drawing.Point(281, 18);
         this.pickerDateTime.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
         // 
         // textTimeTop
         // 
         this.textTimeTop.Location = new System.Drawing.Point(201, 21);
         this.textTimeTop.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
         // 
         // editTotalNetBottom
         // 
         this.editTotalNetBottom.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
         // 
         // qry
         // 
         this.qry.OnEventBeforeCheckFields += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventBeforeCheckFields);
         this.qry.OnEventAfterTransaction += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventAfterTransaction);
         this.qry.OnEventGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventGetRow);
         // 
         // gridExtra
         // 
         this.gridExtra.BackgroundColor = System.Drawing.Color.White;
         this.gridExtra.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         this.gridExtra.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmeAccount,
            this.clmeDisc,
            this.clmeDiscCelsius,
            this.clmeExtra,
            this.clmeExtraCelsius,
            this.clmeNotes,
            this.clmeCurrency,
            this.clmeTie,
            this.clmeEquivalent,
            this.clmeCost,
            this.clmContraAccount});
         this.gridExtra.Dock = System.Windows.Forms.DockStyle.Fill;
         this.gridExtra.IsRegSQL = true;
         this.gridExtra.Location = new System.Drawing.Point(0, 0);
         this.gridExtra.MultiSelect = false;
         this.gridExtra.Name = "gridExtra";
         this.gridExtra.RowHeadersWidth = 62;
         this.gridExtra.Size = new System.Drawing.Size(856, 120);
         this.gridExtra.TabIndex = 8;
         this.gridExtra.OnGetGUID += new DorleVel.ArbPluginClass.EventGridGUID(this.gridExtra_OnGetGUID);
         this.gridExtra.OnColSize += new SolveRix.ArbClass.EventColSize(this.gridExtra_OnColSize);
         this.gridExtra.OnCellEndEditor += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridExtra_CellEndEdit);
         // 
         // clmeAccount
         // 
         this.clmeAccount.HeaderText = "Account";
         this.clmeAccount.MinimumWidth = 8;
         this.clmeAccount.Name = "clmeAccount";
         this.clmeAccount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
         this.clmeAccount.Width = 200;
         // 
         // clmeDisc
         // 
         this.clmeDisc.HeaderText = "Disc";
         this.clmeDisc.MinimumWidth = 8;
         this.clmeDisc.Name = "clmeDisc";
         this.clmeDisc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
         this.clmeDisc.Width = 150;
         // 
         // clmeDiscCelsius
         // 
         this.clmeDiscCelsius.HeaderText = "Disc Celsius";
         this.clmeDiscCelsius.MinimumWidth = 8;
         this.clmeDiscCelsius.Name = "clmeDiscCelsius";
         this.clmeDiscCelsius.Width = 150;
         // 
         // clmeExtra
         // 
         this.clmeExtra.HeaderText = "Extra";
         this.clmeExtra.MinimumWidth = 8;
         this.clmeExtra.Name = "clmeExtra";
         this.clmeExtra.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
         this.clmeExtra.Width = 150;
         // 
         // clmeExtraCelsius
         // 
         this.clmeExtraCelsius.HeaderText = "Extra Celsius";
         this.clmeExtraCelsius.MinimumWidth = 8;
         this.clmeExtraCelsius.Name = "clmeExtraCelsius";
         this.clmeExtraCelsius.Width = 150;
         // 
         // clmeNotes
         // 
         this.clmeNotes.HeaderText = "Statement";
         this.clmeNotes.MinimumWidth = 8;
         this.clmeNotes.Name = "clmeNotes";
         this.clmeNotes.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
         this.clmeNotes.Width = 150;
         // 
         // clmeCurrency
         // 
         this.clmeCurrency.HeaderText = "Currency";
         this.clmeCurrency.MinimumWidth = 8;
         this.clmeCurrency.Name = "clmeCurrency";
         this.clmeCurrency.Width = 150;
         // 
         // clmeTie
         // 
         this.clmeTie.HeaderText = "Tie";
         this.clmeTie.MinimumWidth = 8;
         this.clmeTie.Name = "clmeTie";
         this.clmeTie.Width = 150;
         // 
         // clmeEquivalent
         // 
         this.clmeEquivalent.HeaderText = "Equivalent";
         this.clmeEquivalent.MinimumWidth = 8;
         this.clmeEquivalent.Name = "clmeEquivalent";
         this.clmeEquivalent.Width = 150;
         // 
         // clmeCost
         // 
         this.clmeCost.HeaderText = "Cost Center";
         this.clmeCost.MinimumWidth = 8;
         this.clmeCost.Name = "clmeCost";
         this.clmeCost.Width = 150;
         // 
         // clmContraAccount
         // 
         this.clmContraAccount.HeaderText = "Contra account";
         this.clmContraAccount.MinimumWidth = 8;
         this.clmContraAccount.Name = "clmContraAccount";
         this.clmContraAccount.Width = 150;
         // 
         // frmBills
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(856, 561);
         this.Margin = new System.Windows.Forms.Padding(3, 32, 3, 32);
         this.Name = "frmBills";
         this.Text = "FormBills";
         this.Shown += new System.EventHandler(this.FormBills_Shown);
         this.Resize += new System.EventHandler(this.FormBills_Resize);
         this.panelCenter.ResumeLayout(false);
         this.panelGrid.ResumeLayout(false);
         this.panelRight2.ResumeLayout(false);
         this.panelBottom.ResumeLayout(false);
         this.panelBottom.PerformLayout();
         this.panelTop.ResumeLayout(false);
         this.panelTop.PerformLayout();
         this.panelTopRight.ResumeLayout(false);
         this.panelTopRight.PerformLayout();
         this.panelBottomCenter2.ResumeLayout(false);
         this.panelBottomGrid.ResumeLayout(false);
         this.panelInfoTop.ResumeLayout(false);
         this.panelInfoTop.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.gridExtra)).EndInit();
         this.ResumeLayout(false);

      }
      #endregion

      public DorleVel.AccountGrid gridExtra;
      private System.Windows.Forms.DataGridViewTextBoxColumn clmeAccount;
      private System.Windows.Forms.DataGridViewTextBoxColumn clmeDisc;
      private System.Windows.Forms.DataGridViewTextBoxColumn clmeDiscCelsius;
      private System.Windows.Forms.DataGridViewTextBoxColumn clmeExtra;
      private System.Windows.Forms.DataGridViewTextBoxColumn clmeExtraCelsius;
      private System.Windows.Forms.DataGridViewTextBoxColumn clmeNotes;
      private System.Windows.Forms.DataGridViewTextBoxColumn clmeCurrency;
      private System.Windows.Forms.DataGridViewTextBoxColumn clmeTie;
      private System.Windows.Forms.DataGridViewTextBoxColumn clmeEquivalent;
      private System.Windows.Forms.DataGridViewTextBoxColumn clmeCost;
      private System.Windows.Forms.DataGridViewTextBoxColumn clmContraAccount;
   }
}
