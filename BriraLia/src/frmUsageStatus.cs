/*
 * Runs a usage-status report. The user sets filters: a date and time range, a bill number or GUID,
 * a user, an operation, a cost center, an account, a customer, a table, a waiter and record types.
 * The form turns them into an EXECUTE call to proRecordUsageStatusReport and then rewrites each
 * row's Notes text into localized, readable wording. loadForm defines the grid columns through
 * startSetting and then fills the filter controls. previewReport builds the SQL before the base
 * class runs it, and afterFullGrid rewrites the Notes cells after the grid is filled, using
 * currectPrice to format amounts.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuasaLin;
using SolveRix;
using DorleVel;

namespace BriraLia {
    /// <summary>
    /// Report form whose filter controls sit on the inherited panelReport and whose output columns
    /// are declared on the inherited listView.
    /// </summary>
    public class frmUsageStatus : ArbPluginFormReport {
        private DorleVel.UsersEdit editUsers;
        private DorleVel.OperationBox editOperation;
        /// <summary>
        /// Holds either a bill number or a GUID; previewReport decides which by checking whether
        /// the text parses as a GUID.
        /// </summary>
        public QuasaLin.ArbDBTextBox editNumber;
        private QuasaLin.ArbDBDateTimePicker pickerEndTime;
        private QuasaLin.ArbDBDateTimePicker pickerStartTime;
        private DorleVel.CostCenterEdit editCostCenter;
        private DorleVel.CatalogEdit editWaiter;
        private DorleVel.TablesEdit editTables;
        private QuasaLin.ArbDBCheckedListBox listType;
        private DorleVel.CustomersEdit editCustomers;
        private DorleVel.AccountsEdit editAccounts;
        private System.ComponentModel.IContainer components = null;
        public frmUsageStatus() {
            InitializeComponent();
        }

        /// <summary>
        /// RegName and the column set from startSetting are both in place before base.loadForm
        /// runs; the filter controls are loaded from the connection afterwards.
        /// </summary>
        protected override void loadForm() {
            RegName = "record_usage_status";
            startSetting();
            base.loadForm();

            // Overrides the designer date with the first day of the current month, e.g. on 17
            // March the begin date becomes 1 March.
            this.pickerBegin.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            this.editUsers.execute(con);
            editOperation.execute();
            // Start 00:00 and end 23:59 make the default range cover whole days.
            this.pickerStartTime.setTime(0, 0);
            this.pickerEndTime.setTime(23, 59);
            // previewReport sends getNumber() - 1, so index 0 here reaches the procedure as -1.
            this.editOperation.setNumber(0);
            this.editCostCenter.execute(con);
            this.editTables.execute(con);
            this.editWaiter.execute(con);
            this.editAccounts.executeParent(con);
            this.editCustomers.execute(con);
            reloadType();
        }

        /// <summary>
        /// When GuidValue is not the all-zero GUID string, it is copied into the number box, and
        /// the begin date widens to 1 January of the current year; previewReport will then send it
        /// as a GUID.
        /// </summary>
        private void FormLedgerReport_Shown(object sender, EventArgs e) {
            if (!GuidValue.Equals("00000000-0000-0000-0000-000000000000")) {
                this.editNumber.Text = GuidValue;
                this.pickerBegin.Value = new DateTime(DateTime.Now.Year, 1, 1);
            }
        }

        /// <summary>
        /// Declares the grid columns. The ones marked isView = false start hidden. The field name
        /// "Notes" must stay as it is, because afterFullGrid finds the column by that name.
        /// </summary>
        public void startSetting() {
            listView.startColBody();
            listView.addColumnColor();
            listView.addColumnStr(1, "Number", "Number");
            listView.addColumnStr(1, "AccountName", "Account").isView = false;
            listView.addColumnStr(1, "CustomerName", "Customer").isView = false;
            listView.addColumnLang1(1.5, "TableID", "Operation");
            listView.addColumnDate(1, "RecordDate", "Record date").isView = false;
            listView.addColumnTime(1, "RecordTime", "Record time").isView = false;
            listView.addColumnDate(1.25, "ModifiedDate", "Modified date");
            listView.addColumnTime(1, "ModifiedTime", "Modified time");
            listView.addColumnLang1(1, "StateName", "State");
            listView.addColumnStr(1.5, "TypeName", "Type");
            listView.addColumnStr(6, "Notes", "Notes").isWrapMode = true;
            listView.addColumnStr(1, "UserName", "User");
            listView.addColumnStr(1, "CostName", "Cost Center").isView = false;
            // The table column exists only for restaurant or hotel POS setups.
            if (ArbGlobal.frmMain.isPosRestaurant() || ArbGlobal.frmMain.isPosHotels()) {
                listView.addColumnStr(1, "TableName", ArbPluginRename.getTextTable()).isView = false;
            }
            listView.addColumnStr(1, "HostName", ArbPluginRename.getTextCatalog()).isView = false;

            // GUID columns carry row keys; they are not shown as visible data.
            listView.addColumnGuid("CardGUID");
            listView.addColumnGuid("UserGUID");
            listView.addColumnGuid("GUID");
            listView.addColumnGuid("State");
            listView.addColumnGuid("PosName");
            listView.addColumnGuid("BillName");

            // Link columns keyed by the GUID of a POS record, bond, bill, entry, account or
            // customer.
            listView.addColumnPos("PosGUID");
            listView.addColumnBondPos("PosBondsGUID");
            listView.addColumnBill("BillGUID");
            listView.addColumnEntry("EntryGUID");
            listView.addColumnAcc("AccountGUID");
            listView.addColumnCust("CustomerGUID");

            listView.startColTotal();
            // The name given here matches FileName in previewReport.
            listView.reloadBox("RecordUsageStatusReport");
        }

        protected override void previewReport() {
            // Combines each date picker with its time picker; the end uses getDateTimeEnd.
            DateTime d1 = this.pickerStartTime.getDateTime(this.pickerBegin.Value);
            DateTime d2 = this.pickerEndTime.getDateTimeEnd(this.pickerEnd.Value);
            // Non-numeric text gives 0.
            int numBill = ArbConvert.StrToInt32(this.editNumber.Text, 0);
            string guidValueBill = this.editNumber.Text;
            // Exactly one way of identifying the bill is sent. For "125", numBill is 125 and the
            // GUID parameter gets the all-zero GUID. For GUID text, numBill is forced to 0 and the
            // text is sent as the GUID.
            if (!ArbDBGlobal.isValueGUID(guidValueBill)) {
                guidValueBill = "00000000-0000-0000-0000-000000000000";
            }
            else {
                numBill = 0;
            }
            // Parameters are positional, so their order must match the procedure's parameter list.
            Sql = "EXECUTE proRecordUsageStatusReport ";
            Sql += ArbDBConvert.quotedDateTime(d1);
            Sql += ", " + ArbDBConvert.quotedDateTime(d2);
            Sql += ", " + ArbDBConvert.quotedGuid(editUsers.GuidValue);
            // Shifts the operation index down by one; the first entry sends -1.
            Sql += ", " + ArbDBConvert.quotedInt32(editOperation.getNumber() - 1);
            Sql += ", " + ArbDBConvert.quotedInt32(numBill);
            Sql += ", " + ArbDBConvert.quotedGuid(guidValueBill);
            Sql += ", " + ArbDBConvert.quotedBool(IsLatin);
            // Passes the localized "Entry Bonds" label alongside IsLatin for the procedure to use.
            Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Entry Bonds"));
            // Each key must match a key added in reloadType; the six flags follow the order of
            // that list.
            Sql += ", " + ArbDBConvert.quotedBool(listType.getChecked("isEntryBonds"));
            Sql += ", " + ArbDBConvert.quotedBool(listType.getChecked("isBills"));
            Sql += ", " + ArbDBConvert.quotedBool(listType.getChecked("isBonds"));
            Sql += ", " + ArbDBConvert.quotedBool(listType.getChecked("isPOS"));
            Sql += ", " + ArbDBConvert.quotedBool(listType.getChecked("isPosBonds"));
            Sql += ", " + ArbDBConvert.quotedBool(listType.getChecked("isTransferOperation"));
            Sql += ", " + ArbDBConvert.quotedGuid(editCostCenter.GuidValue);

            Sql += ", " + ArbDBConvert.quotedGuid(editAccounts.GuidValue);
            Sql += ", " + ArbDBConvert.quotedGuid(editCustomers.GuidValue);
            Sql += ", " + ArbDBConvert.quotedGuid(editTables.GuidValue);
            Sql += ", " + ArbDBConvert.quotedGuid(editWaiter.GuidValue);

            TitleReport = "Record usage status";
            FileName = "RecordUsageStatusReport";
            base.previewReport();
        }

        /// <summary>
        /// Rebuilds the type list with all six record types checked, so by default every type is
        /// included.
        /// </summary>
        private void reloadType() {
            listType.Items.Clear();
            listType.AddRow("Entry Bonds", "isEntryBonds", true);
            listType.AddRow("Bills", "isBills", true);
            listType.AddRow("Bonds", "isBonds", true);
            listType.AddRow("POS", "isPOS", true);
            listType.AddRow("POS Bonds", "isPosBonds", true);
            listType.AddRow("Transfer Operation", "isTransferOperation", true);
        }

        /// <summary>
        /// Runs after the grid is filled and rewrites every Notes cell. It first finds the column
        /// whose FieldName is "Notes" (the last match wins) and then passes each row through three
        /// stages: words to short codes, formatting of amounts, codes to localized labels.
        /// </summary>
        protected override void afterFullGrid(ArbDBClass.ReportColInfo[] fieldReport, ArbDBGrid gridBody) {
            try {
                int index = -1;
                for (int i = 0; i < fieldReport.Length; i++) {
                    if (fieldReport[i] != null) {
                        if (fieldReport[i].FieldName.Equals("Notes")) {
                            index = i;
                        }
                    }
                }

                ArbGlobal.addMes("**************indexNotes: " + index.ToString());
                // When there is no Notes column, the grid is left unchanged.
                if (index != -1) {
                    for (int i = 0; i < gridBody.getRowsCount(); i++) {
                        string notes = gridBody.GetCellStr(index, i, "");
                        // Order matters because Replace matches substrings. "NumberDay" must go
                        // before "Number", and "Number" before "Num"; likewise
                        // "TotalMats"/"TotalFinal" before "Total" and "QtyItems" before "Qty". For
                        // example, "NumberDay:5" becomes "#ND:5", whereas replacing "Number" first
                        // would leave "#NUDay:5".
                        notes = notes.Replace("Debit", "#DE");
                        notes = notes.Replace("Credit", "#CR");
                        notes = notes.Replace("NumberDay", "#ND");
                        notes = notes.Replace("Number", "#NU");
                        notes = notes.Replace("Num", "#NU");
                        notes = notes.Replace("StateBill", "#SB");
                        notes = notes.Replace("PayType", "#PT");
                        notes = notes.Replace("DeviceSave", "#DS");

                        notes = notes.Replace("TotalMats", "#TM");
                        notes = notes.Replace("TotalFinal", "#FI");
                        notes = notes.Replace("QtyItems", "#QI:");
                        notes = notes.Replace("Qty", "#QT");
                        notes = notes.Replace("Net", "#NT");
                        notes = notes.Replace("Printer", "#PR");
                        notes = notes.Replace("DiscItems", "#DI");
                        notes = notes.Replace("ExtraItems", "#EI");
                        notes = notes.Replace("Disc:", "#DC");
                        notes = notes.Replace("Extra:", "#EX");
                        notes = notes.Replace("Total", "#TO");
                        notes = notes.Replace("Records", "#RE");

                        // Formats the amount after each money code while the text is still in code
                        // form, before the codes become labels.
                        currectPrice("#TM:", ref notes);
                        currectPrice("#FI:", ref notes);
                        currectPrice("#NT:", ref notes);
                        currectPrice("#PC:", ref notes);
                        currectPrice("#PB:", ref notes);
                        currectPrice("#DI:", ref notes);
                        currectPrice("#EI:", ref notes);
                        currectPrice("#DC:", ref notes);
                        currectPrice("#EX:", ref notes);
                        currectPrice("#TO:", ref notes);
                        currectPrice("#DE:", ref notes);
                        currectPrice("#CR:", ref notes);

                        notes = notes.Replace("#NU:", this.getLang("Number") + ":");
                        notes = notes.Replace("#ND:", this.getLang("No.daily") + ":");

                        notes = notes.Replace("#TM:", this.getLang("Total Mats") + ":");
                        notes = notes.Replace("#FI:", this.getLang("Total Final") + ":");
                        notes = notes.Replace("#QI:", this.getLang("Qty Items") + ":");
                        notes = notes.Replace("#QT:", this.getLang("Qty") + ":");
                        notes = notes.Replace("#NT:", this.getLang("Net") + ":");
                        notes = notes.Replace("#PR:", this.getLang("Printer") + ":");

                        notes = notes.Replace("#PC:", this.getLang("Cash payment") + ":");
                        notes = notes.Replace("#PB:", this.getLang("Bank payment") + ":");

                        notes = notes.Replace("#DI:", this.getLang("Items Disc") + ":");
                        notes = notes.Replace("#EI:", this.getLang("Items Extra") + ":");
                        notes = notes.Replace("#DC:", this.getLang("Disc") + ":");
                        notes = notes.Replace("#EX:", this.getLang("Extra") + ":");
                        // Total starts on a new line inside the wrapped Notes cell.
                        notes = notes.Replace("#TO:", Environment.NewLine + this.getLang("Total") + ":");
                        notes = notes.Replace("#RE:", this.getLang("Records") + ":");

                        notes = notes.Replace("#DE:", this.getLang("Debit") + ":");
                        notes = notes.Replace("#CR:", this.getLang("Credit") + ":");
                        notes = notes.Replace("#RB:", this.getLang("Recycle Bin") + ":");
                        notes = notes.Replace("#EP:", this.getLang("Merge") + ":");
                        notes = notes.Replace("#TX:", this.getLang("Tax ID") + ":");
                        notes = notes.Replace("#OF:", this.getLang("Offline") + ":");
                        notes = notes.Replace("#SI:", this.getLang("Signature") + ":");

                        // Only the single character after the code is read as an index into a name
                        // table. For example, "#TB:2" becomes the "Type bill" label followed by
                        // the localized itemsTypeBill[2], and every "#TB:2" in the text is
                        // replaced.
                        if (notes.IndexOf("#TB:") > 0) {
                            int ix = notes.IndexOf("#TB:");
                            int num = ArbConvert.StrToInt(notes.Substring(ix + 4, 1).Trim());
                            notes = notes.Replace("#TB:" + num.ToString(), this.getLang("Type bill") + ":" + this.getLang(ArbPluginConst.itemsTypeBill[num]));
                        }
                        if (notes.IndexOf("#SB:") > 0) {
                            int ix = notes.IndexOf("#SB:");
                            int num = ArbConvert.StrToInt(notes.Substring(ix + 4, 1).Trim());
                            notes = notes.Replace("#SB:" + num.ToString(), this.getLang("State Bill") + ":" + this.getLang(ArbPluginConst.itemsState[num]));
                        }
                        if (notes.IndexOf("#PT:") > 0) {
                            int ix = notes.IndexOf("#PT:");
                            int num = ArbConvert.StrToInt(notes.Substring(ix + 4, 1).Trim());
                            notes = notes.Replace("#PT:" + num.ToString(), this.getLang("Payment method") + ":" + getLang(ArbPluginConst.itemsPayment[num]));
                        }
                        if (notes.IndexOf("#DS:") > 0) {
                            int ix = notes.IndexOf("#DS:");
                            int num = ArbConvert.StrToInt(notes.Substring(ix + 4, 1).Trim());
                            notes = notes.Replace("#DS:" + num.ToString(), getLang("Device") + ":" + getLang(ArbPluginConst.itemsDeviceSave[num]));
                        }
                        // Writes the rewritten text back into the same cell.
                        gridBody.setValue(index, i, notes);
                    }
                }

            }
            catch (Exception ex) {
                // Logs the exception; rows processed before the failure keep their rewritten text.
                ArbGlobal.addError("BriraLia0096", ex);
            }
        }

        public override void setFocusReport() {
            // The number box gets focus first.
            this.editNumber.Focus();
        }

        protected override void reloadLangBefore(SolveRix.ArbClass.LanguageType defType) {
            base.reloadLangBefore(defType);
            try {
                // Outside restaurant and saloon POS setups, the table filter is hidden and the
                // waiter box is widened to the cost center's width.
                if (!ArbGlobal.frmMain.isPosRestaurant() && !ArbGlobal.frmMain.isPosSaloon()) {
                    this.editWaiter.Width = this.editCostCenter.Width;
                    this.editTables.Visible = false;
                }
            }
            catch (Exception ex) {
                ArbGlobal.addError("BriraLia292", ex);
            }
        }

        /// <summary>
        /// Formats the value between the first occurrence of code and the next comma. For
        /// "#TO:1500,#RE:3", pre is "#TO:", the value is "1500", and the result is "#TO:" +
        /// ArbFormat.price("1500", true) + ",#RE:3". Without a comma, the whole rest is formatted.
        /// If nothing follows the code, or the code is absent, the text stays unchanged.
        /// </summary>
        private void currectPrice(string code, ref string notes) {
            int ix = notes.IndexOf(code);
            if (ix >= 0) {
                string pre = notes.Substring(0, ix + code.Length);
                string post = notes.Substring(ix + code.Length, notes.Length - ix - code.Length);
                ix = post.IndexOf(",");
                if (ix > 0) {
                    string pricestr = post.Substring(0, ix);
                    post = post.Substring(ix, post.Length - ix);
                    notes = pre + ArbFormat.price(pricestr, true) + post;
                }
                else {
                    if (!post.Equals("")) {
                        string pricestr = post;
                        notes = pre + ArbFormat.price(pricestr, true);
                    }
                }
            }
        }

        protected override void Dispose(bool disposing) {
            // Releases the designer container when disposing; the base class disposes the rest.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. It also attaches FormLedgerReport_Shown to Shown and orders the
        /// controls inside panelReport.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.editUsers = new DorleVel.UsersEdit();
            this.editOperation = new DorleVel.OperationBox();
            this.editNumber = new QuasaLin.ArbDBTextBox();
            this.pickerStartTime = new QuasaLin.ArbDBDateTimePicker();
            this.pickerEndTime = new QuasaLin.ArbDBDateTimePicker();
            this.editCostCenter = new DorleVel.CostCenterEdit();
            this.editTables = new DorleVel.TablesEdit();
            this.editWaiter = new DorleVel.CatalogEdit();
            this.listType = new QuasaLin.ArbDBCheckedListBox();
            this.editCustomers = new DorleVel.CustomersEdit();
            this.editAccounts = new DorleVel.AccountsEdit();
            this.panelReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelReport
            // 
            this.panelReport.Controls.Add(this.listType);
            this.panelReport.Controls.Add(this.editTables);
            this.panelReport.Controls.Add(this.editWaiter);
            this.panelReport.Controls.Add(this.editAccounts);
            this.panelReport.Controls.Add(this.pickerEndTime);
            this.panelReport.Controls.Add(this.pickerStartTime);
            this.panelReport.Controls.Add(this.editCustomers);
            this.panelReport.Controls.Add(this.editCostCenter);
            this.panelReport.Controls.Add(this.editUsers);
            this.panelReport.Controls.Add(this.editNumber);
            this.panelReport.Controls.Add(this.editOperation);
            this.panelReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelReport.Size = new System.Drawing.Size(659, 410);
            this.panelReport.Controls.SetChildIndex(this.editOperation, 0);
            this.panelReport.Controls.SetChildIndex(this.editNumber, 0);
            this.panelReport.Controls.SetChildIndex(this.editUsers, 0);
            this.panelReport.Controls.SetChildIndex(this.editCostCenter, 0);
            this.panelReport.Controls.SetChildIndex(this.editCustomers, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerStartTime, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEndTime, 0);
            this.panelReport.Controls.SetChildIndex(this.editAccounts, 0);
            this.panelReport.Controls.SetChildIndex(this.editWaiter, 0);
            this.panelReport.Controls.SetChildIndex(this.editTables, 0);
            this.panelReport.Controls.SetChildIndex(this.listType, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
            this.panelReport.Controls.SetChildIndex(this.listView, 0);
            // 
            // listView
            // 
            this.listView.IsReg = true;
            this.listView.Location = new System.Drawing.Point(420, 30);
            this.listView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.listView.Size = new System.Drawing.Size(225, 229);
            // 
            // pickerEnd
            // 
            this.pickerEnd.Location = new System.Drawing.Point(223, 300);
            this.pickerEnd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pickerEnd.TabIndex = 5;
            this.pickerEnd.Value = new System.DateTime(2017, 11, 3, 13, 16, 30, 299);
            // 
            // pickerBegin
            // 
            this.pickerBegin.Location = new System.Drawing.Point(25, 300);
            this.pickerBegin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pickerBegin.TabIndex = 4;
            this.pickerBegin.Value = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
            // 
            // buttonOK
            // 
            this.buttonOK.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonOK.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.buttonOK.ForeColor = System.Drawing.Color.Black;
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.buttonClose.ForeColor = System.Drawing.Color.Black;
            this.buttonClose.Location = new System.Drawing.Point(521, 8);
            this.buttonClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // butPreviewLatin
            // 
            this.butPreviewLatin.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.butPreviewLatin.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.butPreviewLatin.ForeColor = System.Drawing.Color.Black;
            // 
            // editUsers
            // 
            this.editUsers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editUsers.FieldCode = "Code";
            this.editUsers.FieldData = "User";
            this.editUsers.FieldGUID = "GUID";
            this.editUsers.FieldLatinName = "LatinName";
            this.editUsers.FieldName = "Name";
            this.editUsers.FieldNumber = "Number";
            this.editUsers.IndexReport = 0;
            this.editUsers.IsLabel = true;
            this.editUsers.IsMenuGeneral = true;
            this.editUsers.IsReg = true;
            this.editUsers.IsShowCode = false;
            this.editUsers.Location = new System.Drawing.Point(25, 120);
            this.editUsers.Name = "editUsers";
            this.editUsers.Size = new System.Drawing.Size(375, 20);
            this.editUsers.TabIndex = 3;
            this.editUsers.TableName = "Users";
            this.editUsers.TitleLabel = "User";
            // 
            // editOperation
            // 
            this.editOperation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editOperation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editOperation.ColorEnter = System.Drawing.Color.Azure;
            this.editOperation.ColorLeave = System.Drawing.Color.White;
            this.editOperation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editOperation.FormattingEnabled = true;
            this.editOperation.IsLabel = true;
            this.editOperation.IsReg = true;
            this.editOperation.Location = new System.Drawing.Point(25, 75);
            this.editOperation.Name = "editOperation";
            this.editOperation.Size = new System.Drawing.Size(375, 21);
            this.editOperation.TabIndex = 1;
            this.editOperation.TitleLabel = "Operation";
            // 
            // editNumber
            // 
            this.editNumber.FieldData = "Notes";
            this.editNumber.IsLabel = true;
            this.editNumber.Location = new System.Drawing.Point(25, 30);
            this.editNumber.Name = "editNumber";
            this.editNumber.Size = new System.Drawing.Size(375, 20);
            this.editNumber.TabIndex = 0;
            this.editNumber.TitleLabel = "No.Bill";
            // 
            // pickerStartTime
            // 
            this.pickerStartTime.ColorEnter = System.Drawing.Color.Azure;
            this.pickerStartTime.ColorLeave = System.Drawing.Color.White;
            this.pickerStartTime.CustomFormat = "HH:mm";
            this.pickerStartTime.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerStartTime.FieldData = "Date";
            this.pickerStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerStartTime.IsLabel = true;
            this.pickerStartTime.IsReg = true;
            this.pickerStartTime.Location = new System.Drawing.Point(25, 345);
            this.pickerStartTime.Name = "pickerStartTime";
            this.pickerStartTime.Size = new System.Drawing.Size(177, 20);
            this.pickerStartTime.TabIndex = 6;
            this.pickerStartTime.TitleLabel = "From time";
            this.pickerStartTime.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.DateTime;
            this.pickerStartTime.Value = new System.DateTime(2018, 11, 29, 15, 41, 15, 0);
            // 
            // pickerEndTime
            // 
            this.pickerEndTime.ColorEnter = System.Drawing.Color.Azure;
            this.pickerEndTime.ColorLeave = System.Drawing.Color.White;
            this.pickerEndTime.CustomFormat = "HH:mm";
            this.pickerEndTime.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerEndTime.FieldData = "Date";
            this.pickerEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerEndTime.IsLabel = true;
            this.pickerEndTime.IsReg = true;
            this.pickerEndTime.Location = new System.Drawing.Point(223, 345);
            this.pickerEndTime.Name = "pickerEndTime";
            this.pickerEndTime.Size = new System.Drawing.Size(177, 20);
            this.pickerEndTime.TabIndex = 7;
            this.pickerEndTime.TitleLabel = "To time";
            this.pickerEndTime.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.DateTime;
            this.pickerEndTime.Value = new System.DateTime(2019, 1, 16, 10, 19, 56, 0);
            // 
            // editCostCenter
            // 
            this.editCostCenter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCostCenter.FieldCode = "Code";
            this.editCostCenter.FieldData = "Cost";
            this.editCostCenter.FieldGUID = "GUID";
            this.editCostCenter.FieldLatinName = "LatinName";
            this.editCostCenter.FieldName = "Name";
            this.editCostCenter.FieldNumber = "Number";
            this.editCostCenter.IndexReport = 1;
            this.editCostCenter.IsLabel = true;
            this.editCostCenter.IsMenuGeneral = true;
            this.editCostCenter.Location = new System.Drawing.Point(25, 165);
            this.editCostCenter.Name = "editCostCenter";
            this.editCostCenter.Size = new System.Drawing.Size(375, 20);
            this.editCostCenter.TabIndex = 2;
            this.editCostCenter.TableName = "Cost";
            this.editCostCenter.TitleLabel = "Cost Center";
            this.editCostCenter.Where = "IsView = 1 and Type = 0";
            // 
            // editTables
            // 
            this.editTables.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editTables.FieldCode = "Code";
            this.editTables.FieldData = "Table";
            this.editTables.FieldGUID = "GUID";
            this.editTables.FieldLatinName = "LatinName";
            this.editTables.FieldName = "Name";
            this.editTables.FieldNumber = "Number";
            this.editTables.IsLabel = true;
            this.editTables.IsMenuGeneral = true;
            this.editTables.Location = new System.Drawing.Point(223, 255);
            this.editTables.Name = "editTables";
            this.editTables.OrderBy = "Ord";
            this.editTables.Size = new System.Drawing.Size(177, 20);
            this.editTables.TabIndex = 101;
            this.editTables.TableName = "Tables";
            this.editTables.TitleLabel = "Table";
            // 
            // editWaiter
            // 
            this.editWaiter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editWaiter.FieldCode = "Code";
            this.editWaiter.FieldData = "Waiter";
            this.editWaiter.FieldGUID = "GUID";
            this.editWaiter.FieldLatinName = "LatinName";
            this.editWaiter.FieldName = "Name";
            this.editWaiter.FieldNumber = "Number";
            this.editWaiter.IsLabel = true;
            this.editWaiter.IsMenuGeneral = true;
            this.editWaiter.Location = new System.Drawing.Point(25, 255);
            this.editWaiter.Name = "editWaiter";
            this.editWaiter.Size = new System.Drawing.Size(177, 20);
            this.editWaiter.TabIndex = 102;
            this.editWaiter.TableName = "Hosts";
            this.editWaiter.TitleLabel = "Waiter";
            // 
            // listType
            // 
            this.listType.FormattingEnabled = true;
            this.listType.GuidValue = "";
            this.listType.IsLabel = true;
            this.listType.Location = new System.Drawing.Point(420, 286);
            this.listType.Name = "listType";
            this.listType.RegName = "listMaterialsWarning";
            this.listType.Size = new System.Drawing.Size(225, 109);
            this.listType.TabIndex = 1025;
            this.listType.TitleLabel = "Type";
            // 
            // editCustomers
            // 
            this.editCustomers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCustomers.FieldCode = "Code";
            this.editCustomers.FieldData = "Customer";
            this.editCustomers.FieldGUID = "GUID";
            this.editCustomers.FieldLatinName = "LatinName";
            this.editCustomers.FieldName = "Name";
            this.editCustomers.FieldNumber = "Number";
            this.editCustomers.IsLabel = true;
            this.editCustomers.IsMenuCust = true;
            this.editCustomers.IsReg = true;
            this.editCustomers.Location = new System.Drawing.Point(25, 210);
            this.editCustomers.Name = "editCustomers";
            this.editCustomers.OrderBy = "Name";
            this.editCustomers.Size = new System.Drawing.Size(177, 20);
            this.editCustomers.TabIndex = 1026;
            this.editCustomers.TableName = "Customers";
            this.editCustomers.TitleLabel = "Customer";
            this.editCustomers.Where = " IsView = 1 ";
            // 
            // editAccounts
            // 
            this.editAccounts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editAccounts.FieldCode = "Code";
            this.editAccounts.FieldData = "Account";
            this.editAccounts.FieldGUID = "GUID";
            this.editAccounts.FieldHold = "CurrencyGUID";
            this.editAccounts.FieldLatinName = "LatinName";
            this.editAccounts.FieldName = "Name";
            this.editAccounts.FieldNumber = "Number";
            this.editAccounts.IsLabel = true;
            this.editAccounts.IsMenuAcc = true;
            this.editAccounts.IsReg = true;
            this.editAccounts.Location = new System.Drawing.Point(223, 210);
            this.editAccounts.Name = "editAccounts";
            this.editAccounts.Size = new System.Drawing.Size(177, 20);
            this.editAccounts.TabIndex = 1027;
            this.editAccounts.TableName = "Accounts";
            this.editAccounts.TitleLabel = "Account";
            this.editAccounts.Where = " IsView = 1 ";
            // 
            // frmUsageStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(659, 455);
            this.Margin = new System.Windows.Forms.Padding(3, 21, 3, 21);
            this.Name = "frmUsageStatus";
            this.RegVersion = 3;
            this.Text = "Record usage status";
            this.Shown += new System.EventHandler(this.FormLedgerReport_Shown);
            this.panelReport.ResumeLayout(false);
            this.panelReport.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
