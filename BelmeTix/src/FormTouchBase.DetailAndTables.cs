/*
 * Lays out and drives the right-hand bill-detail area of the touch point-of-sale form.
 * reloadDetailSetting hides detail panels according to the posPatterns display flags, and
 * resizeDetail sizes the grid panel and places the paired detail editors in two columns, widening
 * a single editor when its partner is switched off. Other methods load a bill for a chosen table
 * and can seed it with configured opening materials, import web order items into a bill and then
 * delete the web order rows, size the group button grid after its query runs, and forward control
 * events to shared helpers. Exceptions are caught and passed to ArbGlobal.addError with a fixed
 * code rather than rethrown.
 */
#pragma warning disable 1591
using System;
using System.Drawing;
using System.Windows.Forms;
using DorleVel;
using static BelmeTix.ClassPOS;
using System.Linq;

using ArbClass = SolveRix.ArbClass;
using ArbGlobal = SolveRix.ArbGlobal;


namespace BelmeTix
{
    public partial class FormTouchBase : FormPosBase
    {
        /// <summary>
        /// Hides a panel only when every flag tied to it is false, so a panel with one visible
        /// editor stays shown; nothing here sets Visible back to true, so a panel hidden earlier
        /// stays hidden after a later call.
        /// </summary>
        protected virtual void reloadDetailSetting(SolveRix.ArbClass.LanguageType defType)
        {
            try
            {
                if (posPatterns.isShowDate == false && posPatterns.isShowDateDelivery == false)
                    panelRightDate.Visible = false;

                if (posPatterns.isShowPayType == false && posPatterns.isShowType == false)
                    panelRightPayment.Visible = false;

                if (posPatterns.isShowCustInfo == false)
                    panelRightBalance.Visible = false;

                if (posPatterns.isShowBillNotes == false && posPatterns.isShowEditor == false)
                    panelRightNotes.Visible = false;

                if (posPatterns.isShowHost == false && posPatterns.isShowStateBill == false)
                    panelRightHost.Visible = false;

                if (posPatterns.isShowTable == false && posPatterns.isShowCustomer == false)
                    panelRightCustomers.Visible = false;

                if (posPatterns.isShowDefinitionCust == false)
                    panelRightDefinitionCust.Visible = false;

                if (posPatterns.isShowNumberRegester == false)
                    panelNumberRegester.Visible = false;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix917", ex);
            }
        }

