/*
 * Shows a dialog for the payment terms of one document, and loads, saves and deletes those terms
 * in the PaymentTerms table. The public paymentTerms object is shared state: loadForm fills the
 * method list, Shown copies its type and days into the controls, and OK writes them back into the
 * same object. The static methods need no form and work on a connection, keyed by the document's
 * RefGUID. They store a due date but hand back a base date, so reading terms and saving them
 * unchanged keeps the same stored date.
 */
#region

using System;
using System.Windows.Forms;
using QuasaLin;
using static DorleVel.ArbPluginClass;
using ZenteRex;
using SolveRix;

#endregion

namespace DorleVel
{
    public class ArbFormPaymentTerms : ArbPluginForm
    {
        public ArbPanel panelButtonSmart;
        private ArbPanel panelButton;
        private ArbButton buttonClose;
        private ArbButton buttonOK;
        public ArbDBTextBox editDays;
        public ArbDBComboBox editPayment;
        /// <summary>
        /// Read by the Shown handler and overwritten by OK. It is public, so it can be set before
        /// the form is shown and read after it closes with OK.
        /// </summary>
        public PaymentTerms paymentTerms = new PaymentTerms();
        /// <summary>
        /// Must be set before Shown runs, since it is checked only there.
        /// </summary>
        public bool isReadonly = false;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public ArbFormPaymentTerms()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
 

        //***********************************************
        // FORM LOAD and INIT
        //***********************************************
        protected override void loadForm()
        {
            // The base load runs first and the list is filled after it. FullPayment adds items
            // without clearing, so a second call would list each type twice.
            base.loadForm();
            FullPayment();
        }
 


        private void ArbFormPaymentTerms_Shown(object sender, EventArgs e)
        {
            try
            {
                // A type of zero means no terms were loaded, so the list falls back to type 4,
                // payment after a number of days. This runs on Shown, after loadForm has filled
                // the list, so setNumber can find the item.
                if (paymentTerms.type == 0)
                {
                    editPayment.setNumber(4);
                }
                else
                {
                    editPayment.setNumber(paymentTerms.type);
                }
                // Days are copied for every type, not only type 4, so a value saved earlier still
                // shows when another method is picked.
                editDays.setInt(paymentTerms.days);
                // In read-only mode only OK is disabled, so the terms can be viewed and the dialog
                // cancelled but not confirmed.
                if (isReadonly)
                {
                    buttonOK.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("ArbPlugin690", ex);
            }
        }

        //(Cash Only,Futures Only,Bank Only,Cash and Bank Only,Worth after a number of days)
        private void FullPayment()
        {
            try
            {
                // Each item carries a fixed type number, and that number is what gets saved, not
                // the list position. Type 5 is listed before type 4, so the numbers don't follow
                // the list order. Keep them in step with the checks for type 4 elsewhere.
                ArbDBClass.DBRow row = new ArbDBClass.DBRow();
                row.NameValue = getLang("Cash Only");
                row.NameShow = row.NameValue;
                row.Number = 1;
                editPayment.Items.Add(row);

                row = new ArbDBClass.DBRow();
                row.NameValue = getLang("Futures Only");
                row.NameShow = row.NameValue;
                row.Number = 2;
                editPayment.Items.Add(row);

                row = new ArbDBClass.DBRow();
                row.NameValue = getLang("Bank Only");
                row.NameShow = row.NameValue;
                row.Number = 3;
                editPayment.Items.Add(row);

                row = new ArbDBClass.DBRow();
                row.NameValue = getLang("Cash and Bank Only");
                row.NameShow = row.NameValue;
                row.Number = 5;
                editPayment.Items.Add(row);

                row = new ArbDBClass.DBRow();
                row.NameValue = getLang("Worth after a number of days");
                row.NameShow = row.NameValue;
                row.Number = 4;
                editPayment.Items.Add(row);
                // This is the default before Shown runs. Shown then replaces it with the loaded
                // type, or picks 4 again when the type is zero.
                editPayment.setNumber(4);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("ArbPlugin690", ex);
            }
        }

        //***********************************************
        //BUTTON
        //***********************************************
        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                // The type comes from the selected item's Number, not from its index. So "Cash and
                // Bank Only", shown fourth, saves as 5.
                paymentTerms.type = editPayment.getNumber();
                // Days are read even when the field is disabled for a type other than 4. A value
                // entered earlier is kept in paymentTerms.
                paymentTerms.days = editDays.getInt();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("ArbPlugin694", ex);
            }
            // This is outside the try, so the dialog still closes with OK after a read error has
            // been logged. In that case paymentTerms keeps whatever values it already had.
            this.DialogResult = DialogResult.OK;
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Cancel leaves paymentTerms exactly as it was when the form was shown.
            this.DialogResult = DialogResult.Cancel;
        }

