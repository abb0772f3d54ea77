using System;
using System.Drawing;
 
namespace DemoAcc
{
	partial class frmHelloWorld
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
 
		/// <summary>
		/// Disposes resources used by the control.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
 
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHelloWorld));
			this.arbPanel1 = new SolveRix.ArbPanel();
			this.editPrice = new SolveRix.ArbTextBox();
			this.pickerTime = new SolveRix.MiderexDateTimePicker();
			this.butExecute = new SolveRix.ArbButton();
			this.butSelect = new SolveRix.ArbButton();
			this.comboType = new DorleVel.TypeBillBox();
			this.comboPayment = new DorleVel.PaymentBox();
			this.comboState = new DorleVel.StateBillBox();
			this.pickerDate = new QuasaLin.ArbDBDateTimePicker();
			this.editWaiter = new DorleVel.CatalogEdit();
			this.editTables = new DorleVel.TablesEdit();
			this.comboCurrency = new DorleVel.CurrencyBox();
			this.editStores = new DorleVel.StoresEdit();
			this.editCustomers = new DorleVel.CustomersEdit();
			this.editGroups = new DorleVel.GroupsEdit();
			this.editMaterials = new DorleVel.MaterialsEdit();
			this.editUsers = new DorleVel.UsersEdit();
			this.editAccounts = new DorleVel.AccountsEdit();
			this.editPrinter = new DorleVel.PrintersEdit();
			this.checkManagerWeb = new SolveRix.ArbCheckBox();
			this.editText = new SolveRix.ArbTextBox();
			this.panel1 = new SolveRix.ArbPanel();
			this.buttonTest = new SolveRix.ArbButton();
			this.butCancel = new SolveRix.ArbButton();
			this.butOK = new SolveRix.ArbButton();
			this.arbPanel1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// arbPanel1
			// 
			this.arbPanel1.Controls.Add(this.editPrice);
			this.arbPanel1.Controls.Add(this.pickerTime);
			this.arbPanel1.Controls.Add(this.butExecute);
			this.arbPanel1.Controls.Add(this.butSelect);
			this.arbPanel1.Controls.Add(this.comboType);
			this.arbPanel1.Controls.Add(this.comboPayment);
			this.arbPanel1.Controls.Add(this.comboState);
			this.arbPanel1.Controls.Add(this.pickerDate);
			this.arbPanel1.Controls.Add(this.editWaiter);
			this.arbPanel1.Controls.Add(this.editTables);
			this.arbPanel1.Controls.Add(this.comboCurrency);
			this.arbPanel1.Controls.Add(this.editStores);
			this.arbPanel1.Controls.Add(this.editCustomers);
			this.arbPanel1.Controls.Add(this.editGroups);
			this.arbPanel1.Controls.Add(this.editMaterials);
			this.arbPanel1.Controls.Add(this.editUsers);
			this.arbPanel1.Controls.Add(this.editAccounts);
			this.arbPanel1.Controls.Add(this.editPrinter);
			this.arbPanel1.Controls.Add(this.checkManagerWeb);
			this.arbPanel1.Controls.Add(this.editText);
			this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.arbPanel1.Location = new System.Drawing.Point(0, 0);
			this.arbPanel1.Name = "arbPanel1";
			this.arbPanel1.Size = new System.Drawing.Size(525, 506);
			this.arbPanel1.TabIndex = 85;
			// 
			// editPrice
			// 
			this.editPrice.IsLabel = true;
			this.editPrice.Location = new System.Drawing.Point(275, 34);
			this.editPrice.Name = "editPrice";
			this.editPrice.Size = new System.Drawing.Size(234, 20);
			this.editPrice.TabIndex = 162;
			this.editPrice.Text = "1,020";
			this.editPrice.TitleLabel = "Price";
			this.editPrice.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
			// 
			// pickerTime
			// 
			this.pickerTime.ColorEnter = System.Drawing.Color.Azure;
			this.pickerTime.ColorLeave = System.Drawing.Color.White;
			this.pickerTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			this.pickerTime.IsLabel = true;
			this.pickerTime.Location = new System.Drawing.Point(275, 80);
			this.pickerTime.Name = "pickerTime";
			this.pickerTime.Size = new System.Drawing.Size(228, 20);
			this.pickerTime.TabIndex = 160;
			this.pickerTime.TitleLabel = "Time";
			this.pickerTime.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
			this.pickerTime.Value = new System.DateTime(2018, 11, 11, 22, 32, 0, 0);
			// 
			// butExecute
			// 
			this.butExecute.ColorGradationTopForm = System.Drawing.Color.White;
			this.butExecute.ColorGradationTopTo = System.Drawing.Color.White;
			this.butExecute.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.butExecute.Location = new System.Drawing.Point(395, 437);
			this.butExecute.Name = "butExecute";
			this.butExecute.Size = new System.Drawing.Size(111, 28);
			this.butExecute.TabIndex = 157;
			this.butExecute.Text = "Execute";
			this.butExecute.UseVisualStyleBackColor = true;
			this.butExecute.Click += new System.EventHandler(this.butExecute_Click);
			// 
			// butSelect
			// 
			this.butSelect.ColorGradationTopForm = System.Drawing.Color.White;
			this.butSelect.ColorGradationTopTo = System.Drawing.Color.White;
			this.butSelect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.butSelect.Location = new System.Drawing.Point(275, 437);
			this.butSelect.Name = "butSelect";
			this.butSelect.Size = new System.Drawing.Size(111, 28);
			this.butSelect.TabIndex = 156;
			this.butSelect.Text = "Select";
			this.butSelect.UseVisualStyleBackColor = true;
			this.butSelect.Click += new System.EventHandler(this.buttonDatabase_Click);
			// 
			// comboType
			// 
			this.comboType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.comboType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.comboType.ColorEnter = System.Drawing.Color.Azure;
			this.comboType.ColorLeave = System.Drawing.Color.White;
			this.comboType.DefaultValue = 0;
			this.comboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboType.FieldData = "TypeBill";
			this.comboType.FormattingEnabled = true;
			this.comboType.IsLabel = true;
			this.comboType.Location = new System.Drawing.Point(15, 442);
			this.comboType.Name = "comboType";
			this.comboType.Size = new System.Drawing.Size(231, 21);
			this.comboType.TabIndex = 154;
			this.comboType.TitleLabel = "Type bill";
			// 
			// comboPayment
			// 
			this.comboPayment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.comboPayment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.comboPayment.ColorEnter = System.Drawing.Color.Azure;
			this.comboPayment.ColorLeave = System.Drawing.Color.White;
			this.comboPayment.DefaultValue = 0;
			this.comboPayment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboPayment.FieldData = "PayType";
			this.comboPayment.FormattingEnabled = true;
			this.comboPayment.IsLabel = true;
			this.comboPayment.Location = new System.Drawing.Point(275, 393);
			this.comboPayment.Name = "comboPayment";
			this.comboPayment.Size = new System.Drawing.Size(231, 21);
			this.comboPayment.TabIndex = 152;
			this.comboPayment.TitleLabel = "Payment";
			// 
			// comboState
			// 
			this.comboState.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.comboState.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.comboState.ColorEnter = System.Drawing.Color.Azure;
			this.comboState.ColorLeave = System.Drawing.Color.White;
			this.comboState.DefaultValue = 0;
			this.comboState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboState.FieldData = "StateBill";
			this.comboState.FormattingEnabled = true;
			this.comboState.IsLabel = true;
			this.comboState.Location = new System.Drawing.Point(15, 393);
			this.comboState.Name = "comboState";
			this.comboState.Size = new System.Drawing.Size(231, 21);
			this.comboState.TabIndex = 150;
			this.comboState.TitleLabel = "State bill";
			// 
			// pickerDate
			// 
			this.pickerDate.ColorEnter = System.Drawing.Color.Azure;
			this.pickerDate.ColorLeave = System.Drawing.Color.White;
			this.pickerDate.CustomFormat = "yyyy-MM-dd";
			this.pickerDate.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
			this.pickerDate.FieldData = "DeliveryDate";
			this.pickerDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.pickerDate.IsLabel = true;
			this.pickerDate.Location = new System.Drawing.Point(12, 80);
			this.pickerDate.Name = "pickerDate";
			this.pickerDate.Size = new System.Drawing.Size(231, 20);
			this.pickerDate.TabIndex = 148;
			this.pickerDate.TitleLabel = "Date";
			// 
			// editWaiter
			// 
			this.editWaiter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editWaiter.EditType = QuasaLin.ArbDBClass.TEditType.etBox;
			this.editWaiter.FieldCode = "Code";
			this.editWaiter.FieldData = "HostGUID";
			this.editWaiter.FieldGUID = "GUID";
			this.editWaiter.FieldLatinName = "LatinName";
			this.editWaiter.FieldName = "Name";
			this.editWaiter.FieldNumber = "Number";
			this.editWaiter.IsLabel = true;
			this.editWaiter.IsMenuGeneral = true;
			this.editWaiter.IsShowCode = false;
			this.editWaiter.Location = new System.Drawing.Point(275, 339);
			this.editWaiter.Name = "editWaiter";
			this.editWaiter.Size = new System.Drawing.Size(231, 20);
			this.editWaiter.TabIndex = 146;
			this.editWaiter.TableName = "Hosts";
			this.editWaiter.TitleLabel = "Waiter";
			this.editWaiter.Where = "IsView = 1";
			// 
			// editTables
			// 
			this.editTables.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editTables.EditType = QuasaLin.ArbDBClass.TEditType.etBox;
			this.editTables.FieldCode = "Code";
			this.editTables.FieldData = "TableGUID";
			this.editTables.FieldGUID = "GUID";
			this.editTables.FieldLatinName = "LatinName";
			this.editTables.FieldName = "Name";
			this.editTables.FieldNumber = "Number";
			this.editTables.IsLabel = true;
			this.editTables.IsMenuGeneral = true;
			this.editTables.IsShowCode = false;
			this.editTables.IsStyleColor = false;
			this.editTables.Location = new System.Drawing.Point(15, 339);
			this.editTables.Name = "editTables";
			this.editTables.OrderBy = "Ord, Name";
			this.editTables.Size = new System.Drawing.Size(231, 20);
			this.editTables.TabIndex = 144;
			this.editTables.TableName = "Tables";
			this.editTables.TitleLabel = "Table";
			this.editTables.Where = "IsView = 1";
			// 
			// comboCurrency
			// 
			this.comboCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.comboCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.comboCurrency.ColorEnter = System.Drawing.Color.Azure;
			this.comboCurrency.ColorLeave = System.Drawing.Color.White;
			this.comboCurrency.DataType = QuasaLin.ArbDBClass.TDataType.dtGuid;
			this.comboCurrency.DefaultValue = 0;
			this.comboCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboCurrency.FieldCode = "Code";
			this.comboCurrency.FieldData = "CurrencyGUID";
			this.comboCurrency.FieldGUID = "GUID";
			this.comboCurrency.FieldHold = "CurrencyVal";
			this.comboCurrency.FieldLatinName = "LatinName";
			this.comboCurrency.FieldName = "Name";
			this.comboCurrency.FieldNumber = "Number";
			this.comboCurrency.FormattingEnabled = true;
			this.comboCurrency.IsLabel = true;
			this.comboCurrency.IsShowCode = false;
			this.comboCurrency.Location = new System.Drawing.Point(275, 284);
			this.comboCurrency.Name = "comboCurrency";
			this.comboCurrency.OrderBy = "Number, Name";
			this.comboCurrency.Size = new System.Drawing.Size(231, 21);
			this.comboCurrency.TabIndex = 142;
			this.comboCurrency.TableName = "Currency";
			this.comboCurrency.TitleLabel = "Currency";
			// 
			// editStores
			// 
			this.editStores.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editStores.FieldCode = "Code";
			this.editStores.FieldGUID = "GUID";
			this.editStores.FieldLatinName = "LatinName";
			this.editStores.FieldName = "Name";
			this.editStores.FieldNumber = "Number";
			this.editStores.IsLabel = true;
			this.editStores.IsMenuGeneral = true;
			this.editStores.Location = new System.Drawing.Point(12, 232);
			this.editStores.Name = "editStores";
			this.editStores.Size = new System.Drawing.Size(231, 20);
			this.editStores.TabIndex = 132;
			this.editStores.TableName = "Stores";
			this.editStores.TitleLabel = "Store";
			// 
			// editCustomers
			// 
			this.editCustomers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editCustomers.FieldCode = "Code";
			this.editCustomers.FieldData = "CustGUID";
			this.editCustomers.FieldGUID = "GUID";
			this.editCustomers.FieldLatinName = "LatinName";
			this.editCustomers.FieldName = "Name";
			this.editCustomers.FieldNumber = "Number";
			this.editCustomers.IsLabel = true;
			this.editCustomers.IsMenuCust = true;
			this.editCustomers.Location = new System.Drawing.Point(275, 130);
			this.editCustomers.Name = "editCustomers";
			this.editCustomers.OrderBy = "Name";
			this.editCustomers.Size = new System.Drawing.Size(231, 20);
			this.editCustomers.TabIndex = 130;
			this.editCustomers.TableName = "Customers";
			this.editCustomers.TitleLabel = "Customer";
			// 
			// editGroups
			// 
			this.editGroups.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editGroups.FieldCode = "Code";
			this.editGroups.FieldGUID = "GUID";
			this.editGroups.FieldLatinName = "LatinName";
			this.editGroups.FieldName = "Name";
			this.editGroups.FieldNumber = "Number";
			this.editGroups.IsLabel = true;
			this.editGroups.IsMenuGeneral = true;
			this.editGroups.Location = new System.Drawing.Point(12, 180);
			this.editGroups.Name = "editGroups";
			this.editGroups.Size = new System.Drawing.Size(231, 20);
			this.editGroups.TabIndex = 128;
			this.editGroups.TableName = "Groups";
			this.editGroups.TitleLabel = "Groups";
			// 
			// editMaterials
			// 
			this.editMaterials.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editMaterials.FieldCode = "Code";
			this.editMaterials.FieldGUID = "GUID";
			this.editMaterials.FieldLatinName = "LatinName";
			this.editMaterials.FieldName = "Name";
			this.editMaterials.FieldNumber = "Number";
			this.editMaterials.FunctionSearch = "funGetBarcodeGUID";
			this.editMaterials.IsLabel = true;
			this.editMaterials.IsMenuMat = true;
			this.editMaterials.Location = new System.Drawing.Point(275, 180);
			this.editMaterials.Name = "editMaterials";
			this.editMaterials.Size = new System.Drawing.Size(231, 20);
			this.editMaterials.TabIndex = 126;
			this.editMaterials.TableName = "Materials";
			this.editMaterials.TitleLabel = "Material";
			// 
			// editUsers
			// 
			this.editUsers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editUsers.FieldCode = "Code";
			this.editUsers.FieldGUID = "GUID";
			this.editUsers.FieldLatinName = "LatinName";
			this.editUsers.FieldName = "Name";
			this.editUsers.FieldNumber = "Number";
			this.editUsers.IsLabel = true;
			this.editUsers.IsMenuGeneral = true;
			this.editUsers.IsShowCode = false;
			this.editUsers.Location = new System.Drawing.Point(275, 232);
			this.editUsers.Name = "editUsers";
			this.editUsers.Size = new System.Drawing.Size(231, 20);
			this.editUsers.TabIndex = 124;
			this.editUsers.TableName = "Users";
			this.editUsers.TitleLabel = "User";
			// 
			// editAccounts
			// 
			this.editAccounts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editAccounts.FieldCode = "Code";
			this.editAccounts.FieldGUID = "GUID";
			this.editAccounts.FieldLatinName = "LatinName";
			this.editAccounts.FieldName = "Name";
			this.editAccounts.FieldNumber = "Number";
			this.editAccounts.IsLabel = true;
			this.editAccounts.IsMenuAcc = true;
			this.editAccounts.Location = new System.Drawing.Point(12, 130);
			this.editAccounts.Name = "editAccounts";
			this.editAccounts.Size = new System.Drawing.Size(231, 20);
			this.editAccounts.TabIndex = 122;
			this.editAccounts.TableName = "Accounts";
			this.editAccounts.TitleLabel = "Account";
			// 
			// editPrinter
			// 
			this.editPrinter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editPrinter.FieldCode = "Code";
			this.editPrinter.FieldGUID = "GUID";
			this.editPrinter.FieldLatinName = "LatinName";
			this.editPrinter.FieldName = "Name";
			this.editPrinter.FieldNumber = "Number";
			this.editPrinter.IsLabel = true;
			this.editPrinter.IsMenuGeneral = true;
			this.editPrinter.Location = new System.Drawing.Point(15, 285);
			this.editPrinter.Name = "editPrinter";
			this.editPrinter.Size = new System.Drawing.Size(231, 20);
			this.editPrinter.TabIndex = 87;
			this.editPrinter.TableName = "Printers";
			this.editPrinter.TitleLabel = "Billing printer";
			// 
			// checkManagerWeb
			// 
			this.checkManagerWeb.Location = new System.Drawing.Point(15, 469);
			this.checkManagerWeb.Name = "checkManagerWeb";
			this.checkManagerWeb.Size = new System.Drawing.Size(494, 21);
			this.checkManagerWeb.TabIndex = 85;
			this.checkManagerWeb.Text = "Use the software for Web applications";
			this.checkManagerWeb.UseVisualStyleBackColor = true;
			// 
			// editText
			// 
			this.editText.IsLabel = true;
			this.editText.Location = new System.Drawing.Point(12, 34);
			this.editText.Name = "editText";
			this.editText.Size = new System.Drawing.Size(234, 20);
			this.editText.TabIndex = 84;
			this.editText.Text = "Hello world";
			this.editText.TitleLabel = "Text";
			this.editText.LocationChanged += new System.EventHandler(this.editText_LocationChanged);
			this.editText.SizeChanged += new System.EventHandler(this.editText_SizeChanged);
			this.editText.VisibleChanged += new System.EventHandler(this.editText_VisibleChanged);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.buttonTest);
			this.panel1.Controls.Add(this.butCancel);
			this.panel1.Controls.Add(this.butOK);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 506);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(525, 43);
			this.panel1.TabIndex = 5;
			// 
			// buttonTest
			// 
			this.buttonTest.ColorGradationTopForm = System.Drawing.Color.White;
			this.buttonTest.ColorGradationTopTo = System.Drawing.Color.White;
			this.buttonTest.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonTest.Location = new System.Drawing.Point(207, 7);
			this.buttonTest.Name = "buttonTest";
			this.buttonTest.Size = new System.Drawing.Size(111, 28);
			this.buttonTest.TabIndex = 157;
			this.buttonTest.Text = "Test";
			this.buttonTest.UseVisualStyleBackColor = true;
			this.buttonTest.Click += new System.EventHandler(this.buttonTest_Click);
			// 
			// butCancel
			// 
			this.butCancel.ColorGradationTopForm = System.Drawing.Color.White;
			this.butCancel.ColorGradationTopTo = System.Drawing.Color.White;
			this.butCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.butCancel.Location = new System.Drawing.Point(428, 7);
			this.butCancel.Name = "butCancel";
			this.butCancel.Size = new System.Drawing.Size(85, 28);
			this.butCancel.TabIndex = 2;
			this.butCancel.Text = "Cancel";
			this.butCancel.UseVisualStyleBackColor = true;
			this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
			// 
			// butOK
			// 
			this.butOK.ColorGradationTopForm = System.Drawing.Color.White;
			this.butOK.ColorGradationTopTo = System.Drawing.Color.White;
			this.butOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.butOK.Location = new System.Drawing.Point(12, 7);
			this.butOK.Name = "butOK";
			this.butOK.Size = new System.Drawing.Size(85, 28);
			this.butOK.TabIndex = 1;
			this.butOK.Text = "OK";
			this.butOK.UseVisualStyleBackColor = true;
			this.butOK.Click += new System.EventHandler(this.butOK_Click);
			// 
			// frmHelloWorld
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(525, 549);
			this.Controls.Add(this.arbPanel1);
			this.Controls.Add(this.panel1);
			this.IsConnection = true;
			this.Name = "frmHelloWorld";
			this.Text = "Hello World";
			this.arbPanel1.ResumeLayout(false);
			this.arbPanel1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		
		private SolveRix.ArbPanel panel1;
		private SolveRix.ArbButton butCancel;
		private SolveRix.ArbButton butOK;
		public SolveRix.ArbTextBox editText;
		private SolveRix.ArbPanel arbPanel1;
		private DorleVel.PrintersEdit editPrinter;
		private SolveRix.ArbCheckBox checkManagerWeb;
		private DorleVel.AccountsEdit editAccounts;
		private DorleVel.UsersEdit editUsers;
		private DorleVel.GroupsEdit editGroups;
		private DorleVel.MaterialsEdit editMaterials;
		private DorleVel.CustomersEdit editCustomers;
		private DorleVel.CurrencyBox comboCurrency;
		public DorleVel.CatalogEdit editWaiter;
		public DorleVel.TablesEdit editTables;
		public QuasaLin.ArbDBDateTimePicker pickerDate;
		public DorleVel.TypeBillBox comboType;
		public DorleVel.PaymentBox comboPayment;
		public DorleVel.StateBillBox comboState;
		private SolveRix.ArbButton butSelect;
		private SolveRix.ArbButton butExecute;
		private SolveRix.MiderexDateTimePicker pickerTime;
		public SolveRix.ArbTextBox editPrice;
		private DorleVel.StoresEdit editStores;
		private SolveRix.ArbButton buttonTest;
	}
}
