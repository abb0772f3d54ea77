namespace EvviLix
{
    partial class frmVisitedList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVisitedList));
            this.panelButtonSmart = new SolveRix.ArbPanel();
            this.arbPanel1 = new SolveRix.ArbPanel();
            this.editEditor = new DorleVel.EditorEdit();
            this.pickerDate = new QuasaLin.ArbDBDateTimePicker();
            this.panelBottomLeft = new SolveRix.ArbPanel();
            this.butAdd = new SolveRix.ArbButton();
            this.butRefresh = new SolveRix.ArbButton();
            this.butPrint = new QuasaLin.ArbDBButtonPrint();
            this.butSave = new SolveRix.ArbButton();
            this.gridItems = new DorleVel.AccountGrid();
            this.clmCustomer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmRegion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmVisited = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.arbPanel2 = new SolveRix.ArbPanel();
            this.arbPanel3 = new SolveRix.ArbPanel();
            this.butMaps = new SolveRix.ArbButton();
            this.arbPanel4 = new SolveRix.ArbPanel();
            this.panelButtonSmart.SuspendLayout();
            this.arbPanel1.SuspendLayout();
            this.panelBottomLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
            this.arbPanel2.SuspendLayout();
            this.arbPanel3.SuspendLayout();
            this.arbPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelButtonSmart
            // 
            this.panelButtonSmart.Controls.Add(this.arbPanel1);
            this.panelButtonSmart.Controls.Add(this.panelBottomLeft);
            this.panelButtonSmart.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelButtonSmart.Location = new System.Drawing.Point(0, 0);
            this.panelButtonSmart.Name = "panelButtonSmart";
            this.panelButtonSmart.Size = new System.Drawing.Size(730, 59);
            this.panelButtonSmart.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.panelButtonSmart.TabIndex = 112;
            // 
            // arbPanel1
            // 
            this.arbPanel1.Controls.Add(this.editEditor);
            this.arbPanel1.Controls.Add(this.pickerDate);
            this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.arbPanel1.Location = new System.Drawing.Point(354, 0);
            this.arbPanel1.Name = "arbPanel1";
            this.arbPanel1.Size = new System.Drawing.Size(376, 59);
            this.arbPanel1.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.arbPanel1.TabIndex = 1;
            // 
            // editEditor
            // 
            this.editEditor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editEditor.FieldCode = "Code";
            this.editEditor.FieldData = "Distributor";
            this.editEditor.FieldGUID = "GUID";
            this.editEditor.FieldLatinName = "LatinName";
            this.editEditor.FieldName = "Name";
            this.editEditor.FieldNumber = "Number";
            this.editEditor.IndexReport = 0;
            this.editEditor.IsLabel = true;
            this.editEditor.IsMenuGeneral = true;
            this.editEditor.IsReg = true;
            this.editEditor.IsShowCode = false;
            this.editEditor.Location = new System.Drawing.Point(16, 28);
            this.editEditor.MaxLength = 255;
            this.editEditor.Name = "editEditor";
            this.editEditor.Size = new System.Drawing.Size(160, 20);
            this.editEditor.TabIndex = 0;
            this.editEditor.TableName = "Users";
            this.editEditor.TitleLabel = "Editor";
            this.editEditor.OnSelectedIndexChanged += new QuasaLin.ArbDBClass.EventDBButton(this.editEditor_OnSelectedIndexChanged);
            this.editEditor.OnChangeEnd += new SolveRix.ArbTextBox.EventChangeEnd(this.editEditor_OnChangeEnd);
            this.editEditor.TextChanged += new System.EventHandler(this.editEditor_TextChanged);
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
            this.pickerDate.IsPeriodFiscalYear = true;
            this.pickerDate.Location = new System.Drawing.Point(199, 28);
            this.pickerDate.Name = "pickerDate";
            this.pickerDate.Size = new System.Drawing.Size(160, 20);
            this.pickerDate.TabIndex = 1;
            this.pickerDate.TitleLabel = "Date";
            // 
            // panelBottomLeft
            // 
            this.panelBottomLeft.Controls.Add(this.butAdd);
            this.panelBottomLeft.Controls.Add(this.butRefresh);
            this.panelBottomLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelBottomLeft.Location = new System.Drawing.Point(0, 0);
            this.panelBottomLeft.Name = "panelBottomLeft";
            this.panelBottomLeft.Size = new System.Drawing.Size(259, 59);
            this.panelBottomLeft.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.panelBottomLeft.TabIndex = 0;
            // 
            // butAdd
            // 
            this.butAdd.ColorGradationTopForm = System.Drawing.Color.White;
            this.butAdd.ColorGradationTopTo = System.Drawing.Color.White;
            this.butAdd.Image = ((System.Drawing.Image)(resources.GetObject("butAdd.Image")));
            this.butAdd.Location = new System.Drawing.Point(12, 10);
            this.butAdd.Name = "butAdd";
            this.butAdd.Size = new System.Drawing.Size(75, 42);
            this.butAdd.TabIndex = 0;
            this.butAdd.Text = "Add";
            this.butAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butAdd.TypeImage = SolveRix.ArbClass.TypeImage.Add;
            this.butAdd.UseVisualStyleBackColor = true;
            this.butAdd.Click += new System.EventHandler(this.butAdd_Click);
            // 
            // butRefresh
            // 
            this.butRefresh.ColorGradationTopForm = System.Drawing.Color.White;
            this.butRefresh.ColorGradationTopTo = System.Drawing.Color.White;
            this.butRefresh.Image = ((System.Drawing.Image)(resources.GetObject("butRefresh.Image")));
            this.butRefresh.Location = new System.Drawing.Point(93, 10);
            this.butRefresh.Name = "butRefresh";
            this.butRefresh.Size = new System.Drawing.Size(75, 42);
            this.butRefresh.TabIndex = 2;
            this.butRefresh.Text = "Reload";
            this.butRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butRefresh.TypeImage = SolveRix.ArbClass.TypeImage.Refresh;
            this.butRefresh.UseVisualStyleBackColor = true;
            this.butRefresh.Click += new System.EventHandler(this.butRefresh_Click);
            // 
            // butPrint
            // 
            this.butPrint.ColorGradationTopForm = System.Drawing.Color.White;
            this.butPrint.ColorGradationTopTo = System.Drawing.Color.White;
            this.butPrint.FileName = "VisitedList";
            this.butPrint.Image = ((System.Drawing.Image)(resources.GetObject("butPrint.Image")));
            this.butPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butPrint.Items = "VisitedList\r\nVisitedList_a4\r\nVisitedList_ar\r\nVisitedList_ar_a4";
            this.butPrint.Location = new System.Drawing.Point(12, 8);
            this.butPrint.Name = "butPrint";
            this.butPrint.Size = new System.Drawing.Size(75, 42);
            this.butPrint.TabIndex = 140;
            this.butPrint.Text = "Print";
            this.butPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butPrint.TypeImage = SolveRix.ArbClass.TypeImage.Print;
            this.butPrint.UseVisualStyleBackColor = true;
            this.butPrint.OnClickPrint += new QuasaLin.ArbDBClass.EventPrint(this.butPrint_OnClickPrint);
            // 
            // butSave
            // 
            this.butSave.ColorGradationTopForm = System.Drawing.Color.White;
            this.butSave.ColorGradationTopTo = System.Drawing.Color.White;
            this.butSave.Image = ((System.Drawing.Image)(resources.GetObject("butSave.Image")));
            this.butSave.Location = new System.Drawing.Point(93, 8);
            this.butSave.Name = "butSave";
            this.butSave.Size = new System.Drawing.Size(75, 42);
            this.butSave.TabIndex = 1;
            this.butSave.Text = "Save";
            this.butSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butSave.TypeImage = SolveRix.ArbClass.TypeImage.Save;
            this.butSave.UseVisualStyleBackColor = true;
            this.butSave.Click += new System.EventHandler(this.butSave_Click);
            // 
            // gridItems
            // 
            this.gridItems.AllowUserToDeleteRows = false;
            this.gridItems.BackgroundColor = System.Drawing.Color.White;
            this.gridItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmCustomer,
            this.clmRegion,
            this.clmNotes,
            this.clmVisited});
            this.gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItems.FormParent = this;
            this.gridItems.Location = new System.Drawing.Point(0, 59);
            this.gridItems.Name = "gridItems";
            this.gridItems.RowHeadersWidth = 25;
            this.gridItems.Size = new System.Drawing.Size(730, 436);
            this.gridItems.TabIndex = 0;
            this.gridItems.OnGetGUID += new DorleVel.ArbPluginClass.EventGridGUID(this.gridItems_OnGetGUID);
            this.gridItems.OnColSize += new SolveRix.ArbClass.EventColSize(this.gridItems_OnColSize);
            this.gridItems.OnCellEndEditor += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridItems_OnCellEndEditor);
            // 
            // clmCustomer
            // 
            this.clmCustomer.HeaderText = "Customer";
            this.clmCustomer.Name = "clmCustomer";
            this.clmCustomer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmCustomer.Width = 200;
            // 
            // clmRegion
            // 
            this.clmRegion.HeaderText = "Region";
            this.clmRegion.Name = "clmRegion";
            this.clmRegion.ReadOnly = true;
            this.clmRegion.Width = 150;
            // 
            // clmNotes
            // 
            this.clmNotes.HeaderText = "Notes";
            this.clmNotes.Name = "clmNotes";
            this.clmNotes.Width = 125;
            // 
            // clmVisited
            // 
            this.clmVisited.HeaderText = "Complete Visit";
            this.clmVisited.Name = "clmVisited";
            this.clmVisited.ReadOnly = true;
            this.clmVisited.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmVisited.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // arbPanel2
            // 
            this.arbPanel2.Controls.Add(this.arbPanel3);
            this.arbPanel2.Controls.Add(this.arbPanel4);
            this.arbPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.arbPanel2.Location = new System.Drawing.Point(0, 436);
            this.arbPanel2.Name = "arbPanel2";
            this.arbPanel2.Size = new System.Drawing.Size(730, 59);
            this.arbPanel2.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.arbPanel2.TabIndex = 113;
            // 
            // arbPanel3
            // 
            this.arbPanel3.Controls.Add(this.butMaps);
            this.arbPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.arbPanel3.Location = new System.Drawing.Point(595, 0);
            this.arbPanel3.Name = "arbPanel3";
            this.arbPanel3.Size = new System.Drawing.Size(135, 59);
            this.arbPanel3.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.arbPanel3.TabIndex = 1;
            // 
            // butMaps
            // 
            this.butMaps.ColorGradationTopForm = System.Drawing.Color.White;
            this.butMaps.ColorGradationTopTo = System.Drawing.Color.White;
            this.butMaps.Image = ((System.Drawing.Image)(resources.GetObject("butMaps.Image")));
            this.butMaps.Location = new System.Drawing.Point(12, 8);
            this.butMaps.Name = "butMaps";
            this.butMaps.Size = new System.Drawing.Size(111, 42);
            this.butMaps.TabIndex = 3;
            this.butMaps.Text = "Road map";
            this.butMaps.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butMaps.TypeImage = SolveRix.ArbClass.TypeImage.Map32;
            this.butMaps.UseVisualStyleBackColor = true;
            this.butMaps.Click += new System.EventHandler(this.butMaps_Click);
            // 
            // arbPanel4
            // 
            this.arbPanel4.Controls.Add(this.butPrint);
            this.arbPanel4.Controls.Add(this.butSave);
            this.arbPanel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.arbPanel4.Location = new System.Drawing.Point(0, 0);
            this.arbPanel4.Name = "arbPanel4";
            this.arbPanel4.Size = new System.Drawing.Size(183, 59);
            this.arbPanel4.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.arbPanel4.TabIndex = 0;
            // 
            // frmVisitedList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(730, 495);
            this.Controls.Add(this.arbPanel2);
            this.Controls.Add(this.gridItems);
            this.Controls.Add(this.panelButtonSmart);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsConnection = true;
            this.Name = "frmVisitedList";
            this.Text = "Visited list";
            this.TypeIcon = SolveRix.ArbClass.TypeIcon.None;
            this.OnReloadSize += new SolveRix.ArbClass.EventReloadSize(this.frmVisitedList_OnReloadSize);
            this.panelButtonSmart.ResumeLayout(false);
            this.arbPanel1.ResumeLayout(false);
            this.arbPanel1.PerformLayout();
            this.panelBottomLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
            this.arbPanel2.ResumeLayout(false);
            this.arbPanel3.ResumeLayout(false);
            this.arbPanel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public SolveRix.ArbPanel panelButtonSmart;
        private SolveRix.ArbButton butRefresh;
        public SolveRix.ArbPanel panelBottomLeft;
        private QuasaLin.ArbDBDateTimePicker pickerDate;
        public DorleVel.AccountGrid gridItems;
        public SolveRix.ArbPanel arbPanel1;
        private DorleVel.EditorEdit editEditor;
        private SolveRix.ArbButton butAdd;
        private SolveRix.ArbButton butSave;
        private QuasaLin.ArbDBButtonPrint butPrint;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCustomer;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmRegion;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmNotes;
        private System.Windows.Forms.DataGridViewCheckBoxColumn clmVisited;
        public SolveRix.ArbPanel arbPanel2;
        public SolveRix.ArbPanel arbPanel3;
        public SolveRix.ArbPanel arbPanel4;
        private SolveRix.ArbButton butMaps;
    }
}
