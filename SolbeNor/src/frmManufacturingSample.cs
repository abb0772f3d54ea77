/*
 * Lets the user edit a copy of a manufacturing operation's input, output and account grids and its
 * quantity-factor checkbox. showBaseForm copies every cell's Value and Tag from the given
 * operation form and keeps a reference to it. OK copies the cells and checkbox back through that
 * reference and closes with DialogResult.OK, so showBaseForm must run before OK is clicked. Cancel
 * closes without writing anything. The read-only total cost is recomputed whenever the checkbox
 * changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DorleVel;
using SolveRix;
using QuasaLin;
using static SolveRix.ArbGlobal;

namespace SolbeNor
{
	public class frmManufacturingSample : frmManufacturingBase
	{
		private frmManufacturingOperation formHold;
		private ArbButton buttonOK;
		private ArbButton buttonClose;
		public ArbDBTextBox editTotalCost;
		public ArbDBCheckBox checkFactorQty;

		private System.ComponentModel.IContainer components = null;

		public frmManufacturingSample()
		{
			InitializeComponent();
		}

		public void showBaseForm(frmManufacturingOperation form)
		{
			try {
				// Setting Checked raises CheckedChanged only when the value changes, so the next
				// line also sets isFactorQty for the case where it was already equal.
				checkFactorQty.Checked = form.checkFactorQty.Checked;
				this.isFactorQty = checkFactorQty.isChecked();
				// The operation's price-policy number is copied into this form before the grids
				// are filled.
				this.indexManufactureCast = form.editPricePolicy.getNumber();

				panelTop.Visible = false;

				// Kept so OK can write the edits back to this operation.
				formHold = form;

				// RowCount is set before copying so that every row index in the loop exists.
				gridInput.RowCount = form.gridInput.RowCount;
				// Loops use this grid's ColumnCount, so the source grid needs at least as many
				// columns. An index error is logged under GoldenManuf027.
				for (int i = 0; i < gridInput.ColumnCount; i++) {
					for (int j = 0; j < gridInput.RowCount; j++) {
						// Both Value and Tag are copied, so any data attached to a cell moves with
						// its displayed value.
						gridInput[i, j].Value = form.gridInput[i, j].Value;
						gridInput[i, j].Tag = form.gridInput[i, j].Tag;
					}
				}

				// The output grid is copied the same way, with the same column-count requirement
				// on the source.
				gridOutput.RowCount = form.gridOutput.RowCount;
				for (int i = 0; i < gridOutput.ColumnCount; i++) {
					for (int j = 0; j < gridOutput.RowCount; j++) {
						gridOutput[i, j].Value = form.gridOutput[i, j].Value;
						gridOutput[i, j].Tag = form.gridOutput[i, j].Tag;
					}
				}

				gridAccounts.RowCount = form.gridAccounts.RowCount;
				for (int i = 0; i < gridAccounts.ColumnCount; i++) {
					for (int j = 0; j < gridAccounts.RowCount; j++) {
						gridAccounts[i, j].Value = form.gridAccounts[i, j].Value;
						gridAccounts[i, j].Tag = form.gridAccounts[i, j].Tag;
					}
				}

				// The total is computed after all three grids are copied, so it covers the copied
				// lines.
				double priceTotal = this.getTotalIn();
				editTotalCost.setPrice(priceTotal);
			} catch (Exception error) {
				addError("GoldenManuf027", error);
			}
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			try {
				panelTop.Visible = false;

				// The operation's row count is set first, so rows removed here are dropped there
				// too. For example, if the operation had 5 input rows and this form has 3, its
				// last 2 rows are removed.
				formHold.gridInput.RowCount = gridInput.RowCount;
				for (int i = 0; i < gridInput.ColumnCount; i++) {
					for (int j = 0; j < gridInput.RowCount; j++) {
						formHold.gridInput[i, j].Value = gridInput[i, j].Value;
						formHold.gridInput[i, j].Tag = gridInput[i, j].Tag;
					}
				}

				formHold.gridOutput.RowCount = gridOutput.RowCount;
				for (int i = 0; i < gridOutput.ColumnCount; i++) {
					for (int j = 0; j < gridOutput.RowCount; j++) {
						formHold.gridOutput[i, j].Value = gridOutput[i, j].Value;
						formHold.gridOutput[i, j].Tag = gridOutput[i, j].Tag;
					}
				}

				formHold.gridAccounts.RowCount = gridAccounts.RowCount;
				for (int i = 0; i < gridAccounts.ColumnCount; i++) {
					for (int j = 0; j < gridAccounts.RowCount; j++) {
						formHold.gridAccounts[i, j].Value = gridAccounts[i, j].Value;
						formHold.gridAccounts[i, j].Tag = gridAccounts[i, j].Tag;
					}
				}

				formHold.checkFactorQty.Checked = checkFactorQty.Checked;

				// Set only after every write-back succeeds. If a copy throws, the error is logged
				// and the dialog stays open.
				this.DialogResult = DialogResult.OK;
			} catch (Exception error) {
				// This code differs from the load error GoldenManuf027, so the log shows whether
				// loading or saving failed.
				addError("GoldenManuf013", error);
			}
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			// Nothing is written back, so the operation keeps its lines and checkbox.
			this.DialogResult = DialogResult.Cancel;
		}

		public override void reloadTotal()
		{
			// The base refresh runs first, then the total box is updated from getTotalIn.
			base.reloadTotal();

			double priceTotal = this.getTotalIn();
			editTotalCost.setPrice(priceTotal);
		}

		private void checkFactorQty_CheckedChanged(object sender, EventArgs e)
		{
			// The flag is updated before the reload so that the recomputed total uses the new
			// checkbox state.
			this.isFactorQty = checkFactorQty.isChecked();
			reloadTotal();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Wires the OK, Cancel and checkbox handlers. The total box is read-only, so its value
		/// changes only through code such as reloadTotal.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmManufacturingSample));
			this.buttonOK = new SolveRix.ArbButton();
			this.buttonClose = new SolveRix.ArbButton();
			this.editTotalCost = new QuasaLin.ArbDBTextBox();
			this.checkFactorQty = new QuasaLin.ArbDBCheckBox();
			this.panelCenter.SuspendLayout();
			this.panelGrid.SuspendLayout();
			this.panelRight2.SuspendLayout();
			this.panelBottom.SuspendLayout();
			this.panelBottomRight.SuspendLayout();
			this.panelTop.SuspendLayout();
			this.panelTopLeftMain333.SuspendLayout();
			this.panelTopLeftMain222.SuspendLayout();
			this.panelBondTitle.SuspendLayout();
			this.panelBottomLeft.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelGrid3
			// 
			this.panelGrid3.Size = new System.Drawing.Size(800, 318);
			// 
			// panelCenter
			// 
			this.panelCenter.Size = new System.Drawing.Size(800, 351);
			// 
			// panelGrid
			// 
			this.panelGrid.Size = new System.Drawing.Size(800, 351);
			// 
			// panelBottom
			// 
			this.panelBottom.Location = new System.Drawing.Point(0, 400);
			// 
			// panelBottomRight
			// 
			this.panelBottomRight.Controls.Add(this.editTotalCost);
			// 
			// panelBondTitle
			// 
			this.panelBondTitle.Controls.Add(this.checkFactorQty);
			// 
			// panelBottomLeft
			// 
			this.panelBottomLeft.Controls.Add(this.buttonClose);
			this.panelBottomLeft.Controls.Add(this.buttonOK);
			this.panelBottomLeft.Size = new System.Drawing.Size(236, 50);
			// 
			// buttonOK
			// 
			this.buttonOK.ColorGradationTopForm = System.Drawing.Color.White;
			this.buttonOK.ColorGradationTopTo = System.Drawing.Color.White;
			this.buttonOK.Image = ((System.Drawing.Image)(resources.GetObject("buttonOK.Image")));
			this.buttonOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonOK.Location = new System.Drawing.Point(14, 10);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(100, 30);
			this.buttonOK.TabIndex = 1;
			this.buttonOK.Text = "OK";
			this.buttonOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonOK.TypeImage = SolveRix.ArbClass.TypeImage.Ok;
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonClose
			// 
			this.buttonClose.ColorGradationTopForm = System.Drawing.Color.White;
			this.buttonClose.ColorGradationTopTo = System.Drawing.Color.White;
			this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
			this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonClose.Location = new System.Drawing.Point(128, 10);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(100, 30);
			this.buttonClose.TabIndex = 5;
			this.buttonClose.Text = "Cancel";
			this.buttonClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonClose.TypeImage = SolveRix.ArbClass.TypeImage.Cancel;
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// editTotalCost
			// 
			this.editTotalCost.FieldData = "TotalCost";
			this.editTotalCost.IsLabel = true;
			this.editTotalCost.IsValueHide = true;
			this.editTotalCost.LabelTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.editTotalCost.Location = new System.Drawing.Point(13, 21);
			this.editTotalCost.Name = "editTotalCost";
			this.editTotalCost.Qry = this.qry;
			this.editTotalCost.ReadOnly = true;
			this.editTotalCost.Size = new System.Drawing.Size(101, 20);
			this.editTotalCost.TabIndex = 4009;
			this.editTotalCost.Text = "0";
			this.editTotalCost.TitleLabel = "Total cost";
			this.editTotalCost.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
			// 
			// checkFactorQty
			// 
			this.checkFactorQty.FieldData = "IsFactorQty";
			this.checkFactorQty.Location = new System.Drawing.Point(14, 8);
			this.checkFactorQty.Name = "checkFactorQty";
			this.checkFactorQty.Qry = this.qry;
			this.checkFactorQty.Size = new System.Drawing.Size(244, 17);
			this.checkFactorQty.TabIndex = 1024;
			this.checkFactorQty.Text = "Division factor computed by Quantity";
			this.checkFactorQty.UseVisualStyleBackColor = true;
			this.checkFactorQty.CheckedChanged += new System.EventHandler(this.checkFactorQty_CheckedChanged);
			// 
			// frmManufacturingSample
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 450);
			this.Name = "frmManufacturingSample";
			this.Text = "Manufacturing Form";
			this.panelCenter.ResumeLayout(false);
			this.panelGrid.ResumeLayout(false);
			this.panelRight2.ResumeLayout(false);
			this.panelBottom.ResumeLayout(false);
			this.panelBottomRight.ResumeLayout(false);
			this.panelBottomRight.PerformLayout();
			this.panelTop.ResumeLayout(false);
			this.panelTop.PerformLayout();
			this.panelTopLeftMain333.ResumeLayout(false);
			this.panelTopLeftMain222.ResumeLayout(false);
			this.panelTopLeftMain222.PerformLayout();
			this.panelBondTitle.ResumeLayout(false);
			this.panelBottomLeft.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
