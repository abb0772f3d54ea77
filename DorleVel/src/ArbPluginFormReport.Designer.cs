namespace DorleVel
{
    partial class ArbPluginFormReport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArbPluginFormReport));
            this.panelReport = new SolveRix.ArbPanel();
            this.listView = new ListBoxReport();
            this.pickerBegin = new SolveRix.MiderexDateTimePicker();
            this.pickerEnd = new SolveRix.MiderexDateTimePicker();
            this.buttonClose = new SolveRix.ArbButton();
            this.buttonOK = new SolveRix.ArbButton();
            this.arbPanel1 = new SolveRix.ArbPanel();
            this.butPreviewLatin = new SolveRix.ArbButton();
            this.panelReport.SuspendLayout();
            this.arbPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelReport
            // 
            this.panelReport.Controls.Add(this.pickerEnd);
            this.panelReport.Controls.Add(this.listView);
            this.panelReport.Controls.Add(this.pickerBegin);
            this.panelReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelReport.Location = new System.Drawing.Point(0, 0);
            this.panelReport.Name = "panelReport";
            this.panelReport.Size = new System.Drawing.Size(667, 281);
            this.panelReport.TabIndex = 11;
            // 
            // listView
            // 
            this.listView.FormattingEnabled = true;
            this.listView.IsLabel = true;
            this.listView.Location = new System.Drawing.Point(442, 33);
            this.listView.Name = "listView";
            this.listView.RegName = "listView";
            this.listView.Size = new System.Drawing.Size(204, 229);
            this.listView.TabIndex = 100;
            this.listView.TitleLabel = "View option";
            // 
            // pickerBegin
            // 
            this.pickerBegin.ColorEnter = System.Drawing.Color.Azure;
            this.pickerBegin.ColorLeave = System.Drawing.Color.White;
            this.pickerBegin.CustomFormat = "yyyy-MM-dd";
            this.pickerBegin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerBegin.IsLabel = true;
            this.pickerBegin.IsPeriodFiscalYear = true;
            this.pickerBegin.Location = new System.Drawing.Point(22, 33);
            this.pickerBegin.Name = "pickerBegin";
            this.pickerBegin.Size = new System.Drawing.Size(177, 20);
            this.pickerBegin.TabIndex = 0;
            this.pickerBegin.TitleLabel = "From date";
            this.pickerBegin.Value = new System.DateTime(2018, 10, 24, 12, 58, 12, 0);
            // 
            // pickerEnd
            // 
            this.pickerEnd.ColorEnter = System.Drawing.Color.Azure;
            this.pickerEnd.ColorLeave = System.Drawing.Color.White;
            this.pickerEnd.CustomFormat = "yyyy-MM-dd";
            this.pickerEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerEnd.IsLabel = true;
            this.pickerEnd.IsPeriodFiscalYear = true;
            this.pickerEnd.Location = new System.Drawing.Point(235, 33);
            this.pickerEnd.Name = "pickerEnd";
            this.pickerEnd.Size = new System.Drawing.Size(177, 20);
            this.pickerEnd.TabIndex = 1;
            this.pickerEnd.TitleLabel = "To date";
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
            this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonClose.Location = new System.Drawing.Point(530, 8);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(125, 28);
            this.buttonClose.TabIndex = 202;
            this.buttonClose.Text = "Cancel";
            this.buttonClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonClose.TypeImage = SolveRix.ArbClass.TypeImage.Cancel;
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonOK.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonOK.Image = ((System.Drawing.Image)(resources.GetObject("buttonOK.Image")));
            this.buttonOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonOK.Location = new System.Drawing.Point(15, 8);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(125, 28);
            this.buttonOK.TabIndex = 200;
            this.buttonOK.Text = "Preview";
            this.buttonOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonOK.TypeImage = SolveRix.ArbClass.TypeImage.Preview;
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // arbPanel1
            // 
            this.arbPanel1.Controls.Add(this.butPreviewLatin);
            this.arbPanel1.Controls.Add(this.buttonClose);
            this.arbPanel1.Controls.Add(this.buttonOK);
            this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.arbPanel1.Location = new System.Drawing.Point(0, 281);
            this.arbPanel1.Name = "arbPanel1";
            this.arbPanel1.Size = new System.Drawing.Size(667, 45);
            this.arbPanel1.StyleForm = SolveRix.ArbClass.StyleForm.Total;
            this.arbPanel1.TabIndex = 10;
            // 
            // butPreviewLatin
            // 
            this.butPreviewLatin.ColorGradationTopForm = System.Drawing.Color.White;
            this.butPreviewLatin.ColorGradationTopTo = System.Drawing.Color.White;
            this.butPreviewLatin.Image = ((System.Drawing.Image)(resources.GetObject("butPreviewLatin.Image")));
            this.butPreviewLatin.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butPreviewLatin.Location = new System.Drawing.Point(151, 8);
            this.butPreviewLatin.Name = "butPreviewLatin";
            this.butPreviewLatin.Size = new System.Drawing.Size(125, 28);
            this.butPreviewLatin.TabIndex = 201;
            this.butPreviewLatin.Text = "Preview in Latin";
            this.butPreviewLatin.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butPreviewLatin.TypeImage = SolveRix.ArbClass.TypeImage.Preview;
            this.butPreviewLatin.UseVisualStyleBackColor = true;
            this.butPreviewLatin.Click += new System.EventHandler(this.butPreviewLatin_Click);
            // 
            // ArbPluginFormReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(667, 326);
            this.Controls.Add(this.panelReport);
            this.Controls.Add(this.arbPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsConnection = true;
            this.MaximizeBox = false;
            this.Name = "ArbPluginFormReport";
            this.Text = "AppFormReport";
            this.TypeIcon = SolveRix.ArbClass.TypeIcon.Report;
            this.Shown += new System.EventHandler(this.ArbPluginFormReport_Shown);
            this.panelReport.ResumeLayout(false);
            this.arbPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public SolveRix.ArbPanel panelReport;
        public ListBoxReport listView;
        public SolveRix.MiderexDateTimePicker pickerEnd;
        public SolveRix.MiderexDateTimePicker pickerBegin;
        public SolveRix.ArbButton buttonOK;
        private SolveRix.ArbPanel arbPanel1;
        public SolveRix.ArbButton buttonClose;
        public SolveRix.ArbButton butPreviewLatin;
    }
}
