/*
 * A search dialog that builds a SELECT from caller-supplied table and column names plus the text
 * typed into the search box, and hands it to a button grid that shows each result row as a
 * clickable button. The caller fills the configuration fields, setting FieldCode before FieldName
 * because the FieldName setter rebuilds the order combo from both. ReloadGridCalls runs on every
 * change to the search text and pushes the same column mapping into buttonBox before it queries.
 * Clicking a result copies that row into the *Select fields and closes the dialog with OK. After
 * setDbCursor is called, the grid runs its own cursor instead of the built SQL.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;

namespace QuasaLin
{
    /// <summary>
    /// Modal picker form; callers read the *Select fields after it closes with DialogResult.OK.
    /// </summary>
    public class ArbFormSearchBox : ArbDbForm
    {
        /// <summary>
        /// Result grid. ReloadGridCalls gives it the field mapping and the query, and its
        /// OnEventDBButton event ends the dialog.
        /// </summary>
        public ArbDBGroupButton buttonBox;
        private SolveRix.ArbButton buttonNew;
        public ArbDBComboBox comboOrderBy;
        private SolveRix.ArbPanel panelBottom;
        public SolveRix.ArbTextBox editSearch;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurrency;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGuidMat;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodeMat;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNameAcc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDebit;
        private SolveRix.ArbPanel panelButtonLeft;
        private SolveRix.ArbPanel panelButtonRight;

        /// <summary>
        /// Results of a pick. buttonBox_OnEventDBButton fills these; they keep their defaults if
        /// the dialog is cancelled.
        /// </summary>
        public string GuidSelect = "";
        public string NameSelect = "";
        public string HoldSelect = "";
        public string NoteSelect = "";
        public Double PriceSelect = 0;
        /// <summary>
        /// Column and table names here are joined into the SQL text exactly as written, so each
        /// must be a valid column expression of TableName; an empty optional field is left out of
        /// the select list.
        /// </summary>
        public string TableName = "";
        public string FieldCode = "";
        public string OrderBy = "";
        public string FieldGUID = "";
        public string FieldNumber = "";
        public string f_FieldNotes = "";
        public string f_FieldNotes2 = "";
        public string f_FieldNotes3 = "";
        public string FieldSearch = "";
        public string FieldSearch2 = "";
        public string FieldSearch3 = "";
        public string FieldSearch4 = "";
        public string FieldSearch5 = "";
        public string FieldSearchGUID = "";
        /// <summary>
        /// When false, the name column also fills the Code slot, so code searches and the code
        /// column use the name.
        /// </summary>
        public bool IsSearchCode = true;
        public string FieldSearchLike = "";
        public string FieldHold = "";
        public string FieldPrice = "";
        public string FieldColor = "";
        /// <summary>
        /// When non-empty, this replaces the whole built "select ... where (1 = 1)" prefix. Search
        /// conditions and Where are still appended with " and ", so this text must end inside a
        /// WHERE clause.
        /// </summary>
        public string SQL = "";
        string f_FieldName = "";
        string f_FieldLatinName = "";
        /// <summary>
        /// Extra condition appended with " and " after the search conditions.
        /// </summary>
        public string Where = "";
        /// <summary>
        /// When false, free-text search only does a substring match on the code column.
        /// </summary>
        public bool isSearchName = true;
        /// <summary>
        /// When true, the text is matched only against the FieldSearch*, FieldSearchGUID and
        /// FieldSearchLike columns, never against name or code.
        /// </summary>
        public bool isSearchFieldOnly = false;
        public bool f_ShowCode = true;
        /// <summary>
        /// Set by setDbCursor; nothing in this class sets it back to false.
        /// </summary>
        bool isUseDbCursorHistory = false;

        private System.ComponentModel.IContainer components = null;

        const int col_Guid = 0;
        const int col_Code = 1;
        const int col_Name = 2;

        public ArbFormSearchBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Attaching a handler makes the New button visible on the next reload; the handler
        /// receives the current search text.
        /// </summary>
        public event ArbDBClass.EventField OnEventCardNew;

        [DefaultValue(true)]
        public Boolean IsShowCode
        {
            get { return f_ShowCode; }
            set { f_ShowCode = value; }
        }

        public String FieldName
        {
            get { return f_FieldName; }
            // Rebuilds the order combo right away, so it reads whatever FieldCode holds at this
            // moment.
            set
            {
                f_FieldName = value;
                ReloadOrderBy();
            }
        }
        public String FieldLatinName
        {
            get { return f_FieldLatinName; }
            set
            {
                f_FieldLatinName = value;
            }
        }
        public string FieldNotes
        {
            get { return f_FieldNotes; }
            set
            {
                f_FieldNotes = value;
            }
        }
        public string FieldNotes2
        {
            get { return f_FieldNotes2; }
            set
            {
                f_FieldNotes2 = value;
            }
        }
        public string FieldNotes3
        {
            get { return f_FieldNotes3; }
            set
            {
                f_FieldNotes3 = value;
            }
        }
        
        /// <summary>
        /// Puts the code and name labels into the combo in that order and selects the code entry.
        /// </summary>
        public void ReloadOrderBy()
        {
            comboOrderBy.Items.Clear();
            comboOrderBy.Items.Add(getLang(this.FieldCode));
            comboOrderBy.Items.Add(getLang(this.f_FieldName));
            comboOrderBy.SelectedIndex = 0;
        }
        /// <summary>
        /// Builds the query and refills the grid. A non-empty searchName asks for an exact match on
        /// name or code and ignores the search box; with "" the search box text drives the filter.
        /// </summary>
        public void ReloadGridCalls(String searchName)
        {
            try
            {
                if (OnEventCardNew != null)
                {
                    buttonNew.Visible = true;
                }

                // Assigned only when empty, so a name set by the caller is kept.
                if (buttonBox.RegName == "")
                {
                    buttonBox.RegName = "SearchBox_" + this.Text + "_panel";
                }

                // Code column used in this query: the name column when FieldCode is empty or
                // IsSearchCode is false.
                string FieldCode1 = FieldCode;

                if (FieldCode1 == "")
                {
                    FieldCode1 = FieldName;
                }
                if (IsSearchCode == false)
                {
                    FieldCode1 = FieldName;
                }

                String v = editSearch.Text.Trim();

                // On the "Pos" table a 9-character entry is replaced by its integer form when
                // StrToInt returns nonzero. For example, if it reads "000012345" as 12345, the
                // search becomes "12345".
                if (TableName.Equals("Pos"))
                {
                    if (v.Length == 9)
                    {
                        int n = SolveRix.ArbConvert.StrToInt(v);
                        if (n != 0)
                        {
                            v = n.ToString();
                        }
                    }
                }


                // The grid needs the same column names as the query to read its result columns.
                this.buttonBox.Connection = this.conSync();
                this.buttonBox.IsSync = this.IsSync;

                buttonBox.FieldNumber = this.FieldNumber;
                buttonBox.FieldCode = this.FieldCode;
                buttonBox.FieldColor = this.FieldColor;
                buttonBox.FieldGUID = this.FieldGUID;
                buttonBox.FieldName = this.FieldName;
                buttonBox.FieldNotes = this.FieldNotes;
                buttonBox.FieldNotes2 = this.FieldNotes2;
                buttonBox.FieldNotes3 = this.FieldNotes3;
                buttonBox.FieldHold = this.FieldHold;
                buttonBox.FieldPrice = this.FieldPrice;
                buttonBox.TableName = this.TableName;
                buttonBox.IsShowCode = this.f_ShowCode;
                buttonBox.IsShowPrice = !this.FieldPrice.Equals("");

                // Example: with showMaxSearch 50, FieldGUID "G", FieldCode "C", FieldNumber "N",
                // FieldName "Nm" and TableName "T", this gives "Select  Top 50 G as GUID, C as
                // Code, N as Number, Nm as Name from T where (1 = 1) ". Optional hold, notes and
                // price columns keep their own names. The (1 = 1) lets every later condition start
                // with " and ".
                string sqlStr = "Select ";
                sqlStr = sqlStr + " Top " + ArbDBSetting.showMaxSearch.ToString() + " ";
                sqlStr = sqlStr + this.FieldGUID + " as GUID, ";
                sqlStr = sqlStr + FieldCode1 + " as Code, ";
                if (this.FieldColor != "")
                {
                    sqlStr = sqlStr + this.FieldColor + " as Color, ";
                }
                sqlStr = sqlStr + this.FieldNumber + " as Number, ";
                if (this.FieldHold != "")
                {
                    sqlStr = sqlStr + this.FieldHold + ", ";
                }
                if (this.f_FieldNotes != "")
                {
                    sqlStr = sqlStr + this.f_FieldNotes + ", ";
                }
                if (this.f_FieldNotes2 != "")
                {
                    sqlStr = sqlStr + this.f_FieldNotes2 + ", ";
                }
                if (this.f_FieldNotes3 != "")
                {
                    sqlStr = sqlStr + this.f_FieldNotes3 + ", ";
                }
                if (this.FieldPrice != "")
                {
                    sqlStr = sqlStr + this.FieldPrice + ", ";
                }
                sqlStr = sqlStr + this.FieldName + " as Name from " + this.TableName;
                sqlStr = sqlStr + " where (1 = 1) ";
                if (this.SQL != "")
                {
                    sqlStr = this.SQL;
                }

                // The filter is added only when there is text and at least one search column is
                // set; otherwise no search condition is added and the query returns the unfiltered
                // rows, limited by Top.
                if (isSearchFieldOnly)
                {
                    if ((v.Equals("") == false) &&
                        ((FieldSearch.Equals("") == false) ||
                        (FieldSearch2.Equals("") == false) ||
                        (FieldSearch3.Equals("") == false) ||
                        (FieldSearch4.Equals("") == false) ||
                        (FieldSearch5.Equals("") == false) ||
                        (FieldSearchGUID.Equals("") == false) || (FieldSearchLike.Equals("") == false)))
                    {
                        // (1 = 2) is false, so each option below can start with " or " and only
                        // the options themselves decide the match.
                        sqlStr = sqlStr + " and ( (1 = 2) ";
                        if (FieldSearch.Equals("") == false)
                        {
                            sqlStr = sqlStr + " or (" + this.FieldSearch + " = " + ArbDBConvert.quotedStr(v) + ") ";
                        }
                        if (FieldSearch2.Equals("") == false)
                        {
                            sqlStr = sqlStr + " or (" + this.FieldSearch2 + " = " + ArbDBConvert.quotedStr(v) + ") ";
                        }
                        if (FieldSearch3.Equals("") == false)
                        {
                            sqlStr = sqlStr + " or (" + this.FieldSearch3 + " = " + ArbDBConvert.quotedStr(v) + ") ";
                        }
                        if (FieldSearch4.Equals("") == false)
                        {
                            sqlStr = sqlStr + " or (" + this.FieldSearch4 + " = " + ArbDBConvert.quotedStr(v) + ") ";
                        }
                        if (FieldSearch5.Equals("") == false)
                        {
                            sqlStr = sqlStr + " or (" + this.FieldSearch5 + " = " + ArbDBConvert.quotedStr(v) + ") ";
                        }
                        // The GUID column is compared only when isValueGUID accepts the text.
                        if ((FieldSearchGUID.Equals("") == false) && (ArbDBGlobal.isValueGUID(v)))
                        {
                            sqlStr = sqlStr + " or (" + this.FieldSearchGUID + " = " + ArbDBConvert.quotedGuid(v) + ") ";
                        }

                        if (FieldSearchLike.Equals("") == false)
                        {
                            sqlStr = sqlStr + " or (" + this.FieldSearchLike + " LIKE " + ArbDBConvert.quotedStr("%" + v + "%") + ") ";
                        }

                        sqlStr = sqlStr + " )";
                    }
                }
                else
                {
                    if (searchName != "")
                    {
                        sqlStr = sqlStr + " and (" + this.FieldName + " = " + ArbDBConvert.quotedStr(searchName) + " or " + FieldCode1 + " = " + ArbDBConvert.quotedStr(searchName) + " )";
                    }
                    else
                    {
                        if (v != "")
                        {
                            if (isSearchName)
                            {
                                sqlStr = sqlStr + " and ( ";
                                // A row matches on a substring of the name, a substring of the
                                // code, or exactly "code-name". For example, code "A1" with name
                                // "Pen" matches the text "A1-Pen".
                                sqlStr = sqlStr + " (" + this.FieldName + " LIKE " + ArbDBConvert.quotedStr("%" + v + "%") + ") or (" + FieldCode1 + " LIKE " + ArbDBConvert.quotedStr("%" + v + "%") + ") or (" + FieldCode1 + " + '-' + " + this.FieldName + " = " + ArbDBConvert.quotedStr(v) + ") ";
                                if (FieldSearch.Equals("") == false)
                                {
                                    sqlStr = sqlStr + " or (" + this.FieldSearch + " = " + ArbDBConvert.quotedStr(v) + ") ";
                                }
                                if (FieldSearch2.Equals("") == false)
                                {
                                    sqlStr = sqlStr + " or (" + this.FieldSearch2 + " = " + ArbDBConvert.quotedStr(v) + ") ";
                                }
                                if (FieldSearch3.Equals("") == false)
                                {
                                    sqlStr = sqlStr + " or (" + this.FieldSearch3 + " = " + ArbDBConvert.quotedStr(v) + ") ";
                                }
                                if (FieldSearch4.Equals("") == false)
                                {
                                    sqlStr = sqlStr + " or (" + this.FieldSearch4 + " = " + ArbDBConvert.quotedStr(v) + ") ";
                                }
                                if (FieldSearch5.Equals("") == false)
                                {
                                    sqlStr = sqlStr + " or (" + this.FieldSearch5 + " = " + ArbDBConvert.quotedStr(v) + ") ";
                                }

                                // Here the GUID column is tried for any 36-character text, unlike
                                // the isValueGUID check in the field-only branch.
                                if ((this.FieldSearchGUID.Equals("") == false) && (v.Length == 36))
                                {
                                    sqlStr = sqlStr + " or (" + this.FieldSearchGUID + " = " + ArbDBConvert.quotedGuid(v) + ") ";
                                }

                                sqlStr = sqlStr + " )";
                            }
                            else
                            {
                                sqlStr = sqlStr + " and (" + FieldCode1 + " LIKE " + ArbDBConvert.quotedStr("%" + v + "%") + ")";
                            }
                        }
                    }
                }

                if (this.Where != "")
                {
                    sqlStr = sqlStr + " and " + this.Where;
                }

                // The built query orders by OrderBy, else FieldCode, else FieldNumber, else not at
                // all. FieldCode is used even when the name stands in for the code. With a caller
                // SQL, only an explicit OrderBy is appended.
                if (this.SQL == "")
                {

                    if (OrderBy != "")
                    {
                        sqlStr = sqlStr + " order by " + OrderBy;
                    }
                    else if (this.FieldCode != "")
                    {
                        sqlStr = sqlStr + " order by " + this.FieldCode;
                    }
                    else if (this.FieldNumber != "")
                    {
                        sqlStr = sqlStr + " order by " + this.FieldNumber;
                    }
                }
                else
                {
                    if (OrderBy != "")
                    {
                        sqlStr = sqlStr + " order by " + OrderBy;
                    }
                }

                // In cursor mode the query built above is not run.
                if (isUseDbCursorHistory)
                {
                    buttonBox.ExecuteFull();
                }
                else
                {
                    buttonBox.FillGrid(sqlStr);
                }
            }
            catch (Exception e)
            {
                SolveRix.ArbGlobal.addError("QuasaLin1167", e);
            }
        }

        public void ReloadGridCalls()
        {
            ReloadGridCalls("");
        }
        /// <summary>
        /// Switches reloads to the cursor and hides the bottom panel, which holds the search box,
        /// New button and order combo.
        /// </summary>
        public void setDbCursor(ArbDbCursor c)
        {
            isUseDbCursorHistory = true;
            buttonBox.setDbCursor(c);
            panelBottom.setVisible(false);
        }
        private void butCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void butOK_Click(object sender, EventArgs e)
        {
        }

        private void textSearch_TextChanged(object sender, EventArgs e)
        {
            ReloadGridCalls();
        }
        /// <summary>
        /// Guards textSearch_KeyDown against running again while it is already handling a key.
        /// </summary>
        bool isSearchKeyDown = false;

        private void textSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (!isSearchKeyDown)
            {
                isSearchKeyDown = true;
                try
                {
                    try
                    {
                        // Key value 13 is Enter; it asks the grid to act on its default row.
                        if (e.KeyValue == 13)
                        {
                            buttonBox.setDefultRow();
                        }
                    }
                    catch (Exception ex)
                    {
                        SolveRix.ArbGlobal.addError("QuasaLin1268", ex);
                    }
                }
                finally
                {
                    // Cleared in finally so one failure does not block every later key press.
                    isSearchKeyDown = false;
                }
            }
        }

        private void gridSearch_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
        }

        private void buttonBox_OnEventDBButton(object sender, EventArgs e, ArbDBClass.DBRow rowDB)
        {
            // Copies the clicked row into the public result fields. Setting DialogResult then
            // closes the form when it is shown modally.
            NameSelect = rowDB.NameValue;
            GuidSelect = rowDB.GuidValue;
            HoldSelect = rowDB.Hold;
            NoteSelect = rowDB.Notes;
            PriceSelect = rowDB.Price;
            this.DialogResult = DialogResult.OK;
        }

        private void butOrder_Click(object sender, EventArgs e)
        {
        }

        private void buttonNew_Click(object sender, EventArgs e)
        {
            if (OnEventCardNew != null)
            {
                // Passes the typed text to the handler, then reloads so a newly created record can
                // appear in the results.
                OnEventCardNew(this, new EventArgs(), this.editSearch.Text);
                ReloadGridCalls();
            }
        }

        private void ArbFormSearchBox_Shown(object sender, EventArgs e)
        {
            // Focus goes to the search box so the user can type at once.
            editSearch.Focus();
        }
        public void setRegSearch(string name)
        {
            // Sets the form's own RegName, not the button grid's.
            RegName = name;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, not from the finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout: the button grid fills the form above a bottom panel. The panel has the search
        /// box docked left, the order combo docked right, and the New button between them, hidden
        /// until a handler is attached.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArbFormSearchBox));
            this.buttonBox = new ArbDBGroupButton();
            this.buttonNew = new SolveRix.ArbButton();
            this.comboOrderBy = new ArbDBComboBox();
            this.panelBottom = new SolveRix.ArbPanel();
            this.panelButtonLeft = new SolveRix.ArbPanel();
            this.editSearch = new SolveRix.ArbTextBox();
            this.panelButtonRight = new SolveRix.ArbPanel();
            this.colCurrency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGuidMat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodeMat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNameAcc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDebit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelBottom.SuspendLayout();
            this.panelButtonLeft.SuspendLayout();
            this.panelButtonRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonBox
            // 
            this.buttonBox.ColCount = 4;
            this.buttonBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonBox.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonBox.Location = new System.Drawing.Point(0, 0);
            this.buttonBox.Name = "buttonBox";
            this.buttonBox.OrderBy = "Ord";
            this.buttonBox.RecordCount = 0D;
            this.buttonBox.RoundPrice = 0D;
            this.buttonBox.RowCount = 5;
            this.buttonBox.Size = new System.Drawing.Size(764, 454);
            this.buttonBox.TabIndex = 42;
            this.buttonBox.OnEventDBButton += new ArbDBClass.EventDBButton(this.buttonBox_OnEventDBButton);
            // 
            // buttonNew
            // 
            this.buttonNew.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNew.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNew.Image = ((System.Drawing.Image)(resources.GetObject("buttonNew.Image")));
            this.buttonNew.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNew.Location = new System.Drawing.Point(341, 13);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(94, 36);
            this.buttonNew.TabIndex = 1;
            this.buttonNew.Text = "New";
            this.buttonNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonNew.TypeImage = SolveRix.ArbClass.TypeImage.Add;
            this.buttonNew.UseVisualStyleBackColor = true;
            this.buttonNew.Visible = false;
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // comboOrderBy
            // 
            this.comboOrderBy.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboOrderBy.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOrderBy.ColorEnter = System.Drawing.Color.Azure;
            this.comboOrderBy.ColorLeave = System.Drawing.Color.White;
            this.comboOrderBy.FormattingEnabled = true;
            this.comboOrderBy.IsLabel = true;
            this.comboOrderBy.Location = new System.Drawing.Point(21, 21);
            this.comboOrderBy.Name = "comboOrderBy";
            this.comboOrderBy.Size = new System.Drawing.Size(230, 21);
            this.comboOrderBy.TabIndex = 2;
            this.comboOrderBy.TitleLabel = "Order";
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.buttonNew);
            this.panelBottom.Controls.Add(this.panelButtonLeft);
            this.panelBottom.Controls.Add(this.panelButtonRight);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 454);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(764, 57);
            this.panelBottom.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelBottom.TabIndex = 41;
            // 
            // panelButtonLeft
            // 
            this.panelButtonLeft.Controls.Add(this.editSearch);
            this.panelButtonLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelButtonLeft.Location = new System.Drawing.Point(0, 0);
            this.panelButtonLeft.Name = "panelButtonLeft";
            this.panelButtonLeft.Size = new System.Drawing.Size(275, 57);
            this.panelButtonLeft.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelButtonLeft.TabIndex = 0;
            // 
            // editSearch
            // 
            this.editSearch.IsLabel = true;
            this.editSearch.Location = new System.Drawing.Point(20, 22);
            this.editSearch.Name = "editSearch";
            this.editSearch.Size = new System.Drawing.Size(230, 20);
            this.editSearch.TabIndex = 0;
            this.editSearch.TitleLabel = "Search";
            this.editSearch.TextChanged += new System.EventHandler(this.textSearch_TextChanged);
            this.editSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textSearch_KeyDown);
            // 
            // panelButtonRight
            // 
            this.panelButtonRight.Controls.Add(this.comboOrderBy);
            this.panelButtonRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelButtonRight.Location = new System.Drawing.Point(489, 0);
            this.panelButtonRight.Name = "panelButtonRight";
            this.panelButtonRight.Size = new System.Drawing.Size(275, 57);
            this.panelButtonRight.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelButtonRight.TabIndex = 2;
            // 
            // colCurrency
            // 
            this.colCurrency.DataPropertyName = "Currency";
            this.colCurrency.HeaderText = "Currency";
            this.colCurrency.Name = "colCurrency";
            this.colCurrency.Width = 75;
            // 
            // colGuidMat
            // 
            this.colGuidMat.DataPropertyName = "GUID";
            this.colGuidMat.HeaderText = "GuidMat";
            this.colGuidMat.Name = "colGuidMat";
            this.colGuidMat.Visible = false;
            // 
            // colCodeMat
            // 
            this.colCodeMat.DataPropertyName = "Code";
            this.colCodeMat.HeaderText = "Code";
            this.colCodeMat.Name = "colCodeMat";
            this.colCodeMat.Width = 90;
            // 
            // colNameAcc
            // 
            this.colNameAcc.DataPropertyName = "Name";
            this.colNameAcc.HeaderText = "Name";
            this.colNameAcc.Name = "colNameAcc";
            this.colNameAcc.Width = 200;
            // 
            // colDebit
            // 
            this.colDebit.DataPropertyName = "Balance";
            this.colDebit.HeaderText = "Balance";
            this.colDebit.Name = "colDebit";
            this.colDebit.Width = 75;
            // 
            // ArbFormSearchBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 511);
            this.Controls.Add(this.buttonBox);
            this.Controls.Add(this.panelBottom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsStyleForm = false;
            this.MaximizeBox = false;
            this.Name = "ArbFormSearchBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Search";
            this.TypeIcon = SolveRix.ArbClass.TypeIcon.Search;
            this.Shown += new System.EventHandler(this.ArbFormSearchBox_Shown);
            this.panelBottom.ResumeLayout(false);
            this.panelButtonLeft.ResumeLayout(false);
            this.panelButtonLeft.PerformLayout();
            this.panelButtonRight.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
