/*
 * Collects a customer, a table, an amount, notes and a state on one form, and sends them as a
 * single ReservationField to ArbPluginReservations.createReservation over the form's con
 * connection. loadForm fills the three lookups and enables butAdd. butAdd_Click then checks that
 * both GUID lookups hold a selection, copies the control values into the field and sends it with a
 * freshly made GUID. Any exception from these steps goes to ArbGlobal.addError under one error
 * code.
 */
using System;
using System.Windows.Forms;

using DorleVel;
using SolveRix;
using QuasaLin;

namespace DemoAcc
{
    /// <summary>
    /// Books a table reservation for a chosen customer with amount, notes and state.
    /// </summary>
    public class frmReservations : DorleVel.ArbPluginForm
    {
        private SolveRix.ArbButton butAdd;
        private CustomersEdit editCustomers;
        private QuasaLin.ArbDBTextBox editAmount;
        private QuasaLin.ArbDBTextBox editNotes;
        public SolveRix.ArbPanel arbPanel1;
        public TablesEdit editTables;
        public StateTableBox editState;
        public QuasaLin.ArbDBDateTimePicker pickerDate;

        private System.ComponentModel.IContainer components = null;

        public frmReservations()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The lookups are filled from con before editState.setNumber(0) selects the first state.
        /// </summary>
        protected override void loadForm()
        {
            base.loadForm();
            this.pickerDate.Now();
            // The designer creates butAdd disabled, so the button becomes clickable only after
            // loadForm has run.
            this.butAdd.Enabled = true;
            editState.execute();
            // Both GUID lookups read their rows through con, the form's connection, while
            // editState.execute takes no connection at all.
            editTables.execute(con);
            editCustomers.execute(con);
            editState.setNumber(0);

        }
        private void butAdd_Click(object sender, System.EventArgs e)
        {
            try
            {
                // An all-zero GUID means no customer was chosen; the reservation is not sent until
                // both lookups hold a real row.
                if (editCustomers.GuidValue.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    this.showMes("Please make sure the customer");
                    return;
                }
                if (editTables.GuidValue.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    this.showMes("Please make sure the table");
                    return;
                }

                // Values are read from the controls at click time; editAmount is a Price-typed box
                // that the designer starts at 0, and getDouble supplies its number.
                ArbPluginClass.ReservationField field = new ArbPluginClass.ReservationField();
                field.CustomerGUID = editCustomers.GuidValue;
                field.TableGUID = editTables.GuidValue;
                field.Amount = editAmount.getDouble();
                field.Notes = editNotes.getStr();
                field.State = editState.getNumber();

                ArbPluginReservations ArbPlugin = new ArbPluginReservations();
                // Each click makes a new GUID, so repeated clicks create separate reservations.
                string guid = ArbDBGlobal.newGuid();
                // The success message shows only when createReservation returns true; a false
                // result passes silently.
                if (ArbPlugin.createReservation(this, con, guid, field))
                    this.showMes("Added successfully");

            }
            catch (System.Exception ex)
            {
                // Every exception, including one thrown inside createReservation, is handed to
                // addError here, and this handler shows no message of its own afterwards.
                ArbGlobal.addError("ErrorDemo0030", ex);
            }
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.butAdd = new SolveRix.ArbButton();
            this.editCustomers = new DorleVel.CustomersEdit();
            this.editAmount = new QuasaLin.ArbDBTextBox();
            this.editNotes = new QuasaLin.ArbDBTextBox();
            this.arbPanel1 = new SolveRix.ArbPanel();
            this.editTables = new DorleVel.TablesEdit();
            this.editState = new DorleVel.StateTableBox();
            this.pickerDate = new QuasaLin.ArbDBDateTimePicker();
            this.arbPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // butAdd
            // 
            this.butAdd.ColorGradationTopForm = System.Drawing.Color.White;
            this.butAdd.ColorGradationTopTo = System.Drawing.Color.White;
            this.butAdd.Enabled = false;
            this.butAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butAdd.Location = new System.Drawing.Point(26, 304);
            this.butAdd.Name = "butAdd";
            this.butAdd.Size = new System.Drawing.Size(243, 42);
            this.butAdd.TabIndex = 1521;
            this.butAdd.Text = "Add";
            this.butAdd.UseVisualStyleBackColor = true;
            this.butAdd.Click += new System.EventHandler(this.butAdd_Click);
            // 
            // editCustomers
            // 
            this.editCustomers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCustomers.FieldCode = "Code";
            this.editCustomers.FieldData = "CustGUID";
            this.editCustomers.FieldGUID = "GUID";
            this.editCustomers.FieldHold = "AccountGUID";
            this.editCustomers.FieldLatinName = "LatinName";
            this.editCustomers.FieldName = "Name";
            this.editCustomers.FieldNumber = "Number";
            this.editCustomers.FieldSearch = "Phone";
            this.editCustomers.FieldSearch2 = "Mobile";
            this.editCustomers.IsLabel = true;
            this.editCustomers.IsMenuCust = true;
            this.editCustomers.IsReg = true;
            this.editCustomers.Location = new System.Drawing.Point(26, 86);
            this.editCustomers.Name = "editCustomers";
            this.editCustomers.OrderBy = "Name";
            this.editCustomers.Size = new System.Drawing.Size(241, 20);
            this.editCustomers.TabIndex = 1528;
            this.editCustomers.TableName = "Customers";
            this.editCustomers.TitleLabel = "Customer";
            this.editCustomers.Where = " IsView = 1 ";
            // 
            // editAmount
            // 
            this.editAmount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editAmount.IsLabel = true;
            this.editAmount.IsReg = true;
            this.editAmount.Location = new System.Drawing.Point(26, 224);
            this.editAmount.Name = "editAmount";
            this.editAmount.Size = new System.Drawing.Size(243, 20);
            this.editAmount.TabIndex = 1532;
            this.editAmount.Text = "0";
            this.editAmount.TitleLabel = "Amount";
            this.editAmount.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // editNotes
            // 
            this.editNotes.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editNotes.IsLabel = true;
            this.editNotes.IsReg = true;
            this.editNotes.Location = new System.Drawing.Point(26, 274);
            this.editNotes.Name = "editNotes";
            this.editNotes.Size = new System.Drawing.Size(243, 20);
            this.editNotes.TabIndex = 1534;
            this.editNotes.TitleLabel = "Notes";
            // 
            // arbPanel1
            // 
            this.arbPanel1.Controls.Add(this.editTables);
            this.arbPanel1.Controls.Add(this.editNotes);
            this.arbPanel1.Controls.Add(this.editAmount);
            this.arbPanel1.Controls.Add(this.editCustomers);
            this.arbPanel1.Controls.Add(this.pickerDate);
            this.arbPanel1.Controls.Add(this.editState);
            this.arbPanel1.Controls.Add(this.butAdd);
            this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arbPanel1.Location = new System.Drawing.Point(0, 0);
            this.arbPanel1.Name = "arbPanel1";
            this.arbPanel1.Size = new System.Drawing.Size(302, 360);
            this.arbPanel1.TabIndex = 1538;
            // 
            // editTables
            // 
            this.editTables.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editTables.EditType = QuasaLin.ArbDBClass.TEditType.etList;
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
            this.editTables.Location = new System.Drawing.Point(26, 135);
            this.editTables.Name = "editTables";
            this.editTables.OrderBy = "Ord, Name";
            this.editTables.Size = new System.Drawing.Size(241, 20);
            this.editTables.TabIndex = 1540;
            this.editTables.TableName = "Tables";
            this.editTables.TitleLabel = "Table";
            this.editTables.Where = "IsView = 1";
            // 
            // editState
            // 
            this.editState.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editState.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editState.ColorEnter = System.Drawing.Color.Azure;
            this.editState.ColorLeave = System.Drawing.Color.White;
            this.editState.DefaultValue = 0;
            this.editState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editState.FieldData = "StateBill";
            this.editState.FormattingEnabled = true;
            this.editState.IsLabel = true;
            this.editState.Location = new System.Drawing.Point(26, 178);
            this.editState.Name = "editState";
            this.editState.Size = new System.Drawing.Size(243, 21);
            this.editState.TabIndex = 1538;
            this.editState.TitleLabel = "State";
            // 
            // pickerDate
            // 
            this.pickerDate.ColorEnter = System.Drawing.Color.Azure;
            this.pickerDate.ColorLeave = System.Drawing.Color.White;
            this.pickerDate.CustomFormat = "yyyy-MM-dd";
            this.pickerDate.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerDate.FieldData = "Date";
            this.pickerDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerDate.IsLabel = true;
            this.pickerDate.Location = new System.Drawing.Point(26, 34);
            this.pickerDate.Name = "pickerDate";
            this.pickerDate.Size = new System.Drawing.Size(243, 20);
            this.pickerDate.TabIndex = 1536;
            this.pickerDate.TitleLabel = "Date";
            // 
            // frmReservations
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(302, 360);
            this.Controls.Add(this.arbPanel1);
            this.IsConnection = true;
            this.Name = "frmReservations";
            this.Text = "Reservation";
            this.arbPanel1.ResumeLayout(false);
            this.arbPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
