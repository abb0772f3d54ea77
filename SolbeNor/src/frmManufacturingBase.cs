using System;
using System.ComponentModel;
using System.Windows.Forms;
using SolveRix;
using QuasaLin;
using DorleVel;
using static DorleVel.ArbPluginClass;

namespace SolbeNor
{
    /// <summary>
    /// Base of the manufacturing form, the manufacturing operation and the sample dialog: three
    /// grids under the title panel. gridOutput holds the raw materials that leave the store,
    /// gridInput the manufactured materials that enter it and gridAccounts the expenses. The raw
    /// materials and the expenses make the cost, which is divided over the manufactured lines by
    /// quantity or by each line's ratio.
    /// </summary>
    public class frmManufacturingBase : ArbPluginFormGeneral
    {
        public ArbPanel panelGrid3;
        private TabControl tabGrids;
        private TabPage tabOutput;
        private TabPage tabInput;
        private TabPage tabAccounts;
        public MaterialGrid gridOutput;
        public MaterialGrid gridInput;
        public AccountGrid gridAccounts;
        private IContainer components = null;

        // Columns of both material grids; the ratio column is shown in gridInput only.
        public const int IndexColName = 0;
        public const int IndexColUnity = 1;
        public const int IndexColQty = 2;
        public const int IndexColPrice = 3;
        public const int IndexColTotal = 4;
        public const int IndexColRatio = 5;
        // Columns of gridAccounts.
        public const int IndexColAccount = 0;
        public const int IndexColValue = 1;
        public const int IndexColNotes = 2;

        /// <summary>The cost is divided by quantity when true, by the ratio column when false.</summary>
        public bool isFactorQty = false;
        /// <summary>Price policy of the raw materials (PricePolicyBox number); -1 keeps the typed prices.</summary>
        public int indexManufactureCast = Setting.indexManufactureDef;
        private string storeOutGUID = ArbGlobal.nullGUID;
        private string costGUID = ArbGlobal.nullGUID;

        public frmManufacturingBase()
        {
            InitializeComponent();
        }

        //*******************************
        /// <summary>
        /// Share of the cost for each manufactured line: by quantity, or by ratio. A zero sum
        /// gives every line 0. For example 300 over quantities 1 and 2 gives 100 and 200.
        /// </summary>
        public static double[] getCostShare(double totalCost, double[] qty, double[] ratio, bool isFactorQty)
        {
            double[] share = new double[qty.Length];
            double sum = 0;
            for (int i = 0; i < qty.Length; i++)
                sum += isFactorQty ? qty[i] : ratio[i];
            if (sum == 0)
                return share;
            for (int i = 0; i < qty.Length; i++)
                share[i] = totalCost * (isFactorQty ? qty[i] : ratio[i]) / sum;
            return share;
        }

        //*******************************
        /// <summary>Cost of the run: raw materials (quantity x price) plus the expenses.</summary>
        public double getTotalIn()
        {
            double total = 0;
            for (int i = 0; i < gridOutput.RowCount; i++)
            {
                if (gridOutput.getDBRowGrid(IndexColName, i) != null)
                    total += gridOutput.getQty(IndexColQty, i) * gridOutput.getPrice(IndexColPrice, i);
            }
            for (int i = 0; i < gridAccounts.RowCount; i++)
            {
                if (gridAccounts.getDBRowGrid(IndexColAccount, i) != null)
                    total += gridAccounts.getPrice(IndexColValue, i);
            }
            return total;
        }

