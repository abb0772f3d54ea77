using System;
using System.Windows.Forms;
using SolveRix;
using QuasaLin;
using DorleVel;

namespace ElreVik
{
    /// <summary>
    /// Registers the permanence of one employee at the current minute: the employee is picked and
    /// Register writes the entry through Global.createPermanences, as a barcode scan does.
    /// </summary>
    public class frmPermanenceRegistration : ArbPluginForm
    {
        private System.ComponentModel.IContainer components = null;
        private EmployeesEdit editEmployees;
        private ArbButton butRegister;
        private ArbLabel labelLast;

        public frmPermanenceRegistration()
        {
            InitializeComponent();
        }

        protected override void loadForm()
        {
            base.loadForm();
            editEmployees.execute(con);
        }

        private void butRegister_Click(object sender, EventArgs e)
        {
            try
            {
                string guid = editEmployees.getGUID();
                if (guid.Equals(ArbGlobal.nullGUID))
                {
                    showMes("Please select the employee");
                    editEmployees.Focus();
                    return;
                }
                DateTime time = DateTime.Now;
                if (Global.createPermanences(con, guid, time))
                {
                    // The last entry stays in view so the employee sees the registered time.
                    labelLast.Text = editEmployees.Text + "  " + time.ToString("yyyy-MM-dd HH:mm");
                    editEmployees.GuidValue = ArbGlobal.nullGUID;
                    editEmployees.Focus();
                }
                else
                {
                    showMes("Permanence was not registered");
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("ElreVik0074", ex);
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
            this.editEmployees = new DorleVel.EmployeesEdit();
            this.butRegister = new SolveRix.ArbButton();
            this.labelLast = new SolveRix.ArbLabel();
            this.SuspendLayout();
            // 
            // editEmployees
            // 
            this.editEmployees.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editEmployees.FieldCode = "Code";
            this.editEmployees.FieldGUID = "GUID";
            this.editEmployees.FieldLatinName = "LatinName";
            this.editEmployees.FieldName = "Name";
            this.editEmployees.FieldNumber = "Number";
            this.editEmployees.IsLabel = true;
            this.editEmployees.IsMenuGeneral = true;
            this.editEmployees.IsShowCode = false;
            this.editEmployees.Location = new System.Drawing.Point(17, 30);
            this.editEmployees.Name = "editEmployees";
            this.editEmployees.Size = new System.Drawing.Size(250, 20);
            this.editEmployees.TabIndex = 0;
            this.editEmployees.TableName = "Employees";
            this.editEmployees.TitleLabel = "Employee";
            // 
            // butRegister
            // 
            this.butRegister.Location = new System.Drawing.Point(283, 24);
            this.butRegister.Name = "butRegister";
            this.butRegister.Size = new System.Drawing.Size(110, 30);
            this.butRegister.TabIndex = 1;
            this.butRegister.Text = "Registration";
            this.butRegister.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butRegister.TypeImage = SolveRix.ArbClass.TypeImage.Ok;
            this.butRegister.UseVisualStyleBackColor = true;
            this.butRegister.Click += new System.EventHandler(this.butRegister_Click);
            // 
            // labelLast
            // 
            this.labelLast.Location = new System.Drawing.Point(17, 66);
            this.labelLast.Name = "labelLast";
            this.labelLast.Size = new System.Drawing.Size(376, 20);
            this.labelLast.TabIndex = 2;
            // 
            // frmPermanenceRegistration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(410, 100);
            this.Controls.Add(this.labelLast);
            this.Controls.Add(this.butRegister);
            this.Controls.Add(this.editEmployees);
            this.IsConnection = true;
            this.Name = "frmPermanenceRegistration";
            this.Text = "Permanence registration";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
