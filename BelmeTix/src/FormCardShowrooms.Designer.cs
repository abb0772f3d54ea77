namespace BelmeTix
{
    using QuasaLin;
    using DorleVel;
    using SolveRix;

    partial class FormCardShowrooms
    {
        private System.ComponentModel.IContainer components = null;

        private ArbDBTextBox textColor2;
        private ArbDBColorBox textColor;
        private ShowroomsEdit editShowrooms;
        private ArbButton butChart;
        public ArbLabel arbLabel1;
        public ArbDBCheckBox checkIsWeb;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCardShowrooms));
            this.textColor2 = new QuasaLin.ArbDBTextBox();
            this.textColor = new QuasaLin.ArbDBColorBox();
            this.editShowrooms = new DorleVel.ShowroomsEdit();
            this.butChart = new SolveRix.ArbButton();
            this.arbLabel1 = new SolveRix.ArbLabel();
            this.checkIsWeb = new QuasaLin.ArbDBCheckBox();
            this.panelCardInput.SuspendLayout();
            this.SuspendLayout();
            // 
            // editCode
            // 
            this.editCode.Location = new System.Drawing.Point(12, 33);
            this.editCode.Size = new System.Drawing.Size(200, 20);
            this.editCode.TabIndex = 0;
            this.editCode.Text = "1";
            // 
            // panelCardInput
            // 
            this.panelCardInput.Controls.Add(this.editShowrooms);
            this.panelCardInput.Controls.Add(this.checkIsWeb);
            this.panelCardInput.Controls.Add(this.arbLabel1);
            this.panelCardInput.Controls.Add(this.butChart);
            this.panelCardInput.Controls.Add(this.textColor2);
            this.panelCardInput.Controls.Add(this.textColor);
            this.panelCardInput.Size = new System.Drawing.Size(558, 301);
            this.panelCardInput.Controls.SetChildIndex(this.panelTitleButtom, 0);
            this.panelCardInput.Controls.SetChildIndex(this.checkIsView, 0);
            this.panelCardInput.Controls.SetChildIndex(this.textColor, 0);
            this.panelCardInput.Controls.SetChildIndex(this.textColor2, 0);
            this.panelCardInput.Controls.SetChildIndex(this.butChart, 0);
            this.panelCardInput.Controls.SetChildIndex(this.arbLabel1, 0);
            this.panelCardInput.Controls.SetChildIndex(this.checkIsWeb, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editShowrooms, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editCode, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editNotes, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editOrd, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editLatinName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editName, 0);
            // 
            // editNotes
            // 
            this.editNotes.Location = new System.Drawing.Point(12, 191);
            this.editNotes.TabIndex = 4;
            // 
            // checkIsView
            // 
            this.checkIsView.BackColor = System.Drawing.Color.Transparent;
            this.checkIsView.Location = new System.Drawing.Point(11, 275);
            this.checkIsView.TabIndex = 6;
            this.checkIsView.UseVisualStyleBackColor = false;
            // 
            // editOrd
            // 
            this.editOrd.Location = new System.Drawing.Point(13, 241);
            this.editOrd.Qry = this.qry;
            this.editOrd.Size = new System.Drawing.Size(245, 20);
            this.editOrd.TabIndex = 5;
            // 
            // editLatinName
            // 
            this.editLatinName.Location = new System.Drawing.Point(282, 86);
            this.editLatinName.TabIndex = 2;
            // 
            // editName
            // 
            this.editName.Location = new System.Drawing.Point(11, 86);
            this.editName.TabIndex = 1;
            // 
            // panelTitleButtom
            // 
            this.panelTitleButtom.Location = new System.Drawing.Point(277, 10);
            // 
            // qry
            // 
            this.qry.IsOpen = true;
            this.qry.TableName = "Showrooms";
            this.qry.OnEventBeforeCheckFields += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventBeforeCheckFields);
            this.qry.OnEventGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventGetRow);
            // 
            // textColor2
            // 
            this.textColor2.BackColor = System.Drawing.Color.Azure;
            this.textColor2.DefaultValue = "16777215";
            this.textColor2.FieldData = "Color";
            this.textColor2.Location = new System.Drawing.Point(441, 148);
            this.textColor2.Name = "textColor2";
            this.textColor2.Qry = this.qry;
            this.textColor2.Size = new System.Drawing.Size(74, 20);
            this.textColor2.TabIndex = 51;
            this.textColor2.Visible = false;
            // 
            // textColor
            // 
            this.textColor.BackColor = System.Drawing.Color.Azure;
            this.textColor.ColorText = "Color [White]";
            this.textColor.ColorValue = System.Drawing.Color.White;
            this.textColor.FieldData = "Color";
            this.textColor.Location = new System.Drawing.Point(282, 139);
            this.textColor.Name = "textColor";
            this.textColor.Size = new System.Drawing.Size(244, 21);
            this.textColor.TabIndex = 8;
            // 
            // editShowrooms
            // 
            this.editShowrooms.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editShowrooms.FieldCode = "Code";
            this.editShowrooms.FieldData = "ParentGUID";
            this.editShowrooms.FieldGUID = "GUID";
            this.editShowrooms.FieldLatinName = "LatinName";
            this.editShowrooms.FieldName = "Name";
            this.editShowrooms.FieldNumber = "Number";
            this.editShowrooms.IsLabel = true;
            this.editShowrooms.IsMenuGeneral = true;
            this.editShowrooms.IsSmartInput = true;
            this.editShowrooms.Location = new System.Drawing.Point(13, 140);
            this.editShowrooms.Name = "editShowrooms";
            this.editShowrooms.Qry = this.qry;
            this.editShowrooms.Size = new System.Drawing.Size(243, 20);
            this.editShowrooms.TabIndex = 3;
            this.editShowrooms.TableName = "Showrooms";
            this.editShowrooms.TitleLabel = "Master Showroom";
            this.editShowrooms.OnSelectedIndexChanged += new QuasaLin.ArbDBClass.EventDBButton(this.editShowrooms_OnSelectedIndexChanged);
            // 
            // butChart
            // 
            this.butChart.ColorGradationTopForm = System.Drawing.Color.White;
            this.butChart.ColorGradationTopTo = System.Drawing.Color.White;
            this.butChart.Image = ((System.Drawing.Image)(resources.GetObject("butChart.Image")));
            this.butChart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butChart.Location = new System.Drawing.Point(282, 237);
            this.butChart.Name = "butChart";
            this.butChart.Size = new System.Drawing.Size(244, 30);
            this.butChart.TabIndex = 7;
            this.butChart.Text = "Chart of Tables";
            this.butChart.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butChart.TypeImage = SolveRix.ArbClass.TypeImage.Graph;
            this.butChart.UseVisualStyleBackColor = true;
            this.butChart.Click += new System.EventHandler(this.butChart_Click);
            // 
            // arbLabel1
            // 
            this.arbLabel1.Location = new System.Drawing.Point(282, 123);
            this.arbLabel1.Name = "arbLabel1";
            this.arbLabel1.Size = new System.Drawing.Size(244, 13);
            this.arbLabel1.TabIndex = 54;
            this.arbLabel1.Text = "Color";
            // 
            // checkIsWeb
            // 
            this.checkIsWeb.Checked = true;
            this.checkIsWeb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIsWeb.DefaultValue = true;
            this.checkIsWeb.FieldData = "IsWeb";
            this.checkIsWeb.Location = new System.Drawing.Point(282, 277);
            this.checkIsWeb.Name = "checkIsWeb";
            this.checkIsWeb.Qry = this.qry;
            this.checkIsWeb.Size = new System.Drawing.Size(244, 17);
            this.checkIsWeb.TabIndex = 1007;
            this.checkIsWeb.Text = "View in Shopping";
            this.checkIsWeb.UseVisualStyleBackColor = true;
            // 
            // FormCardShowrooms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(558, 346);
            this.IsEnableRefreshData = true;
            this.IsParentCodeCreate = true;
            this.Name = "FormCardShowrooms";
            this.Text = "Showrooms card";
            this.panelCardInput.ResumeLayout(false);
            this.panelCardInput.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
