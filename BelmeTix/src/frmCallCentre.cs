/*
 * Call-centre screen where the operator picks a customer, chooses one of two stored addresses, and
 * opens a sales form from a grid of pattern buttons. Selecting a customer reads one viewCallCentre
 * row into per-address fields. changeCustomers then shows the chosen address and calls reloadPOS,
 * which limits the buttons to that address's branch. Clicking a button opens a modal sales form
 * carrying the customer and the address index.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using SolveRix;
using QuasaLin;
using DorleVel;

namespace BelmeTix
{
	public class frmCallCentre : ArbPluginForm
	{
		private SolveRix.ArbPanel panel1;
		public QuasaLin.ArbDBTextBox editPhone;
		public QuasaLin.ArbDBTextBox editMobile;
		public DorleVel.CustomersEdit editCustomers;
		public SolveRix.ArbPanel arbPanel1;
		public QuasaLin.ArbDBGroupButton buttonPOS;
		private SolveRix.ArbGroupBox groupAddress;
		private SolveRix.ArbRadioButton radioAddress2;
		private SolveRix.ArbRadioButton radioAddress1;

		public QuasaLin.ArbDBTextBox editRegion;
		public QuasaLin.ArbDBTextBox editAddress;
		public QuasaLin.ArbDBTextBox editCity;
        private SolveRix.ArbButton butAddCustomer;
		/// <summary>
		/// Address data for the selected customer, refilled on each selection and read by
		/// changeCustomers.
		/// </summary>
		string addy1GUID = "00000000-0000-0000-0000-000000000000";
		string address1 = "";
		string city1 = "";
		string branch1GUID = "00000000-0000-0000-0000-000000000000";

		string addy2GUID = "00000000-0000-0000-0000-000000000000";
		string address2 = "";
		string city2 = "";
		string branch2GUID = "00000000-0000-0000-0000-000000000000";

		string region1 = "";
		string region2 = "";

		/// <summary>
		/// Branch of the last filter that was applied. It starts empty, so the first reloadPOS call
		/// always runs the query.
		/// </summary>
		string branchHoldGUID = "";
		private System.ComponentModel.IContainer components = null;
		public frmCallCentre()
		{
			InitializeComponent();
		}
		protected override void loadForm()
		{
			base.loadForm();
			try
			{
				// Loads the customer list first. Then it fills the buttons once with the same
				// value used to reset a customer's branch fields.
				editCustomers.executePos (con);
				reloadPOS("00000000-0000-0000-0000-000000000000");
			}
			catch (Exception ex)
			{
				ArbGlobal.addError ("BelmeTix826", ex);
			}
		}

		void reloadPOS(string branchGUID)
		{
			try
			{
				// Skips the query when the branch has not changed, so switching between two
				// addresses on the same branch does not rebuild the buttons.
				if (branchHoldGUID.Equals(branchGUID) == false)
				{
					branchHoldGUID = branchGUID;

					buttonPOS.Connection = conSync ();
					buttonPOS.Where = "IsView = 1";
					// Unless the setting allows it, only patterns with TypeMerge 0 are shown.
					if (Setting.isSalesReturnCallCentre == false)
					{
						buttonPOS.Where += " and TypeMerge = 0";
					}

					if (branchGUID.Equals("00000000-0000-0000-0000-000000000000") == false)
					{
						// Keeps the patterns whose BranchGUID is the literal 0x0 or equals the
						// given branch.
						buttonPOS.Where += " and (BranchGUID = 0x0 or BranchGUID = " + QuasaLin.ArbDBConvert.quotedGuid(branchGUID)+")";
					}

					buttonPOS.Execute();
				}
			}
			catch (Exception ex)
			{
				ArbGlobal.addError ("BelmeTix826", ex);
			}
		}

		private void buttonPOS_OnEventAfterExecuteSQL(object sender, EventArgs e, int count)
		{
			// Sizes the grid only when no column count style is set. Example: 5 patterns give 2
			// and 2, then 3 because 4 < 5. RowCount becomes 2 and ColCount 3. For 0 patterns both
			// become 0.
			if (buttonPOS.getColCountStyle() <= 0)
			{
				int colCount = count / 2;
				int rowCount = count / 2;
				if ((colCount * rowCount) < count)
					rowCount++;
				if ((colCount * rowCount) < count)
					colCount++;

				buttonPOS.RowCount = colCount;
				buttonPOS.ColCount = rowCount;
			}
		}

		private void editCustomers_OnSelectedIndexChanged(object sender, EventArgs e, QuasaLin.ArbDBClass.DBRow rowDB)
		{
			// Every new customer starts on the first address.
			radioAddress1.Checked = true;
			radioAddress2.Checked = false;
			try
			{
                string custGUID = editCustomers.GuidValue;

				string sqlAreas = "select * from viewCallCentre where GUID = " + QuasaLin.ArbDBConvert.quotedGuid (custGUID);
				QuasaLin.ArbDbCursor dr = conSync ().rawQuery (sqlAreas);
				dr.moveToFirst ();

				string phone;
				string mobile;
				// If no row matches, the else branch clears all address data, so stale values from
				// the last customer are never shown.
				if (dr.isAfterLast () == false)
				{
					phone = dr.getStr ("Phone");
					mobile = dr.getStr ("Mobile");

					region1 = dr.getStr ("Region");
					region2 = dr.getStr ("Region2");

					addy1GUID = dr.getGuid ("AddyGUID");
					address1 = dr.getStr ("Address");
					city1 = dr.getStr ("City");
					branch1GUID = dr.getStr ("BranchGUID");

					addy2GUID = dr.getGuid ("Addy2GUID");
					address2 = dr.getStr ("Address2");
					city2 = dr.getStr ("City2");
					branch2GUID = dr.getStr ("Branch2GUID");

					editPhone.setText(phone);
					editMobile.setText(mobile);

					radioAddress1.Text = region1;
					radioAddress2.Text = region2;

					radioAddress1.Visible = (region1.Equals("") == false);
					radioAddress2.Visible = (region2.Equals("") == false);
				}
				else
				{
					phone = "";
					mobile = "";

					region1 = "";
					region2 = "";

					addy1GUID = "00000000-0000-0000-0000-000000000000";
					address1 = "";
					city1 = "";
					branch1GUID = "00000000-0000-0000-0000-000000000000";

					addy2GUID = "00000000-0000-0000-0000-000000000000";
					address2 = "";
					city2 = "";
					branch2GUID = "00000000-0000-0000-0000-000000000000";
				}

				// This runs for both outcomes, so with no row the text boxes are emptied and both
				// radio buttons are hidden.
				editPhone.setText(phone);
				editMobile.setText(mobile);

				radioAddress1.Text = region1;
				radioAddress2.Text = region2;

				radioAddress1.Visible = (region1.Equals("") == false);
				radioAddress2.Visible = (region2.Equals("") == false);
			}
			catch (Exception ex)
			{
				ArbGlobal.addError ("BelmeTix826", ex);
			}
			// Runs after the fields are refilled, so the boxes and the button filter show the new
			// customer's chosen address.
			changeCustomers();
		}

		void changeCustomers()
		{
			try
			{
				// Both radio handlers call this, and the state of radioAddress2 alone decides
				// which address set is used.
				if (radioAddress2.Checked)
				{
					editRegion.setText(region2);
					editAddress.setText(address2);
					editCity.setText(city2);
					reloadPOS(branch2GUID);
				}
				else
				{
					editRegion.setText(region1);
					editAddress.setText(address1);
					editCity.setText(city1);
					reloadPOS(branch1GUID);
				}
			}
			catch (Exception ex)
			{
				ArbGlobal.addError ("BelmeTix826", ex);
			}
		}

		private void editAddyGUID_OnSelectedIndexChanged(object sender, EventArgs e, QuasaLin.ArbDBClass.DBRow rowDB)
		{
		}

		private void radioAddress2_CheckedChanged(object sender, EventArgs e)
		{
			changeCustomers();
		}

		private void radioAddress1_CheckedChanged(object sender, EventArgs e)
		{
			changeCustomers();
		}

		private void buttonPOS_OnEventDBButton(object sender, EventArgs e, QuasaLin.ArbDBClass.DBRow rowDB)
		{
			try
			{
				// Hold comes from the pattern's Type column, set as FieldHold in
				// InitializeComponent. Type 1 opens FormPosSimple or FormPosSalse, depending on
				// the stored sales style. Any other type opens FormTouchBase.
				int hold = ArbConvert.StrToInt(rowDB.Hold);
				string patternsGUID = rowDB.GuidValue;
				if (patternsGUID.Equals("00000000-0000-0000-0000-000000000000") == false)
				{
					FormPosBase newForm;
					if (hold == 1)
					{
						int styleSalesPOS = Reg.getStyleSalesPOS(patternsGUID);
						if (styleSalesPOS == 1)
						{
							newForm = new FormPosSimple();
						}
						else
						{
							newForm = new FormPosSalse();
						}

					}
					else
					{
						newForm = new FormTouchBase();
					}
					newForm.patternsGUID = patternsGUID;
                    newForm.customerGuid = editCustomers.getGUID();
					// 1 selects the customer's second address and 0 the first.
					if (radioAddress2.Checked)
						newForm.custAddressID = 1;
					else
						newForm.custAddressID = 0;

					newForm.isDelayTimeMats = true;
					// Shown as a modal dialog and disposed as soon as it closes, so each click
					// creates a fresh form.
					newForm.ShowDialogLang(this);
					newForm.Dispose();
				}
			}
			catch (Exception ex)
			{
				ArbGlobal.addError ("BelmeTix891", ex);
			}
		}

		private void butAddCustomer_Click(object sender, EventArgs e)
		{
			// The customer card opens only if the current user is allowed to view it.
			if (ArbDBUser.isView("card_customers"))
			{
				ArbPluginGlobal.showDialogFormName ("card_customers", "", ArbGlobal.frmMain, 1);
			}
		}

		private void frmCallCentre_Load(object sender, EventArgs e)
		{
		
		}

		#region Windows Forms Designer generated code

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Creates and lays out the controls and attaches the event handlers. buttonPOS reads
		/// PosPatterns, ordered by TypeMerge and Ord.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCallCentre));
			this.panel1 = new SolveRix.ArbPanel();
			this.buttonPOS = new QuasaLin.ArbDBGroupButton();
			this.arbPanel1 = new SolveRix.ArbPanel();
            this.butAddCustomer = new SolveRix.ArbButton();
			this.editCity = new QuasaLin.ArbDBTextBox();
			this.editRegion = new QuasaLin.ArbDBTextBox();
			this.editAddress = new QuasaLin.ArbDBTextBox();
			this.editMobile = new QuasaLin.ArbDBTextBox();
			this.editPhone = new QuasaLin.ArbDBTextBox();
			this.editCustomers = new DorleVel.CustomersEdit();
			this.groupAddress = new SolveRix.ArbGroupBox();
			this.radioAddress2 = new SolveRix.ArbRadioButton();
			this.radioAddress1 = new SolveRix.ArbRadioButton();
			this.panel1.SuspendLayout();
			this.arbPanel1.SuspendLayout();
			this.groupAddress.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.buttonPOS);
			this.panel1.Controls.Add(this.arbPanel1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(739, 415);
			this.panel1.TabIndex = 1522;
			// 
			// buttonPOS
			// 
			this.buttonPOS.BackColor = System.Drawing.SystemColors.ControlLight;
			this.buttonPOS.ColCount = 4;
			this.buttonPOS.Dock = System.Windows.Forms.DockStyle.Fill;
			this.buttonPOS.FieldCode = "Code";
			this.buttonPOS.FieldGUID = "GUID";
			this.buttonPOS.FieldHold = "Type";
			this.buttonPOS.FieldName = "Name";
			this.buttonPOS.IsMenu = true;
			this.buttonPOS.IsShowCode = false;
			this.buttonPOS.IsShowNext = false;
			this.buttonPOS.Location = new System.Drawing.Point(325, 0);
			this.buttonPOS.MaxButton = 100;
			this.buttonPOS.Name = "buttonPOS";
			this.buttonPOS.OrderBy = "TypeMerge, Ord";
			this.buttonPOS.RecordCount = 0;
			this.buttonPOS.RegName = "penel_pospatterns_pos_base";
			this.buttonPOS.RoundPrice = 0;
			this.buttonPOS.RowCount = 1;
			this.buttonPOS.Size = new System.Drawing.Size(414, 415);
			this.buttonPOS.TabIndex = 139;
			this.buttonPOS.TableName = "PosPatterns";
			this.buttonPOS.Where = "IsView = 1";
			this.buttonPOS.OnEventAfterExecuteSQL += new QuasaLin.ArbDBClass.EventButtonCount(this.buttonPOS_OnEventAfterExecuteSQL);
			this.buttonPOS.OnEventDBButton += new QuasaLin.ArbDBClass.EventDBButton(this.buttonPOS_OnEventDBButton);
			// 
			// arbPanel1
			// 
			this.arbPanel1.Controls.Add(this.editCity);
			this.arbPanel1.Controls.Add(this.editRegion);
			this.arbPanel1.Controls.Add(this.editAddress);
			this.arbPanel1.Controls.Add(this.editMobile);
			this.arbPanel1.Controls.Add(this.editPhone);
			this.arbPanel1.Controls.Add(this.editCustomers);
            this.arbPanel1.Controls.Add(this.butAddCustomer);
			this.arbPanel1.Controls.Add(this.groupAddress);
			this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.arbPanel1.Location = new System.Drawing.Point(0, 0);
			this.arbPanel1.Name = "arbPanel1";
			this.arbPanel1.Size = new System.Drawing.Size(325, 415);
			this.arbPanel1.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
			this.arbPanel1.TabIndex = 137;
            // 
            // butAddCustomer
            // 
            this.butAddCustomer.ColorGradationTopForm = System.Drawing.Color.White;
            this.butAddCustomer.ColorGradationTopTo = System.Drawing.Color.White;
            this.butAddCustomer.Location = new System.Drawing.Point(20, 374);
            this.butAddCustomer.Name = "butAddCustomer";
            this.butAddCustomer.Size = new System.Drawing.Size(285, 32);
            this.butAddCustomer.TabIndex = 1037;
            this.butAddCustomer.Text = "Add customer";
            this.butAddCustomer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butAddCustomer.UseVisualStyleBackColor = true;
            this.butAddCustomer.Click += new System.EventHandler(butAddCustomer_Click);
            // 
			// editCity
			// 
			this.editCity.IsLabel = true;
			this.editCity.Location = new System.Drawing.Point(20, 257);
			this.editCity.MaxLength = 25;
			this.editCity.Name = "editCity";
			this.editCity.Size = new System.Drawing.Size(285, 20);
			this.editCity.TabIndex = 1036;
			this.editCity.TitleLabel = "City";
			// 
			// editRegion
			// 
			this.editRegion.FieldData = "CustPhone";
			this.editRegion.IsLabel = true;
			this.editRegion.Location = new System.Drawing.Point(20, 211);
			this.editRegion.MaxLength = 25;
			this.editRegion.Name = "editRegion";
			this.editRegion.Size = new System.Drawing.Size(285, 20);
			this.editRegion.TabIndex = 1034;
			this.editRegion.TitleLabel = "Region";
			// 
			// editAddress
			// 
			this.editAddress.FieldData = "CustPhone";
			this.editAddress.IsLabel = true;
			this.editAddress.Location = new System.Drawing.Point(20, 166);
			this.editAddress.MaxLength = 25;
			this.editAddress.Name = "editAddress";
			this.editAddress.Size = new System.Drawing.Size(285, 20);
			this.editAddress.TabIndex = 1035;
			this.editAddress.TitleLabel = "Address";
			// 
			// editMobile
			// 
			this.editMobile.FieldData = "CustPhone";
			this.editMobile.IsLabel = true;
			this.editMobile.Location = new System.Drawing.Point(20, 115);
			this.editMobile.MaxLength = 25;
			this.editMobile.Name = "editMobile";
			this.editMobile.Size = new System.Drawing.Size(285, 20);
			this.editMobile.TabIndex = 3;
			this.editMobile.TitleLabel = "Mobile";
			// 
			// editPhone
			// 
			this.editPhone.FieldData = "CustPhone";
			this.editPhone.IsLabel = true;
			this.editPhone.Location = new System.Drawing.Point(20, 71);
			this.editPhone.MaxLength = 25;
			this.editPhone.Name = "editPhone";
			this.editPhone.Size = new System.Drawing.Size(285, 20);
			this.editPhone.TabIndex = 2;
			this.editPhone.TitleLabel = "Phone";
			// 
			// editCustomers
			// 
			this.editCustomers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editCustomers.CustomerType = DorleVel.ArbPluginClass.CustType.CustomerSupplier;
			this.editCustomers.FieldCode = "Code";
			this.editCustomers.FieldGUID = "GUID";
			this.editCustomers.FieldLatinName = "LatinName";
			this.editCustomers.FieldName = "Name";
			this.editCustomers.FieldNumber = "Number";
			this.editCustomers.FieldSearch = "Phone";
			this.editCustomers.FieldSearch2 = "Mobile";
			this.editCustomers.FieldSearch3 = "Barcode";
			this.editCustomers.IsEnableNull = false;
			this.editCustomers.IsLabel = true;
			this.editCustomers.IsMenuCust = true;
			this.editCustomers.IsUseBuffersSerach = true;
			this.editCustomers.Location = new System.Drawing.Point(20, 26);
			this.editCustomers.Name = "editCustomers";
			this.editCustomers.OrderBy = "Name";
			this.editCustomers.Size = new System.Drawing.Size(285, 20);
			this.editCustomers.TabIndex = 0;
			this.editCustomers.TableName = "Customers";
			this.editCustomers.TitleLabel = "Customer";
			this.editCustomers.Where = " IsView = 1 ";
			this.editCustomers.OnSelectedIndexChanged += new QuasaLin.ArbDBClass.EventDBButton(this.editCustomers_OnSelectedIndexChanged);
			// 
			// groupAddress
			// 
			this.groupAddress.Controls.Add(this.radioAddress2);
			this.groupAddress.Controls.Add(this.radioAddress1);
			this.groupAddress.Location = new System.Drawing.Point(20, 293);
			this.groupAddress.Name = "groupAddress";
			this.groupAddress.Size = new System.Drawing.Size(285, 72);
			this.groupAddress.TabIndex = 1033;
			this.groupAddress.TabStop = false;
			this.groupAddress.Text = "Address";
			// 
			// radioAddress2
			// 
			this.radioAddress2.Location = new System.Drawing.Point(147, 28);
			this.radioAddress2.Name = "radioAddress2";
			this.radioAddress2.Size = new System.Drawing.Size(125, 17);
			this.radioAddress2.TabIndex = 1030;
			this.radioAddress2.Text = "Address 2";
			this.radioAddress2.UseVisualStyleBackColor = true;
			this.radioAddress2.CheckedChanged += new System.EventHandler(this.radioAddress2_CheckedChanged);
			// 
			// radioAddress1
			// 
			this.radioAddress1.Checked = true;
			this.radioAddress1.Location = new System.Drawing.Point(16, 28);
			this.radioAddress1.Name = "radioAddress1";
			this.radioAddress1.Size = new System.Drawing.Size(125, 17);
			this.radioAddress1.TabIndex = 1028;
			this.radioAddress1.TabStop = true;
			this.radioAddress1.Text = "Address 1";
			this.radioAddress1.UseVisualStyleBackColor = true;
			this.radioAddress1.CheckedChanged += new System.EventHandler(this.radioAddress1_CheckedChanged);
			// 
			// frmCallCentre
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(739, 415);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsConnection = true;
			this.Name = "frmCallCentre";
			this.Text = "Call Centre";
			this.TypeIcon = SolveRix.ArbClass.TypeIcon.Pos;
			this.Load += new System.EventHandler(this.frmCallCentre_Load);
			this.panel1.ResumeLayout(false);
			this.arbPanel1.ResumeLayout(false);
			this.arbPanel1.PerformLayout();
			this.groupAddress.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
