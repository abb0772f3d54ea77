/*
 * Runs a touch-screen point-of-sale bill form built on FormPosBase. loadForm reads posPatterns and
 * Setting to configure editors, print designs and which button panels appear, and the Shown
 * handler then loads the group master, the product groups and the product buttons. Tapping a group
 * fills the material button grid through reloadMaterials, which remembers its last query arguments
 * and price field and re-executes only when either changes. changeType reacts to the bill type by
 * switching the print design, the delivery extra rate and the price field. When qry loads a bill,
 * qry_OnEventGetRow refreshes the numbers, totals and details, and some loads run on separate
 * threads.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DorleVel;
using System.Drawing;
using SolveRix;
using QuasaLin;
using BelmeTix.Properties;
using static QuasaLin.ArbDBClass;
using static DorleVel.ArbPluginClass;
using System.Threading;

namespace BelmeTix
{
    public partial class FormTouchBase : FormPosBase
    {
        /// <summary>
        /// Controls of the touch layout. loadForm shows or hides most of the panels below from
        /// posPatterns, Setting and user rights, so a panel's visibility at run time comes from
        /// configuration rather than from the designer alone.
        /// </summary>
        public ArbDBGroupButton buttonMaterials;
        public ArbDBGroupButton buttonGroups;
        public ArbPanel panelButtonSmartMain;
        public ArbPanel panelButtonSmart;
        private ContextMenuStrip menuDelivery;
        private ToolStripMenuItem menuPrintOnce;
        private ToolStripMenuItem menuPrintTwice;
        private ToolStripMenuItem menuPrintThree;
        public ArbPictureButton pictureOpenDrawer;
        public ArbPictureButton pictureNotes;
        public ArbPictureButton pictureDelivery;
        public ArbPictureButton pictureGift;
        public ArbPictureButton imagePosDelete;
        public ArbPictureButton pictureDelete;
        public ArbPictureButton pictureMergeTable;
        public ArbPictureButton pictureAdd;
        public ArbPictureButton pictureMinus;
        public ArbPanel panelRightMat;
        public ArbPanel panelBarcode;
        public ArbDBTextBox editBarcode;
        public ArbLabel textBarcode;
        private ArbButton buttonOrderStatus;
        private ToolStripMenuItem menuDesignDelivery;
        private ToolStripMenuItem menuDesignTemplates;
        private System.Windows.Forms.Timer timerClock;
        public ArbLabel textTimer;
        public ArbPanel panelWeb;
        private ArbButton butWebCustomers;
        private ArbButton butWebBills;
        private System.Windows.Forms.Timer timerWeb1;
        public ArbPanel panelWebBill;
        public ArbPanel panelOrderStatus;
        public ArbDBGroupButton buttonNotes;
        private ArbPanel panelWithNoteMain;
        private ArbButton buttonWithoutNote;
        public ArbPanel panelOpenDrawer;
        public ArbPanel panelNotes;
        public ArbPanel panelDelivery;
        public ArbPanel panelGift;
        public ArbPanel panelPosDelete;
        public ArbPanel panelDelete;
        public ArbPanel panelMergeTable;
        public ArbPanel panelMinus;
        public ArbPanel panelAdd;
        public ArbPanel panelTimer;
        public ArbPanel panelAddress;
        public ArbPictureButton pictureAddress;
        public ArbPanel panelSearch;
        public ArbPictureButton pictureSearch;
        public ArbPanel panelPosSync;
        public ArbPictureButton picturePosSync;
        private System.ComponentModel.BackgroundWorker workerSync;
        public ArbPanel panelDetailQuick;
        public ArbPanel panelPosGroup;
        public ArbPictureButton picturePosGroup;
        private ArbButton buttonWithNote;
        public ArbPanel panelWeight;
        public ArbPictureButton pictureWeight;
        public ArbPanel panelSMS;
        public ArbPictureButton pictureSMS;
        public ListOptionsEdit editNotes;
        public ArbDBDateTimePicker pickerDeliveryDate;
        public ArbDBDateTimePicker pickerDate;
        public TypeBillBox editTypeBill;
        public StateBillBox editStateBill;
        public PaymentBox editPayType;
        public TablesEdit editTables;
        public EditorEdit editEditor;
        private ArbLabel textNumberDay;
        private ArbLabel textNumber;
        private ArbLabel labelBalance;
        private ArbLabel labelAddress;
        public CustomersEdit editCustomers;
        public CatalogEdit editHosts;
        public ArbPanel panelRightHost;
        public ArbPanel panelRightCustomers;
        public ArbDBTextBox editCustPhone;
        public ArbDBTextBox editCustName;
        public ArbPanel panelRightBalance;
        public ArbPanel panelRightAddress;
        public ArbPanel panelRightNotes;
        public ArbPanel panelRightDate;
        public ArbPanel panelRightPayment;
        public ArbPanel panelRightNumber;
        public ArbPanel panelRightDefinitionCust;
        public ArbPanel panelNumberRegester;
        public ArbPanel panelPersons;
        public ArbPictureButton picturePersons;
        public ArbPanel panelSerachDetails;
        public ArbPictureButton pictureSerachDetails;
        public ArbDBButtonTextBox editNumberRegester;
        public ArbPanel panelGroupMaster;
        public ArbDBGroupButton buttonGroupMaster;
        public ArbPanel panelReturn;
        public ArbPictureButton pictureReturn;
        public ArbPanel panelWarehouse;
        public ArbPictureButton pictureWarehouse;
        public ArbPanel panelCallLog;
        public ArbPictureButton pictureCallLog;

        /// <summary>
        /// Subclasses can override this to return false. resizeAllPos then runs only
        /// resizeGrid(false) and skips the detail, button-grid and total-title resizing.
        /// </summary>
        protected virtual bool isAutoResizePos()
        {
            return true;
        }

        bool isWithoutNote = false;
        /// <summary>
        /// Holds the default print design chosen in loadForm after the sales and return overrides.
        /// changeType restores butPrintBottom.FileName to this value for every bill type that does
        /// not take the delivery design.
        /// </summary>
        string defFileNamePrint = "Pos";
        /// <summary>
        /// Root for the group buttons. It stays at the empty GUID unless loadForm copies
        /// groupMasterReg into it when posPatterns.isShowGroupMaster is set. reloadGroups uses it
        /// as the root only in that case.
        /// </summary>
        private string parentGroupsGUID = "00000000-0000-0000-0000-000000000000";
        /// <summary>
        /// Last argument list and price field sent to buttonMaterials. reloadMaterials compares
        /// against these two fields to skip re-running an identical query.
        /// </summary>
        string whereMaterialsHold = "";
        string fieldPriceMaterialsHold = "";
        private bool isRunStartQry = true;
        private string billDeliveryGUID = "00000000-0000-0000-0000-000000000000";
        string whereNotesHold = "";
        bool isChangeTable = false;
        private System.ComponentModel.IContainer components = null;

        public FormTouchBase()
        {
            InitializeComponent();
        }

        protected override void loadForm()
        {
            // The base form is loaded first. Every step below reads posPatterns, Setting and the
            // print buttons from it. Any exception is logged under its code, and the steps after
            // the failing one are skipped, so the form can stay partly configured.
            base.loadForm();
            try
            {
                isResizeGridTouch = true;
                reloadSettingPos();
                if (!ArbGlobal.frmMain.isPosRestaurant())
                {
                    // Print design selection: non-restaurant mode uses "Pos_sales", and a returned
                    // sale then overrides either choice with "Pos_return". Because
                    // defFileNamePrint is captured only after both checks, it keeps the final
                    // choice.
                    butPrintBottom.FileName = "Pos_sales";
                }
                if (isReturnedSale())
                {
                    butPrintBottom.FileName = "Pos_return";
                }
                defFileNamePrint = butPrintBottom.FileName;
                reloadStyleA();
                (editCustomers as MiderexDBSearchEdit).DefaultGUID = posPatterns.defCustGUID;
                (editTypeBill as ArbDBComboBox).DefaultValue = posPatterns.defTypeBill;
                (editStateBill as ArbDBComboBox).DefaultValue = posPatterns.defStateBill;
                (editPayType as ArbDBComboBox).DefaultValue = posPatterns.defPayType;
                panelButtonSmartMain.Visible = posPatterns.isShowState;
                (editEditor as MiderexDBSearchEdit).DefaultGUID = ArbDBGlobal.userGUID;
                (editEditor as MiderexDBSearchEdit).IsEnableNull = !posPatterns.isShowEditor;
                // The lookup editors are filled, the customers, tables, hosts, notes and users
                // against con, before openQry opens the query for patternsGUID and
                // changeType(false) applies the initial bill type.
                editCustomers.executePos(con);
                editTables.execute(con);
                editHosts.execute(con);
                editPayType.execute(posPatterns.isCardPayment, posPatterns.isGiftPayment, posPatterns.isPaypalPayment);
                editStateBill.execute();
                editNotes.execute(con);
                editTypeBill.execute();
                (editEditor as DorleVel.UsersEdit).execute(con);
                openQry(patternsGUID);
                // When qry prints without saving, its ButtonSave link is cleared and the bottom
                // save button is shown instead.
                if (qry.IsPrintNotSave())
                {
                    qry.ButtonSave = null;
                    butSaveBottom.Visible = true;
                }
                changeType(false);
                pickerDate.DefaultNow();
                pickerDateTime.DefaultNow();
                pickerDeliveryDate.DefaultNow();

                // A Block save power for this query hides the order button entirely.
                if (qry.PowerSave() == TypeFieldUser.Block)
                {
                    butOrderBottom.Visible = false;
                }
                panelBarcode.Visible = posPatterns.isShowBarcode;
                // With bill numbers switched off, the number editor masks its text with '*' and
                // the number label is hidden.
                if (!Setting.isShowBillNumber)
                {
                    editNumber.PasswordChar = '*';
                    textNumber.setVisible(false);
                }
                editTables.TitleLabel = ArbPluginRename.getTextTable();
                editHosts.TitleLabel = ArbPluginRename.getTextCatalog();
                if (!posPatterns.isShowTable)
                {
                    pictureMergeTable.Image = Resources.arb_db_pos_table;
                }
                isBacodeGrid = true;
                if (!posPatterns.isAllowCancel)
                {
                    panelPosDelete.Visible = false;
                }
                if (!Setting.isActivatingWeight)
                {
                    panelWeight.Visible = false;
                }
                if (ArbPluginSetting.urlSMS.Equals(""))
                {
                    panelSMS.Visible = false;
                }
                if (!posPatterns.isShowAddress)
                {
                    panelAddress.Visible = false;
                }
                if (!posPatterns.isShowSearch)
                {
                    panelSearch.Visible = false;
                }
                if (!Setting.isShowPersonsWindow)
                {
                    panelPersons.Visible = false;
                }
                panelWarehouse.Visible = posPatterns.isListWarehouse && ArbDBUser.isView("show_warehouse_quantity_pos");
                // The return button is hidden when no return pattern is configured (the empty
                // GUID) or when this form is itself a returned sale.
                if (posPatterns.posReturnGUID.Equals("00000000-0000-0000-0000-000000000000")
                    || isReturnedSale())
                {
                    panelReturn.Visible = false;
                }
                panelPosSync.Visible = ArbGlobal.infoDB.isOpenSync;
                panelOpenDrawer.Visible = Setting.isShowOpenDrawer;
                panelGift.Visible = posPatterns.isShowGift;
                panelPosGroup.Visible = false;
                // Merging tables is offered only in restaurant mode and only when
                // posPatterns.isShowMerge allows it.
                if (!ArbGlobal.frmMain.isPosRestaurant() || !posPatterns.isShowMerge)
                {
                    panelMergeTable.Visible = false;
                }
                if (!posPatterns.isShowSerachDetails)
                {
                    panelSerachDetails.Visible = false;
                }
                if (!Setting.isShowCallLog)
                {
                    panelCallLog.Visible = false;
                }
                if (!posPatterns.isButDelivery)
                {
                    panelDelivery.Visible = false;
                }
                timerClock.Enabled = true;
                if (posPatterns.isAllowCancel)
                {
                    gridItems.MenuName3 = getLang("Cancelling order");
                }
                if (Setting.isSeparatePrint && ArbGlobal.frmMain.isActiveModifiedBill())
                {
                    butPrintBottom.MenuTitle1 = getLang("Separate printing");
                }
                // The quick print button copies the threading flag, special GUID, menu items and
                // design of the main print button at this point. changeType later changes only
                // butPrintBottom.FileName, so quick print keeps the design it copies here.
                butPrintBottom.IsThread = qry.IsThread;
                butPrintBottom.SpecialGUID = patternsGUID.ToUpper();
                buttonQuickPrint.IsThread = butPrintBottom.IsThread;
                buttonQuickPrint.SpecialGUID = butPrintBottom.SpecialGUID;
                buttonQuickPrint.Items = butPrintBottom.Items;
                buttonQuickPrint.FileName = butPrintBottom.FileName;
                // The special quick-bill option swaps the two sales designs. For example, a main
                // design of "Pos_sales" gives quick print "Pos", and "Pos" gives "Pos_sales". Any
                // other name, such as "Pos_return", is kept.
                if (Setting.isUseSpecialDesignQuickBill)
                {
                    if (buttonQuickPrint.FileName.Equals("Pos_sales"))
                    {
                        buttonQuickPrint.FileName = "Pos";
                    }
                    else if (buttonQuickPrint.FileName.Equals("Pos"))
                    {
                        buttonQuickPrint.FileName = "Pos_sales";
                    }
                }
                if (posPatterns.isShowGroupMaster)
                {
                    parentGroupsGUID = groupMasterReg;
                }
                panelWithNoteMain.Visible = Setting.isShowWithNotes;
                butPrintBottom.setVisible(Setting.isPrintBillPos);
                setSettingTotal();
                gridItems.startRegistry(patternsGUID);
                if (ArbGlobal.frmMain.isPosSales())
                {
                    editHosts.TitleLabel = getLang("Catalog");
                }
                if (!posPatterns.isShowCustInfo)
                {
                    labelBalance.setText("");
                }
                pickerDate.Visible = posPatterns.isShowDate;
                pickerDeliveryDate.Visible = posPatterns.isShowDateDelivery;
                editTypeBill.Visible = posPatterns.isShowType;
                editEditor.Visible = posPatterns.isShowEditor;
                editStateBill.Visible = posPatterns.isShowStateBill;
                editCustomers.Visible = posPatterns.isShowCustomer;
                editNotes.Visible = posPatterns.isShowBillNotes;
                editTypeBill.Visible = posPatterns.isShowType;
                editPayType.Visible = posPatterns.isShowPayType;
                editTables.Visible = posPatterns.isShowTable;
                editHosts.Visible = posPatterns.isShowHost;
                // A mandatory register number turns off IsEnableNull, so the editor cannot be left
                // empty.
                editNumberRegester.IsEnableNull = !posPatterns.isMandatoryNumberRegester;

                editBarcode.RightToLeft = RightToLeft.No;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix826", ex);
            }
        }

        private void reloadGroupMaster()
        {
            // The group master grid lists only groups that are the ParentGUID of a group visible
            // both in general and in the POS, so a master with no such child never appears.
            buttonGroupMaster.restartSettingRowCol();
            buttonGroupMaster.FieldName = ArbDBGlobal.getFieldName();
            buttonGroupMaster.Connection = conSync();
            buttonGroupMaster.Where = "GUID in (select ParentGUID from Groups where IsView = 1 and  IsViewPos = 1)";
            buttonGroupMaster.Execute();
            panelGroupMaster.Visible = true;
        }

        private void qry_OnEventGetRow(object sender, EventArgs e, QryRow qryRow)
        {
            // The empty GUID marks a new bill. The dates are reset to now, and getInfoBill
            // supplies the next bill number for the label and the next daily number for the
            // editor. A stored bill instead shows the number already held in editNumber.
            if (qryRow.GUID == "00000000-0000-0000-0000-000000000000")
            {
                pickerDate.Now();
                pickerDateTime.Now();
                pickerDeliveryDate.Now();
                InfoBillPos info = getInfoBill(DateTime.Now, true, true);
                editNumberDay.setText(info.numberDay.ToString());
                textNumber.setText(getLang("No.Bill") + ": " + info.number);
            }
            else
            {
                textNumber.setText(getLang("No.Bill") + ": " + editNumber.getText());
            }
            getInfoTotal(qryRow.GUID);
            setStateDeleteOrder(false);
            // When daily numbering restarts, the label shows the converted form of the daily
            // number followed by the raw number. Otherwise it shows only the raw text.
            if (ArbPluginSetting.isRestartNumberDay)
            {
                textNumberDay.setText(
                    getLang("No.Daily") + ": " +
                    ArbPluginGlobal.converNumberDay(editNumberDay.getInt()) + ": " +
                    editNumberDay.getText());
            }
            else
            {
                textNumberDay.setText(getLang("No.Daily") + ": " + editNumberDay.getText());
            }
            // The detail lines are reloaded for the same GUID, the customer is sent on, and the
            // row-delete state is reset to not deleting.
            reloadDetail(qryRow.GUID);
            sendCustomer();
            isDeleteRow = false;
            stateDeleteRow();
        }

        private void buttonGroups_OnEventDBButton(object sender, EventArgs e, DBRow rowDB)
        {
            // Fills the material buttons for the tapped group and then moves focus back to the
            // barcode editor.
            reloadMaterials(rowDB.GuidValue, 1);
            setFocusBarcode();
        }

        private void reloadGroups()
        {
            try
            {
                // The group grid reads from conSync(). Its Where is a comma-separated list of
                // quoted values rather than a filter clause, so the count and order of the
                // appended values must stay as written.
                buttonGroups.FieldName = ArbDBGlobal.getFieldName();
                buttonGroups.Connection = conSync();
                string rootGroupsGUID = "00000000-0000-0000-0000-000000000000";
                bool isRootGroup = false;
                // The master group becomes the root only when the group master is shown and one
                // has been chosen. Otherwise the root stays at the empty GUID.
                if (posPatterns.isShowGroupMaster && !parentGroupsGUID.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    rootGroupsGUID = parentGroupsGUID;
                }
                // getDefGroupGUID sets isRootGroup through ref, so it must run before isRootGroup
                // is appended below.
                string defGroupGUID = getDefGroupGUID(ref isRootGroup);
                string s = ArbDBConvert.quotedBool(ArbDBSetting.isUseLatinName);
                s += ", " + ArbDBConvert.quotedBool(true);
                s += ", " + ArbDBConvert.quotedBool(false);
                s += ", " + ArbDBConvert.quotedBool(isRootGroup);
                s += ", " + ArbDBConvert.quotedGuid(rootGroupsGUID);
                s += ", " + ArbDBConvert.quotedGuid(defGroupGUID);
                s += ", " + ArbDBConvert.quotedGuid(getStoreMainGUID());
                s += ", " + ArbDBConvert.quotedBool(ArbPluginSetting.isMatWarehouseHide);
                s += ", " + ArbDBConvert.quotedBool(ArbPluginSetting.isIncludeQtyBalancePOS);
                buttonGroups.Where = s;
                buttonGroups.Execute();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix791", ex);
            }
        }

        public ArbConnection conSyncMats()
        {
            // In sync-at-startup or offline mode, Setting.checkMaterialOnline decides between the
            // live connection con and the sync connection. Otherwise materials always use con. The
            // addMes calls trace which branch was taken.
            if (ArbDBSetting.isSyncStartup() || ArbGlobal.infoDB.isConOffline1)
            {
                ArbGlobal.addMes("conSyncMats:00");
                if (Setting.checkMaterialOnline())
                {
                    ArbGlobal.addMes("conSyncMats:01");
                    return con;
                }
                else
                {
                    ArbGlobal.addMes("conSyncMats:02");
                    return conSync();
                }
            }
            else
            {
                return con;
            }
        }

        private void reloadMaterials(string uGuid, int id)
        {
            try
            {
                // An empty group GUID does nothing, and the current material buttons stay as they
                // are.
                if (!uGuid.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    // FieldPrice is assigned only when prices are shown. Otherwise it keeps its
                    // earlier value, which still takes part in the cache comparison below.
                    if (Setting.isShowPrice)
                    {
                        buttonMaterials.FieldPrice = priceField();
                        buttonMaterials.IsShowPrice = true;
                    }
                    if (Setting.isShowQty1())
                    {
                        buttonMaterials.FieldQty = "Qty";
                        buttonMaterials.IsShowQty = true;
                    }
                    buttonMaterials.IsShowCode = Setting.isShowPosCode;
                    buttonMaterials.FieldName = ArbDBGlobal.getFieldName();
                    buttonMaterials.Connection = conSyncMats();
                    // Price rounding uses the default-currency setting when the pattern does not
                    // use a currency, and the other-currency setting when it does. A zero setting
                    // in the chosen case leaves RoundPrice unchanged.
                    if (!posPatterns.isUseCurrency && ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos != 0)
                    {
                        buttonMaterials.RoundPrice = ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos;
                    }
                    else if (posPatterns.isUseCurrency && ArbPluginSetting.roundPriceMaterialOtherCurrencyPos != 0)
                    {
                        buttonMaterials.RoundPrice = ArbPluginSetting.roundPriceMaterialOtherCurrencyPos;
                    }
                    buttonMaterials.ColCount = ArbPluginSetting.materialCount;
                    // Rows are fixed at 3, so a page holds materialCount × 3 buttons. The
                    // after-SQL handler uses that product to decide on paging.
                    buttonMaterials.RowCount = 3;
                    buttonMaterials.restartSettingRowCol();
                    // The user's branch is passed only when price distribution is on. Otherwise
                    // the empty GUID is sent.
                    string whereBranch = ArbDBUser.BranchGUID;
                    if (!ArbPluginSetting.isUsePriceDistribution)
                    {
                        whereBranch = "00000000-0000-0000-0000-000000000000";
                    }
                    // A positional argument list of 11 values, or 13 when card exchange is on. Its
                    // order must match what the button grid's query expects.
                    string s = ArbDBConvert.quotedGuid(uGuid);
                    s += ", " + ArbDBConvert.quotedGuid(getStoreMainGUID());
                    s += ", " + ArbDBConvert.quotedBool(ArbDBSetting.isUseLatinName);
                    s += ", " + ArbDBConvert.quotedBool(true);
                    s += ", " + ArbDBConvert.quotedBool(isShowAllStores());
                    s += ", " + ArbDBConvert.quotedGuid(whereBranch);
                    s += ", " + ArbDBConvert.quotedBool(false);
                    s += ", " + ArbDBConvert.quotedBool(ArbPluginSetting.isMatWarehouseHide);
                    s += ", " + ArbDBConvert.quotedBool(Setting.isExchangeMaterialsPOS);
                    s += ", " + ArbDBConvert.quotedBool(ArbPluginSetting.isIncludeQtyBalancePOS);
                    s += ", " + ArbDBConvert.quotedDouble(posPatterns.defCurrencyVal);
                    if (ArbPluginSetting.isUseExchangeCardMats)
                    {
                        s += ", " + ArbDBConvert.quotedGuid(ArbGlobal.infoDB.CurrencyDefGUID);
                        s += ", " + ArbDBConvert.quotedBool(ArbPluginSetting.isUseExchangeCardMats);
                    }
                    // The query runs only when the arguments or the price field differ from the
                    // previous run. For example, tapping the same group twice with unchanged
                    // settings executes once.
                    if (!s.Equals(whereMaterialsHold) || !buttonMaterials.FieldPrice.Equals(fieldPriceMaterialsHold))
                    {
                        fieldPriceMaterialsHold = buttonMaterials.FieldPrice;
                        whereMaterialsHold = s;
                        buttonMaterials.Where = s;
                        buttonMaterials.Execute();
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix723", ex);
            }
        }

        private void buttonMaterials_OnEventAfterExecuteSQL(object sender, EventArgs e, int count)
        {
            // A next-page button appears only when more rows come back than fit on one page. With
            // ColCount 5 and RowCount 3, 15 rows fit, so a count of 16 shows it and 15 does not.
            buttonMaterials.IsShowNext = count > buttonMaterials.ColCount * buttonMaterials.RowCount;
        }

        private void editTypeBill_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changes made while qry is loading a row are ignored here, so loading a bill does not
            // re-run changeType.
            if (!qry.IsRunGetRow)
            {
                changeType(false);
            }
        }

        private bool changeType(bool isGetRow)
        {
            bool result = false;
            try
            {
                // Type number 3 is the case that selects the "Pos_delivery" design, and only on a
                // restaurant bill that is not a return with the special delivery design setting
                // on. Every other case restores defFileNamePrint.
                int numberType = editTypeBill.getNumber();
                if (ArbPluginSetting.isUseSpecialDesignDeliveryBill
                    && numberType == 3
                    && !isReturnedSale()
                    && ArbGlobal.frmMain.isPosRestaurant())
                {
                    butPrintBottom.FileName = "Pos_delivery";
                }
                else
                {
                    butPrintBottom.FileName = defFileNamePrint;
                }
                // With a non-zero delivery ratio, the rate flag and extra value are first cleared.
                // Outside a row load, type 3 then sets them to the ratio. For example, a ratio of
                // 10 gives isRateExtraSetting true and extraDefSetting 10 before reloadTotal. When
                // isGetRow is true, both values only stay cleared, and the total is not reloaded.
                if (Setting.deliveryRatioPos != 0)
                {
                    bool wasRateExtraSetting = posPatterns.isRateExtraSetting;
                    var oldExtraDefSetting = posPatterns.extraDefSetting;
                    posPatterns.isRateExtraSetting = false;
                    posPatterns.extraDefSetting = 0;
                    if (!isGetRow)
                    {
                        if (numberType == 3)
                        {
                            posPatterns.isRateExtraSetting = true;
                            posPatterns.extraDefSetting = Setting.deliveryRatioPos;
                        }
                        else
                        {
                            // The test uses the values held before the reset above. The typed
                            // extra is blanked only when a delivery rate was in force, so a manual
                            // extra on a non-delivery bill is kept.
                            if (wasRateExtraSetting && !oldExtraDefSetting.Equals(0))
                            {
                                editBottomExtra.setText("");
                            }
                            posPatterns.isRateExtraSetting = false;
                            posPatterns.extraDefSetting = 0;
                        }
                        reloadTotal();
                    }
                }
                // These pairwise checks are true unless all four price fields are equal. In that
                // case the price field is never switched.
                if (!posPatterns.priceField0.Equals(posPatterns.priceField1) ||
                    !posPatterns.priceField0.Equals(posPatterns.priceField2) ||
                    !posPatterns.priceField0.Equals(posPatterns.priceField3) ||
                    !posPatterns.priceField1.Equals(posPatterns.priceField0) ||
                    !posPatterns.priceField1.Equals(posPatterns.priceField2) ||
                    !posPatterns.priceField1.Equals(posPatterns.priceField3) ||
                    !posPatterns.priceField2.Equals(posPatterns.priceField0) ||
                    !posPatterns.priceField2.Equals(posPatterns.priceField1) ||
                    !posPatterns.priceField2.Equals(posPatterns.priceField3))
                {
                    // Bill types 1, 2 and 3 map to priceField1 to priceField3, and any other
                    // number falls back to priceField0.
                    if (numberType == 1)
                    {
                        priceFieldBill = posPatterns.priceField1;
                    }
                    else if (numberType == 2)
                    {
                        priceFieldBill = posPatterns.priceField2;
                    }
                    else if (numberType == 3)
                    {
                        priceFieldBill = posPatterns.priceField3;
                    }
                    else
                    {
                        priceFieldBill = posPatterns.priceField0;
                    }
                    // Materials are reloaded with the new price field only outside a row load. The
                    // result is true only when that reload was requested.
                    if (!qry.IsRunGetRow)
                    {
                        reloadMaterials(buttonGroups.GuidValue, 3);
                        result = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix729", ex);
            }
            return result;
        }

        void resizeAllPos()
        {
            // Resizing is skipped entirely until the application reports that it is running.
            if (ArbGlobal.stateApp.isRunApp)
            {
                if (isAutoResizePos())
                {
                    resizeDetail();
                    resizeGrid(true);
                    resizeGridButton();
                    reloadSizeTotalTitle();
                }
                else
                {
                    resizeGrid(false);
                }
            }
        }

        private void FormResturant_Shown(object sender, EventArgs e)
        {
            try
            {
                // A bill GUID set before showing is loaded once and then cleared. A preset table
                // GUID is applied, cleared, and followed by qry.setChangeFalse.
                if (GuidValue != "00000000-0000-0000-0000-000000000000")
                {
                    qry.getRowAuto(GuidValue);
                    GuidValue = "00000000-0000-0000-0000-000000000000";
                }
                if (tableGuid != "00000000-0000-0000-0000-000000000000")
                {
                    setTableGUID(tableGuid);
                    tableGuid = "00000000-0000-0000-0000-000000000000";
                    qry.setChangeFalse();
                }
                reloadStyleB(false);
                // The group master grid is loaded before the groups so that the master panel is
                // shown first. Groups load on a separate thread when qry.IsThread is set.
                if (posPatterns.isShowGroupMaster)
                {
                    reloadGroupMaster();
                }
                if (qry.IsThread)
                {
                    reloadGroupsThread();
                }
                else
                {
                    reloadGroups();
                }
                afterShowForm();
                // When delayed materials are requested, the auto-close order window flag follows
                // the setting, and the material buttons are disabled for the configured delay.
                if (isDelayTimeMats)
                {
                    if (Setting.isAutoCloseOrderWindow)
                    {
                        isAutoCloseOrderWindow = true;
                    }
                    setDelayTimeMats();
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix720", ex);
            }
            // The barcode editor gets focus even when the steps above threw.
            setFocusBarcode();
        }

        protected virtual void afterShowForm()
        {
            // Sizes panelRight2 to end exactly at the bottom of the address panel. Subclasses may
            // override this sizing.
            panelRight2.Height = panelRightAddress.Top + panelRightAddress.Height;
        }

        private void buttonGrid_Click(object sender, EventArgs e)
        {
            // Opens the bill grid with two empty arguments.
            showBillGrid("", ""); ;
        }

        private void setTableGUID(string guid)
        {
            // When no row is loading, the table is set at once. Otherwise a new thread polls every
            // millisecond until qry.IsRunGetRow turns false and then sets the table, so a row load
            // in progress cannot overwrite it.
            if (!qry.IsRunGetRow)
            {
                editTables.GuidValue = guid;
            }
            else
            {
                try
                {
                    new System.Threading.Thread(() =>
                    {
                        try
                        {
                            while (qry.IsRunGetRow)
                            {
                                System.Threading.Thread.Sleep(1);
                            }
                            editTables.GuidValue = guid;
                        }
                        catch (Exception ex)
                        {
                            ArbGlobal.addError("BelmeTix740", ex);
                        }
                    }).Start();
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("BelmeTix868", ex);
                }
            }
        }

        private void reloadGroupsThread()
        {
            try
            {
                new System.Threading.Thread(() =>
                {
                    try
                    {
                        // Marked as a background thread, so it does not keep the process alive.
                        // Errors are logged under the codes shown rather than rethrown.
                        System.Threading.Thread.CurrentThread.IsBackground = true;
                        reloadGroups();
                    }
                    catch (Exception ex)
                    {
                        ArbGlobal.addError("BelmeTix740", ex);
                    }
                }).Start();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix868", ex);
            }
        }

        void setDelayTimeMats()
        {
            // A zero delay does nothing. Otherwise the material buttons stay disabled for 100 ms
            // per unit. For example, timeDelayMaps 5 keeps them disabled for about 500 ms before
            // the background thread enables them again.
            if (Setting.timeDelayMaps != 0)
            {
                try
                {
                    buttonMaterials.setEnabled(false);
                    new System.Threading.Thread(() =>
                    {
                        try
                        {
                            System.Threading.Thread.CurrentThread.IsBackground = true;
                            System.Threading.Thread.Sleep(100 * Setting.timeDelayMaps);
                            buttonMaterials.setEnabled(true);
                        }
                        catch (Exception ex)
                        {
                            ArbGlobal.addError("BelmeTix740", ex);
                        }
                    }).Start();
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("BelmeTix870", ex);
                }
            }
        }
    }
}
