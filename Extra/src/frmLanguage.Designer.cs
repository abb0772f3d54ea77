namespace Extra
{
    partial class frmLanguage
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLanguage));
            this.gridView = new QuasaLin.ArbDBGrid();
            this.clmEnglish = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmArabic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmFrench = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmGerman = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmTurkish = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmKurdish = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmChina = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSpanish = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmIndonesian = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arbPanel1 = new SolveRix.ArbPanel();
            this.textArabic = new SolveRix.ArbTextBox();
            this.editStartFile = new SolveRix.ArbTextBox();
            this.textEnglish = new SolveRix.ArbTextBox();
            this.buttonRefresh = new SolveRix.ArbButton();
            this.buttonSave = new SolveRix.ArbButton();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAddFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCorrectText = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.arbPanel1.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridView
            // 
            this.gridView.AllowUserToDeleteRows = false;
            this.gridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmEnglish,
            this.clmArabic,
            this.clmFrench,
            this.clmGerman,
            this.clmTurkish,
            this.clmKurdish,
            this.clmChina,
            this.clmSpanish,
            this.clmIndonesian});
            this.gridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridView.FormParent = this;
            this.gridView.IsMenuDelete = false;
            this.gridView.Location = new System.Drawing.Point(0, 94);
            this.gridView.Name = "gridView";
            this.gridView.Size = new System.Drawing.Size(984, 568);
            this.gridView.TabIndex = 10;
            this.gridView.TextCardTools = "5000 Copies";
            this.gridView.OnClickToolsCard += new SolveRix.ArbClass.EventGrid(this.gridView_OnClickToolsCard);
            // 
            // clmEnglish
            // 
            this.clmEnglish.HeaderText = "English";
            this.clmEnglish.Name = "clmEnglish";
            this.clmEnglish.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmEnglish.Width = 300;
            // 
            // clmArabic
            // 
            this.clmArabic.HeaderText = "Arabic";
            this.clmArabic.Name = "clmArabic";
            this.clmArabic.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmArabic.Width = 300;
            // 
            // clmFrench
            // 
            this.clmFrench.HeaderText = "French";
            this.clmFrench.Name = "clmFrench";
            this.clmFrench.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmFrench.Width = 300;
            // 
            // clmGerman
            // 
            this.clmGerman.HeaderText = "German";
            this.clmGerman.Name = "clmGerman";
            this.clmGerman.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmGerman.Width = 300;
            // 
            // clmTurkish
            // 
            this.clmTurkish.HeaderText = "Turkish";
            this.clmTurkish.Name = "clmTurkish";
            this.clmTurkish.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmTurkish.Width = 300;
            // 
            // clmKurdish
            // 
            this.clmKurdish.HeaderText = "Kurdish";
            this.clmKurdish.Name = "clmKurdish";
            this.clmKurdish.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmKurdish.Width = 300;
            // 
            // clmChina
            // 
            this.clmChina.HeaderText = "China";
            this.clmChina.Name = "clmChina";
            this.clmChina.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmChina.Width = 300;
            // 
            // clmSpanish
            // 
            this.clmSpanish.HeaderText = "Spanish";
            this.clmSpanish.Name = "clmSpanish";
            this.clmSpanish.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmSpanish.Width = 300;
            // 
            // clmIndonesian
            // 
            this.clmIndonesian.HeaderText = "Indonesian";
            this.clmIndonesian.Name = "clmIndonesian";
            this.clmIndonesian.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmIndonesian.Width = 300;
            // 
            // arbPanel1
            // 
            this.arbPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.arbPanel1.Controls.Add(this.textEnglish);
            this.arbPanel1.Controls.Add(this.editStartFile);
            this.arbPanel1.Controls.Add(this.textArabic);
            this.arbPanel1.Controls.Add(this.buttonRefresh);
            this.arbPanel1.Controls.Add(this.buttonSave);
            this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.arbPanel1.Location = new System.Drawing.Point(0, 24);
            this.arbPanel1.Name = "arbPanel1";
            this.arbPanel1.Size = new System.Drawing.Size(984, 70);
            this.arbPanel1.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.arbPanel1.TabIndex = 9;
            this.arbPanel1.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgVertical;
            // 
            // textArabic
            // 
            this.textArabic.IsLabel = true;
            this.textArabic.Location = new System.Drawing.Point(430, 38);
            this.textArabic.MaxLength = 255;
            this.textArabic.Name = "textArabic";
            this.textArabic.Size = new System.Drawing.Size(210, 20);
            this.textArabic.TabIndex = 4;
            this.textArabic.TitleLabel = "Arabic";
            this.textArabic.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textArabic_KeyPress);
            // 
            // editStartFile
            // 
            this.editStartFile.IsLabel = true;
            this.editStartFile.Location = new System.Drawing.Point(658, 38);
            this.editStartFile.MaxLength = 255;
            this.editStartFile.Name = "editStartFile";
            this.editStartFile.Size = new System.Drawing.Size(70, 20);
            this.editStartFile.TabIndex = 8;
            this.editStartFile.Text = "lang_";
            this.editStartFile.TitleLabel = "Start";
            // 
            // textEnglish
            // 
            this.textEnglish.IsLabel = true;
            this.textEnglish.Location = new System.Drawing.Point(209, 38);
            this.textEnglish.MaxLength = 255;
            this.textEnglish.Name = "textEnglish";
            this.textEnglish.Size = new System.Drawing.Size(210, 20);
            this.textEnglish.TabIndex = 2;
            this.textEnglish.TitleLabel = "English";
            this.textEnglish.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEnglish_KeyPress);
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonRefresh.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonRefresh.Image = ((System.Drawing.Image)(resources.GetObject("buttonRefresh.Image")));
            this.buttonRefresh.Location = new System.Drawing.Point(5, 3);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(92, 55);
            this.buttonRefresh.TabIndex = 1;
            this.buttonRefresh.Text = "Refresh";
            this.buttonRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonRefresh.TypeImage = SolveRix.ArbClass.TypeImage.Refresh;
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonSave.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonSave.Image = ((System.Drawing.Image)(resources.GetObject("buttonSave.Image")));
            this.buttonSave.Location = new System.Drawing.Point(103, 3);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(92, 55);
            this.buttonSave.TabIndex = 0;
            this.buttonSave.Tag = "0";
            this.buttonSave.Text = "Save";
            this.buttonSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonSave.TypeImage = SolveRix.ArbClass.TypeImage.Save;
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(984, 24);
            this.menuStrip.TabIndex = 11;
            this.menuStrip.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuOpen,
            this.menuAddFile,
            this.menuCorrectText});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // menuOpen
            // 
            this.menuOpen.Name = "menuOpen";
            this.menuOpen.Size = new System.Drawing.Size(137, 22);
            this.menuOpen.Text = "Open";
            this.menuOpen.Click += new System.EventHandler(this.menuOpen_Click);
            // 
            // menuAddFile
            // 
            this.menuAddFile.Name = "menuAddFile";
            this.menuAddFile.Size = new System.Drawing.Size(137, 22);
            this.menuAddFile.Text = "Add File";
            this.menuAddFile.Click += new System.EventHandler(this.menuAddFile_Click);
            // 
            // menuCorrectText
            // 
            this.menuCorrectText.Name = "menuCorrectText";
            this.menuCorrectText.Size = new System.Drawing.Size(137, 22);
            this.menuCorrectText.Text = "Correct Text";
            this.menuCorrectText.Click += new System.EventHandler(this.menuCorrectText_Click);
            // 
            // frmLanguage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 662);
            this.Controls.Add(this.gridView);
            this.Controls.Add(this.arbPanel1);
            this.Controls.Add(this.menuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip;
            this.Name = "frmLanguage";
            this.Text = "Edit language files";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.Shown += new System.EventHandler(this.frmLanguage_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.arbPanel1.ResumeLayout(false);
            this.arbPanel1.PerformLayout();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private SolveRix.ArbPanel arbPanel1;
        private SolveRix.ArbButton buttonRefresh;
        private SolveRix.ArbButton buttonSave;
        private QuasaLin.ArbDBGrid gridView;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuOpen;
        private SolveRix.ArbTextBox textEnglish;
        private SolveRix.ArbTextBox textArabic;
        private System.Windows.Forms.ToolStripMenuItem menuAddFile;
        private SolveRix.ArbTextBox editStartFile;
        private System.Windows.Forms.ToolStripMenuItem menuCorrectText;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmEnglish;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmArabic;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmFrench;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmGerman;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmTurkish;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmKurdish;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmChina;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSpanish;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmIndonesian;
    }
}
