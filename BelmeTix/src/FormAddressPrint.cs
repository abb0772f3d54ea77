/*
 * Collects a customer name, phone and address in three text boxes. loadForm copies the public
 * strings in. clickEnter copies them back and sets DialogResult to OK; it runs from OK or from
 * Enter in the name or phone box. When the form is shown, a flag read from Reg picks whether the
 * name box or the phone box takes focus first, and clickEnter writes that flag back based on
 * whether a name was entered. Cancel sets DialogResult to Cancel and leaves the strings as they
 * were.
 */
using QuasaLin;
using SolveRix;
using static SolveRix.ArbClass;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BelmeTix
{
    /// <summary>
    /// Dialog for a delivery slip. The caller fills custName, custPhone and custAddress before
    /// showing it and reads them back after OK.
    /// </summary>
    public class FormAddressPrint : DorleVel.ArbPluginForm
    {
        public QuasaLin.ArbDBTextBox editAddress;
        public QuasaLin.ArbDBTextBox editPhone;
        private SolveRix.ArbPanel arPanel1;
        private SolveRix.ArbButton buttonOk;
        private SolveRix.ArbButton buttonClose;
        private SolveRix.ArbPanel arbPanel1;
        public QuasaLin.ArbDBTextBox editName;
        /// <summary>
        /// Holds the focus preference read from Reg when the form is shown, so clickEnter writes
        /// Reg only on a change.
        /// </summary>
        private bool isStartCustAddressPrintHold = true;
        /// <summary>
        /// These three strings are both the input and the output. The empty defaults give blank
        /// boxes when the caller sets nothing.
        /// </summary>
        public String custName = "";
        public String custPhone = "";
        public String custAddress = "";
        private System.ComponentModel.IContainer components = null;
        public FormAddressPrint()
        {
            InitializeComponent();
        }
        protected override void loadForm()
        {
            base.loadForm();
            // If one setText throws, the boxes after it are left unfilled and the error is only
            // logged.
            try
            {
                editName.setText(custName);
                editPhone.setText(custPhone);
                editAddress.setText(custAddress);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix200", ex);
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            clickEnter();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Enter confirms from the name and phone fields. The address field is multiline, so Enter
        /// there is not used to confirm.
        /// </summary>
        private void editPhone_KeyDown(object sender, KeyEventArgs e)
        {
            // 13 is the key code of Enter.
            if (e.KeyValue == 13)
            {
                clickEnter();
            }
        }

        private void editAddress_KeyDown(object sender, KeyEventArgs e)
        {

        }
        private void clickEnter()
        {
            try
            {
                // If a read throws part way, the strings read before it are already overwritten
                // while DialogResult stays unset, so the dialog remains open.
                custName = editName.getStr();
                custPhone = editPhone.getStr();
                custAddress = editAddress.getStr();
                // A non-empty name means the name field gets focus next time. For example, if the
                // setting was true and the name is left empty, Reg becomes false and the phone
                // field gets focus first.
                bool isaloha = !custName.Equals("");
                if (isStartCustAddressPrintHold != isaloha) Reg.isStartCustAddressPrint = isaloha;
                // Under ShowDialog, setting DialogResult closes the form and returns OK to the
                // caller.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix200", ex);
            }
        }

        private void FormAddressPrint_Shown(object sender, EventArgs e)
        {
            // Focus is chosen in Shown rather than in loadForm because a control can take focus
            // only once the form is visible.
            isStartCustAddressPrintHold = Reg.isStartCustAddressPrint;
            if (isStartCustAddressPrintHold)
                editName.Focus();
            else
                editPhone.Focus();

        }

        private void editName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                clickEnter();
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

        /// <summary>
        /// Tab order runs name, phone, address, matching the two possible first-focus boxes. Name
        /// and phone are capped at 25 characters and address at 255.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAddressPrint));
            this.editAddress = new QuasaLin.ArbDBTextBox();
            this.editPhone = new QuasaLin.ArbDBTextBox();
            this.arPanel1 = new SolveRix.ArbPanel();
            this.buttonOk = new SolveRix.ArbButton();
            this.buttonClose = new SolveRix.ArbButton();
            this.arbPanel1 = new SolveRix.ArbPanel();
            this.editName = new QuasaLin.ArbDBTextBox();
            this.arPanel1.SuspendLayout();
            this.arbPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // editAddress
            // 
            this.editAddress.FieldData = "Notes";
            this.editAddress.IsLabel = true;
            this.editAddress.Location = new System.Drawing.Point(22, 120);
            this.editAddress.MaxLength = 255;
            this.editAddress.Multiline = true;
            this.editAddress.Name = "editAddress";
            this.editAddress.Size = new System.Drawing.Size(370, 96);
            this.editAddress.TabIndex = 2;
            this.editAddress.TitleLabel = "Address";
            this.editAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editAddress_KeyDown);
            // 
            // editPhone
            // 
            this.editPhone.FieldData = "Notes";
            this.editPhone.IsLabel = true;
            this.editPhone.Location = new System.Drawing.Point(22, 76);
            this.editPhone.MaxLength = 25;
            this.editPhone.Name = "editPhone";
            this.editPhone.Size = new System.Drawing.Size(370, 20);
            this.editPhone.TabIndex = 1;
            this.editPhone.TitleLabel = "Phone";
            this.editPhone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editPhone_KeyDown);
            // 
            // arPanel1
            // 
            this.arPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.arPanel1.Controls.Add(this.buttonOk);
            this.arPanel1.Controls.Add(this.buttonClose);
            this.arPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.arPanel1.Location = new System.Drawing.Point(0, 231);
            this.arPanel1.Name = "arPanel1";
            this.arPanel1.Size = new System.Drawing.Size(418, 42);
            this.arPanel1.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.arPanel1.TabIndex = 2;
            // 
            // buttonOk
            // 
            this.buttonOk.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonOk.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonOk.Image = ((System.Drawing.Image)(resources.GetObject("buttonOk.Image")));
            this.buttonOk.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonOk.Location = new System.Drawing.Point(11, 6);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(85, 28);
            this.buttonOk.TabIndex = 0;
            this.buttonOk.Text = "OK";
            this.buttonOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonOk.TypeImage = SolveRix.ArbClass.TypeImage.Ok;
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
            this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonClose.Location = new System.Drawing.Point(321, 6);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(85, 28);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Cancel";
            this.buttonClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonClose.TypeImage = SolveRix.ArbClass.TypeImage.Cancel;
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // arbPanel1
            // 
            this.arbPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.arbPanel1.Controls.Add(this.editName);
            this.arbPanel1.Controls.Add(this.editAddress);
            this.arbPanel1.Controls.Add(this.editPhone);
            this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arbPanel1.Location = new System.Drawing.Point(0, 0);
            this.arbPanel1.Name = "arbPanel1";
            this.arbPanel1.Size = new System.Drawing.Size(418, 273);
            this.arbPanel1.TabIndex = 1528;
            // 
            // editName
            // 
            this.editName.FieldData = "Notes";
            this.editName.IsLabel = true;
            this.editName.Location = new System.Drawing.Point(22, 34);
            this.editName.MaxLength = 25;
            this.editName.Name = "editName";
            this.editName.Size = new System.Drawing.Size(370, 20);
            this.editName.TabIndex = 0;
            this.editName.TitleLabel = "Customer";
            this.editName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editName_KeyDown);
            // 
            // FormAddressPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(418, 273);
            this.Controls.Add(this.arPanel1);
            this.Controls.Add(this.arbPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAddressPrint";
            this.Text = "Address";
            this.TypeIcon = SolveRix.ArbClass.TypeIcon.Card;
            this.Shown += new System.EventHandler(this.FormAddressPrint_Shown);
            this.arPanel1.ResumeLayout(false);
            this.arbPanel1.ResumeLayout(false);
            this.arbPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