        public void resizeDetail()
        {
            try
            {
                // The grid panel takes one third of the space left beside panelButtonSmart, or
                // 1/3.5 when the quick-detail panel is shown; e.g. widths 1000 and 100 give 900 /
                // 3 = 300, or 900 / 3.5 = 257 after truncation.
                double countColumn = 3;
                if (isShowDetailQuick)
                    countColumn += 0.5;

                int panelWidth = (int)((panelCenter.Width - panelButtonSmart.Width) / countColumn);
                // A nonzero saved width overrides the computed width for the grid panel and for
                // every editor position derived from it below.
                if (Setting.detailsWidthWin != 0)
                    panelWidth = Setting.detailsWidthWin;

                panelGrid.Width = panelWidth;
                panelDetailQuick.Visible = isShowDetailQuick;
                if (isShowDetailQuick)
                {
                    // With no saved notes width the quick panel is half the grid width, e.g. 150
                    // for a 300 grid; the two buttons are each 150 / 2.5 = 60 wide and sit 5
                    // pixels from either edge.
                    if (Setting.notesWidthWin != 0)
                        panelDetailQuick.Width = Setting.notesWidthWin;
                    else
                        panelDetailQuick.Width = panelWidth / 2;

                    buttonWithNote.Width = (int)(panelDetailQuick.Width / 2.5);
                    buttonWithoutNote.Width = buttonWithNote.Width;
                    buttonWithNote.Left = 5;
                    buttonWithoutNote.Left = panelDetailQuick.Width - buttonWithoutNote.Width - 5;

                    panelNotes.Visible = false;
                }

                // The panel is split into 27 units: a 1-unit margin, two 12-unit editor columns
                // and a 1-unit margin, leaving 1 unit between the columns. For a 300 panel, w =
                // 11, width1 = 132, left1 = 11 and left2 = 300 - 132 - 11 = 157.
                int w = (panelWidth / 27);
                int left1 = w;
                int width1 = w * 12;
                int left2 = panelWidth - width1 - w;
                // In right-to-left layout the two column positions are swapped, so the first
                // editor of each pair is drawn on the right.
                if (panelGrid.MyRightToLeftLayout)
                {
                    int temp = left1;
                    left1 = left2;
                    left2 = temp;
                }

                textNumber.Left = left1;
                editCustName.Left = left1;
                editTables.Left = left1;
                editStateBill.Left = left1;
                editPayType.Left = left1;
                pickerDate.Left = left1;
                editNotes.Left = left1;

                textNumberDay.Left = left2;
                editCustomers.Left = left2;
                editCustPhone.Left = left2;
                editHosts.Left = left2;
                editTypeBill.Left = left2;
                pickerDeliveryDate.Left = left2;
                editEditor.Left = left2;

                textNumber.Width = width1;
                textNumberDay.Width = width1;
                editCustName.Width = width1;
                editCustPhone.Width = width1;
                editTables.Width = width1;
                editCustomers.Width = width1;
                editStateBill.Width = width1;
                editPayType.Width = width1;
                pickerDate.Width = width1;
                editNotes.Width = width1;
                editHosts.Width = width1;
                editTypeBill.Width = width1;
                pickerDeliveryDate.Width = width1;
                editEditor.Width = width1;

                // Each pair below shares one row; when one member is hidden its partner is
                // stretched across the full row. Flags cross over, so the table flag widens the
                // customers editor and the customer flag widens the tables editor.
                if (posPatterns.isShowTable == false)
                    resizeEditDetail(editCustomers, left2, panelWidth, w);

                if (posPatterns.isShowCustomer == false)
                    resizeEditDetail(editTables, left2, panelWidth, w);

                if (posPatterns.isShowHost == false)
                    resizeEditDetail(editStateBill, left2, panelWidth, w);

                if (posPatterns.isShowStateBill == false)
                    resizeEditDetail(editHosts, left2, panelWidth, w);

                if (posPatterns.isShowType == false)
                    resizeEditDetail(editPayType, left2, panelWidth, w);

                if (posPatterns.isShowPayType == false)
                    resizeEditDetail(editTypeBill, left2, panelWidth, w);

                if (posPatterns.isShowDateDelivery == false)
                    resizeEditDetail(pickerDate, left2, panelWidth, w);

                if (posPatterns.isShowDate == false)
                    resizeEditDetail(pickerDeliveryDate, left2, panelWidth, w);

                if (posPatterns.isShowEditor == false)
                    resizeEditDetail(editNotes, left2, panelWidth, w);

                if (posPatterns.isShowBillNotes == false)
                    resizeEditDetail(editEditor, left2, panelWidth, w);

                // The register-number editor always takes the full row, whatever the display flags
                // are.
                resizeEditDetail(editNumberRegester, left2, panelWidth, w);
            }
            catch (Exception ex) 
            {
                ArbGlobal.addError("BelmeTix759", ex);
            }
        }

        /// <summary>
        /// Stretches one editor to the panel width minus a margin of w on each side, e.g. 300 - 2 *
        /// 11 = 278. In both branches the left edge works out to w, because in right-to-left layout
        /// the caller's swapped left2 holds the original left1, which is w.
        /// </summary>
        private void resizeEditDetail(System.Windows.Forms.Control edit, int left2, int width, int w)
        {
            if (panelGrid.MyRightToLeftLayout)
                edit.Left = left2;
            else
                edit.Left = w;

            edit.Width = width - (w * 2);
        }


        /// <summary>
        /// Loads the bill given by posGUID, adds each non-null item by material, unit and quantity,
        /// then deletes the web order's item rows and header row. If adding an item throws, the
        /// error is logged and neither delete statement runs.
        /// </summary>
        public void addMatsTableWeb(string webGUID, string posGUID, DorleVel.ArbPluginClass.BillItems[] matItems)
        {
            try
            {
                qry.getRowAuto(posGUID);
                for (int i = 0; i < matItems.Length; i++)
                {
                    if (matItems[i] != null)
                        this.addMaterial(matItems[i].matGUID, matItems[i].unityID, matItems[i].qty);
                }

                // A null webGUID becomes an empty string, and single quotes are doubled because
                // the value goes inside a quoted SQL literal.
                string safeGUID = (webGUID ?? "").Replace("'", "''");

                // Item rows are deleted by ParentGUID before the header row is deleted by GUID.
                string sql = "delete from OrdersItemsWeb where ParentGUID = '" + safeGUID + "'";
                con.execSQL(sql);

                sql = "delete from OrdersWeb where GUID = '" + safeGUID + "'";
                con.execSQL(sql);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix895", ex); 
            }
        }

