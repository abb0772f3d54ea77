/*
 * Edits one record of the Cost table, whose type is 0, 1 or 2, together with its detail rows in
 * CostItems, shown in a two-column grid of cost centers and factors. The qry events drive
 * persistence: loading a row refills the grid from CostItems, a save that is not a delete is first
 * blocked unless the type-2 factors total 100, after execution the detail rows are rewritten, and
 * a delete removes them after the transaction. The type combo decides which grid columns are
 * visible and is enabled only for the all-zero GUID.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DorleVel;
using QuasaLin;
using SolveRix;

namespace RalviRostCenter
{
    public partial class frmCardCost : ArbPluginFormCard
    {
        /// <summary>
        /// Column positions must match the order clmCost, clmFactor is added to gridItems in
        /// InitializeComponent.
        /// </summary>
        public const int indexColCost = 0;
        public const int indexColFactor = 1;
        public frmCardCost()
        {
            InitializeComponent();
        }

        protected override void loadForm()
        {
            base.loadForm();

            // The parent picker is bound to the connection before the query opens, so loading a
            // row can fill it.
            editParent.execute(con);

            // The type items must exist before openQry so the loaded Type value has an item to
            // match.
            FullType();
            openQry("cost_center_card");
        }

        /// <summary>
        /// Item Number is the stored Type value: 0, 1 or 2, and 0 is the default.
        /// </summary>
        private void FullType()
        {
            ArbDBClass.DBRow rowDB = new ArbDBClass.DBRow();
            rowDB.NameValue = getLang("Notrmal");
            rowDB.NameShow = rowDB.NameValue;
            rowDB.Number = 0;

            editType.Items.Add(rowDB);

            rowDB = new ArbDBClass.DBRow();
            rowDB.NameValue = getLang("Assembly");
            rowDB.NameShow = rowDB.NameValue;
            rowDB.Number = 1;

            editType.Items.Add(rowDB);

            rowDB = new ArbDBClass.DBRow();
            rowDB.NameValue = getLang("Distributive");
            rowDB.NameShow = rowDB.NameValue;
            rowDB.Number = 2;

            editType.Items.Add(rowDB);

            editType.DefaultValue = 0;
        }


        private void gridItems_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int index = e.ColumnIndex;
                int row = e.RowIndex;

                // Only the cost column is resolved to a database row; changeColumn looks the typed
                // text up in Cost, limited to rows with IsView=1 and Type=0. Factor edits keep the
                // raw cell value.
                if (index == indexColCost)
                {
                    gridItems.changeColumn(con, "Cost", row, index, "(IsView=1) and (Type=0)");
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("RalviRostCenter001", ex);
            }
        }

        private void comboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Type 0 hides the grid's columns, type 1 shows only cost centers, and type 2 also
                // shows the division factor. Any other number leaves visibility unchanged.
                if (editType.getNumber() == 0)
                {
                    clmCost.Visible = false;
                    clmFactor.Visible = false;
                }
                else if (editType.getNumber() == 1)
                {
                    clmCost.Visible = true;
                    clmFactor.Visible = false;
                }
                else if (editType.getNumber() == 2)
                {
                    clmCost.Visible = true;
                    clmFactor.Visible = true;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("RalviRostCenter003", ex);
            }
        }

        /// <summary>
        /// Doubles single quotes so the GUID can sit inside a quoted SQL literal; null passes
        /// through as null.
        /// </summary>
        private static string sqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void saveDetail(string parentGUID)
        {
            // The detail rows are replaced as a whole: old rows are deleted first, so re-saving
            // never duplicates them.
            string sql = " delete from CostItems where ParentGUID = '" + sqlText(parentGUID) + "'";
            con.execSQL(sql);

            int index = 0;
            // Only rows whose cost cell holds a resolved DBRow are stored, so blank or unresolved
            // rows are skipped. Number counts only the stored rows, so with cost cells in rows 0
            // and 2 they get Number 1 and 2. Rows are saved whatever the type, and a hidden factor
            // column still supplies Rate.
            for (int i = 0; i < gridItems.RowCount; i++)
            {
                if (gridItems[indexColCost, i].Value != null)
                {
                    if (gridItems[indexColCost, i].Value is ArbDBClass.DBRow)
                    {
                        index += 1;

                        ArbDBClass.DBRow rowDB = (ArbDBClass.DBRow)gridItems[indexColCost, i].Value;
                        double Rate = ArbConvert.StrToDouble(gridItems[indexColFactor, i].Value);

                        sql = @"insert into CostItems
                               (GUID, Number, Rate, CostGUID, ParentGUID)
                               values 
                               (@GUID, @Number, @Rate, @CostGUID, @ParentGUID)";
                        ArbDbStatement cursor = con.compileStatement(sql);
                        cursor.bindGuid("@GUID", ArbDBGlobal.newGuid());
                        cursor.bindInt("@Number", index);
                        cursor.bindDouble("@Rate", Rate);
                        cursor.bindGuid("@CostGUID", rowDB.GuidValue);
                        cursor.bindGuid("@ParentGUID", parentGUID);
                        cursor.executeInsert();
                    }
                }
            }
        }

        public void reloadDetail(string parentGUID)
        {
            // For the constant GUID the grid is only reset to one row, and no query is run.
            if (parentGUID.Equals("00000000-0000-0000-0000-000000000000"))
            {
                gridItems.setRowCount(1);
            }
            else
            {
                // Rows come back in saved Number order, with the name column chosen by
                // ArbDBGlobal.getFieldName().
                string sql = " select Cost.GUID, Cost.Code, Cost." + ArbDBGlobal.getFieldName() + " as Name, CostItems.Rate from CostItems " +
                             " inner join Cost on Cost.GUID = CostItems.CostGUID " +
                             " where CostItems.ParentGUID = '" + sqlText(parentGUID) + "' " +
                             " order by CostItems.Number ";
                gridItems.setRowCount(1);

                ArbDbCursor cursor = con.rawQuery(sql);
                cursor.moveToFirst();
                while (!cursor.isAfterLast())
                {
                    gridItems.addRow();
                    // Rows.Count - 2 addresses the row just added, skipping the grid's final row.
                    int row = gridItems.Rows.Count - 2;

                    gridItems[indexColCost, row].Value = ArbDBClass.GetDBRow(-1, cursor.getGuid("GUID"), cursor.getStr("Code"),
                                                                            cursor.getStr("Name"), false);
                    gridItems[indexColFactor, row].Value = ArbFormat.price(cursor.getDouble("Rate"));
                    cursor.moveToNext();
                }
            }
        }

        private void qry_OnEventAfterExecute(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            // On delete the detail rows are removed in qry_OnEventAfterTransaction instead.
            if (qryRow.EventQty != EventQty.Delete)
            {
                 saveDetail(qryRow.GUID);
            }
        }

        private void qry_OnEventBeforeCheckFields(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            // في حال الحذف لا داعي للتدقيق
            if (qryRow.EventQty != EventQty.Delete)
            {
                // Setting uResult to false stops the save when the factors don't total 100.
                if (!checkRate())
                {
                    uResult = false;
                    showWarning("Total transactions must be equal to 100");
                }
            }
        }

        private void qry_OnEventAfterTransaction(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            if (qryRow.EventQty == EventQty.Delete)
            {
                string sql = " delete from CostItems where ParentGUID = '" + sqlText(qryRow.GUID) + "'";
                con.execSQL(sql);
            }

        }

        private bool checkRate()
        {
            // Only distributive centers (type 2) need factors; other types always pass.
            if (editType.getNumber() != 2) return true;
            
            double TotalRate = 0;
            for (int i = 0; i < gridItems.RowCount; i++)
            {
                if (gridItems[indexColCost, i].Value != null)
                {
                    if (gridItems[indexColCost, i].Value is ArbDBClass.DBRow)
                    {
                        TotalRate += ArbConvert.StrToDouble(gridItems[indexColFactor, i].Value);
                    }
                }
            }

            // The sum must equal 100 exactly: factors 25, 25, 50 pass, and 30, 30, 30 fail.
            return (TotalRate == 100);
        }

        private void qry_OnEventGetRow(object sender, EventArgs e, QryRow qryRow)
        {
            //تحميل القائمة الأولى إلى توابع الصف
            reloadDetail(qryRow.GUID);
        }

        private void qry_OnEventAfterGetRow(object sender, EventArgs e, QryRow qryRow)
        {
            // Type can be changed only when the row's GUID is the all-zero one and is locked for
            // any other row.
            editType.setEnabled(qryRow.GUID.Equals("00000000-0000-0000-0000-000000000000"));
        }

        private void editCostCenter_OnSelectedIndexChanged(object sender, EventArgs e, ArbDBClass.DBRow rowDB)
        {
            // While qry is filling a loaded row, the picker's change does not call
            // changedParentCode; only a user's selection does.
            if (!qry.IsRunGetRow)
            {
                changedParentCode(rowDB.GuidValue);
            }
        }

        private void gridItems_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }
    }
}