        //*******************************
        /// <summary>Writes the line totals and prices the manufactured lines with their share of the cost.</summary>
        public virtual void reloadTotal()
        {
            try
            {
                for (int i = 0; i < gridOutput.RowCount; i++)
                {
                    if (gridOutput.getDBRowGrid(IndexColName, i) != null)
                        gridOutput.setTotal(IndexColTotal, i, gridOutput.getQty(IndexColQty, i) * gridOutput.getPrice(IndexColPrice, i));
                }

                int count = gridInput.RowCount;
                double[] qty = new double[count];
                double[] ratio = new double[count];
                for (int i = 0; i < count; i++)
                {
                    if (gridInput.getDBRowGrid(IndexColName, i) != null)
                    {
                        // Quantities are compared in the base unit, so 1 box of 12 weighs as 12 pieces.
                        qty[i] = gridInput.getQty(IndexColQty, i) * gridInput.getUnityItems(IndexColUnity, i, "", false).fact;
                        ratio[i] = gridInput.getDouble(IndexColRatio, i);
                    }
                }

                double[] share = getCostShare(getTotalIn(), qty, ratio, isFactorQty);
                for (int i = 0; i < count; i++)
                {
                    if (gridInput.getDBRowGrid(IndexColName, i) != null)
                    {
                        double q = gridInput.getQty(IndexColQty, i);
                        gridInput.setPrice(IndexColPrice, i, q == 0 ? 0 : share[i] / q);
                        gridInput.setTotal(IndexColTotal, i, share[i]);
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError(Meg.Error011, ex);
            }
        }

        //*******************************
        /// <summary>A run needs raw materials and manufactured materials, and ratios when it divides by them.</summary>
        public bool checkBaseForm()
        {
            bool isOut = false, isIn = false;
            double ratio = 0;
            for (int i = 0; i < gridOutput.RowCount; i++)
                if (gridOutput.getDBRowGrid(IndexColName, i) != null) isOut = true;
            for (int i = 0; i < gridInput.RowCount; i++)
            {
                if (gridInput.getDBRowGrid(IndexColName, i) != null)
                {
                    isIn = true;
                    ratio += gridInput.getDouble(IndexColRatio, i);
                }
            }

            if (!isOut)
                showWarning("Manufacturing", "Please enter the raw materials");
            else if (!isIn)
                showWarning("Manufacturing", "Please enter the manufactured materials");
            else if (!isFactorQty && ratio == 0)
                showWarning("Manufacturing", "Please enter the ratio of the manufactured materials");
            else
                return true;
            return false;
        }

        //*******************************
        public void deleteBaseForm(string guid)
        {
            foreach (string table in new[] { "ManufactFormItems", "ManufactFormAccItems" })
            {
                ArbDbStatement statement = con.compileStatement("delete from " + table + " where ParentGUID = @ParentGUID");
                statement.bindGuid("@ParentGUID", guid);
                statement.executeUpdate();
            }
        }

        //*******************************
        /// <summary>
        /// Fills the grids from a manufacturing form (its lines times count) or, for a saved
        /// operation, from its two bills. A form chosen in an operation is priced again with the
        /// operation's price policy.
        /// </summary>
        public void reloadBaseForm(string guid, string storeInGUID, string storeOutGUID, string costGUID, double count)
        {
            try
            {
                this.storeOutGUID = storeOutGUID;
                this.costGUID = costGUID;
                gridOutput.setRowCount(1);
                gridInput.setRowCount(1);
                gridAccounts.setRowCount(1);

                string parent = ArbDBConvert.quotedGuid(guid);
                bool isForm = con.getCountE("ManufactForms", "GUID = " + parent) > 0;
                if (isForm)
                {
                    reloadItems(gridOutput, "ManufactFormItems", "it.ParentGUID = " + parent + " and it.Type = " + Const.typeOut, count, false);
                    reloadItems(gridInput, "ManufactFormItems", "it.ParentGUID = " + parent + " and it.Type = " + Const.typeIn, count, false);
                    reloadAccounts("select AccountGUID, Price, Notes from ManufactFormAccItems where ParentGUID = " + parent + " order by Number", count);
                }
                else
                {
                    string billIn = ArbDBConvert.quotedGuid(con.getValueGuid("ManufactOperation", "BillInGUID", "GUID = " + parent));
                    string billOut = ArbDBConvert.quotedGuid(con.getValueGuid("ManufactOperation", "BillOutGUID", "GUID = " + parent));
                    reloadItems(gridOutput, "BillItems", "it.ParentGUID = " + billOut, 1, false);
                    // A saved line's cost is its ratio, so the run divides its cost as it was saved.
                    reloadItems(gridInput, "BillItems", "it.ParentGUID = " + billIn, 1, true);
                    reloadAccounts("select AccountGUID, Extra as Price, Notes from BillExtra where ParentGUID = " + billOut + " order by Number", 1);
                }

                if (isForm && !qry.TableName.Equals("ManufactForms"))
                    reloadPriceAll();
                else
                    reloadTotal();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError(Meg.Error012, ex);
            }
        }

        private void reloadItems(MaterialGrid grid, string table, string where, double count, bool isRatioValue)
        {
            string sql = " select it.*, Materials.Code as MaterialCode, Materials." + ArbDBGlobal.getFieldName() + " as MaterialName, " +
                " case it.Unity When 1 then Materials.Unit2Fact When 2 then Materials.Unit3Fact When 3 then Materials.Unit4Fact When 4 then Materials.Unit5Fact else 1 end as Fact " +
                " from " + table + " as it inner join Materials on Materials.GUID = it.MaterialGUID " +
                " where " + where + " order by it.Number ";
            ArbDbCursor cur = con.rawQuery(sql);
            cur.moveToFirst();
            while (!cur.isAfterLast())
            {
                grid.addRow();
                int row = grid.getRowsCount() - 2;
                double fact = cur.getDouble("Fact");
                if (fact <= 0)
                    fact = 1;
                grid.setValue(IndexColName, row, ArbDBClass.GetDBRow(-1, cur.getGuid("MaterialGUID"), cur.getStr("MaterialCode"), cur.getStr("MaterialName"), false));
                grid.fullUnity(cur.getGuid("MaterialGUID"), cur.getInt("Unity"), row, con, IndexColUnity, "");
                // Qty is stored in the base unit and shown in the saved unit.
                grid.setQty(IndexColQty, row, cur.getDouble("Qty") / fact * count);
                grid.setPrice(IndexColPrice, row, cur.getDouble("Price"));
                if (grid == gridInput)
                    grid.setQty(IndexColRatio, row, isRatioValue ? cur.getDouble("Qty") / fact * cur.getDouble("Price") : cur.getDouble("Percent"));
                cur.moveToNext();
            }
        }

        private void reloadAccounts(string sql, double count)
        {
            ArbDbCursor cur = con.rawQuery(sql);
            cur.moveToFirst();
            while (!cur.isAfterLast())
            {
                gridAccounts.addRow();
                int row = gridAccounts.getRowsCount() - 2;
                gridAccounts.fullColumn(con, "Accounts", true, cur.getGuid("AccountGUID"), "", row, IndexColAccount);
                gridAccounts.setPrice(IndexColValue, row, cur.getDouble("Price") * count);
                gridAccounts.setValue(IndexColNotes, row, cur.getStr("Notes"));
                cur.moveToNext();
            }
        }

        //*******************************
        /// <summary>
        /// Saves the lines of a manufacturing form. An operation keeps its lines in its two bills
        /// (createBillInOut), so nothing is written for it here.
        /// </summary>
        public void saveBaseForm(string guid, string storeInGUID, string storeOutGUID, string costGUID, string currencyGUID)
        {
            // A deleted form also passes here; it keeps no lines.
            if (!qry.TableName.Equals("ManufactForms") || con.getCountE("ManufactForms", "GUID = " + ArbDBConvert.quotedGuid(guid)) == 0)
                return;

            deleteBaseForm(guid);
            saveItems(gridOutput, guid, Const.typeOut);
            saveItems(gridInput, guid, Const.typeIn);

            int number = 0;
            for (int i = 0; i < gridAccounts.RowCount; i++)
            {
                string accGUID = gridAccounts.getDBCellGuid(IndexColAccount, i);
                if (accGUID.Equals(ArbGlobal.nullGUID))
                    continue;
                number++;
                ArbDbStatement statement = con.compileStatement(" insert into ManufactFormAccItems (Number, GUID, ParentGUID, AccountGUID, Price, Notes, ModifiedDate, UserGUID) " +
                    " values (@Number, @GUID, @ParentGUID, @AccountGUID, @Price, @Notes, @ModifiedDate, @UserGUID) ");
                statement.bindInt("@Number", number);
                statement.bindGuid("@GUID", ArbDBGlobal.newGuid());
                statement.bindGuid("@ParentGUID", guid);
                statement.bindGuid("@AccountGUID", accGUID);
                statement.bindDouble("@Price", gridAccounts.getPrice(IndexColValue, i));
                statement.bindStr("@Notes", gridAccounts.getStr(IndexColNotes, i));
                statement.bindDateTime("@ModifiedDate", DateTime.Now);
                statement.bindGuid("@UserGUID", ArbDBUser.GuidValue);
                statement.executeInsert();
            }
        }

        private void saveItems(MaterialGrid grid, string parentGUID, int type)
        {
            int number = 0;
            for (int i = 0; i < grid.RowCount; i++)
            {
                ArbDBClass.DBRow mat = grid.getDBRowGrid(IndexColName, i);
                if (mat == null)
                    continue;
                UnityItems unity = grid.getUnityItems(IndexColUnity, i, mat.NameShow, true);
                number++;
                ArbDbStatement statement = con.compileStatement(" insert into ManufactFormItems (Number, GUID, ParentGUID, Type, MaterialGUID, Qty, Unity, Factor, Price, [Percent], ModifiedDate, UserGUID) " +
                    " values (@Number, @GUID, @ParentGUID, @Type, @MaterialGUID, @Qty, @Unity, @Factor, @Price, @Percent, @ModifiedDate, @UserGUID) ");
                statement.bindInt("@Number", number);
                statement.bindGuid("@GUID", ArbDBGlobal.newGuid());
                statement.bindGuid("@ParentGUID", parentGUID);
                statement.bindInt("@Type", type);
                statement.bindGuid("@MaterialGUID", mat.GuidValue);
                // Qty in the base unit, price per chosen unit, as in the bills.
                statement.bindDouble("@Qty", grid.getQty(IndexColQty, i) * unity.fact);
                statement.bindInt("@Unity", unity.id);
                statement.bindDouble("@Factor", unity.fact);
                statement.bindDouble("@Price", grid.getPrice(IndexColPrice, i));
                statement.bindDouble("@Percent", type == Const.typeIn ? grid.getDouble(IndexColRatio, i) : 0);
                statement.bindDateTime("@ModifiedDate", DateTime.Now);
                statement.bindGuid("@UserGUID", ArbDBUser.GuidValue);
                statement.executeInsert();
            }
        }

        //*******************************
        /// <summary>
        /// The expenses as extras of the raw-materials bill, each against the mediator account;
        /// their values are added to total.
        /// </summary>
        public BillExtra[] getBillExtra(string accountMeGUID, string costGUID, string currencyGUID, double currencyVal, ref double total)
        {
            BillExtra[] billExtra = new BillExtra[gridAccounts.RowCount];
            for (int i = 0; i < gridAccounts.RowCount; i++)
            {
                string accGUID = gridAccounts.getDBCellGuid(IndexColAccount, i);
                if (accGUID.Equals(ArbGlobal.nullGUID))
                    continue;
                billExtra[i] = new BillExtra();
                billExtra[i].accountGUID = accGUID;
                billExtra[i].extra = gridAccounts.getPrice(IndexColValue, i);
                billExtra[i].costGUID = costGUID;
                billExtra[i].currencyGUID = currencyGUID;
                billExtra[i].currencyVal = currencyVal;
                billExtra[i].notes = gridAccounts.getStr(IndexColNotes, i);
                billExtra[i].contraAccGUID = accountMeGUID;
                total += billExtra[i].extra;
            }
            return billExtra;
        }

        //*******************************
        /// <summary>Prices every raw material with the price policy, then the totals.</summary>
        public void reloadPriceAll()
        {
            for (int i = 0; i < gridOutput.RowCount; i++)
                setCostRow(i);
            reloadTotal();
        }

        private void setCostRow(int row)
        {
            ArbDBClass.DBRow mat = gridOutput.getDBRowGrid(IndexColName, row);
            if (mat == null || indexManufactureCast == -1)
                return;
            string s = ArbPluginSetting.isCostByWarehouse ? storeOutGUID : ArbGlobal.nullGUID;
            string c = ArbPluginSetting.isCostByCostCenter ? costGUID : ArbGlobal.nullGUID;
            double fact = gridOutput.getUnityItems(IndexColUnity, row, mat.NameShow, false).fact;
            gridOutput.setPrice(IndexColPrice, row, ArbPluginMaterials.getCostNew(con, mat.GuidValue, s, c, ArbGlobal.nullGUID, indexManufactureCast, DateTime.Now.ToString(), true, false, -1) * fact);
        }

        //*******************************
        private void gridItems_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                MaterialGrid grid = (MaterialGrid)sender;
                int col = e.ColumnIndex;
                int row = e.RowIndex;
                // A typed number replaces the value kept in the Tag.
                if (col == IndexColQty || col == IndexColPrice || col == IndexColRatio)
                    grid[col, row].Tag = null;
                if (col == IndexColName)
                {
                    ArbDBClass.DBRow[] rows = grid.changeColumnMaterials(con, row, col);
                    for (int i = 0; rows != null && i < rows.Length; i++)
                    {
                        if (!rows[i].GuidValue.Equals(ArbGlobal.nullGUID))
                        {
                            grid.fullUnity(rows[i].GuidValue, 0, row + i, con, IndexColUnity, "");
                            if (grid == gridOutput)
                                setCostRow(row + i);
                        }
                    }
                }
                if (col == IndexColUnity)
                {
                    grid.changeUnity(row, con, IndexColName, IndexColUnity, "");
                    if (grid == gridOutput)
                        setCostRow(row);
                }
                reloadTotal();
                qry.setChangeTrue();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError(Meg.Error014, ex);
            }
        }

