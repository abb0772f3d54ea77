namespace ZenteRex
{
    #region USING

    using QuasaLin;
    using SolveRix;
    using System.Windows.Forms;
    #endregion
    partial class frmPrintPreviewDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrintPreviewDialog));
            this.printPreview = new System.Windows.Forms.PrintPreviewControl();
            this.panelButton = new SolveRix.ArbPanel();
            this.panelFontLeft = new SolveRix.ArbPanel();
            this.editZoom = new QuasaLin.ArbDBComboBox();
            this.buttonExportJson = new SolveRix.ArbButton();
            this.buttonExportXML = new SolveRix.ArbButton();
            this.butSetting = new SolveRix.ArbButton();
            this.buttonZoom = new SolveRix.ArbButton();
            this.buttonExportRefresh = new SolveRix.ArbButton();
            this.buttonExportExcel = new SolveRix.ArbButton();
            this.buttonExportCSV = new SolveRix.ArbButton();
            this.buttonExportPDF = new SolveRix.ArbButton();
            this.butPrint = new SolveRix.ArbButton();
            this.panelTitleButtom = new SolveRix.ArbPanel();
            this.textTotalPage = new SolveRix.ArbLabel();
            this.editNumber = new QuasaLin.ArbDBTextBox();
            this.buttonPrior = new SolveRix.ArbButton();
            this.buttonNext = new SolveRix.ArbButton();
            this.buttonLast = new SolveRix.ArbButton();
            this.buttonFirst = new SolveRix.ArbButton();
            this.panelButton.SuspendLayout();
            this.panelFontLeft.SuspendLayout();
            this.panelTitleButtom.SuspendLayout();
            this.SuspendLayout();
            // 
            // printPreview
            // 
            this.printPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printPreview.Location = new System.Drawing.Point(0, 46);
            this.printPreview.Name = "printPreview";
            this.printPreview.Size = new System.Drawing.Size(881, 565);
            this.printPreview.TabIndex = 0;
            // 
            // panelButton
            // 
            this.panelButton.Controls.Add(this.panelFontLeft);
            this.panelButton.Controls.Add(this.panelTitleButtom);
            this.panelButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelButton.Location = new System.Drawing.Point(0, 0);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size(881, 46);
            this.panelButton.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelButton.TabIndex = 1522;
            // 
            // panelFontLeft
            // 
            this.panelFontLeft.Controls.Add(this.editZoom);
            this.panelFontLeft.Controls.Add(this.buttonExportJson);
            this.panelFontLeft.Controls.Add(this.buttonExportXML);
            this.panelFontLeft.Controls.Add(this.butSetting);
            this.panelFontLeft.Controls.Add(this.buttonZoom);
            this.panelFontLeft.Controls.Add(this.buttonExportRefresh);
            this.panelFontLeft.Controls.Add(this.buttonExportExcel);
            this.panelFontLeft.Controls.Add(this.buttonExportCSV);
            this.panelFontLeft.Controls.Add(this.buttonExportPDF);
            this.panelFontLeft.Controls.Add(this.butPrint);
            this.panelFontLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelFontLeft.Location = new System.Drawing.Point(0, 0);
            this.panelFontLeft.Name = "panelFontLeft";
            this.panelFontLeft.Size = new System.Drawing.Size(535, 46);
            this.panelFontLeft.TabIndex = 1548;
            // 
            // editZoom
            // 
            this.editZoom.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editZoom.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editZoom.ColorEnter = System.Drawing.Color.Azure;
            this.editZoom.ColorLeave = System.Drawing.Color.White;
            this.editZoom.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editZoom.FormattingEnabled = true;
            this.editZoom.IsLabel = true;
            this.editZoom.IsReg = true;
            this.editZoom.Location = new System.Drawing.Point(415, 10);
            this.editZoom.Name = "editZoom";
            this.editZoom.Size = new System.Drawing.Size(110, 26);
            this.editZoom.TabIndex = 1537;
            this.editZoom.SelectedIndexChanged += new System.EventHandler(this.editZoom_SelectedIndexChanged);
            // 
            // buttonExportJson
            // 
            this.buttonExportJson.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonExportJson.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonExportJson.Image = ((System.Drawing.Image)(resources.GetObject("buttonExportJson.Image")));
            this.buttonExportJson.Location = new System.Drawing.Point(275, 3);
            this.buttonExportJson.Name = "buttonExportJson";
            this.buttonExportJson.Size = new System.Drawing.Size(40, 40);
            this.buttonExportJson.TabIndex = 1541;
            this.buttonExportJson.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonExportJson.TipText = "Export JSON";
            this.buttonExportJson.TypeImage = SolveRix.ArbClass.TypeImage.Json32;
            this.buttonExportJson.UseVisualStyleBackColor = true;
            this.buttonExportJson.Click += new System.EventHandler(this.buttonExportJson_Click);
            // 
            // buttonExportXML
            // 
            this.buttonExportXML.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonExportXML.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonExportXML.Image = ((System.Drawing.Image)(resources.GetObject("buttonExportXML.Image")));
            this.buttonExportXML.Location = new System.Drawing.Point(230, 3);
            this.buttonExportXML.Name = "buttonExportXML";
            this.buttonExportXML.Size = new System.Drawing.Size(40, 40);
            this.buttonExportXML.TabIndex = 1540;
            this.buttonExportXML.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonExportXML.TipText = "Export XML";
            this.buttonExportXML.TypeImage = SolveRix.ArbClass.TypeImage.XML32;
            this.buttonExportXML.UseVisualStyleBackColor = true;
            this.buttonExportXML.Click += new System.EventHandler(this.buttonExportXML_Click);
            // 
            // butSetting
            // 
            this.butSetting.ColorGradationTopForm = System.Drawing.Color.White;
            this.butSetting.ColorGradationTopTo = System.Drawing.Color.White;
            this.butSetting.Image = ((System.Drawing.Image)(resources.GetObject("butSetting.Image")));
            this.butSetting.Location = new System.Drawing.Point(50, 3);
            this.butSetting.Name = "butSetting";
            this.butSetting.Size = new System.Drawing.Size(40, 40);
            this.butSetting.TabIndex = 1539;
            this.butSetting.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butSetting.TipText = "Page Settings";
            this.butSetting.TypeImage = SolveRix.ArbClass.TypeImage.Option;
            this.butSetting.UseVisualStyleBackColor = true;
            this.butSetting.Click += new System.EventHandler(this.butSetting_Click);
            // 
            // buttonZoom
            // 
            this.buttonZoom.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonZoom.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonZoom.Image = ((System.Drawing.Image)(resources.GetObject("buttonZoom.Image")));
            this.buttonZoom.Location = new System.Drawing.Point(365, 3);
            this.buttonZoom.Name = "buttonZoom";
            this.buttonZoom.Size = new System.Drawing.Size(40, 40);
            this.buttonZoom.TabIndex = 1538;
            this.buttonZoom.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonZoom.TipText = "Zoom";
            this.buttonZoom.TypeImage = SolveRix.ArbClass.TypeImage.Zoom;
            this.buttonZoom.UseVisualStyleBackColor = true;
            this.buttonZoom.Click += new System.EventHandler(this.buttonZoom_Click);
            // 
            // buttonExportRefresh
            // 
            this.buttonExportRefresh.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonExportRefresh.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonExportRefresh.Image = ((System.Drawing.Image)(resources.GetObject("buttonExportRefresh.Image")));
            this.buttonExportRefresh.Location = new System.Drawing.Point(320, 3);
            this.buttonExportRefresh.Name = "buttonExportRefresh";
            this.buttonExportRefresh.Size = new System.Drawing.Size(40, 40);
            this.buttonExportRefresh.TabIndex = 59;
            this.buttonExportRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonExportRefresh.TipText = "Refresh";
            this.buttonExportRefresh.TypeImage = SolveRix.ArbClass.TypeImage.Refresh;
            this.buttonExportRefresh.UseVisualStyleBackColor = true;
            this.buttonExportRefresh.Click += new System.EventHandler(this.buttonExportRefresh_Click);
            // 
            // buttonExportExcel
            // 
            this.buttonExportExcel.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonExportExcel.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonExportExcel.Image = ((System.Drawing.Image)(resources.GetObject("buttonExportExcel.Image")));
            this.buttonExportExcel.Location = new System.Drawing.Point(185, 3);
            this.buttonExportExcel.Name = "buttonExportExcel";
            this.buttonExportExcel.Size = new System.Drawing.Size(40, 40);
            this.buttonExportExcel.TabIndex = 58;
            this.buttonExportExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonExportExcel.TipText = "Export Excel";
            this.buttonExportExcel.TypeImage = SolveRix.ArbClass.TypeImage.Excel;
            this.buttonExportExcel.UseVisualStyleBackColor = true;
            this.buttonExportExcel.Click += new System.EventHandler(this.buttonExportExcel_Click);
            // 
            // buttonExportCSV
            // 
            this.buttonExportCSV.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonExportCSV.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonExportCSV.Image = ((System.Drawing.Image)(resources.GetObject("buttonExportCSV.Image")));
            this.buttonExportCSV.Location = new System.Drawing.Point(140, 3);
            this.buttonExportCSV.Name = "buttonExportCSV";
            this.buttonExportCSV.Size = new System.Drawing.Size(40, 40);
            this.buttonExportCSV.TabIndex = 57;
            this.buttonExportCSV.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonExportCSV.TipText = "Export CSV";
            this.buttonExportCSV.TypeImage = SolveRix.ArbClass.TypeImage.CSV;
            this.buttonExportCSV.UseVisualStyleBackColor = true;
            this.buttonExportCSV.Click += new System.EventHandler(this.buttonExportCSV_Click);
            // 
            // buttonExportPDF
            // 
            this.buttonExportPDF.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonExportPDF.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonExportPDF.Image = ((System.Drawing.Image)(resources.GetObject("buttonExportPDF.Image")));
            this.buttonExportPDF.Location = new System.Drawing.Point(95, 3);
            this.buttonExportPDF.Name = "buttonExportPDF";
            this.buttonExportPDF.Size = new System.Drawing.Size(40, 40);
            this.buttonExportPDF.TabIndex = 56;
            this.buttonExportPDF.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonExportPDF.TipText = "Export Pdf";
            this.buttonExportPDF.TypeImage = SolveRix.ArbClass.TypeImage.PDF;
            this.buttonExportPDF.UseVisualStyleBackColor = true;
            this.buttonExportPDF.Click += new System.EventHandler(this.buttonExportPDF_Click);
            // 
            // butPrint
            // 
            this.butPrint.ColorGradationTopForm = System.Drawing.Color.White;
            this.butPrint.ColorGradationTopTo = System.Drawing.Color.White;
            this.butPrint.Image = ((System.Drawing.Image)(resources.GetObject("butPrint.Image")));
            this.butPrint.Location = new System.Drawing.Point(5, 3);
            this.butPrint.Name = "butPrint";
            this.butPrint.Size = new System.Drawing.Size(40, 40);
            this.butPrint.TabIndex = 1;
            this.butPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butPrint.TipText = "Print";
            this.butPrint.TypeImage = SolveRix.ArbClass.TypeImage.Print;
            this.butPrint.UseVisualStyleBackColor = true;
            this.butPrint.Click += new System.EventHandler(this.butPrint_Click);
            // 
            // panelTitleButtom
            // 
            this.panelTitleButtom.Controls.Add(this.textTotalPage);
            this.panelTitleButtom.Controls.Add(this.editNumber);
            this.panelTitleButtom.Controls.Add(this.buttonPrior);
            this.panelTitleButtom.Controls.Add(this.buttonNext);
            this.panelTitleButtom.Controls.Add(this.buttonLast);
            this.panelTitleButtom.Controls.Add(this.buttonFirst);
            this.panelTitleButtom.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelTitleButtom.Location = new System.Drawing.Point(541, 0);
            this.panelTitleButtom.Name = "panelTitleButtom";
            this.panelTitleButtom.Size = new System.Drawing.Size(340, 46);
            this.panelTitleButtom.TabIndex = 1007;
            // 
            // textTotalPage
            // 
            this.textTotalPage.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textTotalPage.Location = new System.Drawing.Point(179, 13);
            this.textTotalPage.Name = "textTotalPage";
            this.textTotalPage.Size = new System.Drawing.Size(58, 22);
            this.textTotalPage.TabIndex = 1006;
            this.textTotalPage.Text = "10000/";
            this.textTotalPage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // editNumber
            // 
            this.editNumber.BackColor = System.Drawing.Color.White;
            this.editNumber.FieldData = "Number";
            this.editNumber.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editNumber.Location = new System.Drawing.Point(241, 10);
            this.editNumber.MaxLength = 255;
            this.editNumber.Name = "editNumber";
            this.editNumber.Size = new System.Drawing.Size(92, 26);
            this.editNumber.TabIndex = 1003;
            this.editNumber.Text = "0";
            this.editNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editNumber_KeyDown);
            // 
            // buttonPrior
            // 
            this.buttonPrior.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonPrior.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonPrior.Image = ((System.Drawing.Image)(resources.GetObject("buttonPrior.Image")));
            this.buttonPrior.Location = new System.Drawing.Point(49, 3);
            this.buttonPrior.Name = "buttonPrior";
            this.buttonPrior.Size = new System.Drawing.Size(40, 40);
            this.buttonPrior.TabIndex = 1002;
            this.buttonPrior.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonPrior.TipText = "Prior";
            this.buttonPrior.TypeImage = SolveRix.ArbClass.TypeImage.Left;
            this.buttonPrior.UseVisualStyleBackColor = true;
            this.buttonPrior.Click += new System.EventHandler(this.buttonPrior_Click);
            // 
            // buttonNext
            // 
            this.buttonNext.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNext.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNext.Image = ((System.Drawing.Image)(resources.GetObject("buttonNext.Image")));
            this.buttonNext.Location = new System.Drawing.Point(92, 3);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(40, 40);
            this.buttonNext.TabIndex = 1004;
            this.buttonNext.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonNext.TipText = "Next";
            this.buttonNext.TypeImage = SolveRix.ArbClass.TypeImage.Right;
            this.buttonNext.UseVisualStyleBackColor = true;
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // buttonLast
            // 
            this.buttonLast.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonLast.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonLast.Image = ((System.Drawing.Image)(resources.GetObject("buttonLast.Image")));
            this.buttonLast.Location = new System.Drawing.Point(135, 3);
            this.buttonLast.Name = "buttonLast";
            this.buttonLast.Size = new System.Drawing.Size(40, 40);
            this.buttonLast.TabIndex = 1005;
            this.buttonLast.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonLast.TipText = "Last";
            this.buttonLast.TypeImage = SolveRix.ArbClass.TypeImage.Last;
            this.buttonLast.UseVisualStyleBackColor = true;
            this.buttonLast.Click += new System.EventHandler(this.buttonLast_Click);
            // 
            // buttonFirst
            // 
            this.buttonFirst.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonFirst.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonFirst.Image = ((System.Drawing.Image)(resources.GetObject("buttonFirst.Image")));
            this.buttonFirst.Location = new System.Drawing.Point(6, 3);
            this.buttonFirst.Name = "buttonFirst";
            this.buttonFirst.Size = new System.Drawing.Size(40, 40);
            this.buttonFirst.TabIndex = 1001;
            this.buttonFirst.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonFirst.TipText = "First";
            this.buttonFirst.TypeImage = SolveRix.ArbClass.TypeImage.Start;
            this.buttonFirst.UseVisualStyleBackColor = true;
            this.buttonFirst.Click += new System.EventHandler(this.buttonFirst_Click);
            // 
            // frmPrintPreviewDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(881, 611);
            this.Controls.Add(this.printPreview);
            this.Controls.Add(this.panelButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsAllowClosingWaiting = true;
            this.Name = "frmPrintPreviewDialog";
            this.Text = "Preview";
            this.TypeIcon = SolveRix.ArbClass.TypeIcon.Report;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.panelButton.ResumeLayout(false);
            this.panelFontLeft.ResumeLayout(false);
            this.panelTitleButtom.ResumeLayout(false);
            this.panelTitleButtom.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private PrintPreviewControl printPreview;
        public ArbPanel panelTitleButtom;
        private ArbPanel panelButton;
        private ArbDBTextBox editNumber;
        private ArbButton buttonPrior;
        private ArbButton buttonNext;
        private ArbButton buttonLast;
        private ArbButton buttonFirst;
        private ArbLabel textTotalPage;
        private ArbPanel panelFontLeft;
        private ArbButton buttonExportExcel;
        private ArbButton buttonExportCSV;
        private ArbButton buttonExportPDF;
        private ArbButton butPrint;
        private ArbButton buttonExportRefresh;
        private ArbDBComboBox editZoom;
        private ArbButton buttonZoom;
        private ArbButton butSetting;
        private ArbButton buttonExportXML;
        private ArbButton buttonExportJson;
    }
}
