/*
 * Shows, read-only, how much of one material each warehouse holds. loadForm names the registry
 * keys for the window and grid settings, then calls reloadGrid. reloadGrid runs a stored procedure
 * for matGUID and copies each returned Name and Qty into a preallocated grid row. matName is read
 * only to extend the caption. Column widths come from weights returned by gridItems_OnColSize,
 * which resizeGrid reapplies whenever the form raises OnReloadSize.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using SolveRix;
using QuasaLin;
using DorleVel;

namespace BelmeTix {
    /// <summary>
    /// Lists the quantity of one material in each warehouse. Set matGUID and matName before the
    /// form loads.
    /// </summary>
    public class FormStoresMats : ArbPluginForm {
        /// <summary>
        /// Grid column positions must match the order in which clmName and clmQty are added in
        /// InitializeComponent; change both together.
        /// </summary>
        private const int IndexColName = 0;
        private const int IndexColQty  = 1;

        private   System.Windows.Forms.DataGridViewTextBoxColumn clmName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmQty;
        private System.ComponentModel.IContainer components = null;
        public string matGUID;
        public string matName;
        public QuasaLin.ArbDBGrid  gridItems;
        public SolveRix.ArbPanel arbPanel1;

        public FormStoresMats() {
            InitializeComponent();
		}

		protected override void loadForm() {
            base.loadForm();
            try {

                RegName = "show_warehouse_quantity_pos";
                // The registry keys store this window's settings and the grid's settings
                // separately.
                gridItems.startRegistry("show_warehouse_quantity_pos_grid");
                reloadGrid();

            } catch (Exception ex) {
                // Any exception is passed to ArbGlobal.addError with the code BelmeTix760 instead
                // of propagating; reloadGrid logs under the same code.
                ArbGlobal.addError("BelmeTix760", ex);
            }
        }

        public void reloadGrid() {
            try {
                // The GUID and the boolean go through the ArbDBConvert quoting helpers before
                // being concatenated into the exec statement, with ArbDBSetting.isUseLatinName as
                // the second argument.
                string sql = "exec proWarehouseMaterialList " + ArbDBConvert.quotedGuid(matGUID) + ", " + 
                                                                ArbDBConvert.quotedBool(ArbDBSetting.isUseLatinName);
                ArbDbCursor cr = con.rawQuery(sql);
                // The loop below depends on this starting position, and on moveToNext advancing
                // until isAfterLast.
                cr.moveToFirst();

                // Rows are allocated up front from the cursor count, so the loop writes each
                // record by index.
                gridItems.setRowCount(cr.getCountRow());
                
                // Starts at -1 and is incremented first, so the first record lands in row 0.
                int row = -1;
                while(!cr.isAfterLast()) {
                    row++;

                    // The field names "Name" and "Qty" must match the columns the procedure
                    // returns.
                    gridItems.setValue(IndexColName, row, cr.getStr  ("Name")); 
                    gridItems.setQty  (IndexColQty,  row, cr.getDouble("Qty")); 

                    cr.moveToNext();
                } 
                // Appends to the current caption, e.g. "Warehouses quantity / Sugar", each time
                // this method runs.
                this.Text = this.Text + " / " + matName; 

            } catch (Exception ex) {
                ArbGlobal.addError("BelmeTix760", ex);
            }
        } 
        
        /// <summary>
        /// Returns relative width weights. The name column gets 3 parts and quantity 1, so at 400
        /// px wide they take about 300 and 100.
        /// </summary>
        private double gridItems_OnColSize(object sender, EventArgs e, int col) {
            double result;

            if (col == IndexColName) {
                result = 3;
            } else 
            {
                // Any column other than the name column, here only Qty, gets weight 1.
                result = 1;
            }

            return result;
        }

        /// <summary>
        /// Recomputes the column widths from the weights whenever the form is resized.
        /// </summary>
        private void FormStoresMats_OnReloadSize(object sender, EventArgs e) {
            gridItems.resizeGrid(); 
        }

        private void FormStoresMats_Load(object sender, EventArgs e) {

        }

        protected override void Dispose( bool disposing ) {
            if( disposing && components != null ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds a read-only, full-row-select grid inside a panel that fills the form. The grid's
        /// OnColSize and the form's OnReloadSize handlers are subscribed here, so the width weights
        /// take effect only through these subscriptions.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormStoresMats));
            this.gridItems = new QuasaLin.ArbDBGrid();
            this.clmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arbPanel1 = new SolveRix.ArbPanel();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
            this.arbPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridItems
            // 
            this.gridItems.AllowUserToAddRows = false;
            this.gridItems.AllowUserToDeleteRows = false;
            this.gridItems.BackgroundColor = System.Drawing.Color.White;
            this.gridItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmName,
            this.clmQty});
            this.gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItems.IsMenuDelete = false;
            this.gridItems.Location = new System.Drawing.Point(0, 0);
            this.gridItems.Name = "gridItems";
            this.gridItems.ReadOnly = true;
            this.gridItems.RowHeadersWidth = 25;
            this.gridItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridItems.Size = new System.Drawing.Size(385, 462);
            this.gridItems.TabIndex = 1523;
            this.gridItems.OnColSize += new SolveRix.ArbClass.EventColSize(this.gridItems_OnColSize);
            // 
            // clmName
            // 
            this.clmName.HeaderText = "Material";
            this.clmName.Name = "clmName";
            this.clmName.ReadOnly = true;
            this.clmName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmName.Width = 200;
            // 
            // clmQty
            // 
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Navy;
            this.clmQty.DefaultCellStyle = dataGridViewCellStyle1;
            this.clmQty.HeaderText = "Qty";
            this.clmQty.Name = "clmQty";
            this.clmQty.ReadOnly = true;
            this.clmQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // arbPanel1
            // 
            this.arbPanel1.Controls.Add(this.gridItems);
            this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arbPanel1.Location = new System.Drawing.Point(0, 0);
            this.arbPanel1.Name = "arbPanel1";
            this.arbPanel1.Size = new System.Drawing.Size(385, 462);
            this.arbPanel1.TabIndex = 1524;
            // 
            // FormStoresMats
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(385, 462);
            this.Controls.Add(this.arbPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 17, 3, 17);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormStoresMats";
            this.Text = "Warehouses quantity";
            this.TypeIcon = SolveRix.ArbClass.TypeIcon.Card;
            this.OnReloadSize += new SolveRix.ArbClass.EventReloadSize(this.FormStoresMats_OnReloadSize);
            this.Load += new System.EventHandler(this.FormStoresMats_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
            this.arbPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