        //***********************************************
        // define function
        //***********************************************
        public static PaymentTerms reloadPaymentTerms(ArbConnection con, string guid)
        {
            PaymentTerms payment = new PaymentTerms();
            // The all-zero GUID skips the query and returns the default terms.
            if (guid.Equals("00000000-0000-0000-0000-000000000000"))
            {
                return payment;
            }
            // The query selects all columns, but only Type, Days, AccountGUID, RefGUID and Date
            // are copied.
            string sql = " select * from PaymentTerms where RefGUID = " +
                         ArbDBConvert.quotedGuid(guid);
            ArbDbCursor cur = con.rawQuery(sql);
            cur.moveToFirst();
            // Only the first matching row is read. With no row, the defaults are returned.
            if (!cur.isAfterLast())
            {
                payment.type = cur.getInt("Type");
                payment.days = cur.getInt("Days");
                payment.accountGUID = cur.getGuid("AccountGUID");
                payment.refGUID = cur.getGuid("RefGUID");
                // The stored Date is the due date, so subtracting the days gives back the base
                // date. A stored 31 March with 30 days returns 1 March, and savePaymentTerms1 adds
                // the 30 days again.
                payment.date = ArbConvert.strToDate(cur.getDate("Date",false)).AddDays(-payment.days);
            }
            return payment;
        }

        /// <summary>
        /// Replaces any stored terms for the document, so each RefGUID keeps at most one row.
        /// Nothing happens for the all-zero RefGUID. A type of zero or less only deletes, and type
        /// 4 with zero days also stores nothing, so such terms read back as the defaults.
        /// </summary>
        public static void savePaymentTerms1(ArbConnection con, PaymentTerms payment)
        {
            if (!payment.refGUID.Equals("00000000-0000-0000-0000-000000000000"))
            {
                // The delete runs before any type check. So even terms that end up not being
                // inserted clear the old row.
                string sql = "delete from PaymentTerms where RefGUID = " + ArbDBConvert.quotedGuid(payment.refGUID);
                con.execSQL(sql);
                if (payment.type > 0)
                {
                    if (!(payment.type == 4 && payment.days == 0))
                    {
                        sql = " insert into PaymentTerms " +
                              " (GUID, Type, RefGUID, AccountGUID, Days, Date) " +
                              " values " +
                              " (@GUID, @Type, @RefGUID, @AccountGUID, @Days, @Date) ";
                        // Every save binds a new GUID, so the row's own GUID changes each time the
                        // terms are saved. Only RefGUID stays stable.
                        ArbDbStatement statement = con.compileStatement(sql);
                        statement.bindGuid("@GUID", ArbDBGlobal.newGuid());
                        statement.bindInt("@Type", payment.type);
                        statement.bindGuid("@RefGUID", payment.refGUID);
                        statement.bindGuid("@AccountGUID", payment.accountGUID);
                        statement.bindInt("@Days", payment.days);
                        // The stored Date is the due date, not the base date. A base date plus 30
                        // days is saved as the day 30 days later.
                        statement.bindDate("@Date", payment.date.AddDays(payment.days));
                        statement.executeInsert();
                    }
                }
            }
        }

        /// <summary>
        /// Runs the same delete that savePaymentTerms1 does first, removing every row for this
        /// RefGUID.
        /// </summary>
        public static void deletePaymentTerms(ArbConnection con, string refGUID)
        {
            // Nothing is deleted for the all-zero RefGUID.
            if (!refGUID.Equals("00000000-0000-0000-0000-000000000000"))
            {
                string sql = "delete from PaymentTerms where RefGUID = " + ArbDBConvert.quotedGuid(refGUID);
                con.execSQL(sql);
            }
        }

