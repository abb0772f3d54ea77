namespace DorleVel
{
    partial class ArbPluginFormPreview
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArbPluginFormPreview));
            this.workerReload = new System.ComponentModel.BackgroundWorker();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.multiPanel = new SolveRix.ArbMultiPanel();
            this.pageGrid = new SolveRix.ArbMultiPanelPage();
            this.gridBody = new QuasaLin.ArbDBGrid();
            this.pageGraph = new SolveRix.ArbMultiPanelPage();
            this.pictureGraph = new SolveRix.ArbPictureBox();
            this.panelReport = new SolveRix.ArbPanel();
            this.listGraph = new SolveRix.MiderexCheckedListBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.labelTitle = new SolveRix.ArbLabel();
            this.panelTitleDate = new System.Windows.Forms.Panel();
            this.labelCurrency = new SolveRix.ArbLabel();
            this.labelDate = new SolveRix.ArbLabel();
            this.panelTotal = new System.Windows.Forms.Panel();
            this.gridTotal = new QuasaLin.ArbDBGrid();
            this.panelTop = new SolveRix.ArbPanel();
            this.editSearch = new SolveRix.ArbTextBox();
            this.panelButton = new SolveRix.ArbPanel();
            this.editSearchCol = new QuasaLin.ArbDBComboBox();
            this.checkFilterSearch = new SolveRix.ArbCheckBox();
            this.panelCustomize = new SolveRix.ArbPanel();
            this.panelBottonTop = new SolveRix.ArbPanel();
            this.buttonSendEmail = new SolveRix.ArbButton();
            this.buttonGraph = new SolveRix.ArbButton();
            this.buttonExportPDF = new SolveRix.ArbButton();
            this.buttonExportCSV = new SolveRix.ArbButton();
            this.buttonExportRefresh = new SolveRix.ArbButton();
            this.buttonExportExcel = new SolveRix.ArbButton();
            this.butDefault = new SolveRix.ArbButton();
            this.butPrint = new SolveRix.ArbButton();
            this.butView = new SolveRix.ArbButton();
            this.butDesigner = new SolveRix.ArbButton();
            this.workerGraph = new System.ComponentModel.BackgroundWorker();
            this.multiPanel.SuspendLayout();
            this.pageGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBody)).BeginInit();
            this.pageGraph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureGraph)).BeginInit();
            this.panelReport.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelTitle.SuspendLayout();
            this.panelTitleDate.SuspendLayout();
            this.panelTotal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTotal)).BeginInit();
            this.panelTop.SuspendLayout();
            this.panelButton.SuspendLayout();
            this.panelBottonTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // workerReload
            // 
            this.workerReload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerReload_DoWork);
            this.workerReload.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerReload_RunWorkerCompleted);
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(0, 499);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(999, 3);
            this.splitter1.TabIndex = 12;
            this.splitter1.TabStop = false;
            // 
            // multiPanel
            // 
            this.multiPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.multiPanel.Controls.Add(this.pageGrid);
            this.multiPanel.Controls.Add(this.pageGraph);
            this.multiPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiPanel.Location = new System.Drawing.Point(0, 108);
            this.multiPanel.Name = "multiPanel";
            this.multiPanel.SelectedPage = this.pageGrid;
            this.multiPanel.Size = new System.Drawing.Size(999, 394);
            this.multiPanel.TabIndex = 11;
            // 
            // pageGrid
            // 
            this.pageGrid.Controls.Add(this.gridBody);
            this.pageGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageGrid.Location = new System.Drawing.Point(0, 0);
            this.pageGrid.Name = "pageGrid";
            this.pageGrid.Size = new System.Drawing.Size(997, 392);
            this.pageGrid.TabIndex = 4;
            // 
            // gridBody
            // 
            this.gridBody.BackgroundColor = System.Drawing.Color.White;
            this.gridBody.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBody.FormParent = this;
            this.gridBody.IsColorRow = false;
            this.gridBody.IsMenu = false;
            this.gridBody.IsMenuDelete = false;
            this.gridBody.IsReg = true;
            this.gridBody.IsReportWidth = true;
            this.gridBody.Location = new System.Drawing.Point(0, 0);
            this.gridBody.Name = "gridBody";
            this.gridBody.ReadOnly = true;
            this.gridBody.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridBody.Size = new System.Drawing.Size(997, 392);
            this.gridBody.TabIndex = 3;
            this.gridBody.OnColSize += new SolveRix.ArbClass.EventColSize(this.gridBody_OnColSize);
            this.gridBody.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridBody_CellMouseDown);
            this.gridBody.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.gridBody_ColumnWidthChanged);
            this.gridBody.Scroll += new System.Windows.Forms.ScrollEventHandler(this.gridBody_Scroll);
            this.gridBody.Paint += new System.Windows.Forms.PaintEventHandler(this.gridBody_Paint);
            this.gridBody.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridBody_MouseDown);
            this.gridBody.Resize += new System.EventHandler(this.gridBody_Resize);
            // 
            // pageGraph
            // 
            this.pageGraph.Controls.Add(this.pictureGraph);
            this.pageGraph.Controls.Add(this.panelReport);
            this.pageGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageGraph.Location = new System.Drawing.Point(0, 0);
            this.pageGraph.Name = "pageGraph";
            this.pageGraph.Size = new System.Drawing.Size(997, 392);
            this.pageGraph.TabIndex = 3;
            // 
            // pictureGraph
            // 
            this.pictureGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureGraph.IsChangeImage = false;
            this.pictureGraph.Location = new System.Drawing.Point(184, 0);
            this.pictureGraph.Name = "pictureGraph";
            this.pictureGraph.Size = new System.Drawing.Size(813, 392);
            this.pictureGraph.TabIndex = 5;
            this.pictureGraph.TabStop = false;
            // 
            // panelReport
            // 
            this.panelReport.Controls.Add(this.listGraph);
            this.panelReport.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelReport.Location = new System.Drawing.Point(0, 0);
            this.panelReport.Name = "panelReport";
            this.panelReport.Size = new System.Drawing.Size(184, 392);
            this.panelReport.TabIndex = 12;
            // 
            // listGraph
            // 
            this.listGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listGraph.FormattingEnabled = true;
            this.listGraph.Location = new System.Drawing.Point(0, 0);
            this.listGraph.Name = "listGraph";
            this.listGraph.RegName = "listView";
            this.listGraph.Size = new System.Drawing.Size(184, 392);
            this.listGraph.TabIndex = 100;
            this.listGraph.SelectedIndexChanged += new System.EventHandler(this.listGraph_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panelTitle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 52);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(999, 56);
            this.panel1.TabIndex = 14;
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panelTitle.Controls.Add(this.labelTitle);
            this.panelTitle.Controls.Add(this.panelTitleDate);
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTitle.Location = new System.Drawing.Point(0, 0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(997, 54);
            this.panelTitle.TabIndex = 2;
            // 
            // labelTitle
            // 
            this.labelTitle.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitle.ForeColor = System.Drawing.Color.White;
            this.labelTitle.Location = new System.Drawing.Point(362, 0);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(635, 54);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "Title";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelTitleDate
            // 
            this.panelTitleDate.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panelTitleDate.Controls.Add(this.labelCurrency);
            this.panelTitleDate.Controls.Add(this.labelDate);
            this.panelTitleDate.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelTitleDate.Location = new System.Drawing.Point(0, 0);
            this.panelTitleDate.Name = "panelTitleDate";
            this.panelTitleDate.Size = new System.Drawing.Size(362, 54);
            this.panelTitleDate.TabIndex = 3;
            // 
            // labelCurrency
            // 
            this.labelCurrency.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCurrency.ForeColor = System.Drawing.Color.White;
            this.labelCurrency.Location = new System.Drawing.Point(0, 29);
            this.labelCurrency.Name = "labelCurrency";
            this.labelCurrency.Size = new System.Drawing.Size(362, 25);
            this.labelCurrency.TabIndex = 3;
            this.labelCurrency.Text = "Currency";
            this.labelCurrency.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelCurrency.Visible = false;
            // 
            // labelDate
            // 
            this.labelDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelDate.ForeColor = System.Drawing.Color.White;
            this.labelDate.Location = new System.Drawing.Point(0, 0);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(362, 29);
            this.labelDate.TabIndex = 2;
            this.labelDate.Text = "Date";
            this.labelDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelTotal
            // 
            this.panelTotal.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panelTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTotal.Controls.Add(this.gridTotal);
            this.panelTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTotal.Location = new System.Drawing.Point(0, 502);
            this.panelTotal.Name = "panelTotal";
            this.panelTotal.Size = new System.Drawing.Size(999, 89);
            this.panelTotal.TabIndex = 15;
            this.panelTotal.Visible = false;
            // 
            // gridTotal
            // 
            this.gridTotal.BackgroundColor = System.Drawing.SystemColors.ActiveCaption;
            this.gridTotal.Color1 = System.Drawing.SystemColors.ActiveCaption;
            this.gridTotal.Color2 = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridTotal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridTotal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTotal.FormParent = this;
            this.gridTotal.GridColor = System.Drawing.Color.Black;
            this.gridTotal.IsReg = true;
            this.gridTotal.IsShowNumber = false;
            this.gridTotal.Location = new System.Drawing.Point(0, 0);
            this.gridTotal.MultiSelect = false;
            this.gridTotal.Name = "gridTotal";
            this.gridTotal.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridTotal.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridTotal.RowHeadersVisible = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.gridTotal.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.gridTotal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridTotal.Size = new System.Drawing.Size(997, 87);
            this.gridTotal.TabIndex = 0;
            this.gridTotal.OnColSize += new SolveRix.ArbClass.EventColSize(this.gridTotal_OnColSize);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.editSearch);
            this.panelTop.Controls.Add(this.panelButton);
            this.panelTop.Controls.Add(this.panelCustomize);
            this.panelTop.Controls.Add(this.panelBottonTop);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(999, 52);
            this.panelTop.TabIndex = 13;
            // 
            // editSearch
            // 
            this.editSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editSearch.Font = new System.Drawing.Font("Tahoma", 26.25F);
            this.editSearch.Location = new System.Drawing.Point(485, 0);
            this.editSearch.MaxLength = 255;
            this.editSearch.Name = "editSearch";
            this.editSearch.Size = new System.Drawing.Size(389, 50);
            this.editSearch.TabIndex = 50;
            this.editSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editSearch_KeyPress);
            // 
            // panelButton
            // 
            this.panelButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelButton.Controls.Add(this.editSearchCol);
            this.panelButton.Controls.Add(this.checkFilterSearch);
            this.panelButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelButton.Location = new System.Drawing.Point(874, 0);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size(125, 52);
            this.panelButton.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.panelButton.TabIndex = 150;
            // 
            // editSearchCol
            // 
            this.editSearchCol.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editSearchCol.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editSearchCol.ColorEnter = System.Drawing.Color.Azure;
            this.editSearchCol.ColorLeave = System.Drawing.Color.White;
            this.editSearchCol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editSearchCol.FieldData = "Type";
            this.editSearchCol.FormattingEnabled = true;
            this.editSearchCol.IsReg = true;
            this.editSearchCol.Location = new System.Drawing.Point(6, 25);
            this.editSearchCol.Name = "editSearchCol";
            this.editSearchCol.Size = new System.Drawing.Size(111, 21);
            this.editSearchCol.TabIndex = 21;
            this.editSearchCol.TitleLabel = "Search";
            // 
            // checkFilterSearch
            // 
            this.checkFilterSearch.IsReg = true;
            this.checkFilterSearch.Location = new System.Drawing.Point(6, 4);
            this.checkFilterSearch.Name = "checkFilterSearch";
            this.checkFilterSearch.Size = new System.Drawing.Size(111, 17);
            this.checkFilterSearch.TabIndex = 53;
            this.checkFilterSearch.Text = "Filter search";
            this.checkFilterSearch.UseVisualStyleBackColor = true;
            // 
            // panelCustomize
            // 
            this.panelCustomize.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelCustomize.Location = new System.Drawing.Point(473, 0);
            this.panelCustomize.Name = "panelCustomize";
            this.panelCustomize.Size = new System.Drawing.Size(12, 52);
            this.panelCustomize.TabIndex = 151;
            this.panelCustomize.Visible = false;
            // 
            // panelBottonTop
            // 
            this.panelBottonTop.BackColor = System.Drawing.Color.White;
            this.panelBottonTop.Controls.Add(this.buttonSendEmail);
            this.panelBottonTop.Controls.Add(this.buttonGraph);
            this.panelBottonTop.Controls.Add(this.buttonExportPDF);
            this.panelBottonTop.Controls.Add(this.buttonExportCSV);
            this.panelBottonTop.Controls.Add(this.buttonExportRefresh);
            this.panelBottonTop.Controls.Add(this.buttonExportExcel);
            this.panelBottonTop.Controls.Add(this.butDefault);
            this.panelBottonTop.Controls.Add(this.butPrint);
            this.panelBottonTop.Controls.Add(this.butView);
            this.panelBottonTop.Controls.Add(this.butDesigner);
            this.panelBottonTop.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelBottonTop.Location = new System.Drawing.Point(0, 0);
            this.panelBottonTop.Name = "panelBottonTop";
            this.panelBottonTop.Size = new System.Drawing.Size(473, 52);
            this.panelBottonTop.TabIndex = 149;
            // 
            // buttonSendEmail
            // 
            this.buttonSendEmail.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonSendEmail.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonSendEmail.Image = ((System.Drawing.Image)(resources.GetObject("buttonSendEmail.Image")));
            this.buttonSendEmail.Location = new System.Drawing.Point(332, 5);
            this.buttonSendEmail.Name = "buttonSendEmail";
            this.buttonSendEmail.Size = new System.Drawing.Size(40, 40);
            this.buttonSendEmail.TabIndex = 7;
            this.buttonSendEmail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonSendEmail.TipText = "Send Email";
            this.buttonSendEmail.TypeImage = SolveRix.ArbClass.TypeImage.Mail32;
            this.buttonSendEmail.UseVisualStyleBackColor = true;
            this.buttonSendEmail.Click += new System.EventHandler(this.buttonSendEmail_Click);
            // 
            // buttonGraph
            // 
            this.buttonGraph.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonGraph.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonGraph.Image = ((System.Drawing.Image)(resources.GetObject("buttonGraph.Image")));
            this.buttonGraph.Location = new System.Drawing.Point(379, 5);
            this.buttonGraph.Name = "buttonGraph";
            this.buttonGraph.Size = new System.Drawing.Size(40, 40);
            this.buttonGraph.TabIndex = 8;
            this.buttonGraph.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonGraph.TipText = "Graph";
            this.buttonGraph.TypeImage = SolveRix.ArbClass.TypeImage.Graph;
            this.buttonGraph.UseVisualStyleBackColor = true;
            this.buttonGraph.Click += new System.EventHandler(this.buttonGraph_Click);
            // 
            // buttonExportPDF
            // 
            this.buttonExportPDF.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonExportPDF.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonExportPDF.Image = ((System.Drawing.Image)(resources.GetObject("buttonExportPDF.Image")));
            this.buttonExportPDF.Location = new System.Drawing.Point(192, 5);
            this.buttonExportPDF.Name = "buttonExportPDF";
            this.buttonExportPDF.Size = new System.Drawing.Size(40, 40);
            this.buttonExportPDF.TabIndex = 4;
            this.buttonExportPDF.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonExportPDF.TipText = "Export Pdf";
            this.buttonExportPDF.TypeImage = SolveRix.ArbClass.TypeImage.PDF;
            this.buttonExportPDF.UseVisualStyleBackColor = true;
            this.buttonExportPDF.Click += new System.EventHandler(this.buttonExportPDF_Click);
            // 
            // buttonExportCSV
            // 
            this.buttonExportCSV.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonExportCSV.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonExportCSV.Image = ((System.Drawing.Image)(resources.GetObject("buttonExportCSV.Image")));
            this.buttonExportCSV.Location = new System.Drawing.Point(239, 5);
            this.buttonExportCSV.Name = "buttonExportCSV";
            this.buttonExportCSV.Size = new System.Drawing.Size(40, 40);
            this.buttonExportCSV.TabIndex = 5;
            this.buttonExportCSV.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonExportCSV.TipText = "Export CSV";
            this.buttonExportCSV.TypeImage = SolveRix.ArbClass.TypeImage.CSV;
            this.buttonExportCSV.UseVisualStyleBackColor = true;
            this.buttonExportCSV.Click += new System.EventHandler(this.buttonExportCSV_Click);
            // 
            // buttonExportRefresh
            // 
            this.buttonExportRefresh.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonExportRefresh.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonExportRefresh.Image = ((System.Drawing.Image)(resources.GetObject("buttonExportRefresh.Image")));
            this.buttonExportRefresh.Location = new System.Drawing.Point(425, 5);
            this.buttonExportRefresh.Name = "buttonExportRefresh";
            this.buttonExportRefresh.Size = new System.Drawing.Size(40, 40);
            this.buttonExportRefresh.TabIndex = 9;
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
            this.buttonExportExcel.Location = new System.Drawing.Point(285, 5);
            this.buttonExportExcel.Name = "buttonExportExcel";
            this.buttonExportExcel.Size = new System.Drawing.Size(40, 40);
            this.buttonExportExcel.TabIndex = 6;
            this.buttonExportExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonExportExcel.TipText = "Export Excel";
            this.buttonExportExcel.TypeImage = SolveRix.ArbClass.TypeImage.Excel;
            this.buttonExportExcel.UseVisualStyleBackColor = true;
            this.buttonExportExcel.Click += new System.EventHandler(this.buttonExportExcel_Click);
            // 
            // butDefault
            // 
            this.butDefault.ColorGradationTopForm = System.Drawing.Color.White;
            this.butDefault.ColorGradationTopTo = System.Drawing.Color.White;
            this.butDefault.Image = ((System.Drawing.Image)(resources.GetObject("butDefault.Image")));
            this.butDefault.Location = new System.Drawing.Point(145, 5);
            this.butDefault.Name = "butDefault";
            this.butDefault.Size = new System.Drawing.Size(40, 40);
            this.butDefault.TabIndex = 3;
            this.butDefault.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butDefault.TipText = "Default design templates";
            this.butDefault.TypeImage = SolveRix.ArbClass.TypeImage.Refresh;
            this.butDefault.UseVisualStyleBackColor = true;
            this.butDefault.Click += new System.EventHandler(this.butDefault_Click);
            // 
            // butPrint
            // 
            this.butPrint.ColorGradationTopForm = System.Drawing.Color.White;
            this.butPrint.ColorGradationTopTo = System.Drawing.Color.White;
            this.butPrint.Image = ((System.Drawing.Image)(resources.GetObject("butPrint.Image")));
            this.butPrint.Location = new System.Drawing.Point(7, 5);
            this.butPrint.Name = "butPrint";
            this.butPrint.Size = new System.Drawing.Size(40, 40);
            this.butPrint.TabIndex = 0;
            this.butPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butPrint.TipText = "Print";
            this.butPrint.TypeImage = SolveRix.ArbClass.TypeImage.Print;
            this.butPrint.UseVisualStyleBackColor = true;
            this.butPrint.Click += new System.EventHandler(this.butPrint_Click);
            // 
            // butView
            // 
            this.butView.ColorGradationTopForm = System.Drawing.Color.White;
            this.butView.ColorGradationTopTo = System.Drawing.Color.White;
            this.butView.Image = ((System.Drawing.Image)(resources.GetObject("butView.Image")));
            this.butView.Location = new System.Drawing.Point(53, 5);
            this.butView.Name = "butView";
            this.butView.Size = new System.Drawing.Size(40, 40);
            this.butView.TabIndex = 1;
            this.butView.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butView.TipText = "Preview";
            this.butView.TypeImage = SolveRix.ArbClass.TypeImage.Preview;
            this.butView.UseVisualStyleBackColor = true;
            this.butView.Click += new System.EventHandler(this.butView_Click);
            // 
            // butDesigner
            // 
            this.butDesigner.ColorGradationTopForm = System.Drawing.Color.White;
            this.butDesigner.ColorGradationTopTo = System.Drawing.Color.White;
            this.butDesigner.Image = ((System.Drawing.Image)(resources.GetObject("butDesigner.Image")));
            this.butDesigner.Location = new System.Drawing.Point(99, 5);
            this.butDesigner.Name = "butDesigner";
            this.butDesigner.Size = new System.Drawing.Size(40, 40);
            this.butDesigner.TabIndex = 2;
            this.butDesigner.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butDesigner.TipText = "Design";
            this.butDesigner.TypeImage = SolveRix.ArbClass.TypeImage.Design;
            this.butDesigner.UseVisualStyleBackColor = true;
            this.butDesigner.Click += new System.EventHandler(this.butDesigner_Click);
            // 
            // workerGraph
            // 
            this.workerGraph.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerGraph_DoWork);
            this.workerGraph.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerGraph_RunWorkerCompleted);
            // 
            // ArbPluginFormPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(999, 591);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.multiPanel);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelTotal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsConnection = true;
            this.Name = "ArbPluginFormPreview";
            this.RegVersion = 2;
            this.Text = "Preview";
            this.Timeout = 10000;
            this.TypeIcon = SolveRix.ArbClass.TypeIcon.Preview;
            this.OnReloadSize += new SolveRix.ArbClass.EventReloadSize(this.ArbFormViewPreview_OnReloadSize);
            this.Load += new System.EventHandler(this.ArbPluginFormPreview_Load);
            this.multiPanel.ResumeLayout(false);
            this.pageGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridBody)).EndInit();
            this.pageGraph.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureGraph)).EndInit();
            this.panelReport.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panelTitle.ResumeLayout(false);
            this.panelTitleDate.ResumeLayout(false);
            this.panelTotal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTotal)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelButton.ResumeLayout(false);
            this.panelBottonTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }



        #endregion

        private System.ComponentModel.BackgroundWorker workerReload;
        public QuasaLin.ArbDBGrid gridTotal;
        private SolveRix.ArbMultiPanel multiPanel;
        private SolveRix.ArbMultiPanelPage pageGrid;
        public QuasaLin.ArbDBGrid gridBody;
        private SolveRix.ArbMultiPanelPage pageGraph;
        private QuasaLin.ArbDBGraph graph;
        private System.Drawing.Bitmap bmpGraph;
        public QuasaLin.ArbDBComboBox editSearchCol;
        private SolveRix.ArbButton buttonGraph;
        private SolveRix.ArbTextBox editSearch;
        private System.Windows.Forms.Splitter splitter1;
        private SolveRix.ArbCheckBox checkFilterSearch;
        private SolveRix.ArbButton buttonExportCSV;
        private SolveRix.ArbButton buttonExportPDF;
        private SolveRix.ArbPanel panelTop;
        private SolveRix.ArbButton buttonExportExcel;
        private System.Windows.Forms.Panel panel1;
        private SolveRix.ArbButton butDesigner;
        private SolveRix.ArbButton butView;
        private SolveRix.ArbButton butPrint;
        private System.Windows.Forms.Panel panelTotal;
        private System.Windows.Forms.Panel panelTitle;
        private SolveRix.ArbLabel labelTitle;
        private System.Windows.Forms.Panel panelTitleDate;
        public SolveRix.ArbLabel labelCurrency;
        public SolveRix.ArbLabel labelDate;
        private SolveRix.ArbButton butDefault;
        public SolveRix.ArbPanel panelBottonTop;
        private SolveRix.ArbPictureBox pictureGraph;
        public ArbPluginFormReport act;
        public SolveRix.ArbPanel panelReport;
        public SolveRix.MiderexCheckedListBox listGraph;
        private System.ComponentModel.BackgroundWorker workerGraph;
        private SolveRix.ArbButton buttonExportRefresh;
        public SolveRix.ArbPanel panelCustomize;
        private SolveRix.ArbButton buttonSendEmail;
        private SolveRix.ArbPanel panelButton;
    }
}
