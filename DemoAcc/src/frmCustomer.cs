/*
 * Collects a customer's name, address, phone and notes on a plugin form and, when Add is clicked,
 * creates a customer record on the form's connection under a newly generated GUID. The designer
 * code places the four text boxes and the Add button on a panel that fills the form, and wires the
 * button's click to the handler.
 */
using QuasaLin;
using DorleVel;
using SolveRix;
using System;
using System.Drawing;
using System.Windows.Forms;
using static DorleVel.ArbPluginClass;


namespace DemoAcc
{
    public class frmCustomer : ArbPluginForm
    {
        private ArbButton butAdd;
        public ArbPanel arbPanel1;
        private ArbDBTextBox editPhone;
        private ArbDBTextBox editAddress;
        private ArbDBTextBox editName;
        private ArbDBTextBox editNotes;
        private System.ComponentModel.IContainer components = null;

        public frmCustomer()
        {
            InitializeComponent();
        }

        protected override void loadForm()
        {
            base.loadForm();
        }

        private void butAdd_Click(object sender, EventArgs e)
        {
            try
            {
                String name = editName.Text.Trim();
                String address = editAddress.Text.Trim();
                String phone = editPhone.Text.Trim();
                String notes = editNotes.Text.Trim();
                // Only an empty name, after trimming, stops the save; address, phone and notes may
                // be left blank.
                if (name.Equals(""))
                {
                    showWarning("Please make sure the name");
                    return;
                }
                ArbPluginClass.CustomerField par = new ArbPluginClass.CustomerField();
                par.Name = name;
                par.Phone = phone;
                par.Address1 = address;
                par.Notes = notes;
                String guid = ArbDBGlobal.newGuid();
                // The success message appears only when createCustomer returns true; a false
                // return shows nothing.
                if (new ArbPluginCustomers().createCustomer(con, guid, par))
                    showMes("Added successfully");

            }
            catch (Exception ex)
            {
                // Any exception in reading, building or saving is logged with a fixed error code
                // and does not reach the caller.
                ArbGlobal.addError("ErrorDemo0030", ex);
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.butAdd = new ArbButton();
            this.arbPanel1 = new ArbPanel();
            this.editPhone = new ArbDBTextBox();
            this.editAddress = new ArbDBTextBox();
            this.editName = new ArbDBTextBox();
            this.editNotes = new ArbDBTextBox();
            this.arbPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // butAdd
            // 
            this.butAdd.ColorGradationTopForm = Color.White;
            this.butAdd.ColorGradationTopTo = Color.White;
            this.butAdd.ImageAlign = ContentAlignment.MiddleLeft;
            this.butAdd.Location = new Point(27, 237);
            this.butAdd.Name = "butAdd";
            this.butAdd.Size = new Size(523, 42);
            this.butAdd.TabIndex = 1521;
            this.butAdd.Text = "Add";
            this.butAdd.UseVisualStyleBackColor = true;
            this.butAdd.Click += new EventHandler(this.butAdd_Click);
            // 
            // arbPanel1
            // 
            this.arbPanel1.Controls.Add(this.editPhone);
            this.arbPanel1.Controls.Add(this.editAddress);
            this.arbPanel1.Controls.Add(this.editName);
            this.arbPanel1.Controls.Add(this.editNotes);
            this.arbPanel1.Controls.Add(this.butAdd);
            this.arbPanel1.Dock = DockStyle.Fill;
            this.arbPanel1.Location = new Point(0, 0);
            this.arbPanel1.Name = "arbPanel1";
            this.arbPanel1.Size = new Size(566, 308);
            this.arbPanel1.TabIndex = 1538;
            // 
            // editPhone
            // 
            this.editPhone.FieldData = "Phone";
            this.editPhone.IsLabel = true;
            this.editPhone.Location = new Point(27, 136);
            this.editPhone.Name = "editPhone";
            this.editPhone.Size = new Size(523, 20);
            this.editPhone.TabIndex = 2;
            this.editPhone.TitleLabel = "Phone";
            // 
            // editAddress
            // 
            this.editAddress.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.editAddress.IsLabel = true;
            this.editAddress.IsReg = true;
            this.editAddress.Location = new Point(27, 84);
            this.editAddress.Name = "editAddress";
            this.editAddress.Size = new Size(523, 20);
            this.editAddress.TabIndex = 1;
            this.editAddress.TitleLabel = "Address";
            // 
            // editName
            // 
            this.editName.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.editName.IsLabel = true;
            this.editName.IsReg = true;
            this.editName.Location = new Point(27, 32);
            this.editName.Name = "editName";
            this.editName.Size = new Size(523, 20);
            this.editName.TabIndex = 0;
            this.editName.TitleLabel = "Name";
            // 
            // editNotes
            // 
            this.editNotes.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.editNotes.IsLabel = true;
            this.editNotes.IsReg = true;
            this.editNotes.Location = new Point(27, 191);
            this.editNotes.Name = "editNotes";
            this.editNotes.Size = new Size(523, 20);
            this.editNotes.TabIndex = 3;
            this.editNotes.TitleLabel = "Notes";
            // 
            // frmCustomer
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(566, 308);
            this.Controls.Add(this.arbPanel1);
            this.IsConnection = true;
            this.Name = "frmCustomer";
            this.Text = "Customer";
            this.arbPanel1.ResumeLayout(false);
            this.arbPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
