/*
 * Edits the ListOptions rows that share one integer Type in a three-column grid of Name, Value and
 * Notes. TypeMain must be set first, because it fixes the title, the column headers, the registry
 * names and the isFieldValue flag. When the form is shown, reload fills the grid with the rows of
 * that type, sorted by Number. Save deletes every row of the type and inserts the named grid rows
 * again in grid order, inside one transaction, then reloads and closes. The flags isFieldValue and
 * isFieldNotes are read in two places: reload hides the columns they turn off, and
 * gridItems_OnColSize gives those columns zero width.
 */
namespace DorleVel
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using QuasaLin;
    using SolveRix;                        
    /// <summary>
    /// Edits one ListOptions type at a time. The grid holds the whole list, and saving replaces
    /// every stored row of that type.
    /// </summary>
    public class ArbPluginFormListOptions : ArbPluginForm
    {
        /// <summary>
        /// These indices follow the order of Columns.AddRange in InitializeComponent, which is
        /// Name, Value, Notes. Reordering the columns there means changing these constants as well.
        /// </summary>
        private const int IndexColName = 0;
        private const int IndexColValue = 1;
        private const int IndexColNotes = 2;                      
        public ArbPanel panelButtonSmart;
        public ArbDBGrid gridItems;
        private DataGridViewTextBoxColumn clmName;
        private DataGridViewTextBoxColumn clmValue;
        private DataGridViewTextBoxColumn clmNotes;
        private ArbPanel panel1;
        private ArbButton buttonSave;
        private ArbPanel miderexPanel1;
        public ArbButton buttonClose;
        /// <summary>
        /// If TypeMain is never set, the form still works on type 0. It keeps the "List Options"
        /// title and the default headers, though, because only the setter changes them.
        /// </summary>
        private int typeMain = 0;        
        /// <summary>
        /// Nothing in this class ever sets this flag back to true. On one form instance, setting
        /// TypeMain to 2 and then to 0 leaves the Value column hidden.
        /// </summary>
        public bool isFieldValue = true;
        public bool isFieldNotes = true;
        private IContainer components = null;

        public ArbPluginFormListOptions()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set this before the form loads or reloads, because it picks the registry names, the
        /// query filter and whether the Value column shows. Only type 0 keeps the Value column, and
        /// an unlisted type keeps the defaults.
        /// </summary>
        public int TypeMain
        {
            set
            {
                typeMain = value;
                // Each type gets its own registry name, so the settings of one list don't
                // overwrite another's.
                RegName = "DorleVelFormListOptions" + typeMain.ToString();
                // Types 0 to 15 each set a title. Type 0 is the only one that also renames the
                // Name and Value headers.
                if (typeMain == 0)
                {
                    Text = "Units";
                    NameText = "Unity";
                    ValueText = "Conversion factor";
                }
                else if (typeMain == 2)
                {
                    Text = "Style";
                    isFieldValue = false;
                }
                else if (typeMain == 1)
                {
                    Text = "Size";
                    isFieldValue = false;
                }
                else if (typeMain == 3)
                {
                    Text = "Factory";
                    isFieldValue = false;
                }
                else if (typeMain == 4)
                {
                    Text = "Address";
                    isFieldValue = false;
                }
                else if (typeMain == 15)
                {
                    Text = "City";
                    isFieldValue = false;
                }
                else if (typeMain == 5)
                {
                    Text = "Customize Field 1";
                    isFieldValue = false;
                }
                else if (typeMain == 6)
                {
                    Text = "Customize Field 2";
                    isFieldValue = false;
                }
                else if (typeMain == 7)
                {
                    Text = "Customize Field 3";
                    isFieldValue = false;
                }
                else if (typeMain == 8)
                {
                    Text = "Bill notes";
                    isFieldValue = false;
                }
                else if (typeMain == 9)
                {
                    Text = "Bond notes";
                    isFieldValue = false;
                }
                else if (typeMain == 10)
                {
                    Text = "POS notes";
                    isFieldValue = false;
                }
                else if (typeMain == 11)
                {
                    Text = "Bond notes";
                    isFieldValue = false;
                }
                else if (typeMain == 12)
                {
                    Text = "Note card";
                    isFieldValue = false;
                }
                else if (typeMain == 13)
                {
                    Text = "Bill Items notes";
                    isFieldValue = false;
                }
                else if (typeMain == 14)
                {
                    Text = "Bond Items notes";
                    isFieldValue = false;
                }
            }
        }

        /// <summary>
        /// Writes straight to the Value column header. The column must already exist, so this works
        /// only after InitializeComponent has run in the constructor.
        /// </summary>
        public string ValueText
        {
            set
            {
                clmValue.HeaderText = value;
            }
        }

        public string NameText
        {
            set
            {
                clmName.HeaderText = value;
            }
        }

        /// <summary>
        /// The base load runs first, and then the grid gets its own per-type registry key alongside
        /// RegName. For example, type 3 uses "DorleVelGridListOptions3".
        /// </summary>
        protected override void loadForm()
        {
            base.loadForm();
            gridItems.TitleName = getText();
            gridItems.startRegistry("DorleVelGridListOptions" + typeMain.ToString());
        }

        /// <summary>
        /// A font size change and the OnReloadSize event both end up in gridItems.resizeGrid. That
        /// call then asks gridItems_OnColSize for the width weights.
        /// </summary>
        protected override void reloadFontSize()
        {
            resizeGrid();
        }
        
        public void resizeGrid()
        {
            gridItems.resizeGrid();
        }
        
        /// <summary>
        /// Columns are only ever hidden here, never shown again. Rows are filled in the order the
        /// cursor returns them, and any exception is logged instead of rethrown.
        /// </summary>
        public void reload()
        {
            try
            {
                // Hiding is not enough on its own to drop the column's space. gridItems_OnColSize
                // also reads the same flag and returns weight 0 for it.
                if (!isFieldValue)
                {
                    clmValue.Visible = false;
                }
                if (!isFieldNotes)
                {
                    clmNotes.Visible = false;
                }
                // Ordering by Number returns rows in the order they were saved, which is the grid
                // order at save time.
                string sql = " select * from ListOptions where Type = " + typeMain.ToString();
                sql += " order by Number ";
                // Clears earlier rows and leaves only the new-row placeholder.
                gridItems.RowCount = 1;
                ArbDbCursor c = con.rawQuery(sql);
                c.moveToFirst();
                while (!c.isAfterLast())
                {
                    gridItems.Rows.Add();
                    // Rows.Add inserts above the new-row placeholder, which stays last, so the
                    // added row is at Count - 2.
                    int r = gridItems.Rows.Count - 2;
                    gridItems[IndexColName, r].Value = c.getStr("Name");
                    // Value is loaded even when its column is hidden. The hidden cells still hold
                    // the stored numbers, and save reads them back.
                    gridItems[IndexColValue, r].Value = c.getDouble("Value");
                    gridItems[IndexColNotes, r].Value = c.getStr("Notes");                    
                    c.moveToNext();
                }
            }
            catch (Exception e)
            {
                ArbGlobal.addError("DorleVel756", e);
            }
        }

        /// <summary>
        /// Save writes rows in the grid's current row order. The Notes column is the only one left
        /// sortable, so sorting by Notes before saving changes the stored Number order.
        /// </summary>
        public void save()
        {
            // The delete and the reinserts share one transaction, so a failure rolls back to the
            // old list instead of leaving it empty.
            con.transactionBegin();
            try
            {
                string sql = "delete from ListOptions where Type = " + typeMain.ToString();
                con.execSQL(sql);
                // This is read after the delete, so numbering starts from whatever maximum remains
                // for this type.
                int number = con.getValueMax("ListOptions", "Number", "Type = " + typeMain.ToString());
                // RowCount includes the new-row placeholder. The null check below skips it.
                for (int i = 0; i < gridItems.RowCount; i++)
                {
                    // Rows with no name, including the empty placeholder row, are not saved.
                    if (gridItems[IndexColName, i].Value != null)
                    {
                        // Names are stored exactly as typed, with their original case. Only the
                        // duplicate test ignores case.
                        string name = ArbConvert.Str(gridItems[IndexColName, i].Value);
                        double value = ArbConvert.StrToDouble(gridItems[IndexColValue, i].Value);
                        string notes = ArbConvert.Str(gridItems[IndexColNotes, i].Value);                     
                        // Only the first occurrence of a name is stored, and later
                        // case-insensitive duplicates are dropped without a message.
                        if (checkRepeat(i, name))
                        {
                            // Number follows grid order, one step per stored row, and reload sorts
                            // on it.
                            number++;
                            // A new statement is compiled for each inserted row. The SQL text
                            // stays the same, and only the bound values change.
                            sql = " insert into ListOptions " +
                                " (Number, GUID, Name, Value, Notes, Type, ModifiedDate, UserGUID) " +
                                " values " +
                                " (@Number, @GUID, @Name, @Value, @Notes, @Type, @ModifiedDate, @UserGUID) ";
                            ArbDbStatement st = con.compileStatement(sql);
                            st.bindInt("@Number", number);
                            // Every save gives every row a new GUID. A row's GUID therefore does
                            // not stay the same from one save to the next.
                            st.bindGuid("@GUID", ArbDBGlobal.newGuid());
                            st.bindStr("@Name", name);
                            st.bindDouble("@Value", value);
                            st.bindStr("@Notes", notes);
                            st.bindInt("@Type", typeMain);
                            st.bindDateTime("@ModifiedDate", ArbPluginGlobal.getDateTimeNow());
                            // Every row written in one save gets the same current user GUID.
                            // ModifiedDate is read once per row, so those times can differ
                            // slightly.
                            st.bindGuid("@UserGUID", ArbDBUser.GuidValue);
                            st.executeInsert();
                        }
                    }
                }
                // The commit happens before the reload, so the reload reads the rows that were
                // just saved. Reload catches its own errors, so a failure there is logged and does
                // not reach the rollback below.
                con.transactionSuccess();
                reload();
                showMes("Save successfully");
                Close();
            }
            catch (Exception e)
            {
                ArbGlobal.addError("DorleVel756", e);
                // The error is logged before the rollback. That way the original exception is
                // recorded even if the user then sees only the generic message.
                con.transactionRollback();
                showError("There was an error adding");
            }
        }

        /// <summary>
        /// Returns true when no earlier row has the same name ignoring case. For rows "box", "Kg",
        /// "BOX", the third row (index 2) returns false.
        /// </summary>
        private bool checkRepeat(int r, string name)
        {
            // Only rows above r are checked. The first occurrence of a name therefore always
            // passes, and each later copy fails.
            for (int i = 0; i < r; i++)
            {
                if (gridItems[IndexColName, i].Value != null)
                {
                    string n = ArbConvert.Str(gridItems[IndexColName, i].Value);                    
                    if (name.ToUpper().Equals(n.ToUpper()))
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        
        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            save();
        }      

        /// <summary>
        /// Relative column widths: Name weighs 2, and Value and Notes 1 each. A column turned off
        /// by its flag, or any other index, gets 0.
        /// </summary>
        private double gridItems_OnColSize(object sender, EventArgs e, int col)
        {
            // A column count or visibility that changes while this runs does not throw. Any
            // exception is logged, and the method falls through to return weight 0.
            try
            {
                if (col == IndexColName)
                {
                    return 2;
                }
                else if (IndexColValue == col && isFieldValue)
                {
                    return 1;
                }
                else if (IndexColNotes == col && isFieldNotes)
                {
                    return 1;
                }
            }
            catch (Exception e2)
            {
                ArbGlobal.addError("DorleVel707", e2);
            }
            return 0;
        }

        /// <summary>
        /// Loading happens at Shown instead of in the constructor. This way a TypeMain set after
        /// construction is already in effect when the query runs.
        /// </summary>
        private void DorleVelFormListOptions_Shown(object sender, EventArgs e)
        {
            reload();
            gridItems.Focus();
        }

        private void DorleVelFormListOptions_Resize(object sender, EventArgs e)
        {

        }

        private void DorleVelFormListOptions_OnReloadSize(object sender, EventArgs e)
        {
            resizeGrid();
        }

        /// <summary>
        /// The base class gets Dispose after the designer components, so those components are
        /// released first.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid has AllowUserToDeleteRows set to false, so users cannot delete rows through the
        /// grid. Only Name and Value are marked NotSortable. Save and Cancel are wired here to
        /// save() and Close().
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArbPluginFormListOptions));
            this.panelButtonSmart = new SolveRix.ArbPanel();
            this.miderexPanel1 = new SolveRix.ArbPanel();
            this.buttonClose = new SolveRix.ArbButton();
            this.panel1 = new SolveRix.ArbPanel();
            this.buttonSave = new SolveRix.ArbButton();
            this.gridItems = new QuasaLin.ArbDBGrid();
            this.clmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelButtonSmart.SuspendLayout();
            this.miderexPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
            this.SuspendLayout();
            // 
            // panelButtonSmart
            // 
            this.panelButtonSmart.Controls.Add(this.miderexPanel1);
            this.panelButtonSmart.Controls.Add(this.panel1);
            this.panelButtonSmart.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtonSmart.Location = new System.Drawing.Point(0, 286);
            this.panelButtonSmart.Name = "panelButtonSmart";
            this.panelButtonSmart.Size = new System.Drawing.Size(574, 43);
            this.panelButtonSmart.StyleForm = ArbClass.StyleForm.Normal;
            this.panelButtonSmart.TabIndex = 112;
            // 
            // miderexPanel1
            // 
            this.miderexPanel1.Controls.Add(this.buttonClose);
            this.miderexPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.miderexPanel1.Location = new System.Drawing.Point(469, 0);
            this.miderexPanel1.Name = "miderexPanel1";
            this.miderexPanel1.Size = new System.Drawing.Size(105, 43);
            this.miderexPanel1.TabIndex = 143;
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
            this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonClose.Location = new System.Drawing.Point(10, 7);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(85, 28);
            this.buttonClose.TabIndex = 10;
            this.buttonClose.Text = "Cancel";
            this.buttonClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonClose.TypeImage = ArbClass.TypeImage.Close;
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonSave);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(105, 43);
            this.panel1.TabIndex = 142;
            // 
            // buttonSave
            // 
            this.buttonSave.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonSave.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonSave.Image = ((System.Drawing.Image)(resources.GetObject("buttonSave.Image")));
            this.buttonSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSave.Location = new System.Drawing.Point(8, 7);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(85, 28);
            this.buttonSave.TabIndex = 137;
            this.buttonSave.Text = "Save";
            this.buttonSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonSave.TypeImage = ArbClass.TypeImage.Save;
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // gridItems
            // 
            this.gridItems.AllowUserToDeleteRows = false;
            this.gridItems.BackgroundColor = System.Drawing.Color.White;
            this.gridItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmName,
            this.clmValue,
            this.clmNotes});
            this.gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItems.Location = new System.Drawing.Point(0, 0);
            this.gridItems.Name = "gridItems";
            this.gridItems.RowHeadersWidth = 25;
            this.gridItems.Size = new System.Drawing.Size(574, 286);
            this.gridItems.TabIndex = 113;
            this.gridItems.OnColSize += new SolveRix.ArbClass.EventColSize(this.gridItems_OnColSize);
            // 
            // clmName
            // 
            this.clmName.HeaderText = "Name";
            this.clmName.Name = "clmName";
            this.clmName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmName.Width = 150;
            // 
            // clmValue
            // 
            this.clmValue.HeaderText = "Value";
            this.clmValue.Name = "clmValue";
            this.clmValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmValue.Width = 150;
            // 
            // clmNotes
            // 
            this.clmNotes.HeaderText = "Notes";
            this.clmNotes.Name = "clmNotes";
            this.clmNotes.Width = 150;
            // 
            // ArbPluginFormListOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(574, 329);
            this.Controls.Add(this.gridItems);
            this.Controls.Add(this.panelButtonSmart);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsConnection = true;
            this.Name = "DorleVelFormListOptions";
            this.Text = "List Options";
            this.TypeIcon = ArbClass.TypeIcon.Setting;
            this.OnReloadSize += new SolveRix.ArbClass.EventReloadSize(this.DorleVelFormListOptions_OnReloadSize);
            this.Shown += new System.EventHandler(this.DorleVelFormListOptions_Shown);
            this.Resize += new System.EventHandler(this.DorleVelFormListOptions_Resize);
            this.panelButtonSmart.ResumeLayout(false);
            this.miderexPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
