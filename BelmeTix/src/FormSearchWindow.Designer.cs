namespace BelmeTix
{
    partial class FormSearchWindow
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSearchWindow));
            this.panelInfo = new SolveRix.ArbPanel();
            this.textPrice = new SolveRix.ArbLabel();
            this.textNotes = new SolveRix.ArbLabel();
            this.textUnity = new SolveRix.ArbLabel();
            this.textLatinName = new SolveRix.ArbLabel();
            this.textName = new SolveRix.ArbLabel();
            this.panelMatPhoto = new SolveRix.ArbPanel();
            this.pictureMatPhoto = new SolveRix.ArbPictureBox();
            this.menuSearch = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.arbPanel1 = new SolveRix.ArbPanel();
            this.panelBarcode = new SolveRix.ArbPanel();
            this.editBarcode = new QuasaLin.ArbDBTextBox();
            this.arbPanel2 = new SolveRix.ArbPanel();
            this.textBarcode = new SolveRix.ArbLabel();
            this.arbPanel3 = new SolveRix.ArbPanel();
            this.textSearch = new SolveRix.ArbLabel();
            this.panelInfo.SuspendLayout();
            this.panelMatPhoto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureMatPhoto)).BeginInit();
            this.menuSearch.SuspendLayout();
            this.arbPanel1.SuspendLayout();
            this.panelBarcode.SuspendLayout();
            this.arbPanel2.SuspendLayout();
            this.arbPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelInfo
            // 
            this.panelInfo.Controls.Add(this.textPrice);
            this.panelInfo.Controls.Add(this.textNotes);
            this.panelInfo.Controls.Add(this.textUnity);
            this.panelInfo.Controls.Add(this.textLatinName);
            this.panelInfo.Controls.Add(this.textName);
            this.panelInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelInfo.IsStyleColor = false;
            this.panelInfo.IsTranslate = false;
            this.panelInfo.Location = new System.Drawing.Point(0, 0);
            this.panelInfo.Name = "panelInfo";
            this.panelInfo.Size = new System.Drawing.Size(493, 512);
            this.panelInfo.TabIndex = 25;
            // 
            // textPrice
            // 
            this.textPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textPrice.Font = new System.Drawing.Font("Tahoma", 48F);
            this.textPrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textPrice.Location = new System.Drawing.Point(0, 400);
            this.textPrice.Name = "textPrice";
            this.textPrice.Size = new System.Drawing.Size(493, 112);
            this.textPrice.TabIndex = 87;
            this.textPrice.Text = "Price";
            this.textPrice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textNotes
            // 
            this.textNotes.Dock = System.Windows.Forms.DockStyle.Top;
            this.textNotes.Font = new System.Drawing.Font("Tahoma", 18F);
            this.textNotes.Location = new System.Drawing.Point(0, 300);
            this.textNotes.Name = "textNotes";
            this.textNotes.Size = new System.Drawing.Size(493, 100);
            this.textNotes.TabIndex = 88;
            this.textNotes.Text = "Notes";
            this.textNotes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textUnity
            // 
            this.textUnity.Dock = System.Windows.Forms.DockStyle.Top;
            this.textUnity.Font = new System.Drawing.Font("Tahoma", 36F);
            this.textUnity.Location = new System.Drawing.Point(0, 200);
            this.textUnity.Name = "textUnity";
            this.textUnity.Size = new System.Drawing.Size(493, 100);
            this.textUnity.TabIndex = 86;
            this.textUnity.Text = "Unity";
            this.textUnity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textLatinName
            // 
            this.textLatinName.Dock = System.Windows.Forms.DockStyle.Top;
            this.textLatinName.Font = new System.Drawing.Font("Tahoma", 36F);
            this.textLatinName.Location = new System.Drawing.Point(0, 100);
            this.textLatinName.Name = "textLatinName";
            this.textLatinName.Size = new System.Drawing.Size(493, 100);
            this.textLatinName.TabIndex = 85;
            this.textLatinName.Text = "Latin Name";
            this.textLatinName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textName
            // 
            this.textName.Dock = System.Windows.Forms.DockStyle.Top;
            this.textName.Font = new System.Drawing.Font("Tahoma", 36F);
            this.textName.Location = new System.Drawing.Point(0, 0);
            this.textName.Name = "textName";
            this.textName.Size = new System.Drawing.Size(493, 100);
            this.textName.TabIndex = 84;
            this.textName.Text = "Name";
            this.textName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.textName.Click += new System.EventHandler(this.textName_Click);
            // 
            // panelMatPhoto
            // 
            this.panelMatPhoto.Controls.Add(this.pictureMatPhoto);
            this.panelMatPhoto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMatPhoto.IsStyleColor = false;
            this.panelMatPhoto.IsTranslate = false;
            this.panelMatPhoto.Location = new System.Drawing.Point(493, 0);
            this.panelMatPhoto.Name = "panelMatPhoto";
            this.panelMatPhoto.Size = new System.Drawing.Size(439, 512);
            this.panelMatPhoto.TabIndex = 1523;
            // 
            // pictureMatPhoto
            // 
            this.pictureMatPhoto.ContextMenuStrip = this.menuSearch;
            this.pictureMatPhoto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureMatPhoto.IsChangeImage = false;
            this.pictureMatPhoto.IsMenu = false;
            this.pictureMatPhoto.IsMenuAdd = false;
            this.pictureMatPhoto.IsMenuDelete = false;
            this.pictureMatPhoto.IsMenuOpen = false;
            this.pictureMatPhoto.IsMenuSave = false;
            this.pictureMatPhoto.Location = new System.Drawing.Point(0, 0);
            this.pictureMatPhoto.Name = "pictureMatPhoto";
            this.pictureMatPhoto.Size = new System.Drawing.Size(439, 512);
            this.pictureMatPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureMatPhoto.TabIndex = 0;
            this.pictureMatPhoto.TabStop = false;
            // 
            // menuSearch
            // 
            this.menuSearch.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuSetting});
            this.menuSearch.Name = "menuSearch";
            this.menuSearch.Size = new System.Drawing.Size(112, 26);
            // 
            // menuSetting
            // 
            this.menuSetting.Name = "menuSetting";
            this.menuSetting.Size = new System.Drawing.Size(111, 22);
            this.menuSetting.Text = "Setting";
            this.menuSetting.Click += new System.EventHandler(this.menuSetting_Click);
            // 
            // arbPanel1
            // 
            this.arbPanel1.Controls.Add(this.panelBarcode);
            this.arbPanel1.Controls.Add(this.arbPanel2);
            this.arbPanel1.Controls.Add(this.arbPanel3);
            this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.arbPanel1.IsStyleColor = false;
            this.arbPanel1.Location = new System.Drawing.Point(0, 512);
            this.arbPanel1.Name = "arbPanel1";
            this.arbPanel1.Size = new System.Drawing.Size(932, 52);
            this.arbPanel1.TabIndex = 1524;
            // 
            // panelBarcode
            // 
            this.panelBarcode.Controls.Add(this.editBarcode);
            this.panelBarcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBarcode.IsStyleColor = false;
            this.panelBarcode.Location = new System.Drawing.Point(103, 0);
            this.panelBarcode.Name = "panelBarcode";
            this.panelBarcode.Size = new System.Drawing.Size(726, 52);
            this.panelBarcode.TabIndex = 1525;
            // 
            // editBarcode
            // 
            this.editBarcode.FieldData = "Notes";
            this.editBarcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editBarcode.Location = new System.Drawing.Point(6, 12);
            this.editBarcode.MaxLength = 255;
            this.editBarcode.Name = "editBarcode";
            this.editBarcode.Size = new System.Drawing.Size(714, 31);
            this.editBarcode.TabIndex = 147;
            this.editBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editBarcode_KeyPress);
            // 
            // arbPanel2
            // 
            this.arbPanel2.Controls.Add(this.textBarcode);
            this.arbPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.arbPanel2.IsStyleColor = false;
            this.arbPanel2.Location = new System.Drawing.Point(0, 0);
            this.arbPanel2.Name = "arbPanel2";
            this.arbPanel2.Size = new System.Drawing.Size(103, 52);
            this.arbPanel2.TabIndex = 1527;
            // 
            // textBarcode
            // 
            this.textBarcode.Location = new System.Drawing.Point(5, 16);
            this.textBarcode.Name = "textBarcode";
            this.textBarcode.Size = new System.Drawing.Size(95, 23);
            this.textBarcode.TabIndex = 148;
            this.textBarcode.Text = "Barcode";
            this.textBarcode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // arbPanel3
            // 
            this.arbPanel3.Controls.Add(this.textSearch);
            this.arbPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.arbPanel3.IsStyleColor = false;
            this.arbPanel3.Location = new System.Drawing.Point(829, 0);
            this.arbPanel3.Name = "arbPanel3";
            this.arbPanel3.Size = new System.Drawing.Size(103, 52);
            this.arbPanel3.TabIndex = 1528;
            // 
            // textSearch
            // 
            this.textSearch.IsButton = true;
            this.textSearch.Location = new System.Drawing.Point(5, 16);
            this.textSearch.Name = "textSearch";
            this.textSearch.Size = new System.Drawing.Size(95, 23);
            this.textSearch.TabIndex = 148;
            this.textSearch.Text = "Search";
            this.textSearch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.textSearch.Click += new System.EventHandler(this.textSearch_Click);
            // 
            // FormSearchWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 23F);
            this.ClientSize = new System.Drawing.Size(932, 564);
            this.Controls.Add(this.panelMatPhoto);
            this.Controls.Add(this.panelInfo);
            this.Controls.Add(this.arbPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsConnection = true;
            this.IsReg = false;
            this.Name = "FormSearchWindow";
            this.Text = "Search window";
            this.TypeIcon = SolveRix.ArbClass.TypeIcon.Pos;
            this.OnReloadSize += new SolveRix.ArbClass.EventReloadSize(this.FormSearchWindow_OnReloadSize);
            this.Shown += new System.EventHandler(this.FormSearchWindow_Shown);
            this.panelInfo.ResumeLayout(false);
            this.panelMatPhoto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureMatPhoto)).EndInit();
            this.menuSearch.ResumeLayout(false);
            this.arbPanel1.ResumeLayout(false);
            this.panelBarcode.ResumeLayout(false);
            this.panelBarcode.PerformLayout();
            this.arbPanel2.ResumeLayout(false);
            this.arbPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
