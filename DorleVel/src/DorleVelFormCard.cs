/*
 * Implements a data-entry card form whose editors for Code, Name, Latin Name, Notes, Order and
 * IsView are bound to the inherited query object qry; the designer part wires qry's row and
 * transaction events to the private handlers here. When a row is loaded, a code may be generated
 * and the Latin name blanked when it matches the name; before validation the text is trimmed and
 * the Latin name is refilled from the name. The Shown handler can prefill a name or load a row by
 * GUID, and it arms isAfterShownClose so that the next successful transaction closes the card when
 * IsActiveCloseCard is set. Each successful Add or Modified sets isRefreshData and appends the row
 * GUID to historyGUID, which afterCloseConnection and refreshData later hand to the offline sync
 * dialog.
 */
namespace DorleVel
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using MiderexQRCoder;
    using QuasaLin;
    using SolveRix;

    public partial class ArbPluginFormCard: ArbPluginFormChange {
        private ArbPanel panelButton;
        private ArbButton buttonFirst;
        private ArbButton buttonGrid;
        private ArbButton buttonLast;
        private ArbButton buttonNext;
        private ArbButton buttonPrior;
        private ArbDBTextBox editNumber;
        private ArbDBButtonSecurity buttonSecurity;
        public ArbDBTextBox editCode;
        public ArbPanel panelCardInput;
        public ListOptionsEdit editNotes;
        public ArbDBCheckBox checkIsView;
        public ArbDBTextBox editOrd;
        public ArbDBTextBox editLatinName;
        public ArbDBTextBox editName;
        public ArbPanel panelTitleButtom;
        /// <summary>
        /// Set by a successful Add or Modified transaction and cleared by afterCloseConnection when
        /// it triggers refreshData.
        /// </summary>
        private bool isRefreshData = false;
        private bool isActiveCloseCard = false;
        /// <summary>
        /// Comma-separated list of single-quoted GUIDs built by addHistoryGUID, e.g. 'g1', 'g2'; it
        /// is passed as one string to the sync call in refreshData.
        /// </summary>
        private String historyGUID = "";
        private bool isEnableRefreshData = false;
        private bool isDeleteImage = false;
        private ArbPanel panelButtonLeft;
        private ArbPanel panelButtonRight;
        private ArbButton buttonAdd;
        private ArbButton buttonDelete;
        private ArbButton buttonModified;
        private ArbButton buttonNew;
        private ArbButton buttonClose;
        private ArbDBButtonPrint buttonPrint;
        /// <summary>
        /// When true, qry_OnEventGetRow generates a fresh code for rows whose GUID equals the
        /// all-zero GUID.
        /// </summary>
        private bool isAutoCode = true;
        /// <summary>
        /// When true, createNewCode adds a ParentGUID condition to the filter used for code
        /// generation.
        /// </summary>
        private bool isParentCodeCreate = false;
        /// <summary>
        /// Armed by the Shown handler and cleared on every row load; checkAfterShownClose closes
        /// the form only while it is true.
        /// </summary>
        private bool isAfterShownClose = false;

        public ArbPluginFormCard() {
            this.InitializeComponent();
        }

        [DefaultValue(true)]
        public bool IsAutoCode {
            get {
                return this.isAutoCode;
            }

            set {
                this.isAutoCode = value;
            }
        }

        [DefaultValue(false)]
        public bool IsParentCodeCreate {
            get {
                return this.isParentCodeCreate;
            }

            set {
                this.isParentCodeCreate = value;
            }
        }

        [DefaultValue(false)]
        public bool IsActiveCloseCard {
            get {
                return this.isActiveCloseCard;
            }

            set {
                this.isActiveCloseCard = value;
            }
        }

        [DefaultValue(false)]
        public bool IsEnableRefreshData {
            get {
                return this.isEnableRefreshData;
            }

            set {
                this.isEnableRefreshData = value;
            }
        }

        public void setHideGrid() {
            this.buttonGrid.Visible = false;
        }

        /// <summary>
        /// Clears the close flag on every row load, so a close armed by Shown applies only until
        /// another row is fetched.
        /// </summary>
        private void qry_OnEventGetRow(object sender, EventArgs e, QryRow qryRow) {
            this.isAfterShownClose = false;
            if (this.isAutoCode && qryRow.GUID.Equals("00000000-0000-0000-0000-000000000000")) {
                this.createNewCode();
            }

            // The Latin name is shown blank when it just repeats the name;
            // qry_OnEventBeforeCheckFields copies the name back into it when it is empty, so the
            // stored value stays filled.
            if (this.editName.getText().Equals(this.editLatinName.getText())) {
                this.editLatinName.setText("");
            }
        }

        /// <summary>
        /// Builds the filter for code generation: WhereNumber is preferred and Where is the
        /// fallback. With isParentCodeCreate, " and " is added only when the filter is non-empty.
        /// For example, Where "Kind = 1" becomes "Kind = 1 and  ParentGUID = " followed by the
        /// quoted all-zero GUID. ArbDBGlobal.getCode then computes the code for the table's Code
        /// column, and the result replaces editCode's text.
        /// </summary>
        private void createNewCode() {
            String whereParent = ((MiderexDBQryBase)this.qry).WhereNumber;
            if (whereParent.Equals("")) {
                whereParent = ((MiderexDBQryBase)this.qry).Where;
            }

            if (this.isParentCodeCreate) {
                if (!whereParent.Equals("")) {
                    whereParent += " and ";
                }

                whereParent = whereParent + " ParentGUID = " + ArbDBConvert.quotedGuid(
                    "00000000-0000-0000-0000-000000000000");
            }

            this.editCode.setText(ArbDBGlobal.getCode(this.con,
                ((MiderexDBQryBase)this.qry).TableName,
                "Code",
                whereParent,
                true));
        }

        /// <summary>
        /// Runs before qry checks fields: it trims Name and Latin Name and fills an empty Latin
        /// Name from the trimmed Name. Code is trimmed only when editCode is bound to this qry,
        /// which is the same guard used wherever the code editor is focused.
        /// </summary>
        private void qry_OnEventBeforeCheckFields(object sender,
            EventArgs e,
            QryRow qryRow,
            ref bool uResult) {
            this.editName.setText(this.editName.getText().Trim());
            this.editLatinName.setText(this.editLatinName.getText().Trim());
            if (this.editLatinName.getText() == "") {
                this.editLatinName.setText(this.editName.getText());
            }

            if (this.editCode.Qry == this.qry) {
                this.editCode.setText(this.editCode.getText().Trim());
            }
        }

        private void qry_OnEventMessageException(object sender, EventArgs e, Exception exp) {
            try {
                this.showMes(exp.Message);
            } catch (Exception exp2) {
                ArbGlobal.addError("DorleVel745", exp2);
            }
        }

        /// <summary>
        /// Calls the base loader first, then copies the global thread and new-after-action settings
        /// onto qry before opening the connection. FieldName is replaced after opening. Any failure
        /// is logged under a fixed key rather than rethrown, so the form still opens.
        /// </summary>
        protected override void loadForm() {
            base.loadForm();
            try {
                this.qry.IsThread = ArbSetting.isUseThread;
                this.qry.IsNewAfterAdd = ArbDBSetting.isNewAfterAdd;
                this.qry.IsNewAfterModified = ArbDBSetting.isNewAfterModified;
                this.qry.IsNewAfterDelete = ArbDBSetting.isNewAfterDelete;
                this.qry.IsNewAfterPrint = ArbDBSetting.isNewAfterPrint;
                this.qry.openConnection();
                this.qry.FieldName = ArbDBGlobal.getFieldName();

                this.editName.IsAllowRepeat = ArbDBSetting.isAllowNamesRepeat;
                this.editLatinName.IsAllowRepeat = ArbDBSetting.isAllowNamesRepeat;
                // The print names come from the table name: a table "Units" gives FileName
                // "CardUnits" and Items "CardUnits" and "CardUnits_ar" separated by CRLF.
                this.buttonPrint.FileName = "Card" + this.qry.TableName;
                this.buttonPrint.Items = "Card" + this.qry.TableName + "\r\nCard" + this.qry.TableName + "_ar";
                this.editNotes.execute(this.con);
            } catch (Exception ex) {
                ArbGlobal.addError("DorleVel745", ex);
            }
        }

        private void buttonClose_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Works out the read-only flag before opening qry for the given id. The database's
        /// read-only state is the starting point. The id "card_printers" is made writable even
        /// then. When the offline connection flag is set, every other id except "card_accounts" and
        /// "card_customers" is forced read-only. For example, "card_units" while offline opens
        /// read-only.
        /// </summary>
        public void openQry(String id) {
            bool uIsReadOnly = ArbGlobal.frmMain.isDatabaseReadOnly();

            if (uIsReadOnly && id.Equals("card_printers"))
            {
                uIsReadOnly = false;
            }

            if (!uIsReadOnly && ArbGlobal.infoDB.isConOffline1 && !id.Equals("card_accounts") && !id.Equals("card_customers")) {
                uIsReadOnly = true;
            }

            this.qry.OpenPower(id, uIsReadOnly);
        }

        /// <summary>
        /// Shows or hides the add, new, modify, delete and close buttons together; the print button
        /// and the navigation buttons are left unchanged.
        /// </summary>
        public void setPanelButton(bool v) {
            try {
                this.buttonAdd.setVisible(v);
                this.buttonNew.setVisible(v);
                this.buttonModified.setVisible(v);
                this.buttonDelete.setVisible(v);
                this.buttonClose.setVisible(v);
            } catch (Exception ex) {
                ArbGlobal.addError("DorleVel742", ex);
            }
        }

        /// <summary>
        /// A pending NameValue takes priority: it is applied, cleared, arms the close flag and
        /// focuses the name editor. Otherwise the code editor gets focus when it is bound to qry.
        /// The showFormBefore hook runs before any pending GuidValue row is loaded.
        /// </summary>
        private void DorleVelFormCard_Shown(object sender, EventArgs e) {
            try {
                if (!this.NameValue.Equals("")) {
                    this.setNameValue(this.NameValue);
                    this.NameValue = "";
                    this.isAfterShownClose = this.IsActiveCloseCard;
                    this.editName.FocusThread();
                } else if (this.editCode.Qry == this.qry) {
                    this.editCode.FocusThread();
                }

                this.showFormBefore();
                // The close flag is armed after getRowAuto returns, because a GetRow event raised
                // during that call would reset it.
                if (this.GuidValue != "00000000-0000-0000-0000-000000000000") {
                    this.qry.getRowAuto(this.GuidValue);
                    this.GuidValue = "00000000-0000-0000-0000-000000000000";
                    this.isAfterShownClose = this.IsActiveCloseCard;
                }
            } catch (Exception ex) {
                ArbGlobal.addError("DorleVel744", ex);
            }
        }

        /// <summary>
        /// Empty hook for subclasses, called from Shown after the initial focus is set and before a
        /// pending row is loaded.
        /// </summary>
        public virtual void showFormBefore() {
        }

        private void qry_OnEventAfterGetRow(object sender, EventArgs e, QryRow qryRow) {
            try {
                if (this.editCode.Qry == this.qry) {
                    this.editCode.FocusThread();
                }
            } catch (Exception exm) {
                ArbGlobal.addError("DorleVel870", exm);
            }
        }

        /// <summary>
        /// Virtual, so that derived cards can route the prefilled name into a different editor.
        /// </summary>
        protected virtual void setNameValue(String name) {
            this.editName.setText(name);
        }

        /// <summary>
        /// The close check runs for every successful transaction type, while only Add and Modified
        /// mark data for refresh and record the GUID; a Delete adds nothing to the history.
        /// </summary>
        private void qry_OnEventAfterTransactionSuccess(object sender, EventArgs e, QryRow qryRow, ref bool isResult) {
            try {
                this.checkAfterShownClose();
                if (qryRow.EventQty == EventQty.Add || qryRow.EventQty == EventQty.Modified) {
                    this.isRefreshData = true;
                    this.addHistoryGUID(qryRow.GUID);
                }
            } catch (Exception exm) {
                ArbGlobal.addError("DorleVel871", exm);
            }
        }

        /// <summary>
        /// Clears qry's open and connection flags before setClose, and only when Shown armed the
        /// flag and no row load has reset it since.
        /// </summary>
        private void checkAfterShownClose() {
            try {
                if (this.isAfterShownClose) {
                    ((MiderexDBQryBase)this.qry).IsOpen = false;
                    ((MiderexDBQryBase)this.qry).IsOpenConnection = false;
                    this.setClose();
                }
            } catch (Exception exm) {
                ArbGlobal.addError("DorleVel871", exm);
            }
        }

        /// <summary>
        /// Returns true only after triggering a refresh. That requires sync on this form, sync at
        /// startup enabled, data changed and refresh enabled. isRefreshData is cleared before
        /// refreshData runs, so a second call does nothing until another Add or Modified succeeds.
        /// </summary>
        public override bool afterCloseConnection() {
            try {
                if (this.IsSync && ArbDBSetting.isSyncStartup()) {
                    if (this.isRefreshData && this.isEnableRefreshData) {
                        this.isRefreshData = false;
                        this.refreshData();
                        return true;
                    }
                }
            } catch (Exception exm) {
                ArbGlobal.addError("DorleVel871", exm);
            }

            return false;
        }

        /// <summary>
        /// Appends the GUID in quotes, with a comma between entries: the first call gives 'g1', the
        /// next 'g1', 'g2'. Duplicates are not filtered.
        /// </summary>
        public void addHistoryGUID(String guid) {
            if (this.historyGUID.Equals("")) {
                this.historyGUID = "'" + guid + "'";
            } else {
                this.historyGUID = this.historyGUID + ", '" + guid + "'";
            }
        }

        /// <summary>
        /// Passes the table name and the accumulated GUID list to the offline sync dialog;
        /// historyGUID is not reset here.
        /// </summary>
        public virtual void refreshData() {
            try {
                MiderexDbSyncOffline.showSyncOffline2(
                    this,
                    ((MiderexDBQryBase)this.qry).TableName,
                    this.historyGUID);
            } catch (Exception exm) {
                ArbGlobal.addError("DorleVel872", exm);
            }
        }

        public override string getFileNameImage() {
            return this.editName.getText().Trim();
        }

        public override string getMenuName4() {
            return "Save QR";
        }

        public override string getMenuName3() {
            return "Smart input";
        }

        /// <summary>
        /// Menu id 3 opens smart input. Id 4 renders the current record's GUID as a QR bitmap and
        /// saves it under the name editor's text; it is skipped when the GUID equals the all-zero
        /// GUID or no bitmap is returned. Other ids are ignored.
        /// </summary>
        public override void clickMenuBarAdd(int id) {
            try {
                if (id == 3) {
                    this.showSmartInput();
                } else if (id == 4) {
                    String uGUID = ((MiderexDBQryBase)this.qry).GuidValue;
                    if (!((MiderexDBQryBase)this.qry).GuidValue.Equals(
                            "00000000-0000-0000-0000-000000000000")) {
                        Bitmap uBitmap = MiderexQR.getQR(uGUID);
                        if (uBitmap != null) {
                            String name = this.editName.getStr();
                            ArbImage.saveImage(uBitmap, name);
                        }
                    }
                }
            } catch (Exception e) {
                ArbGlobal.addError("DorleVel873", e);
            }
        }

        public int getNumberCard() {
            return this.editNumber.getInt();
        }

        /// <summary>
        /// Checks the "smart_input" view right first and shows a warning instead of starting smart
        /// input when it is denied.
        /// </summary>
        public virtual void showSmartInput() {
            if (!ArbDBUser.isView("smart_input")) {
                this.showWarning("You do not have permission to access");
            } else {
                this.qry.SmartInput();
            }
        }

        /// <summary>
        /// Returns false and warns on the given form when another row, one whose GUID differs from
        /// guid, already has this barcode. For example, a count of 1 for barcode "123" blocks the
        /// change. An empty barcode skips the check, and an exception is logged and yields true.
        /// </summary>
        public bool isCheckBeforeModified(
            ArbDbForm form,
            String guid,
            String barcode) {
            try {
                if (!barcode.Equals("")) {
                    int je = this.con.getCountE(
                        this.qry.TableName,
                        " (GUID <> " + ArbDBConvert.quotedStr(guid) + ") and (Barcode = " + ArbDBConvert.quotedStr(barcode) + ") ");
                    if (je > 0) {
                        form.showWarning("Repeater barcode");
                        return false;
                    }
                }
            } catch (Exception ex) {
                ArbGlobal.addError("DorleVel742", ex);
            }

            return true;
        }

        /// <summary>
        /// Records whether the clicked image's file name is empty.
        /// </summary>
        private void pictureBox_OnClickImage(
            object sender,
            EventArgs e,
            String fileName) {
            this.isDeleteImage = fileName.Equals("");
        }

        public void hidePanelButton() {
            this.panelButton.Visible = false;
        }

        /// <summary>
        /// Proposes a code for a child of the given parent. It acts only when qry is not inside a
        /// row fetch, uGuid is not the all-zero GUID, and either the code is empty or the current
        /// GUID is the all-zero GUID. It first asks getCode for the next code among rows with this
        /// ParentGUID.
        /// </summary>
        public void changedParentCode(string uGuid) {
            try {
                if (!((MiderexDBQryBase)qry).IsRunGetRow)
                    if (uGuid != "00000000-0000-0000-0000-000000000000")
                        if (this.editCode.getText().Equals("") ||
                            ((MiderexDBQryBase)qry).GuidValue.Equals(
                                "00000000-0000-0000-0000-000000000000")) {
                            String uCode = ArbDBGlobal.getCode(
                                this.con,
                                ((MiderexDBQryBase)qry).TableName,
                                "Code",
                                "ParentGUID = " + ArbDBConvert.quotedGuid(uGuid),
                                false);
                            // The getCode result is rejected when it is empty, is "1", or already
                            // exists anywhere in the table; in that case the code is built from
                            // the parent's own code instead.
                            if (uCode == "" || uCode == "1" || 
                                this.con.getCountE(
                                    ((MiderexDBQryBase)qry).TableName,
                                    "Code = " + ArbDBConvert.quotedStr(uCode)) > 0) {
                                String SQLT = "select Code from " + ((MiderexDBQryBase)qry).TableName +
                                              " where GUID = " +
                                              ArbDBConvert.quotedStr(uGuid);
                                uCode = con.getValueStr(SQLT, "Code");
                                // Tries the suffixes "01" and "02" in turn and keeps the first
                                // unused one: a parent code "12" gives "1201", or "1202" if "1201"
                                // exists.
                                for (int I = 1; I < 3; I++) {
                                    String S = I.ToString();
                                    if (I <= 9) S = "0" + S;
                                    if (con.getCountE(((MiderexDBQryBase)qry).TableName,
                                            "Code = " + ArbDBConvert.quotedStr(uCode + S)) == 0) {
                                        this.editCode.setText(uCode + S);
                                        return;
                                    }
                                }

                                // When both suffixed codes are taken, the child with the highest
                                // Number supplies a code for getCodeNext. That result is set only
                                // if it is unused. A maximum of 0 (no children) leaves editCode
                                // unchanged.
                                int uMax = this.con.getValueMaxE(
                                    ((MiderexDBQryBase)qry).TableName,
                                    "Number",
                                    "ParentGUID = " + ArbDBConvert.quotedGuid(uGuid));
                                if (uMax != 0) {
                                    uCode = this.con.getValueStr(
                                        ((MiderexDBQryBase)qry).TableName,
                                        "Code",
                                        "Number = " + uMax.ToString(),
                                        "");
                                    uCode = ArbDBGlobal.getCodeNext(uCode);
                                    if (con.getCountE(
                                            ((MiderexDBQryBase)qry).TableName,
                                            "Code = " + ArbDBConvert.quotedStr(uCode)) == 0) {
                                        this.editCode.setText(uCode);
                                    }
                                }
                            } else {
                                this.editCode.setText(uCode);
                            }
                        }
            } catch (Exception e) {
                ArbGlobal.addError("DorleVel756", e);
            }
        }

        private void panelCardInput_Paint(object sender, PaintEventArgs e) {
        }

        /// <summary>
        /// Prints the current card. If the record is unmodified, or qry allows printing without
        /// saving, it prints directly. Otherwise it saves first and prints only when Save succeeds.
        /// A failed save prints nothing.
        /// </summary>
        private void buttonPrint_OnClickPrint(object sender,
            EventArgs e,
            ArbDBClass.PrintOption printState) {
            try {
                if (printState.isNotModified || this.qry.IsPrintNotSave()) {
                    ArbGlobal.addMes("buttonPrint: isNotModified");
                    // The default printer is looked up from the Latin and A4 flags, and the other
                    // options are copied from the request, with messages and threading always
                    // forced on.
                    ArbDBClass.PrinterResult res1 = ArbPluginPrinter.getPrinterBillDef(this.con,
                        printState.isLatin,
                        printState.isPrintA4);
                    ArbDBClass.PrintOption pp = new ArbDBClass.PrintOption();
                    pp.printerGUID = res1.printerGUID;
                    pp.printerName = res1.printerName;
                    pp.isPreview = printState.isPreview;
                    pp.isLatin = printState.isLatin;
                    pp.isSendEmail = printState.isSendEmail;
                    pp.isDeleteEmail = printState.isDeleteEmail;
                    pp.isMes = true;
                    pp.countPrint = printState.countPrint;
                    pp.isPrintA4 = printState.isPrintA4;
                    pp.specialGUID = printState.specialGUID;
                    pp.isSpecialPrinting = printState.isSpecialPrinting;
                    pp.fieldCard = printState.fieldCard;
                    pp.isExportPDF = printState.isExportPDF;
                    pp.isPrintCardImage = printState.isPrintCardImage;
                    pp.templates = printState.templates;
                    pp.isThread = true;
                    // A recipient is filled from getEmailCust only when the request sends email.
                    if (pp.isSendEmail) pp.emailTo1 = this.getEmailCust();
                    ArbPluginPrinter.printCardNew(
                        this,
                        this.con,
                        ((MiderexDBQryBase)this.qry).TableName,
                        ((MiderexDBQryBase)this.qry).GuidValue,
                        pp);
                } else {
                    if (this.qry.Save())
                    {
                        // The GUID is captured right after the save so that the same row can be
                        // reloaded once printing has been started.
                        String uGUID = ((MiderexDBQryBase)this.qry).GuidValue;
                        ArbGlobal.addMes("buttonPrint: Save");
                        ArbDBClass.PrinterResult res = ArbPluginPrinter.getPrinterBillDef(this.con,
                            printState.isLatin,
                            printState.isPrintA4);
                        ArbDBClass.PrintOption pp = new ArbDBClass.PrintOption();
                        pp.printerGUID = res.printerGUID;
                        pp.printerName = res.printerName;
                        pp.isPreview = printState.isPreview;
                        pp.isLatin = printState.isLatin;
                        pp.isSendEmail = printState.isSendEmail;
                        pp.isDeleteEmail = printState.isDeleteEmail;
                        pp.isMes = true;
                        pp.countPrint = printState.countPrint;
                        pp.isPrintA4 = printState.isPrintA4;
                        pp.specialGUID = printState.specialGUID;
                        pp.isSpecialPrinting = printState.isSpecialPrinting;
                        pp.fieldCard = printState.fieldCard;
                        pp.isPrintCardImage = printState.isPrintCardImage;
                        pp.isExportPDF = printState.isExportPDF;
                        pp.templates = printState.templates;
                        pp.isThread = true;
                        if (pp.isSendEmail) pp.emailTo1 = this.getEmailCust();

                        ArbPluginPrinter.printCardNew(this,
                            this.con,
                            ((MiderexDBQryBase)this.qry).TableName,
                            ((MiderexDBQryBase)this.qry).GuidValue,
                            pp);
                        this.qry.getRowAuto(uGUID);
                    }
                }
            } catch (Exception exp1) {
                ArbGlobal.addError("DorleVel944", exp1);
            }
        }

        /// <summary>
        /// Default is an empty recipient; derived cards override this to supply a customer address
        /// for emailed prints.
        /// </summary>
        public virtual String getEmailCust()
        {
            return "";
        }

        /// <summary>
        /// A copied record gets a newly generated code in place of the source's code, then the code
        /// editor is focused when it is bound to qry.
        /// </summary>
        private void qry_OnEventCopyForm(object sender,
            EventArgs e,
            QryRow qryRow,
            ref bool uResult) {
            this.createNewCode();
            if (this.editCode.Qry == this.qry) {
                this.editCode.FocusThread();
            }
        }

        /// <summary>
        /// @return ArbDBButtonPrint
        /// </summary>
        public ArbDBButtonPrint getButtonPrint() {
            return this.buttonPrint;
        }
    }
}