        /// <summary>
        /// This only runs when the selection changes, so the days field's enabled state follows the
        /// list from the user's first change on.
        /// </summary>
        private void editPayment_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Days only count for type 4, so the field can be edited only then.
            editDays.Enabled = (editPayment.getNumber() == 4);
        }

        #region Kod yang dihasilkan Windows Form Designer
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, only the base class cleanup runs and components is left
            // alone.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides the layout, this wires up the Shown, Click and SelectedIndexChanged handlers.
        /// Without that wiring, the dialog would neither load nor return any terms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArbFormPaymentTerms));
            this.panelButtonSmart = new SolveRix.ArbPanel();
            this.editPayment = new QuasaLin.ArbDBComboBox();
            this.editDays = new QuasaLin.ArbDBTextBox();
            this.panelButton = new SolveRix.ArbPanel();
            this.buttonClose = new SolveRix.ArbButton();
            this.buttonOK = new SolveRix.ArbButton();
            this.panelButtonSmart.SuspendLayout();
            this.panelButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelButtonSmart
            // 
            this.panelButtonSmart.Controls.Add(this.editDays);
            this.panelButtonSmart.Controls.Add(this.editPayment);
            this.panelButtonSmart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelButtonSmart.Location = new System.Drawing.Point(0, 0);
            this.panelButtonSmart.Name = "panelButtonSmart";
            this.panelButtonSmart.Size = new System.Drawing.Size(353, 301);
            this.panelButtonSmart.TabIndex = 112;
            // 
            // editPayment
            // 
            this.editPayment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPayment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editPayment.ColorEnter = System.Drawing.Color.Azure;
            this.editPayment.ColorLeave = System.Drawing.Color.White;
            this.editPayment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editPayment.FieldData = "Type";
            this.editPayment.FormattingEnabled = true;
            this.editPayment.IsLabel = true;
            this.editPayment.IsSaveDefault = true;
            this.editPayment.Location = new System.Drawing.Point(26, 47);
            this.editPayment.Name = "editPayment";
            this.editPayment.Size = new System.Drawing.Size(302, 21);
            this.editPayment.TabIndex = 54;
            this.editPayment.TitleLabel = "Payment method";
            this.editPayment.SelectedIndexChanged += new System.EventHandler(this.editPayment_SelectedIndexChanged);
            // 
            // editDays
            // 
            this.editDays.FieldData = "Debit";
            this.editDays.IsLabel = true;
            this.editDays.Location = new System.Drawing.Point(26, 102);
            this.editDays.Name = "editDays";
            this.editDays.Size = new System.Drawing.Size(302, 20);
            this.editDays.TabIndex = 115;
            this.editDays.Text = "0";
            this.editDays.TitleLabel = "Days";
            this.editDays.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            // 
            // panelButton
            // 
            this.panelButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelButton.Controls.Add(this.buttonClose);
            this.panelButton.Controls.Add(this.buttonOK);
            this.panelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButton.Location = new System.Drawing.Point(0, 301);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size(353, 46);
            this.panelButton.StyleForm = SolveRix.ArbClass.StyleForm.Total;
            this.panelButton.TabIndex = 114;
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
            this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonClose.Location = new System.Drawing.Point(255, 9);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(85, 28);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "Cancel";
            this.buttonClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonClose.TypeImage = SolveRix.ArbClass.TypeImage.Cancel;
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonOK.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonOK.Image = ((System.Drawing.Image)(resources.GetObject("buttonOK.Image")));
            this.buttonOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonOK.Location = new System.Drawing.Point(11, 9);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(85, 28);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            this.buttonOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonOK.TypeImage = SolveRix.ArbClass.TypeImage.Ok;
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // ArbFormPaymentTerms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(353, 347);
            this.Controls.Add(this.panelButtonSmart);
            this.Controls.Add(this.panelButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsConnection = true;
            this.MaximizeBox = false;
            this.Name = "ArbFormPaymentTerms";
            this.Text = "Payment Terms";
            this.TypeIcon = SolveRix.ArbClass.TypeIcon.Bill;
            this.Shown += new System.EventHandler(this.ArbFormPaymentTerms_Shown);
            this.panelButtonSmart.ResumeLayout(false);
            this.panelButtonSmart.PerformLayout();
            this.panelButton.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
