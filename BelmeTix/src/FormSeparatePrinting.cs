/*
 * Splits a point-of-sale bill so that part of it can be printed on its own. reloadGrid copies the
 * bill rows of the owning form `from` into gridItems. Each click on a row there moves one unit to
 * gridPrint, and each click on a row in gridPrint moves one unit back. After every move,
 * reloadTotal recomputes the row totals and the footer sums of both grids. On Print, the chosen
 * quantities are written to PosSeparate under the form's GuidValue, `from` prints them, and the
 * print grid is emptied. The form closes once nothing is left to move.
 */
using QuasaLin;
using DorleVel;
using static DorleVel.ArbPluginClass;
using SolveRix;
using System;
using System.Windows.Forms;

namespace BelmeTix
{
    public partial class FormSeparatePrinting : ArbPluginForm
    {
        /// <summary>
        /// Set to true after each print that gets past saving and printing; it is never reset here.
        /// </summary>
        public bool isPrint = false;

        /// <summary>
        /// Passed unchanged to from.printPOS as the bill type.
        /// </summary>
        public int typeBill = -1;

        /// <summary>
        /// The POS form this one works for. It must be set before reloadGrid or reloadSetting is
        /// called, because both read its grid, its column indices and its settings. Printing and
        /// saving also go through its printPOS, printOrderNew and con.
        /// </summary>
        public FormPosBase from;

        /// <summary>
        /// Positions of the five columns in both grids, in the designer's AddRange order. The
        /// methods below index cells with the same values written as literals 0 to 4.
        /// </summary>
        private const int IndexColName = 0;
        private const int IndexColUnity = 1;
        private const int IndexColQty = 2;
        private const int IndexColPrice = 3;
        private const int IndexColTotal = 4;

        public FormSeparatePrinting()
        {
            this.InitializeComponent();
        }


