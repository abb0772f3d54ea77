/*
 * Provides a Windows Forms card for adding, editing and deleting rows of the Customers table, and
 * keeps a ledger account in the Accounts table linked to each card. Most of the behaviour runs in
 * handlers attached to the qry events. qry_OnEventAfterGetRow sets up a row when it is shown.
 * qry_OnEventBeforeCheckFields validates before a save. qry_OnEventAfterTransaction then creates
 * or renames the account and saves payment terms. The success and after-execute events send an SMS
 * or offer to delete the account. The radio buttons are state shared by several methods: they give
 * the account's TypeBalance code, and they select which of the three default-parent settings is
 * read or written. The paymentTerms field is reloaded on every row load and saved after every
 * transaction.
 */
using System;
using System.Windows.Forms;
using QuasaLin;
using DorleVel;
using DorleVel.AppLibrary;
using static DorleVel.ArbPluginClass;
using SolveRix;

namespace EvdeLio
{
	/// <summary>
	/// The card keeps two linked records in step: a Customers row, bound through the qry, and an
	/// Accounts row referenced by the row's AccountGUID field.
	/// </summary>
	public class frmCardCustomers : ArbPluginFormCard
	{
        /// <summary>
        /// Holds the payment terms for the card on screen. qry_OnEventAfterGetRow replaces it with
        /// the terms loaded for the account, and the Payment Terms dialog edits days and type.
        /// qry_OnEventAfterTransaction stamps it with the account GUID and saves it.
        /// </summary>
        public PaymentTerms paymentTerms = new PaymentTerms();
        /// <summary>
        /// Created in InitializeComponent and released in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ListOptionsBox editAddress2;
        private ListOptionsBox editAddress;
        private ArbDBTextBox editPhone;
        private ArbDBTextBox editMobile;
        private ArbDBTextBox editLongitude;
        private ArbDBTextBox editLatitude;
        private ArbDBPasswordEdit editPassword;
        private ArbDBTextBox editEmail;
        public ArbDBCheckBox checkIsViewPos;
        public ArbDBCheckBox checkParent;
        private AccountsEdit editAccount;
        private AccountsEdit editParent;
        public ArbDBCheckBox checkIsWeb;
        private ArbRadioButton radioSupplier;
        private ArbRadioButton radioCustomer;
        private ArbRadioButton radioCustomerSupplier;
        private ArbDBTextBox editFingerprint;
        private ArbButton buttonFingerprint;
        private AddyEdit editAddyGUID;
        private ArbDBTextBox editDefDiscount;
        private PriceFieldBox editDefPrice;
        private CostCenterEdit editCostCenter;
        private ArbDBTextBox editTaxNumber;
        private AddyEdit editAddy2GUID;
        private ArbButton buttonPaymentTerms;
        public ArbDBTextBox editBarcode;
        public ArbDBDateTimePicker pickerDateJoin;
        private ListOptionsBox editCustomizeField1;
        private ListOptionsBox editCustomizeField2;
        private ArbLabel textDistributor;
        private ListOptionsBox editCustomizeField3;
        private ArbDBTextBox editDefExtra;
        private ArbDBTextBox editCommercialRegistry;
        private ListOptionsBox editCity2;
        private ListOptionsBox editCity;
        private ArbDBTextBox arbDBTextBox2;
        private ArbDBTextBox arbDBTextBox1;
        private ArbDBTextBox editCountryCode;
        private System.Windows.Forms.TabControl tabControl1;
        private ArbTabPage tabInfo;
        private ArbTabPage tabMain;
        private ArbDBTextBox editStreetName1;
        private ArbDBTextBox editStreetName2;
        private ArbDBTextBox editBuildingNumber1;
        private ArbDBTextBox editBuildingNumber2;
        private ArbDBTextBox editPlotIdentification2;
        private ArbDBTextBox editPlotIdentification;
        private ArbDBTextBox editFloor2;
        private ArbDBTextBox editRoom2;
        private ArbDBTextBox editRoom1;
        private ArbDBTextBox editFloor1;
        private ArbPanel panelInfo;
        private ArbPanel panelMain;

        /// <summary>
        /// InitializeComponent also attaches every qry event handler in this class, so none of them
        /// runs until the constructor has completed.
        /// </summary>
        public frmCardCustomers()
        {
            InitializeComponent();
        }

        /// <summary>
        /// setDefaultCustomer is called before openQry because it changes qry.Where, the condition
        /// the query opens with. The pickers are filled from the connection first.
        /// </summary>
        protected override void loadForm()
        {
            base.loadForm();
            IsActiveCloseCard = true;
            ArbGlobal.addMes("Parent: Acc");
            editParent.executeParent(con);
            editAccount.execute(con);
            editAddyGUID.execute(con);
            editAddy2GUID.execute(con);
            editCostCenter.execute(con);
            editAddress.execute(con);
            editAddress2.execute(con);
            editCity.execute(con);
            editCity2.execute(con);
            editCustomizeField1.execute(con);
            editCustomizeField2.execute(con);
            editCustomizeField3.execute(con);

            pickerDateJoin.DefaultNow();

            // A cost center may be left empty only when cost centers are not forced for customers.
            editCostCenter.IsEnableNull = !ArbPluginSetting.isForceCostCustAuto;
            // A user whose cost GUID is the zero GUID leaves the picker's default untouched. Any
            // other value becomes the default cost center for new cards.
            if (!ArbDBUser.CostGUID.Equals("00000000-0000-0000-0000-000000000000"))
            {
                editCostCenter.DefaultGUID = ArbDBUser.CostGUID;
            }
            editDefPrice.execute(false);
            // Replaces the design-time label text. The label stays blank unless
            // qry_OnEventAfterGetRow fills it while distribution is active.
            textDistributor.setText("");
            ArbGlobal.addMes("openQry: card_customers");
            setDefaultCustomer();
            openQry("card_customers");
            // Name repeats are allowed only when both the customer-name setting and the general
            // names setting allow them.
            editName.IsAllowRepeat = ArbDBSetting.isAllowCustNameRepeat && ArbDBSetting.isAllowNamesRepeat;
            editLatinName.IsAllowRepeat = ArbDBSetting.isAllowCustNameRepeat && ArbDBSetting.isAllowNamesRepeat;
            // Phone and mobile share a single repeat setting, unlike the names, which need two
            // settings.
            editPhone.IsAllowRepeat = ArbPluginSetting.isAllowPhoneRepeat;
            editMobile.IsAllowRepeat = ArbPluginSetting.isAllowPhoneRepeat;
            // The two check boxes stay bound to their fields. Only their visibility follows
            // whether the POS and shopping modules are active.
            checkIsViewPos.Visible = ArbGlobal.frmMain.isActivePOS();
            checkIsWeb.Visible = ArbGlobal.frmMain.isActiveShopping();
            getButtonPrint().setVisible(true);
        }

        /// <summary>
        /// Users limited to their own accounts (non-admins only) get the customer filter appended
        /// to the query. "1=1" gives the appended clause a base to attach to. The filter text is
        /// appended as returned, with no separator added here.
        /// </summary>
        private void setDefaultCustomer()
        {
            if (ArbDBUser.IsShowAccountOnly && !ArbDBUser.isAdmin)
            {
                qry.WhereNumber = "1=1";
                // An empty Where is seeded first, so the customer filter always has a condition in
                // front of it.
                if (qry.Where.Equals(""))
                {
                    qry.Where = "1=1";
                }
                String where = ArbDBUser.getCustomerWhere();
                if (!where.Equals(""))
                {
                    qry.Where += where;
                }
            }
        }

        private void qry_OnEventGetRow(object sender, EventArgs e, QryRow qryRow)
        {
        }
    
		/// <summary>
		/// Each toggle of "Create account branch" re-runs checkedParent, so the enabled states of
		/// the two pickers follow the box.
		/// </summary>
		private void checkIsParent_CheckedChanged(object sender, EventArgs e)
		{
            checkedParent();
		}

        /// <summary>
        /// Exactly one of the parent picker and the account picker is editable. Branching means the
        /// account will be created, so it cannot be picked.
        /// </summary>
        private void checkedParent()
        {
            // The two calls read the same box, so the enabled states are always opposite: checked
            // enables only the parent picker, and unchecked enables only the account picker.
            editParent.setEnabled(checkParent.isChecked());
            editAccount.setEnabled(!checkParent.isChecked());
        }

