namespace TorveTix
{
    partial class frmQuickButtons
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
            this.arbPanel2 = new SolveRix.ArbPanel();
            this.gridShortcuts = new QuasaLin.ArbDBGrid();
            this.clmType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmView = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clmShortcuts = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelMes = new SolveRix.ArbLabel();
            this.arbPanel3 = new SolveRix.ArbPanel();
            this.checkShowText = new SolveRix.ArbCheckBox();
            this.checkSmallIcons = new SolveRix.ArbCheckBox();
            this.editSearch = new SolveRix.ArbTextBox();
            this.arbPanel1 = new SolveRix.ArbPanel();
            this.panelBottomCenter2 = new SolveRix.ArbPanel();
            this.buttonDefault = new SolveRix.ArbButton();
            this.buttonOK = new SolveRix.ArbButton();
            this.arbPanel4 = new SolveRix.ArbPanel();
            this.buttonClose = new SolveRix.ArbButton();
            this.arbPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridShortcuts)).BeginInit();
            this.arbPanel3.SuspendLayout();
            this.arbPanel1.SuspendLayout();
            this.panelBottomCenter2.SuspendLayout();
            this.arbPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // arbPanel2
            // 
            this.arbPanel2.Controls.Add(this.gridShortcuts);
            this.arbPanel2.Controls.Add(this.labelMes);
            this.arbPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arbPanel2.Location = new System.Drawing.Point(0, 56);
            this.arbPanel2.Name = "arbPanel2";
            this.arbPanel2.Size = new System.Drawing.Size(467, 376);
            this.arbPanel2.TabIndex = 3;
            // 
            // gridShortcuts
            // 
            this.gridShortcuts.AllowUserToAddRows = false;
            this.gridShortcuts.AllowUserToDeleteRows = false;
            this.gridShortcuts.BackgroundColor = System.Drawing.Color.White;
            this.gridShortcuts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridShortcuts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmType,
            this.clmView,
            this.clmShortcuts});
            this.gridShortcuts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridShortcuts.FormParent = this;
            this.gridShortcuts.IsMenuDelete = false;
            this.gridShortcuts.IsMenuPasteColumns = false;
            this.gridShortcuts.IsMenuPasteTable = false;
            this.gridShortcuts.IsShortcutDelete = false;
            this.gridShortcuts.Location = new System.Drawing.Point(0, 0);
            this.gridShortcuts.MultiSelect = false;
            this.gridShortcuts.Name = "gridShortcuts";
            this.gridShortcuts.RowHeadersWidth = 25;
            this.gridShortcuts.Size = new System.Drawing.Size(467, 363);
            this.gridShortcuts.TabIndex = 119;
            this.gridShortcuts.OnColSize += new SolveRix.ArbClass.EventColSize(this.gridShortcuts_OnColSize);
            this.gridShortcuts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridShortcuts_KeyDown);
            // 
            // clmType
            // 
            this.clmType.HeaderText = "Type";
            this.clmType.Name = "clmType";
            this.clmType.ReadOnly = true;
            this.clmType.Width = 190;
            // 
            // clmView
            // 
            this.clmView.HeaderText = "Quick buttons";
            this.clmView.Name = "clmView";
            this.clmView.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmView.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // clmShortcuts
            // 
            this.clmShortcuts.HeaderText = "Shortcuts";
            this.clmShortcuts.Name = "clmShortcuts";
            this.clmShortcuts.ReadOnly = true;
            this.clmShortcuts.Width = 125;
            // 
            // labelMes
            // 
            this.labelMes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelMes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelMes.Location = new System.Drawing.Point(0, 363);
            this.labelMes.Name = "labelMes";
            this.labelMes.Size = new System.Drawing.Size(467, 13);
            this.labelMes.TabIndex = 120;
            this.labelMes.Text = "When changing shortcuts, you must be logged out";
            // 
            // arbPanel3
            // 
            this.arbPanel3.Controls.Add(this.checkShowText);
            this.arbPanel3.Controls.Add(this.checkSmallIcons);
            this.arbPanel3.Controls.Add(this.editSearch);
            this.arbPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.arbPanel3.Location = new System.Drawing.Point(0, 0);
            this.arbPanel3.Name = "arbPanel3";
            this.arbPanel3.Size = new System.Drawing.Size(467, 56);
            this.arbPanel3.TabIndex = 129;
            // 
            // checkShowText
            // 
            this.checkShowText.Location = new System.Drawing.Point(255, 35);
            this.checkShowText.Name = "checkShowText";
            this.checkShowText.Size = new System.Drawing.Size(200, 18);
            this.checkShowText.TabIndex = 129;
            this.checkShowText.Text = "Show Text";
            this.checkShowText.UseVisualStyleBackColor = true;
            // 
            // checkSmallIcons
            // 
            this.checkSmallIcons.Location = new System.Drawing.Point(13, 35);
            this.checkSmallIcons.Name = "checkSmallIcons";
            this.checkSmallIcons.Size = new System.Drawing.Size(200, 18);
            this.checkSmallIcons.TabIndex = 128;
            this.checkSmallIcons.Text = "Small Icons";
            this.checkSmallIcons.UseVisualStyleBackColor = true;
            // 
            // editSearch
            // 
            this.editSearch.Location = new System.Drawing.Point(13, 12);
            this.editSearch.Name = "editSearch";
            this.editSearch.Size = new System.Drawing.Size(442, 20);
            this.editSearch.TabIndex = 127;
            this.editSearch.TextChanged += new System.EventHandler(this.editSearch_TextChanged);
            // 
            // arbPanel1
            // 
            this.arbPanel1.Controls.Add(this.panelBottomCenter2);
            this.arbPanel1.Controls.Add(this.arbPanel4);
            this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.arbPanel1.Location = new System.Drawing.Point(0, 432);
            this.arbPanel1.Name = "arbPanel1";
            this.arbPanel1.Size = new System.Drawing.Size(467, 40);
            this.arbPanel1.TabIndex = 2;
            // 
            // panelBottomCenter2
            // 
            this.panelBottomCenter2.Controls.Add(this.buttonDefault);
            this.panelBottomCenter2.Controls.Add(this.buttonOK);
            this.panelBottomCenter2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelBottomCenter2.Location = new System.Drawing.Point(0, 0);
            this.panelBottomCenter2.Name = "panelBottomCenter2";
            this.panelBottomCenter2.Size = new System.Drawing.Size(213, 40);
            this.panelBottomCenter2.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.panelBottomCenter2.TabIndex = 110;
            // 
            // buttonDefault
            // 
            this.buttonDefault.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonDefault.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonDefault.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonDefault.Location = new System.Drawing.Point(116, 6);
            this.buttonDefault.Name = "buttonDefault";
            this.buttonDefault.Size = new System.Drawing.Size(85, 30);
            this.buttonDefault.TabIndex = 6;
            this.buttonDefault.Text = "Default";
            this.buttonDefault.UseVisualStyleBackColor = true;
            this.buttonDefault.Click += new System.EventHandler(this.buttonDefault_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonOK.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonOK.Image = global::TorveTix.Properties.Resources.ok;
            this.buttonOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonOK.Location = new System.Drawing.Point(10, 6);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(85, 30);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // arbPanel4
            // 
            this.arbPanel4.Controls.Add(this.buttonClose);
            this.arbPanel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.arbPanel4.Location = new System.Drawing.Point(362, 0);
            this.arbPanel4.Name = "arbPanel4";
            this.arbPanel4.Size = new System.Drawing.Size(105, 40);
            this.arbPanel4.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.arbPanel4.TabIndex = 111;
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonClose.Image = global::TorveTix.Properties.Resources.cancel;
            this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonClose.Location = new System.Drawing.Point(13, 6);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(85, 30);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "Cancel";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // frmQuickButtons
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(467, 472);
            this.Controls.Add(this.arbPanel2);
            this.Controls.Add(this.arbPanel3);
            this.Controls.Add(this.arbPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IsConnection = true;
            this.MinimizeBox = false;
            this.Name = "frmQuickButtons";
            this.Text = "Quick buttons";
            this.Timeout = 10000;
            this.Shown += new System.EventHandler(this.frmQuickButtons_Shown);
            this.Resize += new System.EventHandler(this.frmQuickButtons_Resize);
            this.arbPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridShortcuts)).EndInit();
            this.arbPanel3.ResumeLayout(false);
            this.arbPanel3.PerformLayout();
            this.arbPanel1.ResumeLayout(false);
            this.panelBottomCenter2.ResumeLayout(false);
            this.arbPanel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private SolveRix.ArbPanel arbPanel1;
        private SolveRix.ArbButton buttonClose;
        private SolveRix.ArbButton buttonOK;
        private SolveRix.ArbPanel arbPanel2;
        private SolveRix.ArbCheckBox checkSmallIcons;
        private SolveRix.ArbPanel arbPanel3;
        private SolveRix.ArbTextBox editSearch;
        public QuasaLin.ArbDBGrid gridShortcuts;
        public SolveRix.ArbPanel panelBottomCenter2;
        public SolveRix.ArbPanel arbPanel4;
        private SolveRix.ArbButton buttonDefault;
        private SolveRix.ArbLabel labelMes;
        private SolveRix.ArbCheckBox checkShowText;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmType;
        private System.Windows.Forms.DataGridViewCheckBoxColumn clmView;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmShortcuts;
    }
}