        /// <summary>
        /// Re-runs the full POS layout whenever the form reports a size reload.
        /// </summary>
        void FormTouchBase_OnReloadSize(object sender, EventArgs e)
        {
            this.resizeAllPos();
        }

        /// <summary>
        /// Marks rows 0 and 1 in red when their material GUID matches the first or second
        /// configured opening material, ignoring case. The second row is checked only when the
        /// first material is configured too and the grid has more than one row.
        /// </summary>
        private void setOpenTableMaterials(string qryGUID)
        {
            if (!qryGUID.Equals("00000000-0000-0000-0000-000000000000"))
            {
                if (!Setting.openTableMaterials1.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    try
                    {
                        ArbPluginClass.BillItems billItem = this.getMatGrid(0);
                        if (billItem != null)
                        {
                            if (billItem.matGUID.ToUpper().Equals(Setting.openTableMaterials1.ToUpper()))
                                this.gridItems.setColorRow(0, Color.Red);
                        }

                        if (!Setting.openTableMaterials2.Equals("00000000-0000-0000-0000-000000000000"))
                        {
                            if (this.gridItems.getRowsCount() > 1)
                            {
                                billItem = this.getMatGrid(1);
                                if (billItem != null)
                                {
                                    if (billItem.matGUID.ToUpper().Equals(Setting.openTableMaterials2.ToUpper()))
                                        this.gridItems.setColorRow(1, Color.Red);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ArbGlobal.addError("BelmeTix825", ex);
                    }
                }
            }
        }

        /// <summary>
        /// Opens a table on the form. If the current bill has the all-zero GUID and the table has a
        /// linked bill, that bill is loaded and the method returns. Otherwise the bill type is
        /// reset and the opening materials may be added.
        /// </summary>
        void changeTable(string tableGUID, bool isMaterialOpen)
        {
            if (!tableGUID.Equals("00000000-0000-0000-0000-000000000000"))
            {

                // isChangeTable blocks re-entry while a table change is running; the finally block
                // clears it on every exit, including the early return after a linked bill is
                // loaded.
                if (!isChangeTable)
                {
                    isChangeTable = true;
                    try
                    {
                        string qryGUID = qry.GuidValue;
                        if (qryGUID.Equals("00000000-0000-0000-0000-000000000000"))
                        {
                            string billGUID = Global.getTableToBillGUID(con, tableGUID);

                            if (!billGUID.Equals("00000000-0000-0000-0000-000000000000"))
                            {
                                qry.getRowAuto(billGUID);
                                return;
                            }
                        }

                        // Reached when a bill was already loaded or the table had no linked bill;
                        // the bill type is set to 0 and the persons dialog may open before any
                        // materials are added.
                        editTypeBill.setNumber(0);
                        if (Setting.isShowPersonsWindow)
                            this.showPersons();


                        // Opening materials are added only when the caller asks for them, the
                        // first material is configured and the current bill GUID is still all
                        // zeros.
                        if (
                                (isMaterialOpen)
                                && (!Setting.openTableMaterials1.Equals("00000000-0000-0000-0000-000000000000"))
                                && (qry.GuidValue.Equals("00000000-0000-0000-0000-000000000000"))
                            )
                        {


                            ArbPluginClass.TTotalItems tItem = this.getTotalItems();
                            // Materials are added only when the total quantity is 0; otherwise a
                            // warning is shown and the grid is left unchanged.
                            if (tItem.qtyTotal == 0)
                            {
                                // The first material goes into row 0 with unit 0 and quantity 1;
                                // the row is colored red and its isOpenMaterials flag is set, then
                                // written back with setMatGrid so the grid holds the change.
                                this.addMaterial(Setting.openTableMaterials1, 0, 1);
                                this.gridItems.setColorRow(0, Color.Red);

                                ArbPluginClass.BillItems billItem = this.getMatGrid(0);
                                if (billItem != null)
                                {
                                    billItem.isOpenMaterials = true;
                                    this.setMatGrid(0, billItem);
                                }

                                if (!Setting.openTableMaterials2.Equals("00000000-0000-0000-0000-000000000000"))
                                {
                                    // The optional second material follows the same steps for row
                                    // 1.
                                    this.addMaterial(Setting.openTableMaterials2, 0, 1);
                                    this.gridItems.setColorRow(1, Color.Red);

                                    billItem = this.getMatGrid(1);
                                    if (billItem != null)
                                    {
                                        billItem.isOpenMaterials = true;
                                        this.setMatGrid(1, billItem);
                                    }
                                }
                            }
                            else
                                showWarning("Opening materials connot be added");
                        }
                    }
                    catch (Exception ex) 
                    {
                        ArbGlobal.addError("BelmeTix322", ex);
                    }
                    finally
                    {
                        isChangeTable = false;
                    }
                }
            }
        }

        void picturePersons_Click(object sender, EventArgs e)
        {
            this.showPersons();
        }

        /// <summary>
        /// Opens a numeric keypad dialog prefilled with the current persons count when that count
        /// is nonzero; on OK the entered value is cast to int, dropping any fraction, and stored in
        /// editPersons.
        /// </summary>
        void showPersons()
        {
            try
            {
                SolveRix.ArbFormNumbersWindow frm = new SolveRix.ArbFormNumbersWindow();
                int inputPrice = editPersons.getInt();

                if (inputPrice != 0)
                    frm.inputPrice = inputPrice;

                frm.codeCurrncy = "";
                frm.TypeWindow = SolveRix.ArbClass.TNumbersWindow.Number;
                frm.Text = "Persons";
                if (frm.ShowDialogLang(this) == DialogResult.OK)
                {
                    double dAmount = frm.inputPrice;
                    editPersons.setInt((int)dAmount);
                }

            }
            catch (Exception ex) 
            {
                ArbGlobal.addError("BelmeTix322", ex);
            }
        }

        /// <summary>
        /// Sizes the group button grid once its query has returned count groups. A positive
        /// groupRowsWin fixes the row count and the columns are found by rounding up; otherwise the
        /// column limit comes from the button style or groupCountWin and sets the layout.
        /// </summary>
        void buttonGroups_OnEventAfterExecuteSQL(object sender, EventArgs e, int count)
        {
            int colWidth = Setting.groupCountWin;
            if (buttonGroups.getColCountStyle() > 0)
                colWidth = buttonGroups.getColCountStyle();

            if (Setting.groupRowsWin > 0)
            {
                buttonGroups.RowCount = Setting.groupRowsWin;
                // Columns are count / rows rounded up, e.g. 10 groups in 3 rows gives 3, then 4
                // because 10 > 9. Zero groups would give 0, so col is raised to at least 1.
                int col = count / Setting.groupRowsWin;

                if (count > (Setting.groupRowsWin * col))
                    col++;

                if (col < 1)
                    col = 1;

                buttonGroups.ColCount = col;

                // A height of 0 in the settings means a quarter of the material panel's height;
                // any other value is used as given.
                if (Setting.groupHeightWin == 0)
                    buttonGroups.setHeight(panelRightMat.Height / 4);
                else
                    buttonGroups.setHeight(Setting.groupHeightWin);
            }
            else
            {
                // When all groups fit within the column limit they are placed in one row with one
                // column per group.
                if (count <= colWidth)
                {
                    buttonGroups.RowCount = 1;
                    buttonGroups.ColCount = count;
                    if (Setting.groupHeightWin == 0)
                        buttonGroups.setHeight(panelRightMat.Height / 4);
                    else
                        buttonGroups.setHeight(Setting.groupHeightWin);
                }
                else
                {
                    if (Setting.isPosAllowGroups)
                    {
                        buttonGroups.RowCount = 1;
                        // With isPosAllowGroups, the buttons stay in one row of count - count / 2
                        // + 1 columns, e.g. 10 groups give 6 columns, and IsShowUp is turned on.
                        buttonGroups.ColCount = count - (count / 2) + 1;
                        if (Setting.groupHeightWin == 0)
                            buttonGroups.setHeight(panelRightMat.Height / 4);
                        else
                            buttonGroups.setHeight(Setting.groupHeightWin);

                        buttonGroups.IsShowUp = true;
                    }
                    else
                    {
                        // Otherwise the groups are split into two rows of count - count / 2
                        // columns, e.g. 11 groups give 6 columns, and the default height grows to
                        // a third of the material panel.
                        buttonGroups.RowCount = 2;
                        buttonGroups.ColCount = count - (count / 2);
                        if (Setting.groupHeightWin == 0)
                            buttonGroups.setHeight(panelRightMat.Height / 3);
                        else
                            buttonGroups.setHeight(Setting.groupHeightWin);

                    }
                }
            }
        }

        /// <summary>
        /// After a group is chosen, loads its materials and then reloads notes with the all-zero
        /// GUID.
        /// </summary>
        void buttonGroups_OnEventAfterExecuteFull(object sender, EventArgs e, string guid)
        {
            this.reloadMaterials(guid, 1);
            this.reloadNotes("00000000-0000-0000-0000-000000000000");
        }

        /// <summary>
        /// Supplies the base form with the register number typed into this form's editor.
        /// </summary>
        protected override string getNumberRegesterMain()
        {
            return editNumberRegester.getStr();
        }

        void editNumberRegester_OnClickButton(object sender, EventArgs e)
        {
            this.clickNumberRegester();
        }

        void pictureSerachDetails_Click(object sender, EventArgs e)
        {
            this.clickSerachDetails();
        }

        public override DorleVel.CustomersEdit getEditCustomers()
        {
            return this.editCustomers;
        }

        public override QuasaLin.ArbDBButtonTextBox getEditNumberRegester()
        {
            return this.editNumberRegester;
        }

        /// <summary>
        /// Stores the chosen master group GUID as both the parent groups GUID and the saved master
        /// group, then calls reloadGroups after both fields are set.
        /// </summary>
        private void buttonGroupMaster_OnEventDBButton(object sender, EventArgs e, QuasaLin.ArbDBClass.DBRow rowDB)
        {
            try
            {
                this.parentGroupsGUID = rowDB.GuidValue;
                this.groupMasterReg = this.parentGroupsGUID;
                this.reloadGroups();
            }
            catch (Exception ex) 
            {
                ArbGlobal.addError("BelmeTix322", ex);
            }
        }

        public override QuasaLin.ArbDBTextBox getEditBarcode()
        {
            return this.editBarcode;
        }

        void editBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.setEditBarcodeKeyPress(sender, e);
        }

        void editBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            this.setEditBarcodeKeyDown(sender, e);
        }

        /// <summary>
        /// When the barcode box is shown, focus goes to it only if automatic barcode selection is
        /// enabled. When it is hidden, focus goes to the tables editor, but only in saloon mode.
        /// </summary>
        public override void setFocusBarcode()
        {
            try
            {
                if (posPatterns.isShowBarcode)
                {
                    if (Setting.isSelectBarcodeAuto)
                        this.editBarcode.FocusThread();
                }
                else
                {
                    if (ArbGlobal.frmMain.isPosSaloon())
                        this.editTables.FocusThread();
                }
            }
            catch (Exception ex) 
            {
                ArbGlobal.addError("BelmeTix292", ex);
            }
        }

        void pictureReturn_Click(object sender, EventArgs e)
        {
            showReturn();
        }

        /// <summary>
        /// Gives the base class a ShopState holding this form's web bills, web customers and order
        /// status buttons together with the web panel.
        /// </summary>
        public override ClassPOS.ShopState getShopState()
        {
            return new ClassPOS.ShopState()
                    {
                        butBills = this.butWebBills,
                        butCustomers = this.butWebCustomers,
                        butOrderStatus = this.buttonOrderStatus,
                        panel = this.panelWeb
                    };
        }

        void pictureWarehouse_Click(object sender, EventArgs e)
        {
            this.openWarehouseQty();
        }

        /// <summary>
        /// Sets the bill state editor to the given number.
        /// </summary>
        public override void setStateBill(int i)
        {
            this.editStateBill.setNumber(i);
        }

        void pictureCallLog_Click(object sender, EventArgs e)
        {
            showCallLog();
        }


        /// <summary>
        /// Disposes the components container only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