        private void gridAccounts_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == IndexColValue)
                    gridAccounts[e.ColumnIndex, e.RowIndex].Tag = null;
                if (e.ColumnIndex == IndexColAccount)
                    gridAccounts.changeColumnAccounts(con, e.RowIndex, e.ColumnIndex);
                reloadTotal();
                qry.setChangeTrue();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError(Meg.Error015, ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static DataGridViewColumn[] newColumns(params string[] titles)
        {
            DataGridViewColumn[] columns = new DataGridViewColumn[titles.Length];
            for (int i = 0; i < titles.Length; i++)
            {
                columns[i] = new DataGridViewTextBoxColumn();
                columns[i].HeaderText = titles[i];
                columns[i].Name = "clm" + titles[i].Replace(" ", "");
            }
            return columns;
        }

        private void initGrid(DataGridView grid, TabPage tab, string name, DataGridViewColumn[] columns)
        {
            ((ISupportInitialize)(grid)).BeginInit();
            grid.BackgroundColor = System.Drawing.Color.White;
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid.Columns.AddRange(columns);
            grid.Dock = DockStyle.Fill;
            grid.Name = name;
            grid.RowHeadersWidth = 25;
            tab.Controls.Add(grid);
            ((ISupportInitialize)(grid)).EndInit();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelGrid3 = new SolveRix.ArbPanel();
            this.tabGrids = new System.Windows.Forms.TabControl();
            this.tabOutput = new System.Windows.Forms.TabPage();
            this.tabInput = new System.Windows.Forms.TabPage();
            this.tabAccounts = new System.Windows.Forms.TabPage();
            this.gridOutput = new DorleVel.MaterialGrid();
            this.gridInput = new DorleVel.MaterialGrid();
            this.gridAccounts = new DorleVel.AccountGrid();
            this.panelGrid.SuspendLayout();
            this.panelGrid3.SuspendLayout();
            this.tabGrids.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.panelGrid3);
            this.panelGrid.Controls.SetChildIndex(this.panelGrid3, 0);
            // 
            // panelGrid3
            // 
            this.panelGrid3.Controls.Add(this.tabGrids);
            this.panelGrid3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid3.Name = "panelGrid3";
            this.panelGrid3.TabIndex = 1;
            // 
            // tabGrids
            // 
            this.tabGrids.Controls.Add(this.tabOutput);
            this.tabGrids.Controls.Add(this.tabInput);
            this.tabGrids.Controls.Add(this.tabAccounts);
            this.tabGrids.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabGrids.Name = "tabGrids";
            this.tabOutput.Text = "Raw materials";
            this.tabInput.Text = "Manufactured materials";
            this.tabAccounts.Text = "Expenses";
            // 
            // grids
            // 
            initGrid(this.gridOutput, this.tabOutput, "gridOutput", newColumns("Material", "Unity", "Qty", "Price", "Total"));
            initGrid(this.gridInput, this.tabInput, "gridInput", newColumns("Material", "Unity", "Qty", "Price", "Total", "Ratio"));
            initGrid(this.gridAccounts, this.tabAccounts, "gridAccounts", newColumns("Account", "Value", "Notes"));
            // Prices and totals of the manufactured lines come from the cost.
            this.gridInput.Columns[IndexColPrice].ReadOnly = true;
            this.gridInput.Columns[IndexColTotal].ReadOnly = true;
            this.gridOutput.Columns[IndexColTotal].ReadOnly = true;
            this.gridOutput.OnCellEndEditor += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridItems_CellEndEdit);
            this.gridInput.OnCellEndEditor += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridItems_CellEndEdit);
            this.gridAccounts.OnCellEndEditor += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridAccounts_CellEndEdit);
            // 
            // frmManufacturingBase
            // 
            this.Name = "frmManufacturingBase";
            this.panelGrid.ResumeLayout(false);
            this.panelGrid3.ResumeLayout(false);
            this.tabGrids.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
