using System.Drawing;
using QuasaLin;
namespace QuasaLin
{
	partial class MiderexFormGridProperties
	{
		/// <summary>
		/// Обязательная переменная конструктора.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Освободить все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Код, автоматически созданный конструктором форм Windows
		/// <summary>
		/// Требуемый метод для поддержки конструктора - не изменяйте 
		/// содержимое этого метода с помощью редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MiderexFormGridProperties));
      this.miderexPanel1 = new SolveRix.ArbPanel();
      this.checkSizeStretch = new SolveRix.ArbCheckBox();
      this.butSave = new SolveRix.ArbButton();
      this.butCancel = new SolveRix.ArbButton();
      this.miderexPanel2 = new SolveRix.ArbPanel();
      this.gridItems = new SolveRix.MiderexDataGridView();
      this.miderexPanel3 = new SolveRix.ArbPanel();
      this.buttonDown = new SolveRix.ArbButton();
      this.buttonUp = new SolveRix.ArbButton();
      this.clmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.clmTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.clmView = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.clmWidth = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.clmNewLine = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.clmReadOnly = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.miderexPanel1.SuspendLayout();
      this.miderexPanel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
      this.miderexPanel3.SuspendLayout();
      this.SuspendLayout();
      // 
      // miderexPanel1
      // 
      this.miderexPanel1.Controls.Add(this.checkSizeStretch);
      this.miderexPanel1.Controls.Add(this.butSave);
      this.miderexPanel1.Controls.Add(this.butCancel);
      this.miderexPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.miderexPanel1.Location = new System.Drawing.Point(0, 401);
      this.miderexPanel1.Name = "miderexPanel1";
      this.miderexPanel1.Size = new System.Drawing.Size(749, 62);
      this.miderexPanel1.TabIndex = 1;
      // 
      // checkSizeStretch
      // 
      this.checkSizeStretch.Location = new System.Drawing.Point(12, 6);
      this.checkSizeStretch.Name = "checkSizeStretch";
      this.checkSizeStretch.Size = new System.Drawing.Size(542, 18);
      this.checkSizeStretch.TabIndex = 8;
      this.checkSizeStretch.Text = "Stretch the width of the columns";
      this.checkSizeStretch.UseVisualStyleBackColor = true;
      // 
      // butSave
      // 
      this.butSave.ColorGradationTopForm = System.Drawing.Color.White;
      this.butSave.ColorGradationTopTo = System.Drawing.Color.White;
      this.butSave.Image = ((System.Drawing.Image)(resources.GetObject("butSave.Image")));
      this.butSave.Location = new System.Drawing.Point(12, 28);
      this.butSave.Name = "butSave";
      this.butSave.Size = new System.Drawing.Size(100, 28);
      this.butSave.TabIndex = 1;
      this.butSave.Text = "Save";
      this.butSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.butSave.TypeImage = SolveRix.ArbClass.TypeImage.Save;
      this.butSave.UseVisualStyleBackColor = true;
      this.butSave.Click += new System.EventHandler(this.butSave_Click);
      // 
      // butCancel
      // 
      this.butCancel.ColorGradationTopForm = System.Drawing.Color.White;
      this.butCancel.ColorGradationTopTo = System.Drawing.Color.White;
      this.butCancel.Image = ((System.Drawing.Image)(resources.GetObject("butCancel.Image")));
      this.butCancel.Location = new System.Drawing.Point(638, 28);
      this.butCancel.Name = "butCancel";
      this.butCancel.Size = new System.Drawing.Size(100, 28);
      this.butCancel.TabIndex = 0;
      this.butCancel.Text = "Cancel";
      this.butCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.butCancel.TypeImage = SolveRix.ArbClass.TypeImage.Cancel;
      this.butCancel.UseVisualStyleBackColor = true;
      this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
      // 
      // miderexPanel2
      // 
      this.miderexPanel2.Controls.Add(this.gridItems);
      this.miderexPanel2.Controls.Add(this.miderexPanel3);
      this.miderexPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.miderexPanel2.Location = new System.Drawing.Point(0, 0);
      this.miderexPanel2.Name = "miderexPanel2";
      this.miderexPanel2.Size = new System.Drawing.Size(749, 401);
      this.miderexPanel2.TabIndex = 2;
      // 
      // gridItems
      // 
      this.gridItems.AllowUserToAddRows = false;
      this.gridItems.AllowUserToDeleteRows = false;
      this.gridItems.AllowUserToResizeColumns = false;
      this.gridItems.BackgroundColor = System.Drawing.Color.White;
      this.gridItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.gridItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmName,
            this.clmTitle,
            this.clmView,
            this.clmWidth,
            this.clmNewLine,
            this.clmReadOnly});
      this.gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridItems.Location = new System.Drawing.Point(0, 0);
      this.gridItems.MultiSelect = false;
      this.gridItems.Name = "gridItems";
      this.gridItems.Size = new System.Drawing.Size(700, 401);
      this.gridItems.TabIndex = 133;
      this.gridItems.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridItems_CellClick);
      // 
      // miderexPanel3
      // 
      this.miderexPanel3.Controls.Add(this.buttonDown);
      this.miderexPanel3.Controls.Add(this.buttonUp);
      this.miderexPanel3.Dock = System.Windows.Forms.DockStyle.Right;
      this.miderexPanel3.Location = new System.Drawing.Point(700, 0);
      this.miderexPanel3.Name = "miderexPanel3";
      this.miderexPanel3.Size = new System.Drawing.Size(49, 401);
      this.miderexPanel3.TabIndex = 132;
      // 
      // buttonDown
      // 
      this.buttonDown.ColorGradationTopForm = System.Drawing.Color.White;
      this.buttonDown.ColorGradationTopTo = System.Drawing.Color.White;
      this.buttonDown.Image = ((System.Drawing.Image)(resources.GetObject("buttonDown.Image")));
      this.buttonDown.Location = new System.Drawing.Point(7, 61);
      this.buttonDown.Name = "buttonDown";
      this.buttonDown.Size = new System.Drawing.Size(34, 44);
      this.buttonDown.TabIndex = 2;
      this.buttonDown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.buttonDown.TypeImage = SolveRix.ArbClass.TypeImage.ArrowDown;
      this.buttonDown.UseVisualStyleBackColor = true;
      this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
      // 
      // buttonUp
      // 
      this.buttonUp.ColorGradationTopForm = System.Drawing.Color.White;
      this.buttonUp.ColorGradationTopTo = System.Drawing.Color.White;
      this.buttonUp.Image = ((System.Drawing.Image)(resources.GetObject("buttonUp.Image")));
      this.buttonUp.Location = new System.Drawing.Point(7, 11);
      this.buttonUp.Name = "buttonUp";
      this.buttonUp.Size = new System.Drawing.Size(34, 44);
      this.buttonUp.TabIndex = 3;
      this.buttonUp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.buttonUp.TypeImage = SolveRix.ArbClass.TypeImage.ArrowUp;
      this.buttonUp.UseVisualStyleBackColor = true;
      this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
      // 
      // clmName
      // 
      this.clmName.HeaderText = "Name";
      this.clmName.Name = "clmName";
      this.clmName.ReadOnly = true;
      this.clmName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.clmName.Width = 125;
      // 
      // clmTitle
      // 
      this.clmTitle.HeaderText = "Title";
      this.clmTitle.Name = "clmTitle";
      this.clmTitle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.clmTitle.Width = 125;
      // 
      // clmView
      // 
      this.clmView.HeaderText = "View";
      this.clmView.Name = "clmView";
      this.clmView.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      // 
      // clmWidth
      // 
      this.clmWidth.HeaderText = "Width";
      this.clmWidth.Name = "clmWidth";
      this.clmWidth.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // clmNewLine
      // 
      this.clmNewLine.HeaderText = "New line";
      this.clmNewLine.Name = "clmNewLine";
      this.clmNewLine.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.clmNewLine.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
      // 
      // clmReadOnly
      // 
      this.clmReadOnly.HeaderText = "Read only";
      this.clmReadOnly.Name = "clmReadOnly";
      this.clmReadOnly.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.clmReadOnly.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
      // 
      // MiderexFormGridProperties
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(749, 463);
      this.Controls.Add(this.miderexPanel2);
      this.Controls.Add(this.miderexPanel1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "MiderexFormGridProperties";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Properties";
      this.TypeIcon = SolveRix.ArbClass.TypeIcon.Setting;
      this.Shown += new System.EventHandler(this.MiderexFormGridProperties_Shown);
      this.miderexPanel1.ResumeLayout(false);
      this.miderexPanel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
      this.miderexPanel3.ResumeLayout(false);
      this.ResumeLayout(false);

		}

    private SolveRix.ArbPanel miderexPanel1;
    private SolveRix.ArbButton butSave;
    private SolveRix.ArbButton butCancel;
    private SolveRix.ArbPanel miderexPanel2;
    private SolveRix.ArbButton buttonDown;
    private SolveRix.ArbButton buttonUp;
    private SolveRix.ArbCheckBox checkSizeStretch;
    private SolveRix.MiderexDataGridView gridItems;
    private SolveRix.ArbPanel miderexPanel3;
    private System.Windows.Forms.DataGridViewTextBoxColumn clmName;
    private System.Windows.Forms.DataGridViewTextBoxColumn clmTitle;
    private System.Windows.Forms.DataGridViewCheckBoxColumn clmView;
    private System.Windows.Forms.DataGridViewTextBoxColumn clmWidth;
    private System.Windows.Forms.DataGridViewCheckBoxColumn clmNewLine;
    private System.Windows.Forms.DataGridViewCheckBoxColumn clmReadOnly;
		#endregion
	}
}
