namespace DemoAcc
{
    partial class frmPos
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.butAdd = new SolveRix.ArbButton();
            this.editMaterials = new DorleVel.MaterialsEdit();
            this.editCustomers = new DorleVel.CustomersEdit();
            this.editQty = new QuasaLin.ArbDBTextBox();
            this.editPrice = new QuasaLin.ArbDBTextBox();
            this.editNotes = new QuasaLin.ArbDBTextBox();
            this.editPayment = new DorleVel.PaymentBox();
            this.arbPanel1 = new SolveRix.ArbPanel();
            this.editTypeBill = new DorleVel.TypeBillBox();
            this.editPatterns = new DorleVel.PosPatternsEdit();
            this.groupDetails = new SolveRix.ArbGroupBox();
            this.arbPanel1.SuspendLayout();
            this.groupDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // butAdd
            // 
            this.butAdd.ColorGradationTopForm = System.Drawing.Color.White;
            this.butAdd.ColorGradationTopTo = System.Drawing.Color.White;
            this.butAdd.Enabled = false;
            this.butAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butAdd.Location = new System.Drawing.Point(24, 344);
            this.butAdd.Name = "butAdd";
            this.butAdd.Size = new System.Drawing.Size(523, 42);
            this.butAdd.TabIndex = 1521;
            this.butAdd.Text = "Add";
            this.butAdd.UseVisualStyleBackColor = true;
            this.butAdd.Click += new System.EventHandler(this.butAdd_Click);
            // 
            // editMaterials
            // 
            this.editMaterials.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editMaterials.FieldCode = "Code";
            this.editMaterials.FieldGUID = "GUID";
            this.editMaterials.FieldHold = "Consumer";
            this.editMaterials.FieldLatinName = "LatinName";
            this.editMaterials.FieldName = "Name";
            this.editMaterials.FieldNumber = "Number";
            this.editMaterials.FunctionSearch = "funGetBarcodeGUID";
            this.editMaterials.IsLabel = true;
            this.editMaterials.IsMenuMat = true;
            this.editMaterials.IsReg = true;
            this.editMaterials.Location = new System.Drawing.Point(21, 44);
            this.editMaterials.Name = "editMaterials";
            this.editMaterials.Size = new System.Drawing.Size(220, 20);
            this.editMaterials.TabIndex = 1524;
            this.editMaterials.TableName = "Materials";
            this.editMaterials.TitleLabel = "Material";
            this.editMaterials.OnSelectedIndexChanged += new QuasaLin.ArbDBClass.EventDBButton(this.editMaterials_OnSelectedIndexChanged);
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
            this.editCustomers.Location = new System.Drawing.Point(24, 82);
            this.editCustomers.Name = "editCustomers";
            this.editCustomers.OrderBy = "Name";
            this.editCustomers.Size = new System.Drawing.Size(523, 20);
            this.editCustomers.TabIndex = 1528;
            this.editCustomers.TableName = "Customers";
            this.editCustomers.TitleLabel = "Customer";
            this.editCustomers.Where = " IsView = 1 ";
            // 
            // editQty
            // 
            this.editQty.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editQty.IsLabel = true;
            this.editQty.Location = new System.Drawing.Point(21, 95);
            this.editQty.Name = "editQty";
            this.editQty.Size = new System.Drawing.Size(220, 20);
            this.editQty.TabIndex = 1530;
            this.editQty.Text = "1";
            this.editQty.TitleLabel = "Qty";
            this.editQty.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.QTY;
            // 
            // editPrice
            // 
            this.editPrice.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPrice.IsLabel = true;
            this.editPrice.IsReg = true;
            this.editPrice.Location = new System.Drawing.Point(282, 95);
            this.editPrice.Name = "editPrice";
            this.editPrice.Size = new System.Drawing.Size(220, 20);
            this.editPrice.TabIndex = 1532;
            this.editPrice.Text = "1";
            this.editPrice.TitleLabel = "Price";
            this.editPrice.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // editNotes
            // 
            this.editNotes.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editNotes.IsLabel = true;
            this.editNotes.IsReg = true;
            this.editNotes.Location = new System.Drawing.Point(282, 44);
            this.editNotes.Name = "editNotes";
            this.editNotes.Size = new System.Drawing.Size(220, 20);
            this.editNotes.TabIndex = 1534;
            this.editNotes.TitleLabel = "Notes";
            // 
            // editPayment
            // 
            this.editPayment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPayment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editPayment.ColorEnter = System.Drawing.Color.Azure;
            this.editPayment.ColorLeave = System.Drawing.Color.White;
            this.editPayment.DefaultValue = 0;
            this.editPayment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editPayment.FieldData = "PayType";
            this.editPayment.FormattingEnabled = true;
            this.editPayment.IsLabel = true;
            this.editPayment.IsReg = true;
            this.editPayment.IsSaveDefault = true;
            this.editPayment.Location = new System.Drawing.Point(24, 134);
            this.editPayment.Name = "editPayment";
            this.editPayment.Size = new System.Drawing.Size(241, 21);
            this.editPayment.TabIndex = 1536;
            this.editPayment.TitleLabel = "Payment";
            // 
            // arbPanel1
            // 
            this.arbPanel1.Controls.Add(this.editPatterns);
            this.arbPanel1.Controls.Add(this.editCustomers);
            this.arbPanel1.Controls.Add(this.editPayment);
            this.arbPanel1.Controls.Add(this.editTypeBill);
            this.arbPanel1.Controls.Add(this.butAdd);
            this.arbPanel1.Controls.Add(this.groupDetails);
            this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arbPanel1.Location = new System.Drawing.Point(0, 0);
            this.arbPanel1.Name = "arbPanel1";
            this.arbPanel1.Size = new System.Drawing.Size(566, 416);
            this.arbPanel1.TabIndex = 1538;
            // 
            // editTypeBill
            // 
            this.editTypeBill.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editTypeBill.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editTypeBill.ColorEnter = System.Drawing.Color.Azure;
            this.editTypeBill.ColorLeave = System.Drawing.Color.White;
            this.editTypeBill.DefaultValue = 0;
            this.editTypeBill.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editTypeBill.FieldData = "TypeBill";
            this.editTypeBill.FormattingEnabled = true;
            this.editTypeBill.IsLabel = true;
            this.editTypeBill.Location = new System.Drawing.Point(306, 134);
            this.editTypeBill.Name = "editTypeBill";
            this.editTypeBill.Size = new System.Drawing.Size(241, 21);
            this.editTypeBill.TabIndex = 1540;
            this.editTypeBill.TitleLabel = "Type bill";
            // 
            // editPatterns
            // 
            this.editPatterns.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPatterns.FieldCode = "Code";
            this.editPatterns.FieldData = "PosPatternsGUID";
            this.editPatterns.FieldGUID = "GUID";
            this.editPatterns.FieldLatinName = "LatinName";
            this.editPatterns.FieldName = "Name";
            this.editPatterns.FieldNumber = "Number";
            this.editPatterns.IsEnableNull = false;
            this.editPatterns.IsLabel = true;
            this.editPatterns.IsSaveDefault = true;
            this.editPatterns.IsSmartInput = true;
            this.editPatterns.Location = new System.Drawing.Point(24, 28);
            this.editPatterns.Name = "editPatterns";
            this.editPatterns.Size = new System.Drawing.Size(523, 20);
            this.editPatterns.TabIndex = 1539;
            this.editPatterns.TableName = "PosPatterns";
            this.editPatterns.TitleLabel = "Pos patterns";
            // 
            // groupDetails
            // 
            this.groupDetails.Controls.Add(this.editPrice);
            this.groupDetails.Controls.Add(this.editQty);
            this.groupDetails.Controls.Add(this.editMaterials);
            this.groupDetails.Controls.Add(this.editNotes);
            this.groupDetails.Location = new System.Drawing.Point(24, 183);
            this.groupDetails.Name = "groupDetails";
            this.groupDetails.Size = new System.Drawing.Size(523, 144);
            this.groupDetails.TabIndex = 1541;
            this.groupDetails.TabStop = false;
            this.groupDetails.Text = "Details";
            // 
            // frmPos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(566, 416);
            this.Controls.Add(this.arbPanel1);
            this.IsConnection = true;
            this.Name = "frmPos";
            this.Text = "Model POS";
            this.arbPanel1.ResumeLayout(false);
            this.arbPanel1.PerformLayout();
            this.groupDetails.ResumeLayout(false);
            this.groupDetails.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private SolveRix.ArbButton butAdd;
        private DorleVel.MaterialsEdit editMaterials;
        private DorleVel.CustomersEdit editCustomers;
        private QuasaLin.ArbDBTextBox editQty;
        private QuasaLin.ArbDBTextBox editPrice;
        private QuasaLin.ArbDBTextBox editNotes;
        private DorleVel.PaymentBox editPayment;
        public SolveRix.ArbPanel arbPanel1;
        private DorleVel.PosPatternsEdit editPatterns;
        public DorleVel.TypeBillBox editTypeBill;
        private SolveRix.ArbGroupBox groupDetails;
    }
}