        /// <summary>
        /// reloadGrid
        /// </summary>
        public void reloadGrid()
        {
            try
            {
                // Column visibility is set before the rows are filled.
                this.reloadSetting();
                // The grid is made one row shorter than the source grid, while the loop below
                // walks every source row. Source rows whose Material cell is empty or not a
                // BillItems leave their target row blank.
                this.gridItems.RowCount = this.from.gridItems.RowCount - 1;
                for (int i = 0; i < this.from.gridItems.RowCount; i++)
                {
                    // The source cells are read through the source form's own column indices, so
                    // its column order may differ from this form's fixed 0 to 4 layout.
                    if (this.from.gridItems[this.from.IndexColName, i].Value != null)
                    {
                        if (this.from.gridItems[this.from.IndexColName, i].Value is BillItems)
                        {
                            this.gridItems[0, i].Value = this.from.gridItems[this.from.IndexColName, i].Value;
                            this.gridItems[1, i].Value = this.from.gridItems[this.from.IndexColUnity, i].Value;
                            this.gridItems[2, i].Value = this.from.gridItems[this.from.IndexColQty, i].Value;
                            this.gridItems[3, i].Value = this.from.gridItems[this.from.IndexColPrice, i].Value;
                            this.gridItems[4, i].Value = this.from.gridItems[this.from.IndexColTotal, i].Value;
                            // Each filled row grows by half its height in integer pixels; for
                            // example, a height of 22 becomes 22 + 11 = 33.
                            this.gridItems.Rows[i].Height += this.gridItems.Rows[i].Height / 2;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix760", ex);
            }
        }


        /// <summary>
        /// reloadSetting 
        /// </summary>
        public void reloadSetting()
        {
            try
            {
                // Columns are only ever hidden here, never shown again. Price and Total disappear
                // together from both grids when the source form has no price field, and Unity
                // disappears when its patterns turn the unit field off.
                if (!this.from.isFieldPrice)
                {
                    this.clmPrice.Visible = false;
                    this.clmTotal.Visible = false;
                }
                if (!this.from.posPatterns.isFieldUnity)
                {
                    this.clmUnity.Visible = false;
                }

                if (!this.from.isFieldPrice)
                {
                    this.clmPrice1.Visible = false;
                    this.clmTotal1.Visible = false;
                }
                if (!this.from.posPatterns.isFieldUnity)
                {
                    this.clmUnity1.Visible = false;
                }

                // Each grid gets its own registry key, so the two grids are not mixed up under one
                // name.
                this.gridItems.startRegistry("FormSeparatePrinting_grid1");
                this.gridPrint.startRegistry("FormSeparatePrinting_grid2");
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix713", ex);
            }
        }


        private void gridItems_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The row comes from the grid's current selection rather than from the event
                // arguments. Totals are refreshed in finally, so they update even when the move
                // fails.
                int rowSelect = this.gridItems.getRowSelect();
                if (rowSelect != -1)
                {
                    this.gridItemsCellClick(rowSelect);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix714", ex);
            }
            finally
            {
                this.reloadTotal();
            }
        }

        /// <summary>
        /// Moves one unit of the bill row row2 into the print grid. A row with quantity 0 or less,
        /// or a row without a BillItems, is left alone. Any error is logged, and the caller
        /// refreshes the totals.
        /// </summary>
        private void gridItemsCellClick(int row2)
        {
            try
            {
                if (row2 != -1)
                {
                    if (this.gridItems[0, row2].Value != null)
                    {
                        if (this.gridItems[0, row2].Value is BillItems)
                        {
                            double num = ArbConvert.StrToDouble(this.gridItems[2, row2].Value);
                            if (num > 0.0)
                            {
                                // At most one unit moves per call, and a fractional remainder
                                // moves whole. For example, a quantity of 2.5 goes 2.5 → 1.5 → 0.5
                                // → 0 over three calls, with steps of 1, 1 and 0.5.
                                double step = Math.Min(1.0, num);
                                // The reduced bill quantity is stored as a raw double. The later
                                // reads go through StrToDouble, so this plain number and the
                                // formatted strings are read the same way.
                                this.gridItems[2, row2].Value = num - step;
                                BillItems billItems = (BillItems)this.gridItems[0, row2].Value;
                                // The id comes from the unit column (column 1). Together with the
                                // item guid it decides whether an existing print row takes the
                                // unit, so the same item in two different units keeps two separate
                                // print rows.
                                int id = this.gridItems.getUnityItems(1, row2, billItems.matName, false).id;
                                int num2 = 0;
                                for (int i = 0; i < this.gridPrint.RowCount; i++)
                                {
                                    if (this.gridPrint[0, i].Value != null)
                                    {
                                        if (this.gridPrint[0, i].Value is BillItems)
                                        {
                                            num2++;
                                            BillItems billItems2 = (BillItems)this.gridPrint[0, i].Value;
                                            int id2 = this.gridPrint.getUnityItems(1, i, billItems2.matName, false).id;
                                            num = ArbConvert.StrToDouble(this.gridPrint[2, i].Value);
                                            // Guids are compared without regard to case. On the
                                            // first match, the print row's quantity and its
                                            // BillItems qty are raised by the step, that row is
                                            // selected, and the method returns before a new row
                                            // can be added.
                                            if (billItems2.guid.ToUpper() == billItems.guid.ToUpper() && id == id2)
                                            {
                                                billItems2.qty = num + step;
                                                this.gridPrint[2, i].Value = ArbFormat.qty(num + step);
                                                this.gridPrint[0, i].Value = billItems2;
                                                this.gridPrint.selectGridRow(i);
                                                return;
                                            }
                                        }
                                    }
                                }
                                // First unit of this item and unit: copies every column from the
                                // bill row, then sets Qty to the moved amount. Price and Total come from the
                                // source row, and Total is recomputed by reloadTotal.
                                this.gridPrint.Rows.Add();
                                // The row added above is the last row, so count - 1 addresses it.
                                // The print grid disallows user-added rows, so no placeholder row
                                // follows it.
                                int count = this.gridPrint.Rows.Count;
                                for (int j = 0; j < this.gridItems.ColumnCount; j++)
                                {
                                    this.gridPrint[j, count - 1].Value = this.gridItems[j, row2].Value;
                                }
                                // The quantity is stored as the raw step, not formatted like the
                                // increments made in the loop above.
                                this.gridPrint[2, count - 1].Value = step;
                                this.gridPrint.selectGridRow(count - 1);
                                this.gridPrint.Rows[count - 1].Height += this.gridPrint.Rows[count - 1].Height / 2;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix715", ex);
            }
        }

        private void gridPrint_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // This mirrors gridItemsCellClick in the other direction: one unit, or the
                // fractional remainder, leaves the selected print row. A print row that reaches 0
                // stays in the grid. reloadTotal still counts such a row, and saveDetail skips it.
                int rowSelect = this.gridPrint.getRowSelect();
                if (rowSelect != -1)
                {
                    if (this.gridPrint[0, rowSelect].Value != null)
                    {
                        if (this.gridPrint[0, rowSelect].Value is BillItems)
                        {
                            double num = ArbConvert.StrToDouble(this.gridPrint[2, rowSelect].Value);
                            if (num > 0.0)
                            {
                                double step = Math.Min(1.0, num);
                                // The source row is reduced before the matching bill row is looked
                                // for, so the step has already left the print row when no match is
                                // found.
                                this.gridPrint[2, rowSelect].Value = num - step;
                                BillItems billItems = (BillItems)this.gridPrint[0, rowSelect].Value;
                                int id = this.gridPrint.getUnityItems(1, rowSelect, billItems.matName, false).id;
                                int num2 = 0;
                                for (int i = 0; i < this.gridItems.RowCount; i++)
                                {
                                    if (this.gridItems[0, i].Value != null)
                                    {
                                        if (this.gridItems[0, i].Value is BillItems)
                                        {
                                            num2++;
                                            BillItems billItems2 = (BillItems)this.gridItems[0, i].Value;
                                            int id2 = this.gridItems.getUnityItems(1, i, billItems2.matName, false).id;
                                            num = ArbConvert.StrToDouble(this.gridItems[2, i].Value);
                                            // The matching row is looked up the same way as in
                                            // gridItemsCellClick. If no row in gridItems matches,
                                            // the unit taken from the print grid is not added back
                                            // anywhere and the bill quantity shrinks by the moved amount.
                                            if (billItems2.guid.ToUpper() == billItems.guid.ToUpper() && id == id2)
                                            {
                                                // The matched bill row is raised by the same step
                                                // and selected. The break stops at the first match,
                                                // so one step is never added twice.
                                                billItems2.qty = num + step;
                                                this.gridItems[2, i].Value = ArbFormat.qty(num + step);
                                                this.gridItems[0, i].Value = billItems2;
                                                this.gridItems.selectGridRow(i);
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix716", ex);
            }
            finally
            {
                this.reloadTotal();
            }
        }

        /// <summary>
        /// reloadTotal
        /// </summary>
        public bool reloadTotal()
        {
            // Returns true only when the print grid holds at least one BillItems row, whatever its
            // quantity. On an error it shows the message in a dialog box and returns false.
            bool flag;
            try
            {
                double num = 0.0;
                double num2 = 0.0;
                // For each BillItems row, Total is recomputed as Qty × Price. With Qty 3 and Price
                // 2.5, the row shows 7.5, and 3 is added to the quantity sum and 7.5 to the amount
                // sum.
                for (int i = 0; i < this.gridItems.RowCount; i++)
                {
                    if (this.gridItems[0, i].Value != null)
                    {
                        if (this.gridItems[0, i].Value is BillItems)
                        {
                            double num3 = ArbConvert.StrToDouble(this.gridItems[2, i].Value);
                            double num4 = ArbConvert.StrToDouble(this.gridItems[3, i].Value);
                            this.gridItems[4, i].Value = ArbFormat.price(num3 * num4);
                            num2 += num3;
                            num += num3 * num4;
                        }
                    }
                }
                this.editTotalItems.Text = ArbFormat.price(num);
                this.editQtyItems.Text = ArbFormat.qty(num2);
                double num5 = 0.0;
                double num6 = 0.0;
                // Becomes true on the first BillItems row in the print grid. butPrint_OnClickPrint
                // uses it to decide whether there is anything to print.
                bool flag2 = false;
                for (int j = 0; j < this.gridPrint.RowCount; j++)
                {
                    if (this.gridPrint[0, j].Value != null)
                    {
                        if (this.gridPrint[0, j].Value is BillItems)
                        {
                            double num7 = ArbConvert.StrToDouble(this.gridPrint[2, j].Value);
                            double num8 = ArbConvert.StrToDouble(this.gridPrint[3, j].Value);
                            this.gridPrint[4, j].Value = ArbFormat.price(num7 * num8);
                            num5 += num7 * num8;
                            num6 += num7;
                            flag2 = true;
                        }
                    }
                }
                this.editTotalPrint.Text = ArbFormat.price(num5);
                this.editQtyPrint.Text = ArbFormat.qty(num6);
                flag = flag2;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Prints the chosen part of the bill. The steps run in order: totals, then saving the
        /// selection, then printing, then clearing. Numbered messages sent to ArbGlobal.addMes mark
        /// each stage. Any exception is logged under its own code, and that stops the remaining
        /// steps.
        /// </summary>
        private void butPrint_OnClickPrint(object sender, EventArgs e, ArbDBClass.PrintOption printState)
        {
            try
            {
                ArbGlobal.addMes("SeparatePrinting: 00");
                // Stops without saving or printing when the print grid has no BillItems row or
                // when the totals could not be computed.
                if (!this.reloadTotal())
                {
                    return;
                }
                ArbGlobal.addMes("SeparatePrinting: 01");
                // Runs before printPOS, which receives the same GuidValue under which the
                // selection was just written.
                this.saveDetail();
                ArbGlobal.addMes("SeparatePrinting: 02");
                // The bill type from typeBill and this form's GuidValue are passed along with the
                // user's print options.
                this.from.printPOS(base.GuidValue, printState.isLatin, printState.isPreview, printState.isExportPDF, printState.isSendEmail, printState.isDeleteEmail, printState.countPrint, false, true, printState.isPrintA4, this.typeBill, true, printState.specialGUID, printState.isSpecialPrinting, printState.fieldCard, printState.isPrintCardImage, printState.isNotModified, "", printState.templates);
                ArbGlobal.addMes("SeparatePrinting: 03");
                if (this.from.posPatterns.isPrintOrdersAuto)
                {
                    // Order printing runs only when the source form's patterns ask for it
                    // automatically, and it uses the same guid and print options.
                    this.from.printOrderNew(base.GuidValue, printState.isLatin, printState.isPreview, printState.isSendEmail, printState.countPrint, printState.isPrintA4, true);
                }
                ArbGlobal.addMes("SeparatePrinting: 04");
                // The print grid is emptied once it has been printed. The units it held are not
                // returned to gridItems, so the bill keeps only what was not printed.
                this.gridPrint.RowCount = 0;
                ArbGlobal.addMes("SeparatePrinting: 05");
                this.reloadTotal();
                ArbGlobal.addMes("SeparatePrinting: 06");
                this.isPrint = true;
                ArbGlobal.addMes("SeparatePrinting: 07");
                // The form closes once the quantity total of the bill grid has reached 0, that is,
                // once every unit has been moved out and printed.
                if (this.editQtyItems.getDouble() == 0.0)
                {
                    base.Close();
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix828", ex);
            }
        }

        /// <summary>
        /// saveDetail
        /// </summary>
        public void saveDetail()
        {
            // Replaces the whole saved selection for this form's guid: old rows are deleted first,
            // then one row is inserted per print row. Nothing here catches exceptions, so a failed
            // statement passes up to the caller's handler.
            string sql = "delete from PosSeparate where ParentGUID = " + ArbDBConvert.quotedGuid(base.GuidValue);
            this.from.con.execSQL(sql);
            for (int i = 0; i < this.gridPrint.RowCount; i++)
            {
                if (this.gridPrint[0, i].Value != null)
                {
                    if (this.gridPrint[0, i].Value is BillItems)
                    {
                        BillItems billItems = (BillItems)this.gridPrint[0, i].Value;
                        double num = ArbConvert.StrToDouble(this.gridPrint[2, i].Value);
                        // Print rows whose quantity has fallen to 0 are not stored. Two print rows
                        // for the same item in different units each insert their own row with the
                        // same item GUID.
                        if (num != 0.0)
                        {
                            // Each inserted row holds the item guid, the quantity and the parent
                            // guid, in that order. The values are built by ArbDBConvert's quoting
                            // helpers.
                            string text = string.Concat(new string[]
                            {
                                " insert into PosSeparate",
                                "  (GUID,",
                                " Qty, ParentGUID) values  (",
                                "\r\n",
                                "                                ",
                                ArbDBConvert.quotedGuid(billItems.guid),
                                " ,",
                                "\r\n",
                                "                                ",
                                ArbDBConvert.quotedDouble(num),
                                " , ",
                                "\r\n",
                                "                                ",
                                ArbDBConvert.quotedGuid(base.GuidValue)
                            });
                            // Closes the values list that the concatenation above opens.
                            text += ") ";
                            this.from.con.execSQL(text);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Moves the whole bill into the print grid by calling gridItemsCellClick until each row's
        /// quantity reaches 0. Each call takes at most one unit, so a row with quantity 3 takes
        /// three calls and a row with 0.5 takes one. Totals are refreshed once at the end, not
        /// after each unit.
        /// </summary>
        private void butFull_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < this.gridItems.RowCount; i++)
                {
                    if (this.gridItems[0, i].Value != null)
                    {
                        if (this.gridItems[0, i].Value is BillItems)
                        {
                            while (ArbConvert.StrToDouble(this.gridItems[2, i].Value) > 0.0)
                            {
                                this.gridItemsCellClick(i);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix717", ex);
            }
            finally
            {
                this.reloadTotal();
            }
        }

        /// <summary>
        /// Both grids use this handler. It returns 3.0 for the Material column (column 0) and 1.0
        /// for every other column.
        /// </summary>
        private double gridItems_OnColSize(object sender, EventArgs e, int col)
        {
            double result;
            if (col == 0)
            {
                result = 3.0;
            }
            else
            {
                result = 1.0;
            }
            return result;
        }


        /// <summary>
        /// Both grids are resized whenever the form raises OnReloadSize.
        /// </summary>
        private void FormSeparatePrinting_OnReloadSize(object sender, EventArgs e)
        {
            this.gridItems.resizeGrid();
            this.gridPrint.resizeGrid();
        }
    }
}
