using System.Windows.Forms;

namespace RalvoRix
{
    public class frmEditManualInventory : DorleVel.ArbPluginForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        public QuasaLin.ArbDBTextBox editQty;
        private SolveRix.ArbPanel arPanel1;
        private SolveRix.ArbButton buttonOk;
        private SolveRix.ArbButton buttonClose;
        private DorleVel.MaterialsEdit editMaterials;
        private System.ComponentModel.IContainer components = null;
        public string matGuid = "00000000-0000-0000-0000-000000000000";
        public double matQty = 0;

        public frmEditManualInventory()
        {
            InitializeComponent();

        }

        protected override void loadForm()
        {
            base.loadForm();

            try
            {
                editMaterials.execute(con);
            }
            catch (System.Exception ex)
            {
                SolveRix.ArbGlobal.addError("RalvoRix682", ex);
            }

        }

        private void buttonOk_Click(object sender, System.EventArgs e)
        {
            clickEnter();
        }

        private void clickEnter()
        {

            try
            {
                matQty = editQty.getDouble();
                this.DialogResult = DialogResult.OK;
            }
            catch (System.Exception ex)
            {
                SolveRix.ArbGlobal.addError("RalvoRix200", ex);
            }
        }

        private void buttonClose_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void FormMergeTable_Shown(object sender, System.EventArgs e)
        {
            if (matGuid != "00000000-0000-0000-0000-000000000000")
            {
                editMaterials.GuidValue = matGuid;
                matGuid = "00000000-0000-0000-0000-000000000000";

                editQty.Text = SolveRix.ArbFormat.qty(matQty);
            }
        }

        private void editBalance_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyValue == 13)
            {
                clickEnter();
            }
        }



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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditManualInventory));
            this.editQty = new QuasaLin.ArbDBTextBox();
            this.arPanel1 = new SolveRix.ArbPanel();
            this.buttonOk = new SolveRix.ArbButton();
            this.buttonClose = new SolveRix.ArbButton();
            this.editMaterials = new DorleVel.MaterialsEdit();
            this.arPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // editQty
            // 
            this.editQty.FieldData = "Notes";
            this.editQty.IsLabel = true;
            this.editQty.Location = new System.Drawing.Point(33, 101);
            this.editQty.Name = "editQty";
            this.editQty.Size = new System.Drawing.Size(370, 20);
            this.editQty.TabIndex = 0;
            this.editQty.TitleLabel = "Qty";
            this.editQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editBalance_KeyDown);
            // 
            // arPanel1
            // 
            this.arPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.arPanel1.Controls.Add(this.buttonOk);
            this.arPanel1.Controls.Add(this.buttonClose);
            this.arPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.arPanel1.Location = new System.Drawing.Point(0, 154);
            this.arPanel1.Name = "arPanel1";
            this.arPanel1.Size = new System.Drawing.Size(428, 42);
            this.arPanel1.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.arPanel1.TabIndex = 131;
            // 
            // buttonOk
            // 
            this.buttonOk.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonOk.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonOk.Image = ((System.Drawing.Image)(resources.GetObject("buttonOk.Image")));
            this.buttonOk.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonOk.Location = new System.Drawing.Point(11, 4);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(85, 32);
            this.buttonOk.TabIndex = 1;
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
            this.buttonClose.Location = new System.Drawing.Point(330, 4);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(85, 32);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Cancel";
            this.buttonClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonClose.TypeImage = SolveRix.ArbClass.TypeImage.Close;
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // editMaterials
            // 
            this.editMaterials.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editMaterials.BackColor = System.Drawing.Color.White;
            this.editMaterials.FieldCode = "Code";
            this.editMaterials.FieldGUID = "GUID";
            this.editMaterials.FieldLatinName = "LatinName";
            this.editMaterials.FieldName = "Name";
            this.editMaterials.FieldNumber = "Number";
            this.editMaterials.FunctionSearch = "funGetBarcodeGUID";
            this.editMaterials.IsLabel = true;
            this.editMaterials.IsMenuMat = true;
            this.editMaterials.Location = new System.Drawing.Point(33, 32);
            this.editMaterials.Name = "editMaterials";
            this.editMaterials.ReadOnly = true;
            this.editMaterials.Size = new System.Drawing.Size(370, 20);
            this.editMaterials.TabIndex = 2;
            this.editMaterials.TableName = "Materials";
            this.editMaterials.TitleLabel = "Material";
            this.editMaterials.Where = " IsView = 1 ";
            // 
            // frmEditManualInventory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(428, 196);
            this.Controls.Add(this.editMaterials);
            this.Controls.Add(this.editQty);
            this.Controls.Add(this.arPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditManualInventory";
            this.Text = "Manual Inventory";
            this.Shown += new System.EventHandler(this.FormMergeTable_Shown);
            this.arPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