		/// <summary>
		/// Runs after the card row is written. With "Create account branch" checked, a new ledger
		/// account is created under the chosen parent, using the trimmed names and the type from
		/// getTypeBalance, and the new account becomes the card's account. Otherwise the linked
		/// account's name and type are overwritten from the form. If the parent is the zero GUID,
		/// no account is created and the check below rejects the save.
		/// </summary>
		private void qry_OnEventAfterTransaction(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
		{
            if (checkParent.Checked)
            {
                String parentAccGUID = editParent.GuidValue;
                if (parentAccGUID != "00000000-0000-0000-0000-000000000000")
                {
                    // The new account gets a fresh GUID, the trimmed Arabic and Latin names, and
                    // the TypeBalance code of the current radio. Its GUID is written into the
                    // account picker, so the checks below and the payment-terms save use the new
                    // account.
                    String accountGUID = ArbPluginAccounts.getAccountNew(con, parentAccGUID, editName.Text.Trim(), editLatinName.Text.Trim(), getTypeBalance(), ArbDBGlobal.newGuid(), true);
                    editAccount.GuidValue = accountGUID;
                }
            }
            else
            {
                // An existing account is rewritten on every save, so its name, Latin name and type
                // always follow the card. setAccountUpdate substitutes the name when the Latin
                // name is empty.
                setAccountUpdate(editAccount.GuidValue, editName.getStr().Trim(), editLatinName.getStr().Trim(), this.getTypeBalance());
            }
            // Every card must end this step with a real account. Payment terms and the cost center
            // are both keyed to that account, so they must not run with the zero GUID.
            if (editAccount.getGUID().Equals("00000000-0000-0000-0000-000000000000"))
            {
                showWarning("Please make sure the account");
                uResult = false;
                return;
            }
            // When cost centers are forced for customers, the account also gets IsForceCostCenter
            // and the card's cost center. This only happens when both the account and the cost
            // center are set.
            if (ArbPluginSetting.isForceCostCustAuto)
            {
                String costGUID = editCostCenter.GuidValue;
                String accountGUID = editAccount.GuidValue;
                if (!accountGUID.Equals("00000000-0000-0000-0000-000000000000") && !costGUID.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    // The statement sets IsForceCostCenter to true and copies the card's cost
                    // center onto the account row, identified by its GUID.
                    String sql = "update Accounts set ";
                    sql += " IsForceCostCenter = " + ArbDBConvert.quotedBool(true);
                    sql += " , CostGUID = " + ArbDBConvert.quotedGuid(costGUID);
                    sql += " where GUID = " + ArbDBConvert.quotedGuid(accountGUID);
                    con.execSQL(sql);
                }
            }
            // Payment terms are stored against the account GUID, not the card GUID. They must be
            // saved after the account is known, which is why this comes last.
            paymentTerms.refGUID = editAccount.getGUID();
            ArbFormPaymentTerms.savePaymentTerms1(con, paymentTerms);
  		}

        /// <summary>
        /// Maps the radio choice to the account TypeBalance code: 1 is customer, 2 is supplier, and
        /// 0 (the fallback) is customer and supplier. The same codes are read back when a row is
        /// loaded.
        /// </summary>
        public int getTypeBalance()
        {
            // The customer radio is tested first, then the supplier radio. With neither checked
            // (customer and supplier), the method falls through to 0.
            if (radioCustomer.isChecked())
            {
                return 1;
            }
            else if (radioSupplier.isChecked())
            {
                return 2;
            }
            return 0;
        }

		/// <summary>
		/// Each of the three type radios calls changeTypeParent, so a type change while branching
		/// also moves the parent to that type's default.
		/// </summary>
		private void radioCustomer_CheckedChanged(object sender, EventArgs e)
		{
			changeTypeParent();
		}

		private void radioSupplier_CheckedChanged(object sender, EventArgs e)
		{
			changeTypeParent();
		}


		/// <summary>
		/// Switching type while branching swaps the parent to that type's default. Errors are
		/// logged rather than shown.
		/// </summary>
		private void changeTypeParent()
		{
			try
			{
				// Without branching, the parent picker is left alone. It is disabled then, and
				// cleared on load for existing cards.
				if (checkParent.isChecked())
				{
					editParent.GuidValue = getParentDef();
				}
			}
			catch (Exception e1)
			{
				ArbGlobal.addError("EvdeLio368", e1);
			}
		}

		/// <summary>
		/// Uses the same radio order as getTypeBalance. Customer-and-supplier is again the fallback
		/// and reads parentCustomerSupplierDef.
		/// </summary>
		public String getParentDef()
		{
			if (radioCustomer.isChecked())
			{
				return ArbPluginSetting.parentCustomerDef;
			}
			else if (radioSupplier.isChecked())
			{
				return ArbPluginSetting.parentSupplierDef;
			}
			return ArbPluginSetting.parentCustomerSupplierDef;
		}

		/// <summary>
		/// Remembers the chosen parent as the default for the current type and persists it in
		/// settings. A zero GUID is ignored, so clearing the picker never wipes a saved default.
		/// </summary>
		public void setParentDef(String guid)
		{
			if (guid.Equals("00000000-0000-0000-0000-000000000000"))
			{
				return;
			}
			// The final else covers the supplier radio, so each radio writes the setting that
			// getParentDef reads back for it.
			if (radioCustomerSupplier.isChecked())
			{
				ArbPluginSetting.parentCustomerSupplierDef = guid;
				ArbDBSetting.setGUID("parentCustomerSupplierDef", ArbPluginSetting.parentCustomerSupplierDef);
			}
			else if (radioCustomer.isChecked())
			{
				ArbPluginSetting.parentCustomerDef = guid;
				ArbDBSetting.setStr("parentCustomerDef", ArbPluginSetting.parentCustomerDef);
			}
			else
			{
				ArbPluginSetting.parentSupplierDef = guid;
				ArbDBSetting.setStr("parentSupplierDef", ArbPluginSetting.parentSupplierDef);
			}
		}

		private void arbButton1_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Picking a parent stores it as the default for the current type, so the next new card of
		/// that type starts under it. A zero GUID from a cleared picker is ignored by setParentDef.
		/// </summary>
		private void comboParent_OnSelectedIndexChanged(object sender, EventArgs e, ArbDBClass.DBRow rowDB)
		{
			setParentDef(rowDB.GuidValue);
		}

		private void radioCustomerSupplier_CheckedChanged(object sender, EventArgs e)
		{
			changeTypeParent();
		}

		/// <summary>
		/// Validation before the row is saved. A delete is refused while any Bills or Pos row still
		/// points at the card. No other check applies to a delete.
		/// </summary>
		private void qry_OnEventBeforeCheckFields(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
		{
            if (qryRow.EventQty == EventQty.Delete)
            {
                // Bills are matched on CustGUID and Pos rows on CustomerGUID, both compared with
                // the row being deleted.
                if (con.getCountE("Bills", "CustGUID = " + ArbDBConvert.quotedGuid(qryRow.GUID)) > 0 || con.getCountE("Pos", "CustomerGUID = " + ArbDBConvert.quotedGuid(qryRow.GUID)) > 0)
                {
                    showInfo("The card can not delete because it used");
                    uResult = false;
                }
                return;
            }
            // Both GUIDs are read once and reused by the account checks further down. The parent
            // GUID can be set even when branching is off.
            String accGUID = editAccount.getGUID();
            String parentGUID = editParent.getGUID();
            // A card needs either an existing account or a parent to branch a new one from.
            if (parentGUID.Equals("00000000-0000-0000-0000-000000000000") && accGUID.Equals("00000000-0000-0000-0000-000000000000"))
            {
                showWarning("Please make sure the account");
                uResult = false;
                return;
            }
            // isCheckBeforeModified receives the form, the card GUID and the trimmed barcode. A
            // false result stops the save with no message shown here.
            if (!isCheckBeforeModified(this, qryRow.GUID, editBarcode.getStr().Trim()))
            {
                uResult = false;
                return;
            }
            // The length checks use getText, while the map and SMS code elsewhere read the boxes
            // with getStr.
            String tellPhone = editPhone.getText();
            String mobile = editMobile.getText();
            // An empty mobile takes the phone value. Both are then checked against the same length
            // rule, and the mobile is still available for SMS.
            if (!tellPhone.Equals("") && mobile.Equals(""))
            {
                editMobile.setText(tellPhone);
                mobile = tellPhone;
            }
            // A phoneLengthDef of 0 turns the length check off, and an empty number is never
            // rejected. For example, with phoneLengthDef = 10, "0551234567" passes and "05512345"
            // (8 characters) fails.
            if (ArbPluginSetting.phoneLengthDef != 0 && tellPhone.Length != 0 && ArbPluginSetting.phoneLengthDef != tellPhone.Length)
            {
                showWarning("Please make sure the phone");
                uResult = false;
                return;
            }
            if (ArbPluginSetting.phoneLengthDef != 0 && mobile.Length != 0 && ArbPluginSetting.phoneLengthDef != mobile.Length)
            {
                showWarning("Please make sure the mobile");
                uResult = false;
                return;
            }
            // A new card may not reuse an account that is already linked to another card, so each
            // account backs at most one card.
            if (qry.GuidValue.Equals("00000000-0000-0000-0000-000000000000") && !accGUID.Equals("00000000-0000-0000-0000-000000000000") && !checkParent.Checked)
            {
                // Any Customers row, including one the user cannot see, blocks the link.
                int countE = con.getCountE("Customers", "AccountGUID = " + ArbDBConvert.quotedGuid(accGUID));
                if (countE > 0)
                {
                    showWarning("The card cannot be linked to this account");
                    uResult = false;
                    return;
                }
            }
            // An existing card may not be moved to a different account. The GUIDs are compared
            // case-insensitively because the stored value and the control value may differ in
            // case.
            if (!qry.GuidValue.Equals("00000000-0000-0000-0000-000000000000") && !accGUID.Equals("00000000-0000-0000-0000-000000000000") && !checkParent.Checked)
            {
                // The account currently stored on the saved row is reloaded from the database, not
                // taken from the form.
                String accGUID1 = con.getValueGuidE("Customers", "AccountGUID", "GUID = " + ArbDBConvert.quotedGuid(qry.GuidValue));
                if (!accGUID1.ToUpper().Equals(accGUID.ToUpper()))
                {
                    showWarning("The card cannot be linked to this account");
                    uResult = false;
                    return;
                }
            }
            // An existing card that already has an account may not branch a new one. That would
            // orphan the old link.
            if (!qry.GuidValue.Equals("00000000-0000-0000-0000-000000000000") && checkParent.Checked)
            {
                // Applies to every existing card that still has a stored account, whatever the
                // account picker now shows.
                String accGUID1 = con.getValueGuidE("Customers", "AccountGUID", "GUID = " + ArbDBConvert.quotedGuid(qry.GuidValue));
                if (!accGUID1.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    showWarning("The card cannot be linked to this account");
                    uResult = false;
                    return;
                }
            }
            // An empty address is filled from the chosen region's text, so the address field is
            // not stored blank when a region exists.
            if (editAddress.getText().Equals("") && !editAddyGUID.isClear())
            {
                editAddress.setText(editAddyGUID.getStr());
            }
            if (editAddress2.getText().Equals("") && !editAddy2GUID.isClear())
            {
                editAddress2.setText(editAddy2GUID.getStr());
            }
        }

        /// <summary>
        /// Overwrites Name, LatinName and TypeBalance of one Accounts row. For example, name "Ali"
        /// with an empty Latin name stores "Ali" in both columns. The type code is written as a
        /// plain integer, and the text values go through quotedStr.
        /// </summary>
        public void setAccountUpdate(String guid, String name, String latinName, int typeBalance)
        {
            if (latinName.Equals(""))
            {
                latinName = name;
            }
            String sql = " update Accounts set " +
                " Name = " + ArbDBConvert.quotedStr(name) +
                ", LatinName = " + ArbDBConvert.quotedStr(latinName) +
                ", TypeBalance = " + typeBalance.ToString() +
                " where GUID = " + ArbDBConvert.quotedGuid(guid);
            con.execSQL(sql);
        }

		/// <summary>
		/// After a row loads, a new card (zero GUID) defaults to creating a branch under the
		/// default parent for the current type. An existing card keeps its account, and the parent
		/// is cleared.
		/// </summary>
		private void qry_OnEventAfterGetRow(object sender, EventArgs e, QryRow qryRow)
		{
			if (qryRow.GUID == "00000000-0000-0000-0000-000000000000")
			{
				checkParent.setChecked(true);
				editParent.GuidValue = getParentDef();
			}
			else
			{
				checkParent.setChecked(false);
				editParent.GuidValue = "00000000-0000-0000-0000-000000000000";
			}
			// Read after the parent reset, so it holds the account loaded from the row.
			String accGUID = editAccount.GuidValue;
			// The radio buttons are set from the account's TypeBalance. The codes match
			// getTypeBalance: 0 is both, 1 is customer, 2 is supplier. If there is no account, the
			// radios keep their previous state.
			if (!accGUID.Equals("00000000-0000-0000-0000-000000000000"))
			{
				// A missing row or a null value yields the supplied default of 0, which checks the
				// customer-and-supplier radio.
				int typeBalance = con.getValueInt("Accounts", "TypeBalance", "GUID = " + ArbDBConvert.quotedGuid(accGUID), 0);
				radioCustomerSupplier.setChecked(typeBalance == 0);
				radioCustomer.setChecked(typeBalance == 1);
				radioSupplier.setChecked(typeBalance == 2);
			}
            // Runs after checkParent has been set, so the enabled pickers match the loaded row.
            checkedParent();
            // The Delete Fingerprint button is offered only when the hidden Fingerprint box holds
            // text.
            buttonFingerprint.setVisible(!editFingerprint.Text.Equals(""));
            // Terms are looked up by account GUID, the same key qry_OnEventAfterTransaction saves
            // them under. Cards that share no account therefore share no terms.
            paymentTerms = ArbFormPaymentTerms.reloadPaymentTerms(con, editAccount.GuidValue);
            // With distribution inactive, the label keeps its current text, which loadForm set to
            // blank.
            if (ArbGlobal.frmMain.isActiveDistribution())
            {
                getDistributorCust(editAccount.getGUID());
            }
		}

		private void buttonFingerprint_Click(object sender, EventArgs e)
		{
            // Only the hidden Fingerprint box is emptied and the button hidden. This handler
            // writes nothing to the database.
            editFingerprint.setText("");
            buttonFingerprint.setVisible(false);
		}

        /// <summary>
        /// Text that parses to a nonzero number is treated as a phone. Anything else, including
        /// "0", becomes the name. For example, "0551234567" goes to the phone and "Ali" goes to the
        /// name.
        /// </summary>
        protected override void setNameValue(String name)
        {
            // The decision rests only on StrToDouble returning zero, so any text it cannot parse
            // goes to the name.
            if (ArbConvert.StrToDouble(name) == 0)
            {
                editName.setText(name);
            }
            else
            {
                editPhone.setText(name);
            }
        }

		/// <summary>
		/// The dialog edits a copy of the terms. Days and type are copied back only when the user
		/// confirms with OK.
		/// </summary>
		private void buttonPaymentTerms_Click(object sender, EventArgs e)
		{
			try
			{
				ArbFormPaymentTerms frm = new ArbFormPaymentTerms();
				// Only days and type are copied in and out. Other members of paymentTerms, such as
				// refGUID, are never passed to the dialog.
				frm.paymentTerms.days = paymentTerms.days;
                frm.paymentTerms.type = paymentTerms.type;
                if (frm.ShowDialogLang(this) == DialogResult.OK)
                {
                    paymentTerms.days = frm.paymentTerms.days;
                    paymentTerms.type = frm.paymentTerms.type;
                }
			}
			catch (Exception e1)
			{
				ArbGlobal.addError("EvdeLio689", e1);
			}
		}

		/// <summary>
		/// After a delete, the linked account survives unless the user agrees to remove it.
		/// </summary>
		private void qry_OnEventAfterExecute(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
		{
            if (qryRow.EventQty == EventQty.Delete)
            {
                if (showQuestion("Do you want to delete the linked account?"))
                {
                    // The GUID comes from the account picker, which still shows the deleted card's
                    // account when this runs.
                    con.execSQL(" delete from Accounts where GUID = " + ArbDBConvert.quotedGuid(editAccount.GuidValue));
                }
            }
		}

        /// <summary>
        /// Lists every user assigned to the account, joined with " / ", for example "A / B". An
        /// empty result, or a zero account, clears the label.
        /// </summary>
        private void getDistributorCust(string accGUID)
        {
            try
            {
                if (accGUID.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    textDistributor.setText("");
                    return;
                }
                String disbutionName = "";
                // The user column comes from ArbDBGlobal.getFieldName and is aliased Name. One row
                // is returned for each UserAcc link of the account.
                String sql = " select " + ArbDBGlobal.getFieldName() + " as Name from UserAcc " +
                            " inner join Users on Users.GUID = UserAcc.UserGUID" +
                            " where UserAcc.AccountGUID = " + ArbDBConvert.quotedGuid(accGUID);
                ArbDbCursor rCurDist = con.rawQuery(sql);
                rCurDist.moveToFirst();
                // A separator goes in front of every name except the first. With names A, B and C
                // the result is "A / B / C".
                while (!rCurDist.isAfterLast())
                {
                    if (!disbutionName.Equals(""))
                    {
                        disbutionName += " / ";
                    }
                    disbutionName += rCurDist.getStr("Name");
                    rCurDist.moveToNext();
                }
                if (disbutionName.Equals(""))
                {
                    textDistributor.setText("");
                    return;
                }
                // The prefix is the translated text for "Distributor", followed by a colon.
                textDistributor.setText(getLang("Distributor") + ": " + disbutionName);
            }
            catch (Exception e1)
            {
                ArbGlobal.addError("EvdeLio144", e1);
            }
        }

        /// <summary>
        /// A new card opened with TypeValue 1 starts as a customer.
        /// </summary>
        public override void showFormBefore()
        {
            // Any other TypeValue, or an existing card, leaves the radios as they are.
            if (TypeValue == 1 && GuidValue.Equals("00000000-0000-0000-0000-000000000000"))
            {
                radioCustomer.setChecked(true);
            }
        }

        /// <summary>
        /// The SMS is sent only after a successful add, never after an edit.
        /// </summary>
        private void qry_OnEventAfterTransactionSuccess(object sender, EventArgs e, QryRow qryRow, ref bool isResult)
        {
            if (qryRow.EventQty == EventQty.Add)
            {
                sendPosSMS(qryRow.GUID);
            }
        }

        /// <summary>
        /// Returns true only when an SMS was handed off. This requires a saved card, a configured
        /// SMS URL, auto-send turned on, a customer or customer-and-supplier type, and a non-empty
        /// mobile. Send errors are logged and return false.
        /// </summary>
        public bool sendPosSMS(String custGUID)
        {
            if (custGUID.Equals("00000000-0000-0000-0000-000000000000"))
            {
                return false;
            }
            if (ArbPluginSetting.urlSMS.Equals(""))
            {
                return false;
            }
            if (!ArbPluginSetting.isSendSmsCusAuto)
            {
                return false;
            }
            // A card typed only as supplier gets no SMS.
            if (!radioCustomer.isChecked() && !radioCustomerSupplier.isChecked())
            {
                return false;
            }
            try
            {
                // The mobile is trimmed first, so a value of blanks counts as empty and the method
                // returns false.
                String mobile = editMobile.getStr().Trim();
                if (!mobile.Equals(""))
                {
                    ArbPluginSMS smsNew = new ArbPluginSMS();
                    // The message is sent as TypeSMS.NewCustomer for the new card's GUID, with an
                    // empty string as the fourth argument.
                    smsNew.sendSMS(con, custGUID, mobile, "", TypeSMS.NewCustomer);
                    return true;
                }
            }
            catch (Exception e1)
            {
                ArbGlobal.addError("EvdeLio144", e1);
            }
            return false;
        }

        private void editLatitude_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens a map only when both coordinates are filled. The handler is wired to double-click
        /// on both the latitude and longitude boxes.
        /// </summary>
        private void editLatitude_MouseClick(object sender, MouseEventArgs e)
        {
            if (editLatitude.getStr().Equals("") || editLongitude.getStr().Equals(""))
            {
                return;
            }
            // Both coordinates are inserted as typed. For example, latitude "24.7" and longitude
            // "46.6" open maps.google.com with "q=loc:24.7,46.6".
            String mapLink = "http://maps.google.com/maps?q=loc:" + editLatitude.getStr() + "," + editLongitude.getStr();
            ArbGlobal.openUrl(mapLink);
        }

        /// <summary>
        /// A copied card branches a new account under the default parent, because the account
        /// picker is not copied.
        /// </summary>
        private void qry_OnEventCopyForm(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            checkParent.setChecked(true);
            editParent.GuidValue = getParentDef();
        }

        /// <summary>
        /// Describes one extra smart-input field titled "Main account". It searches the same table
        /// with the same filter as the parent picker, so values typed there can be resolved in
        /// qry_OnEventValueSmartExtra.
        /// </summary>
        private void qry_OnEventFieldSmartExtra(object sender, EventArgs e, ref ArbDBClass.FieldSmart fieldSmart)
        {
            fieldSmart.Title = getLang("Main account");
            fieldSmart.Type = TypeField.String;
            fieldSmart.Where = editParent.Where;
            fieldSmart.TableName = editParent.TableName;
            fieldSmart.IsSearch = true;
        }

        /// <summary>
        /// A smart-input value names a parent account. It applies only to a new card, and only when
        /// the value resolves to an existing account.
        /// </summary>
        private void qry_OnEventValueSmartExtra(object sender, EventArgs e, string value)
        {
            try
            {
                if (!value.Equals("") && qry.GuidValue.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    // The value is resolved against the parent picker's table. A value that
                    // matches nothing gives the zero GUID, and the form is then left unchanged.
                    String accGUID = con.valueToGUID(editParent.TableName, value);
                    if (!accGUID.Equals("00000000-0000-0000-0000-000000000000"))
                    {
                        checkParent.Checked = true;
                        editParent.GuidValue = accGUID;
                    }
                }
            }
            catch (Exception e1)
            {
                ArbGlobal.addError("EvdeLio144", e1);
            }
        }

        /// <summary>
        /// Filters cards to those whose account sits directly under the given parent account.
        /// </summary>
        private string qry_OnEventWhereExtra(object sender, EventArgs e, string value)
        {
            // The clause begins with " and", so it only works appended to an existing condition.
            // Only accounts whose ParentGUID equals the given value match, not deeper descendants.
            String result = " and AccountGUID in (select GUID from Accounts where ParentGUID = " + ArbDBConvert.quotedGuid(value) + ")";
            return result;
        }

        /// <summary>
        /// Focus moves to the name box each time the Shown event fires.
        /// </summary>
        private void frmCardCustomers_Shown(object sender, EventArgs e)
        {
            editName.Focus();
        }

        /// <summary>
        /// Disposes the component container, then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this attaches the qry handlers and the field bindings. Unlike the other
        /// data boxes, editParent and checkParent get no Qry. Their state is set by
        /// qry_OnEventAfterGetRow, qry_OnEventCopyForm and the smart-input handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.editAddress2 = new DorleVel.ListOptionsBox();
            this.editAddress = new DorleVel.ListOptionsBox();
            this.editPhone = new QuasaLin.ArbDBTextBox();
            this.editMobile = new QuasaLin.ArbDBTextBox();
            this.editLongitude = new QuasaLin.ArbDBTextBox();
            this.editLatitude = new QuasaLin.ArbDBTextBox();
            this.editPassword = new QuasaLin.ArbDBPasswordEdit();
            this.editEmail = new QuasaLin.ArbDBTextBox();
            this.checkIsViewPos = new QuasaLin.ArbDBCheckBox();
            this.checkParent = new QuasaLin.ArbDBCheckBox();
            this.editParent = new DorleVel.AccountsEdit();
            this.editAccount = new DorleVel.AccountsEdit();
            this.checkIsWeb = new QuasaLin.ArbDBCheckBox();
            this.radioSupplier = new SolveRix.ArbRadioButton();
            this.radioCustomer = new SolveRix.ArbRadioButton();
            this.radioCustomerSupplier = new SolveRix.ArbRadioButton();
            this.editFingerprint = new QuasaLin.ArbDBTextBox();
            this.buttonFingerprint = new SolveRix.ArbButton();
            this.editAddyGUID = new DorleVel.AddyEdit();
            this.editDefDiscount = new QuasaLin.ArbDBTextBox();
            this.editDefPrice = new DorleVel.PriceFieldBox();
            this.editCostCenter = new DorleVel.CostCenterEdit();
            this.editTaxNumber = new QuasaLin.ArbDBTextBox();
            this.editAddy2GUID = new DorleVel.AddyEdit();
            this.buttonPaymentTerms = new SolveRix.ArbButton();
            this.editBarcode = new QuasaLin.ArbDBTextBox();
            this.pickerDateJoin = new QuasaLin.ArbDBDateTimePicker();
            this.editCustomizeField1 = new DorleVel.ListOptionsBox();
            this.editCustomizeField2 = new DorleVel.ListOptionsBox();
            this.textDistributor = new SolveRix.ArbLabel();
            this.editCustomizeField3 = new DorleVel.ListOptionsBox();
            this.editDefExtra = new QuasaLin.ArbDBTextBox();
            this.editCommercialRegistry = new QuasaLin.ArbDBTextBox();
            this.editCity = new DorleVel.ListOptionsBox();
            this.editCity2 = new DorleVel.ListOptionsBox();
            this.arbDBTextBox1 = new QuasaLin.ArbDBTextBox();
            this.arbDBTextBox2 = new QuasaLin.ArbDBTextBox();
            this.editCountryCode = new QuasaLin.ArbDBTextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabMain = new SolveRix.ArbTabPage();
            this.panelMain = new SolveRix.ArbPanel();
            this.tabInfo = new SolveRix.ArbTabPage();
            this.panelInfo = new SolveRix.ArbPanel();
            this.editRoom2 = new QuasaLin.ArbDBTextBox();
            this.editFloor2 = new QuasaLin.ArbDBTextBox();
            this.editRoom1 = new QuasaLin.ArbDBTextBox();
            this.editBuildingNumber2 = new QuasaLin.ArbDBTextBox();
            this.editStreetName2 = new QuasaLin.ArbDBTextBox();
            this.editPlotIdentification2 = new QuasaLin.ArbDBTextBox();
            this.editFloor1 = new QuasaLin.ArbDBTextBox();
            this.editPlotIdentification = new QuasaLin.ArbDBTextBox();
            this.editBuildingNumber1 = new QuasaLin.ArbDBTextBox();
            this.editStreetName1 = new QuasaLin.ArbDBTextBox();
            this.panelCardInput.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.tabInfo.SuspendLayout();
            this.panelInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // editCode
            // 
            this.editCode.BackColor = System.Drawing.Color.White;
            this.editCode.Location = new System.Drawing.Point(12, 27);
            this.editCode.TabIndex = 0;
            this.editCode.Text = "1";
            // 
            // panelCardInput
            // 
            this.panelCardInput.Controls.Add(this.tabControl1);
            this.panelCardInput.Controls.Add(this.editFingerprint);
            this.panelCardInput.Size = new System.Drawing.Size(719, 556);
            this.panelCardInput.TabIndex = 0;
            this.panelCardInput.Controls.SetChildIndex(this.editFingerprint, 0);
            this.panelCardInput.Controls.SetChildIndex(this.tabControl1, 0);
            this.panelCardInput.Controls.SetChildIndex(this.panelTitleButtom, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editCode, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editLatinName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editName, 0);
            // 
            // editNotes
            // 
            this.editNotes.Location = new System.Drawing.Point(22, 300);
            this.editNotes.Size = new System.Drawing.Size(519, 20);
            this.editNotes.TabIndex = 11;
            // 
            // checkIsView
            // 
            this.checkIsView.BackColor = System.Drawing.Color.Transparent;
            this.checkIsView.Location = new System.Drawing.Point(22, 396);
            this.checkIsView.Size = new System.Drawing.Size(156, 17);
            this.checkIsView.TabIndex = 18;
            this.checkIsView.UseVisualStyleBackColor = false;
            // 
            // editOrd
            // 
            this.editOrd.BackColor = System.Drawing.Color.White;
            this.editOrd.Location = new System.Drawing.Point(615, 498);
            this.editOrd.Size = new System.Drawing.Size(16, 20);
            this.editOrd.Visible = false;
            // 
            // editLatinName
            // 
            this.editLatinName.Location = new System.Drawing.Point(272, 71);
            this.editLatinName.TabIndex = 2;
            // 
            // editName
            // 
            this.editName.Location = new System.Drawing.Point(12, 71);
            this.editName.TabIndex = 1;
            // 
            // panelTitleButtom
            // 
            this.panelTitleButtom.Location = new System.Drawing.Point(434, 17);
            this.panelTitleButtom.TabIndex = 40;
            // 
            // qry
            // 
            this.qry.FieldSearch = "Mobile";
            this.qry.FieldSearch2 = "Phone";
            this.qry.FieldSearch3 = "Barcode";
            this.qry.IsOpen = true;
            this.qry.IsOpenConnection = true;
            this.qry.TableName = "Customers";
            this.qry.OnEventBeforeCheckFields += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventBeforeCheckFields);
            this.qry.OnEventAfterTransaction += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventAfterTransaction);
            this.qry.OnEventCopyForm += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventCopyForm);
            this.qry.OnEventAfterExecute += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventAfterExecute);
            this.qry.OnEventAfterTransactionSuccess += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventAfterTransactionSuccess);
            this.qry.OnEventGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventGetRow);
            this.qry.OnEventAfterGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventAfterGetRow);
            this.qry.OnEventFieldSmartExtra += new QuasaLin.ArbDBClass.EventFieldSmart(this.qry_OnEventFieldSmartExtra);
            this.qry.OnEventValueSmartExtra += new QuasaLin.ArbDBClass.EventField(this.qry_OnEventValueSmartExtra);
            this.qry.OnEventWhereExtra += new QuasaLin.ArbDBClass.EventWhere(this.qry_OnEventWhereExtra);
            // 
            // editAddress2
            // 
            this.editAddress2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editAddress2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editAddress2.ColorEnter = System.Drawing.Color.Azure;
            this.editAddress2.ColorLeave = System.Drawing.Color.White;
            this.editAddress2.DataType = QuasaLin.ArbDBClass.TDataType.dtString;
            this.editAddress2.FieldData = "Address2";
            this.editAddress2.FieldGUID = "GUID";
            this.editAddress2.FieldHold = "Value";
            this.editAddress2.FieldLatinName = "Name";
            this.editAddress2.FieldName = "Name";
            this.editAddress2.FieldNumber = "Number";
            this.editAddress2.IsLabel = true;
            this.editAddress2.IsShowCode = false;
            this.editAddress2.IsSmartInput = true;
            this.editAddress2.ListOptions = DorleVel.ArbPluginClass.ListOptions.CustAddress;
            this.editAddress2.Location = new System.Drawing.Point(297, 72);
            this.editAddress2.Name = "editAddress2";
            this.editAddress2.OrderBy = "Number";
            this.editAddress2.Qry = this.qry;
            this.editAddress2.Size = new System.Drawing.Size(244, 21);
            this.editAddress2.TabIndex = 3;
            this.editAddress2.TableName = "ListOptions";
            this.editAddress2.TitleLabel = "Address 2";
            // 
            // editAddress
            // 
            this.editAddress.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editAddress.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editAddress.ColorEnter = System.Drawing.Color.Azure;
            this.editAddress.ColorLeave = System.Drawing.Color.White;
            this.editAddress.DataType = QuasaLin.ArbDBClass.TDataType.dtString;
            this.editAddress.FieldData = "Address";
            this.editAddress.FieldGUID = "GUID";
            this.editAddress.FieldHold = "Value";
            this.editAddress.FieldLatinName = "Name";
            this.editAddress.FieldName = "Name";
            this.editAddress.FieldNumber = "Number";
            this.editAddress.IsLabel = true;
            this.editAddress.IsShowCode = false;
            this.editAddress.IsSmartInput = true;
            this.editAddress.ListOptions = DorleVel.ArbPluginClass.ListOptions.CustAddress;
            this.editAddress.Location = new System.Drawing.Point(22, 72);
            this.editAddress.Name = "editAddress";
            this.editAddress.OrderBy = "Number";
            this.editAddress.Qry = this.qry;
            this.editAddress.Size = new System.Drawing.Size(244, 21);
            this.editAddress.TabIndex = 2;
            this.editAddress.TableName = "ListOptions";
            this.editAddress.TitleLabel = "Address 1";
            // 
            // editPhone
            // 
            this.editPhone.BackColor = System.Drawing.Color.Azure;
            this.editPhone.FieldData = "Phone";
            this.editPhone.IsLabel = true;
            this.editPhone.IsSmartInput = true;
            this.editPhone.Location = new System.Drawing.Point(22, 27);
            this.editPhone.MaxLength = 255;
            this.editPhone.Name = "editPhone";
            this.editPhone.Qry = this.qry;
            this.editPhone.Size = new System.Drawing.Size(244, 20);
            this.editPhone.TabIndex = 0;
            this.editPhone.TitleLabel = "Phone";
            // 
            // editMobile
            // 
            this.editMobile.FieldData = "Mobile";
            this.editMobile.IsLabel = true;
            this.editMobile.IsSmartInput = true;
            this.editMobile.Location = new System.Drawing.Point(297, 27);
            this.editMobile.MaxLength = 255;
            this.editMobile.Name = "editMobile";
            this.editMobile.Qry = this.qry;
            this.editMobile.Size = new System.Drawing.Size(244, 20);
            this.editMobile.TabIndex = 1;
            this.editMobile.TitleLabel = "Mobile";
            // 
            // editLongitude
            // 
            this.editLongitude.FieldData = "Longitude";
            this.editLongitude.IsLabel = true;
            this.editLongitude.IsSmartInput = true;
            this.editLongitude.Location = new System.Drawing.Point(562, 207);
            this.editLongitude.MaxLength = 255;
            this.editLongitude.Name = "editLongitude";
            this.editLongitude.Qry = this.qry;
            this.editLongitude.Size = new System.Drawing.Size(132, 20);
            this.editLongitude.TabIndex = 20;
            this.editLongitude.TitleLabel = "Longitude";
            this.editLongitude.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.editLatitude_MouseClick);
            // 
            // editLatitude
            // 
            this.editLatitude.FieldData = "Latitude";
            this.editLatitude.IsLabel = true;
            this.editLatitude.IsSmartInput = true;
            this.editLatitude.Location = new System.Drawing.Point(562, 162);
            this.editLatitude.MaxLength = 255;
            this.editLatitude.Name = "editLatitude";
            this.editLatitude.Qry = this.qry;
            this.editLatitude.Size = new System.Drawing.Size(132, 20);
            this.editLatitude.TabIndex = 19;
            this.editLatitude.TitleLabel = "Latitude";
            this.editLatitude.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.editLatitude_MouseClick);
            // 
            // editPassword
            // 
            this.editPassword.FieldData = "Password";
            this.editPassword.IsLabel = true;
            this.editPassword.Location = new System.Drawing.Point(562, 117);
            this.editPassword.MaxLength = 255;
            this.editPassword.Name = "editPassword";
            this.editPassword.PasswordChar = '*';
            this.editPassword.Qry = this.qry;
            this.editPassword.Size = new System.Drawing.Size(132, 20);
            this.editPassword.TabIndex = 18;
            this.editPassword.TitleLabel = "Password";
            // 
            // editEmail
            // 
            this.editEmail.FieldData = "Email";
            this.editEmail.IsLabel = true;
            this.editEmail.Location = new System.Drawing.Point(562, 72);
            this.editEmail.MaxLength = 255;
            this.editEmail.Name = "editEmail";
            this.editEmail.Qry = this.qry;
            this.editEmail.Size = new System.Drawing.Size(132, 20);
            this.editEmail.TabIndex = 17;
            this.editEmail.TitleLabel = "Email";
            // 
            // checkIsViewPos
            // 
            this.checkIsViewPos.Checked = true;
            this.checkIsViewPos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIsViewPos.DefaultValue = true;
            this.checkIsViewPos.FieldData = "IsViewPos";
            this.checkIsViewPos.Location = new System.Drawing.Point(203, 396);
            this.checkIsViewPos.Name = "checkIsViewPos";
            this.checkIsViewPos.Qry = this.qry;
            this.checkIsViewPos.Size = new System.Drawing.Size(163, 17);
            this.checkIsViewPos.TabIndex = 19;
            this.checkIsViewPos.Text = "View in pos";
            this.checkIsViewPos.UseVisualStyleBackColor = true;
            // 
            // checkParent
            // 
            this.checkParent.Checked = true;
            this.checkParent.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkParent.DefaultValue = true;
            this.checkParent.FieldData = "IsViewPos";
            this.checkParent.Location = new System.Drawing.Point(22, 328);
            this.checkParent.Name = "checkParent";
            this.checkParent.Size = new System.Drawing.Size(244, 17);
            this.checkParent.TabIndex = 12;
            this.checkParent.Text = "Create account branch";
            this.checkParent.UseVisualStyleBackColor = true;
            this.checkParent.CheckedChanged += new System.EventHandler(this.checkIsParent_CheckedChanged);
            // 
            // editParent
            // 
            this.editParent.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editParent.FieldCode = "Code";
            this.editParent.FieldData = "ParentGUID";
            this.editParent.FieldGUID = "GUID";
            this.editParent.FieldLatinName = "LatinName";
            this.editParent.FieldName = "Name";
            this.editParent.FieldNumber = "Number";
            this.editParent.IsMenuAcc = true;
            this.editParent.Location = new System.Drawing.Point(22, 346);
            this.editParent.MaxLength = 255;
            this.editParent.Name = "editParent";
            this.editParent.Size = new System.Drawing.Size(244, 20);
            this.editParent.TabIndex = 13;
            this.editParent.TableName = "Accounts";
            this.editParent.TitleLabel = "Branch Account";
            this.editParent.Where = " IsView = 1 ";
            this.editParent.OnSelectedIndexChanged += new QuasaLin.ArbDBClass.EventDBButton(this.comboParent_OnSelectedIndexChanged);
            // 
            // editAccount
            // 
            this.editAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editAccount.FieldCode = "Code";
            this.editAccount.FieldData = "AccountGUID";
            this.editAccount.FieldGUID = "GUID";
            this.editAccount.FieldLatinName = "LatinName";
            this.editAccount.FieldName = "Name";
            this.editAccount.FieldNumber = "Number";
            this.editAccount.IsCopyForm = false;
            this.editAccount.IsLabel = true;
            this.editAccount.IsMenuAcc = true;
            this.editAccount.Location = new System.Drawing.Point(297, 346);
            this.editAccount.MaxLength = 255;
            this.editAccount.Name = "editAccount";
            this.editAccount.Qry = this.qry;
            this.editAccount.Size = new System.Drawing.Size(244, 20);
            this.editAccount.TabIndex = 14;
            this.editAccount.TableName = "Accounts";
            this.editAccount.TitleLabel = "Account";
            this.editAccount.Where = " IsView = 1 ";
            // 
            // checkIsWeb
            // 
            this.checkIsWeb.Checked = true;
            this.checkIsWeb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIsWeb.DefaultValue = true;
            this.checkIsWeb.FieldData = "IsWeb";
            this.checkIsWeb.Location = new System.Drawing.Point(388, 396);
            this.checkIsWeb.Name = "checkIsWeb";
            this.checkIsWeb.Qry = this.qry;
            this.checkIsWeb.Size = new System.Drawing.Size(156, 17);
            this.checkIsWeb.TabIndex = 20;
            this.checkIsWeb.Text = "View in Shopping";
            this.checkIsWeb.UseVisualStyleBackColor = true;
            // 
            // radioSupplier
            // 
            this.radioSupplier.Location = new System.Drawing.Point(388, 372);
            this.radioSupplier.Name = "radioSupplier";
            this.radioSupplier.Size = new System.Drawing.Size(156, 17);
            this.radioSupplier.TabIndex = 17;
            this.radioSupplier.Text = "Supplier";
            this.radioSupplier.UseVisualStyleBackColor = true;
            this.radioSupplier.CheckedChanged += new System.EventHandler(this.radioSupplier_CheckedChanged);
            // 
            // radioCustomer
            // 
            this.radioCustomer.Location = new System.Drawing.Point(203, 372);
            this.radioCustomer.Name = "radioCustomer";
            this.radioCustomer.Size = new System.Drawing.Size(163, 17);
            this.radioCustomer.TabIndex = 16;
            this.radioCustomer.Text = "Customer";
            this.radioCustomer.UseVisualStyleBackColor = true;
            this.radioCustomer.CheckedChanged += new System.EventHandler(this.radioCustomer_CheckedChanged);
            // 
            // radioCustomerSupplier
            // 
            this.radioCustomerSupplier.Checked = true;
            this.radioCustomerSupplier.Location = new System.Drawing.Point(22, 372);
            this.radioCustomerSupplier.Name = "radioCustomerSupplier";
            this.radioCustomerSupplier.Size = new System.Drawing.Size(156, 17);
            this.radioCustomerSupplier.TabIndex = 15;
            this.radioCustomerSupplier.TabStop = true;
            this.radioCustomerSupplier.Text = "Customer and Supplier";
            this.radioCustomerSupplier.UseVisualStyleBackColor = true;
            this.radioCustomerSupplier.CheckedChanged += new System.EventHandler(this.radioCustomerSupplier_CheckedChanged);
            // 
            // editFingerprint
            // 
            this.editFingerprint.FieldData = "Fingerprint";
            this.editFingerprint.Location = new System.Drawing.Point(615, 448);
            this.editFingerprint.MaxLength = 255;
            this.editFingerprint.Name = "editFingerprint";
            this.editFingerprint.Qry = this.qry;
            this.editFingerprint.Size = new System.Drawing.Size(22, 20);
            this.editFingerprint.TabIndex = 104;
            this.editFingerprint.TitleLabel = "Fingerprint";
            this.editFingerprint.Visible = false;
            // 
            // buttonFingerprint
            // 
            this.buttonFingerprint.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonFingerprint.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonFingerprint.Location = new System.Drawing.Point(557, 346);
            this.buttonFingerprint.Name = "buttonFingerprint";
            this.buttonFingerprint.Size = new System.Drawing.Size(129, 30);
            this.buttonFingerprint.TabIndex = 22;
            this.buttonFingerprint.Text = "Delete Fingerprint";
            this.buttonFingerprint.UseVisualStyleBackColor = true;
            this.buttonFingerprint.Click += new System.EventHandler(this.buttonFingerprint_Click);
            // 
            // editAddyGUID
            // 
            this.editAddyGUID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editAddyGUID.BackColor = System.Drawing.Color.Azure;
            this.editAddyGUID.FieldCode = "Code";
            this.editAddyGUID.FieldData = "AddyGUID";
            this.editAddyGUID.FieldGUID = "GUID";
            this.editAddyGUID.FieldLatinName = "LatinName";
            this.editAddyGUID.FieldName = "Name";
            this.editAddyGUID.FieldNumber = "Number";
            this.editAddyGUID.IsLabel = true;
            this.editAddyGUID.IsMenuGeneral = true;
            this.editAddyGUID.Location = new System.Drawing.Point(24, 72);
            this.editAddyGUID.MaxLength = 255;
            this.editAddyGUID.Name = "editAddyGUID";
            this.editAddyGUID.Qry = this.qry;
            this.editAddyGUID.Size = new System.Drawing.Size(244, 20);
            this.editAddyGUID.TabIndex = 1;
            this.editAddyGUID.TableName = "Addy";
            this.editAddyGUID.TitleLabel = "Region";
            // 
            // editDefDiscount
            // 
            this.editDefDiscount.FieldData = "DefDiscount";
            this.editDefDiscount.IsLabel = true;
            this.editDefDiscount.IsSmartInput = true;
            this.editDefDiscount.Location = new System.Drawing.Point(22, 252);
            this.editDefDiscount.MaxLength = 255;
            this.editDefDiscount.Name = "editDefDiscount";
            this.editDefDiscount.Qry = this.qry;
            this.editDefDiscount.Size = new System.Drawing.Size(244, 20);
            this.editDefDiscount.TabIndex = 10;
            this.editDefDiscount.Text = "0";
            this.editDefDiscount.TitleLabel = "Default Discount";
            this.editDefDiscount.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editDefPrice
            // 
            this.editDefPrice.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefPrice.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editDefPrice.ColorEnter = System.Drawing.Color.Azure;
            this.editDefPrice.ColorLeave = System.Drawing.Color.White;
            this.editDefPrice.DefaultValue = 0;
            this.editDefPrice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editDefPrice.FieldData = "DefPrice";
            this.editDefPrice.FormattingEnabled = true;
            this.editDefPrice.IsLabel = true;
            this.editDefPrice.Location = new System.Drawing.Point(22, 207);
            this.editDefPrice.Name = "editDefPrice";
            this.editDefPrice.Qry = this.qry;
            this.editDefPrice.Size = new System.Drawing.Size(244, 21);
            this.editDefPrice.TabIndex = 8;
            this.editDefPrice.TitleLabel = "Default price";
            // 
            // editCostCenter
            // 
            this.editCostCenter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCostCenter.FieldCode = "Code";
            this.editCostCenter.FieldData = "CostGUID";
            this.editCostCenter.FieldGUID = "GUID";
            this.editCostCenter.FieldLatinName = "LatinName";
            this.editCostCenter.FieldName = "Name";
            this.editCostCenter.FieldNumber = "Number";
            this.editCostCenter.IsLabel = true;
            this.editCostCenter.IsMenuGeneral = true;
            this.editCostCenter.IsSmartInput = true;
            this.editCostCenter.IsSmartSearch = true;
            this.editCostCenter.Location = new System.Drawing.Point(22, 117);
            this.editCostCenter.MaxLength = 255;
            this.editCostCenter.Name = "editCostCenter";
            this.editCostCenter.Qry = this.qry;
            this.editCostCenter.Size = new System.Drawing.Size(244, 20);
            this.editCostCenter.TabIndex = 4;
            this.editCostCenter.TableName = "Cost";
            this.editCostCenter.TitleLabel = "Cost Center";
            this.editCostCenter.Where = "IsView = 1 and Type = 0";
            // 
            // editTaxNumber
            // 
            this.editTaxNumber.FieldData = "TaxNumber";
            this.editTaxNumber.IsLabel = true;
            this.editTaxNumber.IsSmartInput = true;
            this.editTaxNumber.Location = new System.Drawing.Point(297, 162);
            this.editTaxNumber.MaxLength = 255;
            this.editTaxNumber.Name = "editTaxNumber";
            this.editTaxNumber.Qry = this.qry;
            this.editTaxNumber.Size = new System.Drawing.Size(244, 20);
            this.editTaxNumber.TabIndex = 7;
            this.editTaxNumber.TitleLabel = "Tax number";
            // 
            // editAddy2GUID
            // 
            this.editAddy2GUID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editAddy2GUID.FieldCode = "Code";
            this.editAddy2GUID.FieldData = "Addy2GUID";
            this.editAddy2GUID.FieldGUID = "GUID";
            this.editAddy2GUID.FieldLatinName = "LatinName";
            this.editAddy2GUID.FieldName = "Name";
            this.editAddy2GUID.FieldNumber = "Number";
            this.editAddy2GUID.IsLabel = true;
            this.editAddy2GUID.IsMenuGeneral = true;
            this.editAddy2GUID.Location = new System.Drawing.Point(299, 72);
            this.editAddy2GUID.MaxLength = 255;
            this.editAddy2GUID.Name = "editAddy2GUID";
            this.editAddy2GUID.Qry = this.qry;
            this.editAddy2GUID.Size = new System.Drawing.Size(244, 20);
            this.editAddy2GUID.TabIndex = 9;
            this.editAddy2GUID.TableName = "Addy";
            this.editAddy2GUID.TitleLabel = "Region 2";
            // 
            // buttonPaymentTerms
            // 
            this.buttonPaymentTerms.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPaymentTerms.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonPaymentTerms.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonPaymentTerms.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonPaymentTerms.Location = new System.Drawing.Point(557, 300);
            this.buttonPaymentTerms.Name = "buttonPaymentTerms";
            this.buttonPaymentTerms.Size = new System.Drawing.Size(129, 30);
            this.buttonPaymentTerms.TabIndex = 21;
            this.buttonPaymentTerms.Text = "Payment Terms";
            this.buttonPaymentTerms.UseVisualStyleBackColor = true;
            this.buttonPaymentTerms.Click += new System.EventHandler(this.buttonPaymentTerms_Click);
            // 
            // editBarcode
            // 
            this.editBarcode.BackColor = System.Drawing.Color.Azure;
            this.editBarcode.FieldData = "Barcode";
            this.editBarcode.IsLabel = true;
            this.editBarcode.IsSmartInput = true;
            this.editBarcode.Location = new System.Drawing.Point(22, 162);
            this.editBarcode.MaxLength = 100;
            this.editBarcode.Name = "editBarcode";
            this.editBarcode.Qry = this.qry;
            this.editBarcode.Size = new System.Drawing.Size(244, 20);
            this.editBarcode.TabIndex = 6;
            this.editBarcode.TitleLabel = "Barcode";
            // 
            // pickerDateJoin
            // 
            this.pickerDateJoin.ColorEnter = System.Drawing.Color.Azure;
            this.pickerDateJoin.ColorLeave = System.Drawing.Color.White;
            this.pickerDateJoin.CustomFormat = "yyyy-MM-dd";
            this.pickerDateJoin.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerDateJoin.FieldData = "DateJoin";
            this.pickerDateJoin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerDateJoin.IsLabel = true;
            this.pickerDateJoin.Location = new System.Drawing.Point(297, 117);
            this.pickerDateJoin.Name = "pickerDateJoin";
            this.pickerDateJoin.Qry = this.qry;
            this.pickerDateJoin.Size = new System.Drawing.Size(244, 20);
            this.pickerDateJoin.TabIndex = 5;
            this.pickerDateJoin.TitleLabel = "Join Date";
            // 
            // editCustomizeField1
            // 
            this.editCustomizeField1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCustomizeField1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editCustomizeField1.ColorEnter = System.Drawing.Color.Azure;
            this.editCustomizeField1.ColorLeave = System.Drawing.Color.White;
            this.editCustomizeField1.DataType = QuasaLin.ArbDBClass.TDataType.dtString;
            this.editCustomizeField1.FieldData = "CustomizeField1";
            this.editCustomizeField1.FieldGUID = "GUID";
            this.editCustomizeField1.FieldHold = "Value";
            this.editCustomizeField1.FieldLatinName = "Name";
            this.editCustomizeField1.FieldName = "Name";
            this.editCustomizeField1.FieldNumber = "Number";
            this.editCustomizeField1.IsLabel = true;
            this.editCustomizeField1.IsShowCode = false;
            this.editCustomizeField1.IsSmartInput = true;
            this.editCustomizeField1.ListOptions = DorleVel.ArbPluginClass.ListOptions.CustCustomizeField1;
            this.editCustomizeField1.Location = new System.Drawing.Point(562, 251);
            this.editCustomizeField1.Name = "editCustomizeField1";
            this.editCustomizeField1.OrderBy = "Number";
            this.editCustomizeField1.Qry = this.qry;
            this.editCustomizeField1.Size = new System.Drawing.Size(132, 21);
            this.editCustomizeField1.TabIndex = 21;
            this.editCustomizeField1.TableName = "ListOptions";
            this.editCustomizeField1.TitleLabel = "Customize field 1";
            // 
            // editCustomizeField2
            // 
            this.editCustomizeField2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCustomizeField2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editCustomizeField2.ColorEnter = System.Drawing.Color.Azure;
            this.editCustomizeField2.ColorLeave = System.Drawing.Color.White;
            this.editCustomizeField2.DataType = QuasaLin.ArbDBClass.TDataType.dtString;
            this.editCustomizeField2.FieldData = "CustomizeField2";
            this.editCustomizeField2.FieldGUID = "GUID";
            this.editCustomizeField2.FieldHold = "Value";
            this.editCustomizeField2.FieldLatinName = "Name";
            this.editCustomizeField2.FieldName = "Name";
            this.editCustomizeField2.FieldNumber = "Number";
            this.editCustomizeField2.IsLabel = true;
            this.editCustomizeField2.IsShowCode = false;
            this.editCustomizeField2.IsSmartInput = true;
            this.editCustomizeField2.ListOptions = DorleVel.ArbPluginClass.ListOptions.CustCustomizeField2;
            this.editCustomizeField2.Location = new System.Drawing.Point(562, 297);
            this.editCustomizeField2.Name = "editCustomizeField2";
            this.editCustomizeField2.OrderBy = "Number";
            this.editCustomizeField2.Qry = this.qry;
            this.editCustomizeField2.Size = new System.Drawing.Size(132, 21);
            this.editCustomizeField2.TabIndex = 22;
            this.editCustomizeField2.TableName = "ListOptions";
            this.editCustomizeField2.TitleLabel = "Customize field 2";
            // 
            // textDistributor
            // 
            this.textDistributor.Location = new System.Drawing.Point(557, 396);
            this.textDistributor.Name = "textDistributor";
            this.textDistributor.Size = new System.Drawing.Size(129, 17);
            this.textDistributor.TabIndex = 23;
            this.textDistributor.Text = "Distributor";
            this.textDistributor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // editCustomizeField3
            // 
            this.editCustomizeField3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCustomizeField3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editCustomizeField3.ColorEnter = System.Drawing.Color.Azure;
            this.editCustomizeField3.ColorLeave = System.Drawing.Color.White;
            this.editCustomizeField3.DataType = QuasaLin.ArbDBClass.TDataType.dtString;
            this.editCustomizeField3.FieldData = "CustomizeField3";
            this.editCustomizeField3.FieldGUID = "GUID";
            this.editCustomizeField3.FieldHold = "Value";
            this.editCustomizeField3.FieldLatinName = "Name";
            this.editCustomizeField3.FieldName = "Name";
            this.editCustomizeField3.FieldNumber = "Number";
            this.editCustomizeField3.IsLabel = true;
            this.editCustomizeField3.IsShowCode = false;
            this.editCustomizeField3.IsSmartInput = true;
            this.editCustomizeField3.ListOptions = DorleVel.ArbPluginClass.ListOptions.CustCustomizeField3;
            this.editCustomizeField3.Location = new System.Drawing.Point(562, 343);
            this.editCustomizeField3.Name = "editCustomizeField3";
            this.editCustomizeField3.OrderBy = "Number";
            this.editCustomizeField3.Qry = this.qry;
            this.editCustomizeField3.Size = new System.Drawing.Size(132, 21);
            this.editCustomizeField3.TabIndex = 23;
            this.editCustomizeField3.TableName = "ListOptions";
            this.editCustomizeField3.TitleLabel = "Customize field 3";
            // 
            // editDefExtra
            // 
            this.editDefExtra.FieldData = "DefExtra";
            this.editDefExtra.IsLabel = true;
            this.editDefExtra.IsSmartInput = true;
            this.editDefExtra.Location = new System.Drawing.Point(297, 252);
            this.editDefExtra.MaxLength = 255;
            this.editDefExtra.Name = "editDefExtra";
            this.editDefExtra.Qry = this.qry;
            this.editDefExtra.Size = new System.Drawing.Size(244, 20);
            this.editDefExtra.TabIndex = 10;
            this.editDefExtra.Text = "0";
            this.editDefExtra.TitleLabel = "Default Extra";
            this.editDefExtra.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editCommercialRegistry
            // 
            this.editCommercialRegistry.FieldData = "CommercialRegistry";
            this.editCommercialRegistry.IsLabel = true;
            this.editCommercialRegistry.IsSmartInput = true;
            this.editCommercialRegistry.Location = new System.Drawing.Point(297, 207);
            this.editCommercialRegistry.MaxLength = 255;
            this.editCommercialRegistry.Name = "editCommercialRegistry";
            this.editCommercialRegistry.Qry = this.qry;
            this.editCommercialRegistry.Size = new System.Drawing.Size(244, 20);
            this.editCommercialRegistry.TabIndex = 9;
            this.editCommercialRegistry.TitleLabel = "Commercial Registry";
            // 
            // editCity
            // 
            this.editCity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editCity.BackColor = System.Drawing.Color.White;
            this.editCity.ColorEnter = System.Drawing.Color.Azure;
            this.editCity.ColorLeave = System.Drawing.Color.White;
            this.editCity.DataType = QuasaLin.ArbDBClass.TDataType.dtString;
            this.editCity.FieldData = "City";
            this.editCity.FieldGUID = "GUID";
            this.editCity.FieldHold = "Value";
            this.editCity.FieldLatinName = "Name";
            this.editCity.FieldName = "Name";
            this.editCity.FieldNumber = "Number";
            this.editCity.ForeColor = System.Drawing.Color.Black;
            this.editCity.IsLabel = true;
            this.editCity.IsShowCode = false;
            this.editCity.IsSmartInput = true;
            this.editCity.ListOptions = DorleVel.ArbPluginClass.ListOptions.City;
            this.editCity.Location = new System.Drawing.Point(24, 27);
            this.editCity.Name = "editCity";
            this.editCity.OrderBy = "Number";
            this.editCity.Qry = this.qry;
            this.editCity.Size = new System.Drawing.Size(244, 21);
            this.editCity.TabIndex = 0;
            this.editCity.TableName = "ListOptions";
            this.editCity.TitleLabel = "City";
            // 
            // editCity2
            // 
            this.editCity2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCity2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editCity2.ColorEnter = System.Drawing.Color.Azure;
            this.editCity2.ColorLeave = System.Drawing.Color.White;
            this.editCity2.DataType = QuasaLin.ArbDBClass.TDataType.dtString;
            this.editCity2.FieldData = "City2";
            this.editCity2.FieldGUID = "GUID";
            this.editCity2.FieldHold = "Value";
            this.editCity2.FieldLatinName = "Name";
            this.editCity2.FieldName = "Name";
            this.editCity2.FieldNumber = "Number";
            this.editCity2.IsLabel = true;
            this.editCity2.IsShowCode = false;
            this.editCity2.IsSmartInput = true;
            this.editCity2.ListOptions = DorleVel.ArbPluginClass.ListOptions.City;
            this.editCity2.Location = new System.Drawing.Point(299, 27);
            this.editCity2.Name = "editCity2";
            this.editCity2.OrderBy = "Number";
            this.editCity2.Qry = this.qry;
            this.editCity2.Size = new System.Drawing.Size(244, 21);
            this.editCity2.TabIndex = 8;
            this.editCity2.TableName = "ListOptions";
            this.editCity2.TitleLabel = "City 2";
            // 
            // arbDBTextBox1
            // 
            this.arbDBTextBox1.FieldData = "Postbox";
            this.arbDBTextBox1.IsLabel = true;
            this.arbDBTextBox1.IsSmartInput = true;
            this.arbDBTextBox1.Location = new System.Drawing.Point(24, 207);
            this.arbDBTextBox1.MaxLength = 255;
            this.arbDBTextBox1.Name = "arbDBTextBox1";
            this.arbDBTextBox1.Qry = this.qry;
            this.arbDBTextBox1.Size = new System.Drawing.Size(244, 20);
            this.arbDBTextBox1.TabIndex = 4;
            this.arbDBTextBox1.TitleLabel = "Postal Zone";
            // 
            // arbDBTextBox2
            // 
            this.arbDBTextBox2.FieldData = "Postbox2";
            this.arbDBTextBox2.IsLabel = true;
            this.arbDBTextBox2.IsSmartInput = true;
            this.arbDBTextBox2.Location = new System.Drawing.Point(299, 207);
            this.arbDBTextBox2.MaxLength = 255;
            this.arbDBTextBox2.Name = "arbDBTextBox2";
            this.arbDBTextBox2.Qry = this.qry;
            this.arbDBTextBox2.Size = new System.Drawing.Size(244, 20);
            this.arbDBTextBox2.TabIndex = 12;
            this.arbDBTextBox2.TitleLabel = "Postal Zone 2";
            // 
            // editCountryCode
            // 
            this.editCountryCode.FieldData = "CountryCode";
            this.editCountryCode.IsLabel = true;
            this.editCountryCode.IsSmartInput = true;
            this.editCountryCode.Location = new System.Drawing.Point(562, 27);
            this.editCountryCode.MaxLength = 255;
            this.editCountryCode.Name = "editCountryCode";
            this.editCountryCode.Qry = this.qry;
            this.editCountryCode.Size = new System.Drawing.Size(132, 20);
            this.editCountryCode.TabIndex = 16;
            this.editCountryCode.TitleLabel = "Country code";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabMain);
            this.tabControl1.Controls.Add(this.tabInfo);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControl1.Location = new System.Drawing.Point(0, 96);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(719, 460);
            this.tabControl1.TabIndex = 0;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.panelMain);
            this.tabMain.Location = new System.Drawing.Point(4, 22);
            this.tabMain.Name = "tabMain";
            this.tabMain.Padding = new System.Windows.Forms.Padding(3);
            this.tabMain.Size = new System.Drawing.Size(711, 434);
            this.tabMain.TabIndex = 0;
            this.tabMain.Text = "Main";
            this.tabMain.UseVisualStyleBackColor = true;
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.editPhone);
            this.panelMain.Controls.Add(this.editOrd);
            this.panelMain.Controls.Add(this.editNotes);
            this.panelMain.Controls.Add(this.editDefPrice);
            this.panelMain.Controls.Add(this.pickerDateJoin);
            this.panelMain.Controls.Add(this.editAddress2);
            this.panelMain.Controls.Add(this.editAddress);
            this.panelMain.Controls.Add(this.editAccount);
            this.panelMain.Controls.Add(this.editCostCenter);
            this.panelMain.Controls.Add(this.editBarcode);
            this.panelMain.Controls.Add(this.editTaxNumber);
            this.panelMain.Controls.Add(this.editCommercialRegistry);
            this.panelMain.Controls.Add(this.editDefDiscount);
            this.panelMain.Controls.Add(this.editDefExtra);
            this.panelMain.Controls.Add(this.editMobile);
            this.panelMain.Controls.Add(this.checkIsView);
            this.panelMain.Controls.Add(this.checkIsViewPos);
            this.panelMain.Controls.Add(this.buttonPaymentTerms);
            this.panelMain.Controls.Add(this.textDistributor);
            this.panelMain.Controls.Add(this.buttonFingerprint);
            this.panelMain.Controls.Add(this.radioCustomerSupplier);
            this.panelMain.Controls.Add(this.radioSupplier);
            this.panelMain.Controls.Add(this.radioCustomer);
            this.panelMain.Controls.Add(this.checkIsWeb);
            this.panelMain.Controls.Add(this.editParent);
            this.panelMain.Controls.Add(this.checkParent);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(3, 3);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(705, 428);
            this.panelMain.TabIndex = 0;
            this.panelMain.Controls.SetChildIndex(this.checkParent, 0);
            this.panelMain.Controls.SetChildIndex(this.editParent, 0);
            this.panelMain.Controls.SetChildIndex(this.checkIsWeb, 0);
            this.panelMain.Controls.SetChildIndex(this.radioCustomer, 0);
            this.panelMain.Controls.SetChildIndex(this.radioSupplier, 0);
            this.panelMain.Controls.SetChildIndex(this.radioCustomerSupplier, 0);
            this.panelMain.Controls.SetChildIndex(this.buttonFingerprint, 0);
            this.panelMain.Controls.SetChildIndex(this.textDistributor, 0);
            this.panelMain.Controls.SetChildIndex(this.buttonPaymentTerms, 0);
            this.panelMain.Controls.SetChildIndex(this.checkIsViewPos, 0);
            this.panelMain.Controls.SetChildIndex(this.checkIsView, 0);
            this.panelMain.Controls.SetChildIndex(this.editMobile, 0);
            this.panelMain.Controls.SetChildIndex(this.editDefExtra, 0);
            this.panelMain.Controls.SetChildIndex(this.editDefDiscount, 0);
            this.panelMain.Controls.SetChildIndex(this.editCommercialRegistry, 0);
            this.panelMain.Controls.SetChildIndex(this.editTaxNumber, 0);
            this.panelMain.Controls.SetChildIndex(this.editBarcode, 0);
            this.panelMain.Controls.SetChildIndex(this.editCostCenter, 0);
            this.panelMain.Controls.SetChildIndex(this.editAccount, 0);
            this.panelMain.Controls.SetChildIndex(this.editAddress, 0);
            this.panelMain.Controls.SetChildIndex(this.editAddress2, 0);
            this.panelMain.Controls.SetChildIndex(this.pickerDateJoin, 0);
            this.panelMain.Controls.SetChildIndex(this.editDefPrice, 0);
            this.panelMain.Controls.SetChildIndex(this.editNotes, 0);
            this.panelMain.Controls.SetChildIndex(this.editOrd, 0);
            this.panelMain.Controls.SetChildIndex(this.editPhone, 0);
            // 
            // tabInfo
            // 
            this.tabInfo.Controls.Add(this.panelInfo);
            this.tabInfo.Location = new System.Drawing.Point(4, 22);
            this.tabInfo.Name = "tabInfo";
            this.tabInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabInfo.Size = new System.Drawing.Size(550, 434);
            this.tabInfo.TabIndex = 1;
            this.tabInfo.Text = "Info";
            this.tabInfo.UseVisualStyleBackColor = true;
            // 
            // panelInfo
            // 
            this.panelInfo.Controls.Add(this.editCustomizeField3);
            this.panelInfo.Controls.Add(this.editCustomizeField2);
            this.panelInfo.Controls.Add(this.editCustomizeField1);
            this.panelInfo.Controls.Add(this.editCity);
            this.panelInfo.Controls.Add(this.editPassword);
            this.panelInfo.Controls.Add(this.editCity2);
            this.panelInfo.Controls.Add(this.editStreetName1);
            this.panelInfo.Controls.Add(this.editAddyGUID);
            this.panelInfo.Controls.Add(this.editBuildingNumber1);
            this.panelInfo.Controls.Add(this.arbDBTextBox1);
            this.panelInfo.Controls.Add(this.editPlotIdentification);
            this.panelInfo.Controls.Add(this.editFloor1);
            this.panelInfo.Controls.Add(this.editLongitude);
            this.panelInfo.Controls.Add(this.editLatitude);
            this.panelInfo.Controls.Add(this.editEmail);
            this.panelInfo.Controls.Add(this.editCountryCode);
            this.panelInfo.Controls.Add(this.editPlotIdentification2);
            this.panelInfo.Controls.Add(this.editAddy2GUID);
            this.panelInfo.Controls.Add(this.editStreetName2);
            this.panelInfo.Controls.Add(this.editBuildingNumber2);
            this.panelInfo.Controls.Add(this.arbDBTextBox2);
            this.panelInfo.Controls.Add(this.editRoom1);
            this.panelInfo.Controls.Add(this.editFloor2);
            this.panelInfo.Controls.Add(this.editRoom2);
            this.panelInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInfo.Location = new System.Drawing.Point(3, 3);
            this.panelInfo.Name = "panelInfo";
            this.panelInfo.Size = new System.Drawing.Size(544, 428);
            this.panelInfo.TabIndex = 1055;
            // 
            // editRoom2
            // 
            this.editRoom2.FieldData = "Room2";
            this.editRoom2.IsLabel = true;
            this.editRoom2.IsSmartInput = true;
            this.editRoom2.Location = new System.Drawing.Point(299, 343);
            this.editRoom2.MaxLength = 255;
            this.editRoom2.Name = "editRoom2";
            this.editRoom2.Qry = this.qry;
            this.editRoom2.Size = new System.Drawing.Size(244, 20);
            this.editRoom2.TabIndex = 15;
            this.editRoom2.TitleLabel = "Room 2";
            // 
            // editFloor2
            // 
            this.editFloor2.FieldData = "Floor2";
            this.editFloor2.IsLabel = true;
            this.editFloor2.IsSmartInput = true;
            this.editFloor2.Location = new System.Drawing.Point(299, 298);
            this.editFloor2.MaxLength = 255;
            this.editFloor2.Name = "editFloor2";
            this.editFloor2.Qry = this.qry;
            this.editFloor2.Size = new System.Drawing.Size(244, 20);
            this.editFloor2.TabIndex = 14;
            this.editFloor2.TitleLabel = "Floor 2";
            // 
            // editRoom1
            // 
            this.editRoom1.FieldData = "Room";
            this.editRoom1.IsLabel = true;
            this.editRoom1.IsSmartInput = true;
            this.editRoom1.Location = new System.Drawing.Point(24, 343);
            this.editRoom1.MaxLength = 255;
            this.editRoom1.Name = "editRoom1";
            this.editRoom1.Qry = this.qry;
            this.editRoom1.Size = new System.Drawing.Size(244, 20);
            this.editRoom1.TabIndex = 7;
            this.editRoom1.TitleLabel = "Room";
            // 
            // editBuildingNumber2
            // 
            this.editBuildingNumber2.FieldData = "BuildingNumber2";
            this.editBuildingNumber2.IsLabel = true;
            this.editBuildingNumber2.IsSmartInput = true;
            this.editBuildingNumber2.Location = new System.Drawing.Point(299, 162);
            this.editBuildingNumber2.MaxLength = 255;
            this.editBuildingNumber2.Name = "editBuildingNumber2";
            this.editBuildingNumber2.Qry = this.qry;
            this.editBuildingNumber2.Size = new System.Drawing.Size(244, 20);
            this.editBuildingNumber2.TabIndex = 11;
            this.editBuildingNumber2.TitleLabel = "Building Number 2";
            // 
            // editStreetName2
            // 
            this.editStreetName2.FieldData = "StreetName2";
            this.editStreetName2.IsLabel = true;
            this.editStreetName2.IsSmartInput = true;
            this.editStreetName2.Location = new System.Drawing.Point(299, 117);
            this.editStreetName2.MaxLength = 255;
            this.editStreetName2.Name = "editStreetName2";
            this.editStreetName2.Qry = this.qry;
            this.editStreetName2.Size = new System.Drawing.Size(244, 20);
            this.editStreetName2.TabIndex = 10;
            this.editStreetName2.TitleLabel = "Street Name 2";
            // 
            // editPlotIdentification2
            // 
            this.editPlotIdentification2.FieldData = "PlotIdentification2";
            this.editPlotIdentification2.IsLabel = true;
            this.editPlotIdentification2.IsSmartInput = true;
            this.editPlotIdentification2.Location = new System.Drawing.Point(299, 252);
            this.editPlotIdentification2.MaxLength = 255;
            this.editPlotIdentification2.Name = "editPlotIdentification2";
            this.editPlotIdentification2.Qry = this.qry;
            this.editPlotIdentification2.Size = new System.Drawing.Size(244, 20);
            this.editPlotIdentification2.TabIndex = 13;
            this.editPlotIdentification2.TitleLabel = "Plot Identification 2";
            // 
            // editFloor1
            // 
            this.editFloor1.FieldData = "Floor";
            this.editFloor1.IsLabel = true;
            this.editFloor1.IsSmartInput = true;
            this.editFloor1.Location = new System.Drawing.Point(24, 298);
            this.editFloor1.MaxLength = 255;
            this.editFloor1.Name = "editFloor1";
            this.editFloor1.Qry = this.qry;
            this.editFloor1.Size = new System.Drawing.Size(244, 20);
            this.editFloor1.TabIndex = 6;
            this.editFloor1.TitleLabel = "Floor";
            // 
            // editPlotIdentification
            // 
            this.editPlotIdentification.FieldData = "PlotIdentification";
            this.editPlotIdentification.IsLabel = true;
            this.editPlotIdentification.IsSmartInput = true;
            this.editPlotIdentification.Location = new System.Drawing.Point(24, 252);
            this.editPlotIdentification.MaxLength = 255;
            this.editPlotIdentification.Name = "editPlotIdentification";
            this.editPlotIdentification.Qry = this.qry;
            this.editPlotIdentification.Size = new System.Drawing.Size(244, 20);
            this.editPlotIdentification.TabIndex = 5;
            this.editPlotIdentification.TitleLabel = "Plot Identification";
            // 
            // editBuildingNumber1
            // 
            this.editBuildingNumber1.FieldData = "BuildingNumber";
            this.editBuildingNumber1.IsLabel = true;
            this.editBuildingNumber1.IsSmartInput = true;
            this.editBuildingNumber1.Location = new System.Drawing.Point(24, 162);
            this.editBuildingNumber1.MaxLength = 255;
            this.editBuildingNumber1.Name = "editBuildingNumber1";
            this.editBuildingNumber1.Qry = this.qry;
            this.editBuildingNumber1.Size = new System.Drawing.Size(244, 20);
            this.editBuildingNumber1.TabIndex = 3;
            this.editBuildingNumber1.TitleLabel = "Building Number";
            // 
            // editStreetName1
            // 
            this.editStreetName1.FieldData = "StreetName";
            this.editStreetName1.IsLabel = true;
            this.editStreetName1.IsSmartInput = true;
            this.editStreetName1.Location = new System.Drawing.Point(24, 117);
            this.editStreetName1.MaxLength = 255;
            this.editStreetName1.Name = "editStreetName1";
            this.editStreetName1.Qry = this.qry;
            this.editStreetName1.Size = new System.Drawing.Size(244, 20);
            this.editStreetName1.TabIndex = 2;
            this.editStreetName1.TitleLabel = "Street Name";
            // 
            // frmCardCustomers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(719, 601);
            this.IsEnableRefreshData = true;
            this.Name = "frmCardCustomers";
            this.RegVersion = 4;
            this.Text = "Customer/Supplier Card";
            this.Shown += new System.EventHandler(this.frmCardCustomers_Shown);
            this.panelCardInput.ResumeLayout(false);
            this.panelCardInput.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.tabInfo.ResumeLayout(false);
            this.panelInfo.ResumeLayout(false);
            this.panelInfo.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
