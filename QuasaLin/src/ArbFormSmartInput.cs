/*
 * Lets a user bulk-edit the records of one table through a grid. startGrid builds one grid column
 * per entry of qry.fieldSmart plus a trailing Delete checkbox column, downloadAllMaterials fills
 * the grid from a SQL query, and saveAllRecords or deleteAllRecords walk the grid row by row,
 * pushing each row through qry. qry is the state they all share: for each row the loops call
 * clearRow, may call getRowGUID to load a record, then call setValue and a save or delete method,
 * so qry holds one record at a time. The column indexes found in startGrid, and the record GUID
 * that the load keeps in the Code cell's Tag, link grid cells back to the table. Failures of
 * single rows go to the error tab instead of popping up warnings.
 */
using static QuasaLin.ArbDBClass;
using SolveRix;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static QuasaLin.ArbDBGlobal;
using static QuasaLin.ArbDBConvert;
using static QuasaLin.MiderexDbTables;
using static SolveRix.ArbGlobal;
using static SolveRix.MiderexMessageBox;

namespace QuasaLin
{
    /// <summary>
    /// Bulk input window for one table of qry. Rows are loaded into gridBody, then added, changed
    /// or deleted one by one, and errors are listed on tabError.
    /// </summary>
    public class ArbFormSmartInput : ArbDbForm
    {

        /// <summary>
        /// Shown after the translated "Smart input" caption in the window title, set at the end of
        /// startGrid; for example titleName "Items" gives "Smart input : Items" when the caption is
        /// left untranslated.
        /// </summary>
        public string titleName = "";

        /// <summary>
        /// Describes the table. fieldSmart[0..indexFieldSmart] gives the columns, TableName and
        /// Where drive the load query, and its row methods do the reading, writing and deleting, so
        /// the record it holds changes while any of the loops run.
        /// </summary>
        public MiderexDBQry qry;
        /// <summary>
        /// -1 means the table has no such column; save and delete check these before running.
        /// </summary>
        Int32 indexColCode = -1;
        /// <summary>
        /// Also used by gridBody_OnColSize to give the Name column its wider resize factor.
        /// </summary>
        Int32 indexColName = -1;
        /// <summary>
        /// Also used by gridBody_OnColSize, in the same way as indexColName.
        /// </summary>
        Int32 indexColLatinName = -1;
        /// <summary>
        /// Set to the last grid column once all field columns are added, so it stays -1 only if
        /// startGrid stopped before reaching that point.
        /// </summary>
        Int32 indexColDelete = -1;

        private ArbPanel panelButton;
        private BackgroundWorker workerReload;
        /// <summary>
        /// Read only by saveAllRecords, where a tick lets Name and LatinName repeat on qry's text
        /// boxes. Its designer DefaultValue is true.
        /// </summary>
        public ArbDBCheckBox checkAllowDuplicateName2;
        private ArbPanel panelDownload;
        private ArbButton butDownloadAllMaterials;
        private ArbPanel panelButtonRecords;
        private ArbButton buttonAddAllRecords;
        private ArbButton buttonModifiedAllRecords;
        private ArbPanel panelTop;

        /// <summary>
        /// Text search box: pressing Enter searches the column chosen in editSearchCol.
        /// </summary>
        private ArbTextBox editSearch;
        public ArbPanel panelExcel;
        private ArbButton buttonExportCSV;
        private ArbButton buttonExportExcel;
        /// <summary>
        /// startGrid fills it with one entry per field column, and the Delete column has no entry,
        /// so its Number is always a fieldSmart index.
        /// </summary>
        public ArbDBComboBox editSearchCol;

        /// <summary>
        /// Column i shows fieldSmart[i], the last column holds the Delete checkboxes, and for
        /// loaded rows the Code cell's Tag holds the record GUID.
        /// </summary>
        private ArbDBGrid gridBody;
        /// <summary>
        /// Decides between filterText and findText when Enter is pressed in editSearch.
        /// </summary>
        private ArbCheckBox checkFilterSearch;
        private TabControl tabMain;
        private ArbTabPage tabInput;
        /// <summary>
        /// Brought to the front when a save or delete pass ends with at least one failed row.
        /// </summary>
        private ArbTabPage tabError;

        /// <summary>
        /// Read-only multiline log of failed rows. Save clears it first, while delete appends to
        /// it.
        /// </summary>
        private ArbTextBox editError;
        private ArbButton buttonDeleteAllRecords;
        /// <summary>
        /// editSmartSearch2 gets the first searchable field and editSmartSearch1 the later ones.
        /// Both start disabled in the designer and stay that way unless startGrid gives them a
        /// field, which keeps a disabled box out of the load query.
        /// </summary>
        private MiderexDBSearchEdit editSmartSearch1;
        private MiderexDBSearchEdit editSmartSearch2;
        public ArbPanel arbPanel1;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds only the designer controls. The grid columns need qry and are made later, in
        /// loadForm.
        /// </summary>
        public ArbFormSmartInput() => InitializeComponent();

        /// <summary>
        /// qry has to be set before the form loads; startGrid builds everything from it.
        /// </summary>
        protected override void loadForm()
        {
            // The base load runs first, then the grid is built from qry.
            base.loadForm();
            startGrid();
        }

        void startGrid()
        {
            try
            {
                // True while editSmartSearch2 has not yet been given a searchable field.
                bool isFirstSearch = true;
                // Grid column i is built from fieldSmart[i], and the save, load and search code
                // depend on this index match. The delete checkbox column is added after all of
                // them.
                for (int i = 0; i <= qry.indexFieldSmart; i++)
                {
                    var col = qry.fieldSmart[i].Title;
                    var clm = new DataGridViewTextBoxColumn();
                    // An empty Title falls back to the field name run through getLang.
                    if (col.Equals("")) col = ArbGlobal.getLang(qry.fieldSmart[i].Field);
                    clm.HeaderText = col;
                    // The column name is "clm" plus the field, so for example field Code gives
                    // "clmCode".
                    clm.Name = "clm" + qry.fieldSmart[i].Field;
                    if (qry.fieldSmart[i].Field.Equals("Name") ||
                        qry.fieldSmart[i].Field.Equals("LatinName"))
                    {
                        // Name and LatinName start wider; OnColSize gives these same two columns a
                        // factor of 1.5.
                        clm.Width = 150;

                    }
                    else clm.Width = 110;

                    // The designer adds no columns to the grid, so adding them in loop order is
                    // what makes grid column i line up with fieldSmart[i].
                    gridBody.Columns.Add(clm);
                    // Each match overwrites the index, so if two fields were both named Code, the
                    // later one would be used.
                    if (qry.fieldSmart[i].Field.Equals("Code"))
                    {
                        indexColCode = i;
                    }
                    if (qry.fieldSmart[i].Field.Equals("Name"))
                    {
                        indexColName = i;
                    }
                    if (qry.fieldSmart[i].Field.Equals("LatinName"))
                    {
                        indexColLatinName = i;
                    }
                    // Every field, searchable or not, gets an entry in editSearchCol, with Number
                    // set to the column index i and NameValue set to the field name.
                    var row = new DBRow();
                    row.Number = i;
                    row.NameValue = qry.fieldSmart[i].Field;
                    row.NameShow = getLang(clm.HeaderText);
                    editSearchCol.Items.Add(row);

                    // The first searchable field goes to editSmartSearch2. Each later one
                    // overwrites editSmartSearch1, so with three or more only the last one stays
                    // there. Tag holds the field name, and an empty Field later means the
                    // extra-value filter.
                    if (isFirstSearch && qry.fieldSmart[i].IsSearch)
                    {
                        editSmartSearch2.Tag = qry.fieldSmart[i].Field;
                        // The Number, Code and GUID column names are the same for every looked-up
                        // table. Only the table, Where and title change per field.
                        editSmartSearch2.FieldNumber = "Number";
                        editSmartSearch2.FieldCode = "Code";
                        editSmartSearch2.FieldGUID = "GUID";
                        editSmartSearch2.FieldName = getFieldName();
                        editSmartSearch2.FieldLatinName = getFieldNameLatin();
                        editSmartSearch2.TableName = qry.fieldSmart[i].TableName;
                        editSmartSearch2.Where = qry.fieldSmart[i].Where;
                        editSmartSearch2.TitleLabel = qry.fieldSmart[i].Title;
                        // execute is called only after the table, Where and Connection are in
                        // place, and Enabled is switched on last.
                        editSmartSearch2.Connection = qry.getCon();
                        editSmartSearch2.execute();
                        editSmartSearch2.Enabled = true;
                        isFirstSearch = false;
                    }
                    else
                    {

                        if (qry.fieldSmart[i].IsSearch)
                        {
                            editSmartSearch1.Tag = qry.fieldSmart[i].Field;
                            editSmartSearch1.FieldNumber = "Number";
                            editSmartSearch1.FieldCode = "Code";
                            editSmartSearch1.FieldGUID = "GUID";
                            editSmartSearch1.FieldName = getFieldName();
                            editSmartSearch1.FieldLatinName = getFieldNameLatin();
                            editSmartSearch1.TableName = qry.fieldSmart[i].TableName;
                            editSmartSearch1.Where = qry.fieldSmart[i].Where;
                            editSmartSearch1.TitleLabel = qry.fieldSmart[i].Title;
                            editSmartSearch1.Connection = qry.getCon();
                            editSmartSearch1.execute();
                            editSmartSearch1.Enabled = true;
                        }

                    }
                }
                // Example: with four fields (indexFieldSmart 3), the field columns are 0 to 3 and
                // the Delete column lands at 4, which is the value indexColDelete records.
                var clmDelete = new DataGridViewCheckBoxColumn();
                clmDelete.HeaderText = getLang("Delete");
                clmDelete.Name = "clmDeleteRowMaster";
                clmDelete.Width = 110;
                gridBody.Columns.Add(clmDelete);
                indexColDelete = gridBody.Columns.Count - 1;



                // Layout settings are keyed by table name, so each table keeps its own.
                RegName = "form_smart_input_" + qry.TableName;
                // The two keys differ only by prefix; for example table Items gives
                // "form_smart_input_Items" for the form and "smart_input_Items" for the grid.
                gridBody.startRegistry("smart_input_" + qry.TableName);




                // Set last, so an exception earlier in startGrid leaves the designer title "Smart
                // input".
                this.Text = getLang("Smart input") + " : " + titleName;
            }
            catch (Exception e) { addError("QuasaLin1339", e); }
        }







        /// <summary>
        /// ลบข้อมูล
        /// </summary>
        void deleteAllRecords(ArbButton but, bool isModified)
        {

            // An exception stops the remaining rows and lands in the catch. Rows handled before it
            // are not revisited, and the finally block still restores warnings and closes the
            // waiting dialog.
            showDialogWaiting("");
            // Warnings are switched off while rows are processed, and each failure is read from
            // MessageWarningLast into the error tab. The flag is turned back on in finally.
            qry.IsShowMesWarning = false;
            try
            {


                // Delete needs the Code, Name and Delete columns. If any is missing, nothing
                // happens.
                if (!(indexColCode == -1 || indexColName == -1)
                    && indexColDelete != -1
                    )
                {
                    backupTime();



                    // countRecord counts successful deletions and numError failed ones. Ticked
                    // rows without a usable GUID, and unticked rows, count as neither.
                    int countRecord = 0;
                    int numError = 0;

                    // One progress step per grid row, including the blank bottom row.
                    setMaxProgress(gridBody.RowCount);
                    for (int i = 0; i < gridBody.RowCount; i++)
                    {
                        IncProgress();
                        bool isDelete = true;
                        // The button shows the 1-based row being processed, so row index 0 shows
                        // "Index: 1". After a run with successes, the total overwrites this text.
                        but.setText(getLang("Index") + ": " + (i+1).ToString());
                        // Clearing first keeps the previous row's record from carrying into this
                        // row.
                        qry.clearRow();
                        // Code and Name are read only for the error text; the delete itself goes
                        // by the GUID.
                        string valueCode = ArbConvert.Str(gridBody[indexColCode, i].Value).Trim();
                        string valueName = ArbConvert.Str(gridBody[indexColName, i].Value).Trim();
                        string guid = ArbConvert.Str(gridBody[indexColCode, i].Tag).Trim();
                        // A row is deleted only when its Delete box is ticked and its Code Tag
                        // holds a GUID other than nullGUID.
                        if (
                            ArbConvert.strToBool(gridBody[indexColDelete, i].Value) &&
                            !guid.Equals(nullGUID)
                            )
                        {
                            // getRowGUID loads the record into qry, and deleteRow then acts on the
                            // record qry holds.
                            qry.getRowGUID(guid);
                            bool isOK = false;
                            if (isDelete)
                                isOK = qry.deleteRow();
                            if (!isOK)
                            {
                                numError++;
                                // Each failure is written as a numbered block, for example
                                // "-------3-------", then the message, then "Code-Name". If only
                                // one of them is filled, that one is written, and if both are
                                // empty, nothing is.
                                editError.addLine("-------" + numError.ToString() + "-------");
                                // MessageWarningLast holds the message qry kept for the failure,
                                // because it was not shown on screen.
                                editError.addLine(getLang(qry.MessageWarningLast));
                                if (!valueCode.Equals("") && !(valueName.Equals("")))
                                {
                                    editError.addLine(valueCode + "-" + valueName);
                                }
                                else
                                {
                                    if (!valueName.Equals(""))
                                    {
                                        editError.addLine(valueName);
                                    }
                                    else
                                    {
                                        if (!valueCode.Equals(""))
                                        {
                                            editError.addLine(valueCode);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                countRecord++;
                            }
                        }
                        // Lets the window repaint and the progress move between rows during a long
                        // run.
                        System.Windows.Forms.Application.DoEvents();
                    }
                    // Example: three ticked rows with one failure show the warning "Input errors
                    // 1", switch to the error tab, and leave the button reading "Delete
                    // successfully 2", with the text part translated.
                    if (numError > 0)
                    {
                        showWarning(getLang("Input errors") + " " + numError.ToString());
                        tabMain.SelectedTab = tabError;
                    }

                    if (countRecord > 0)
                    {
                        showMes("Delete successfully");
                        but.setText(getLang("Delete successfully") + " " + countRecord.ToString());
                    }

                }
            }
            catch (Exception e) { addError("QuasaLin1691", e); }
            finally
            {
                // Runs even after an exception, so warnings are not left switched off for later
                // use of qry.
                qry.IsShowMesWarning = true;
                closeDialogWaiting1();
            }
        }

        /// <summary>
        /// บันทึกทุกรายการ
        /// </summary>
        void saveAllRecords(ArbButton but, bool isModified)
        {
            
            // Runs the add pass (isModified false) or the modify pass (isModified true) over every
            // grid row. A row that fails to save is logged and the loop goes on, while an
            // exception stops the loop and goes to the catch.
            showDialogWaiting("");
            qry.IsShowMesWarning = false;
            try
            {
                // The error tab is cleared only on save; delete adds to what is already there.
                editError.Text = "";
                // Mono disables the hidden card while this window is modal, and setValue writes
                // only into enabled boxes, so the card is enabled again for the save.
                qry.ParentForm.Enabled = true;
                // When ticked, Name and LatinName repeats are allowed on qry's text boxes for this
                // run.
                if(checkAllowDuplicateName2.Checked)
                {
                    // Each lookup is checked for null because qry may have no text box for that
                    // field.
                    if (qry.getTextBox("Name") != null)
                        qry.getTextBox("Name").IsAllowRepeat = true;
                    if (qry.getTextBox("LatinName") != null)
                        qry.getTextBox("LatinName").IsAllowRepeat = true;
                }


                // Save needs both a Code and a Name column; otherwise no row is written.
                if (!(indexColCode == -1 || indexColName == -1))
                {
                    backupTime();



                    // Rows skipped by the rules below count neither as success nor as error, and
                    // leave nothing in the error tab.
                    int countRecord = 0;
                    int numError = 0;

                    setMaxProgress(gridBody.RowCount);
                    for (int i = 0; i < gridBody.RowCount; i++)
                    {
                        IncProgress();
                        // Starts true; the mode rules below can turn it off for this row only.
                        bool isAddOrModified = true;
                        but.setText(getLang("Index") + ": " + (i+1).ToString());
                        qry.clearRow();
                        // The trimmed Code and Name feed the skip rules, the Code lookup and the
                        // error text.
                        string valueCode = ArbConvert.Str(gridBody[indexColCode, i].Value).Trim();
                        string valueName = ArbConvert.Str(gridBody[indexColName, i].Value).Trim();
                        // In modify mode the target record is taken from the GUID kept in the Code
                        // cell's Tag. If that is empty or nullGUID it is looked up by Code, and if
                        // that lookup also gives nullGUID the row is skipped.
                        if (isModified)
                        {
                            // oldCode holds a GUID, not a code. Example: with an empty Tag and
                            // Code "A01", the GUID is fetched where Code equals quotedStr("A01");
                            // if no record matches, nullGUID comes back and the row is skipped.
                            string oldCode = ArbConvert.Str(gridBody[indexColCode, i].Tag).Trim();
                            if(oldCode.Equals("") || oldCode.Equals(nullGUID))
                            {
                                oldCode = con.getValueGuid(qry.TableName, "GUID", "Code = " + quotedStr(valueCode));
                            }
                            if (oldCode.Equals(nullGUID))
                            {
                                isAddOrModified = false;
                            }
                            // Fields not set below keep what getRowGUID loaded into qry.
                            if (isAddOrModified)
                                qry.getRowGUID(oldCode);
                        }
                        // In add mode a row with an empty Name is skipped, which covers the blank
                        // row kept at the end of the grid.
                        if (!isModified && valueName.Equals(""))
                        {
                            isAddOrModified = false;
                        }
                        if (isAddOrModified)
                        {


                            // j selects the pass and c the field; c is also the grid column index
                            // for reading the cell.
                            for (int j = 0; j <= 1; j++)
                            {
                                for (int c = 0; c <= qry.indexFieldSmart; c++)
                                {
                                    // All GUID-typed fields are assigned in the first pass (j ==
                                    // 0) and every other field in the second (j == 1), so
                                    // references are always set before plain values, whatever
                                    // order the columns are in.
                                    if ((qry.fieldSmart[c].Type == TypeField.GUID && j == 0) ||
                                        (qry.fieldSmart[c].Type != TypeField.GUID && j == 1))
                                    {
                                        // Empty cells become "" and are still written, except Code
                                        // in add mode. Empty GUID cells still go through
                                        // valueToGUID.
                                        string value = ArbConvert.Str(gridBody[c, i].Value).Trim();

                                        // In add mode a filled-in Groups or Parts cell first goes
                                        // through createGroup or createPart, before valueToGUID
                                        // turns the text into a GUID below.
                                        if (!isModified && qry.fieldSmart[c].Type == TypeField.GUID && !value.Equals(""))
                                        {
                                            if (qry.fieldSmart[c].TableName.Equals("Groups"))
                                            {


                                                // createGroup and createPart receive the connection
                                                // and the raw cell text. Other referenced tables get
                                                // no such step.
                                                createGroup(con, value);
                                            }
                                            if (qry.fieldSmart[c].TableName.Equals("Parts"))
                                            {
                                                createPart(con, value);
                                            }
                                        }
                                        // A column with an empty Field has no table column and
                                        // goes through setValueSmartExtra instead.
                                        if (qry.fieldSmart[c].Field.Equals(""))
                                        {
                                            qry.setValueSmartExtra(value);
                                        }
                                        else
                                        {
                                            if (qry.fieldSmart[c].Type == TypeField.GUID)
                                            {
                                                string val;
                                                 // The cell text, which after a load holds the Name
                                                 // or Code-Name from the load subquery, goes to
                                                 // valueToGUID together with the field's table, and
                                                 // its result is what gets stored.
                                                 val= con.valueToGUID(qry.fieldSmart[c].TableName, value);

                                                qry.setValue(qry.fieldSmart[c].Field, val);
                                            }
                                            else if (!isModified && qry.fieldSmart[c].Field.Equals("Code") && value.Equals(""))
                                            {

                                            }
                                            else
                                            {
                                                qry.setValue(qry.fieldSmart[c].Field, value);
                                            }

                                        }
                                    }
                                }
                            }
                            // Save runs addRowNotNew or modifiedRowNotNew, one record per grid
                            // row, and counts the successes.
                            qry.setSmartInput();
                            bool isOK;
                            if (isModified)
                            {
                                isOK = qry.modifiedRowNotNew();
                            }
                            else
                            {
                                isOK = qry.addRowNotNew();
                            }
                            // The error tab shows "Code-Name" when both are present. addMes and
                            // addProcess get only the Name, or the Code when Name is empty. A row
                            // with both empty adds only the numbered block and the message.
                            if (!isOK)
                            {
                                numError++;
                                editError.addLine("-------" + numError.ToString() + "-------");
                                editError.addLine(getLang(qry.MessageWarningLast));
                                if (!valueCode.Equals("") && !(valueName.Equals("")))
                                {
                                    editError.addLine(valueCode + "-" + valueName);
                                }
                                else
                                {
                                    if (!valueName.Equals(""))
                                    {
                                        editError.addLine(valueName);
                                    }
                                    else
                                    {
                                        if (!valueCode.Equals(""))
                                        {
                                            editError.addLine(valueCode);
                                        }
                                    }
                                }
                                if (!valueName.Equals(""))
                                    addMes(valueName); else {
                                    if (!valueCode.Equals(""))
                                        addMes(valueCode);
                                }
                                if (!valueName.Equals(""))
                                    addProcess(valueName);
                                else
                                {
                                    if (!valueCode.Equals(""))
                                        addProcess(valueCode);
                                }
                            }
                            else
                            {
                                countRecord++;
                            }
                        }
                        System.Windows.Forms.Application.DoEvents();
                    }
                    // The error tab is brought forward whenever at least one row failed, and the
                    // success message shows only when at least one row went through.
                    if (numError > 0)
                    {
                            showWarning(getLang("Input errors") + " " + numError.ToString());
                            tabMain.SelectedTab = tabError;
                    }

                    if (countRecord > 0)
                    {
                        // Example: a modify pass with 7 successes shows "Modified successfully",
                        // and the button reads "Modified successfully 7", with the text part
                        // translated.
                        if(isModified)
                        {
                            showMes("Modified successfully");
                            but.setText(getLang("Modified successfully") + " " + countRecord.ToString());

                        }
                        else
                        {
                            showMes("Added successfully");
                            but.setText(getLang("Added successfully") + " " + countRecord.ToString());

                        }
                    }

                }
            }
            catch (Exception e) { addError("QuasaLin1690", e); }
            finally
            {
                // As in delete, warnings come back on even when an exception ended the loop.
                qry.IsShowMesWarning = true;
                    closeDialogWaiting1();
            }
        }
        void downloadAllMaterials()
        {

            // Reloads the grid from the database. It builds a select over the smart fields, adds
            // qry.Where and the smart search filters, then writes one grid row per record plus one
            // blank row.
            showDialogWaiting("");
            // The grid stays hidden while rows are written and is shown again in finally, even
            // when the load fails.
            gridBody.Visible = false;
            try
            {
                // Lets pending window messages, such as painting the waiting dialog, run before
                // the grid is emptied.
                Application.DoEvents();
                // Setting RowCount to 1 drops all loaded rows before the reload.
                gridBody.RowCount = 1;
                // The button texts are reset because save shows its result count on them.
                buttonAddAllRecords.setText(getLang("Add all records"));
                buttonModifiedAllRecords.setText(getLang("Modified all records"));

                // GUID comes first so each record's GUID can be read back for getRowGUID and for
                // the Code cell's Tag.
                string sqlSelect = "GUID";
                for (int i = 0; i <= qry.indexFieldSmart; i++)
                {
                    // Fields with an empty Field are left out of the select; their cells are
                    // filled with "" further down.
                    if (!qry.fieldSmart[i].Field.Equals(""))
                    {
                        sqlSelect += ", " + qry.fieldSmart[i].Field;
                        if (qry.fieldSmart[i].Type == TypeField.GUID)
                        {
                            if (qry.fieldSmart[i].TableName.Equals("Currency"))
                            {

                                // Each GUID field gets a subquery with its own alias Tab<i>,
                                // returned as <Field>Name. Currency shows only Name; other tables
                                // show Code-Name. For example, field 2 holding a group GUID reads
                                // "(select Tab2.Code + '-' + Tab2.Name from Groups as Tab2 where
                                // Tab2.GUID = <table>.<field>) as <field>Name".
                                sqlSelect += ", (select Tab" + i.ToString() + ".Name from " +
                                qry.fieldSmart[i].TableName +
                                " as Tab" + i.ToString() + " where Tab" + i.ToString() + ".GUID = " +
                                qry.TableName + "." + qry.fieldSmart[i].Field + ") as " +
                                qry.fieldSmart[i].Field + "Name ";
                            }
                            else
                            {
                                sqlSelect += ", (select Tab" + i.ToString() + ".Code + '-' + Tab"
                                + i.ToString() + ".Name from " +
                                qry.fieldSmart[i].TableName + " as Tab" + i.ToString() + " where Tab"
                                + i.ToString() + ".GUID = " +
                                qry.TableName + "." + qry.fieldSmart[i].Field + ") as " +
                                qry.fieldSmart[i].Field + "Name ";
                            }
                        }
                    }
                }


                // "(1 = 1)" lets every later filter be added with a plain " and ".
                string sql = " select " + sqlSelect + " from " + qry.TableName + " where (1 = 1) ";
                // qry.Where is joined as it is, so it has to be a complete condition; for example
                // "X = 1" gives "... where (1 = 1)  and X = 1".
                if (!qry.Where.Equals(""))
                {
                    sql = sql + " and " + qry.Where;
                }
                // editSmartSearch2 is applied before editSmartSearch1, and each adds a filter only
                // when it is enabled and holds a value. A non-empty Tag gives " and <Tag> = "
                // followed by quotedGuid of the chosen GUID.
                if (editSmartSearch2.isEnabled() && !editSmartSearch2.isClear())
                {
                    var tag = editSmartSearch2.Tag.ToString();
                    if (tag.Equals(""))
                    {
                        // The extra clause is appended as is, with no " and " in front, so
                        // getWhereSmartExtra has to return its own leading operator.
                        sql += qry.getWhereSmartExtra(editSmartSearch2.GuidValue);
                    }
                    else
                    {
                        sql = sql + " and " + editSmartSearch2.Tag.ToString() + " = " + quotedGuid(editSmartSearch2.GuidValue);
                    }
                }
                if (editSmartSearch1.isEnabled() && !editSmartSearch1.isClear())
                {
                    var tag = editSmartSearch1.Tag.ToString();
                    if (tag.Equals(""))
                    {
                        sql += qry.getWhereSmartExtra(editSmartSearch1.GuidValue);
                    }
                    else
                    {
                        sql = sql + " and " + tag + " = " + quotedGuid(editSmartSearch1.GuidValue);

                    }
                }
                // Ordering by qry.FieldNumber sets the row order in the grid.
                sql = sql + " Order by " + qry.FieldNumber;
                // The cursor is walked from the first record until isAfterLast.
                var c = con.rawQuery(sql);
                c.moveToFirst();
                // One row more than the result count leaves an empty row at the bottom for new
                // input.
                gridBody.RowCount = c.getCountRow() + 1;
                setMaxProgress(c.getCountRow() + 1);
                // Starts at -1 and is incremented before use, so the first record lands in row 0
                // and the blank row stays last.
                Int32 rowGrid = -1;
                while (!c.isAfterLast())
                {
                    // Loading the record through qry lets plain fields show qry's value. The raw
                    // cursor text is used only when that value is empty.
                    qry.getRowGUID(c.getGuid("GUID"));
                    rowGrid++;
                    for (int i = 0; i <= qry.indexFieldSmart; i++)
                    {
                        // Extra-value columns have nothing in the select, so they are loaded as
                        // empty text.
                        if (qry.fieldSmart[i].Field.Equals(""))
                        {
                            gridBody[i, rowGrid].Value = "";
                        }
                        else
                        {
                            if (qry.fieldSmart[i].Type == TypeField.GUID)
                            {
                                // GUID columns show the text of the matching "<Field>Name"
                                // subquery column; for example field GroupGUID reads
                                // GroupGUIDName.
                                gridBody[i, rowGrid].Value = c.getStr(qry.fieldSmart[i].Field + "Name");
                            }
                            else
                            {
                                string val = qry.getValue(qry.fieldSmart[i].Field);
                                if (val.Equals(""))
                                {
                                    val = c.getStr(qry.fieldSmart[i].Field);
                                }

                                gridBody[i, rowGrid].Value = val;
                            }
                        }
                        if (indexColCode == i)
                        {
                            // The record GUID is kept in the Code cell's Tag. Modify and delete
                            // read it from there, so rows that were not loaded here have no Tag.
                            gridBody[i, rowGrid].Tag = c.getGuid("GUID");
                        }
                    }
                    Application.DoEvents();
                    IncProgress();
                    // The cursor moves on only after this row's cells and progress step are done.
                    c.moveToNext();
                }



            }
            catch (Exception e) { addError("QuasaLin1341", e); }
            finally
            {
                gridBody.Visible = true;
                closeDialogWaiting1();
            }
        }








        private void buttonAddAllRecords_Click(object sender, EventArgs e)
        {
            // Add pass: new records are made from the rows that have a Name.
            saveAllRecords(buttonAddAllRecords, false);
        }


        private void buttonModifiedAllRecords_Click(object sender, EventArgs e)
        {
            // Modify pass: rows are matched to records by the Tag GUID, or else by Code.
            saveAllRecords(buttonModifiedAllRecords, true);
        }



        private void butDownloadAllMaterials_Click(object sender, EventArgs e)
        {
            // The load uses whatever qry.Where and smart search values are current.
            downloadAllMaterials();
        }


        /// <summary>
        /// Only the bottom button panel is switched on or off while waiting.
        /// </summary>
        protected override void setEnableWaiting(bool isEnable)
        {
            panelButton.Enabled = isEnable;
        }

        private void buttonExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // All rows are made visible first, so rows hidden by a filter are exported too.
                gridBody.rowVisibleAll(true);
                // isRightLayout is passed so the export follows the window's layout direction, and
                // qry.TableName is passed with it.
                gridBody.exportToExcel(qry.TableName, this.isRightLayout());
            }
            catch (Exception ex) { addError("QuasaLin1376", ex); }
        }



        private void buttonExportCSV_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Same steps as the spreadsheet export, but written as CSV and with no layout
                // flag.
                gridBody.rowVisibleAll(true);
                gridBody.exportToCSV(qry.TableName);
            }
            catch (Exception ex) { addError("QuasaLin1377", ex); }
        }

        private void editSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Enter runs the search. Column numbers come from DBRow.Number, which equals the
                // fieldSmart and grid column index.
                if (e.KeyChar == (char)13)
                {
                    if (checkFilterSearch.Checked)
                    {
                        // The trimmed text and the selected column number go to filterText when
                        // Filter search is ticked, and to findText otherwise.
                        gridBody.filterText(editSearch.getStr().Trim(), editSearchCol.getNumber());
                    }
                    else
                    {
                        gridBody.findText(editSearch.getStr().Trim(), editSearchCol.getNumber());
                    }
                }


            }
            catch (Exception ex) { addError("QuasaLin1416", ex); }
        }
        /// <summary>
        /// Resize factor per column: 1.5 for Name and LatinName, 1 for the rest.
        /// </summary>
        private double gridBody_OnColSize(object sender, EventArgs e, int col)
        {
            // Matching is by index, so it depends on the indexes set in startGrid; before they are
            // set, with both still -1, every real column gets 1.
            if (col == indexColName)
            {
                return 1.5;
            }
            else if (col == indexColLatinName)
            {
                return 1.5;
            }
            return 1;
        }

        private void ArbFormSmartInput_Shown(object sender, EventArgs e)
        {
            // Columns are sized when the window first appears and again on every resize.
            gridBody.resizeGrid();
        }

        private void ArbFormSmartInput_Resize(object sender, EventArgs e)
        {
            gridBody.resizeGrid();
        }

        private void buttonDeleteAllRecords_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user confirms. The reload runs whatever the delete
            // outcome, so rows that failed come back with their database values.
            if (showQuestion("Are you sure you want to delete this record?"))
            {
                // After deleting, the grid is reloaded from the database so removed rows vanish
                // and the Tags are refreshed.
                deleteAllRecords(buttonDeleteAllRecords,  true);
                downloadAllMaterials();
            }
        }

        private void gridBody_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int nCol = e.ColumnIndex;
                int nRow = e.RowIndex;
                // An index of -1 means a header cell, so only real cells are handled.
                if(nCol != -1)
                {
                    if(nRow != -1)
                    {
                        // Only GUID columns are resolved against their table, using that field's
                        // Where.
                        if(qry.fieldSmart[nCol] != null)
                        if (qry.fieldSmart[nCol].Type == TypeField.GUID)
                        {
                                // valueOld is read after the edit, so it holds the typed text.
                                // When changeColumn gives back null, the cell is set back to that
                                // text.
                                string valueOld = ArbConvert.Str(gridBody[nCol, nRow].Value);
                                // changeColumn receives the connection, the field's table and
                                // Where, and the edited cell's row and column. Only a null result
                                // leads to the cell being set back here.
                                var rows = gridBody.changeColumn(con, qry.fieldSmart[nCol].TableName,true, nRow,nCol, qry.fieldSmart[nCol].Where);
                                if (rows == null)
                                {
                                    gridBody[nCol, nRow].Value = valueOld;
                                }
                                
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                addError("QuasaLin1719", ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components and is disposed only when disposing
            // is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region projrct Code
        /// <summary>
        /// Builds the window. A top bar holds the search box, the search combo, two smart search
        /// boxes, two export buttons and two checkboxes. A bottom bar holds the add, modify, delete
        /// and download buttons. A tab control fills the rest, with the grid on the input tab and
        /// the read-only error box on the error tab. It also wires the grid's column-size and
        /// cell-end-edit events and the form's Shown and Resize events.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArbFormSmartInput));
            this.panelButton = new SolveRix.ArbPanel();
            this.panelDownload = new SolveRix.ArbPanel();
            this.butDownloadAllMaterials = new SolveRix.ArbButton();
            this.panelButtonRecords = new SolveRix.ArbPanel();
            this.buttonDeleteAllRecords = new SolveRix.ArbButton();
            this.buttonAddAllRecords = new SolveRix.ArbButton();
            this.buttonModifiedAllRecords = new SolveRix.ArbButton();
            this.workerReload = new System.ComponentModel.BackgroundWorker();
            this.checkAllowDuplicateName2 = new QuasaLin.ArbDBCheckBox();
            this.panelTop = new SolveRix.ArbPanel();
            this.editSearch = new SolveRix.ArbTextBox();
            this.arbPanel1 = new SolveRix.ArbPanel();
            this.editSearchCol = new QuasaLin.ArbDBComboBox();
            this.editSmartSearch1 = new QuasaLin.MiderexDBSearchEdit();
            this.editSmartSearch2 = new QuasaLin.MiderexDBSearchEdit();
            this.panelExcel = new SolveRix.ArbPanel();
            this.checkFilterSearch = new SolveRix.ArbCheckBox();
            this.buttonExportCSV = new SolveRix.ArbButton();
            this.buttonExportExcel = new SolveRix.ArbButton();
            this.gridBody = new QuasaLin.ArbDBGrid();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabInput = new SolveRix.ArbTabPage();
            this.tabError = new SolveRix.ArbTabPage();
            this.editError = new SolveRix.ArbTextBox();
            this.panelButton.SuspendLayout();
            this.panelDownload.SuspendLayout();
            this.panelButtonRecords.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.arbPanel1.SuspendLayout();
            this.panelExcel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBody)).BeginInit();
            this.tabMain.SuspendLayout();
            this.tabInput.SuspendLayout();
            this.tabError.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelButton
            // 
            this.panelButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelButton.Controls.Add(this.panelDownload);
            this.panelButton.Controls.Add(this.panelButtonRecords);
            this.panelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButton.Location = new System.Drawing.Point(0, 515);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size(884, 46);
            this.panelButton.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.panelButton.TabIndex = 1523;
            // 
            // panelDownload
            // 
            this.panelDownload.Controls.Add(this.butDownloadAllMaterials);
            this.panelDownload.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelDownload.Location = new System.Drawing.Point(696, 0);
            this.panelDownload.Name = "panelDownload";
            this.panelDownload.Size = new System.Drawing.Size(186, 44);
            this.panelDownload.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelDownload.TabIndex = 36;
            // 
            // butDownloadAllMaterials
            // 
            this.butDownloadAllMaterials.ColorGradationTopForm = System.Drawing.Color.White;
            this.butDownloadAllMaterials.ColorGradationTopTo = System.Drawing.Color.White;
            this.butDownloadAllMaterials.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butDownloadAllMaterials.Location = new System.Drawing.Point(7, 9);
            this.butDownloadAllMaterials.Name = "butDownloadAllMaterials";
            this.butDownloadAllMaterials.Size = new System.Drawing.Size(173, 28);
            this.butDownloadAllMaterials.TabIndex = 155;
            this.butDownloadAllMaterials.Text = "Download all records";
            this.butDownloadAllMaterials.UseVisualStyleBackColor = true;
            this.butDownloadAllMaterials.Click += new System.EventHandler(this.butDownloadAllMaterials_Click);
            // 
            // panelButtonRecords
            // 
            this.panelButtonRecords.Controls.Add(this.buttonDeleteAllRecords);
            this.panelButtonRecords.Controls.Add(this.buttonAddAllRecords);
            this.panelButtonRecords.Controls.Add(this.buttonModifiedAllRecords);
            this.panelButtonRecords.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelButtonRecords.Location = new System.Drawing.Point(0, 0);
            this.panelButtonRecords.Name = "panelButtonRecords";
            this.panelButtonRecords.Size = new System.Drawing.Size(547, 44);
            this.panelButtonRecords.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelButtonRecords.TabIndex = 35;
            // 
            // buttonDeleteAllRecords
            // 
            this.buttonDeleteAllRecords.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonDeleteAllRecords.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonDeleteAllRecords.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonDeleteAllRecords.Location = new System.Drawing.Point(364, 9);
            this.buttonDeleteAllRecords.Name = "buttonDeleteAllRecords";
            this.buttonDeleteAllRecords.Size = new System.Drawing.Size(173, 28);
            this.buttonDeleteAllRecords.TabIndex = 155;
            this.buttonDeleteAllRecords.Text = "Delete";
            this.buttonDeleteAllRecords.UseVisualStyleBackColor = true;
            this.buttonDeleteAllRecords.Click += new System.EventHandler(this.buttonDeleteAllRecords_Click);
            // 
            // buttonAddAllRecords
            // 
            this.buttonAddAllRecords.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonAddAllRecords.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonAddAllRecords.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAddAllRecords.Location = new System.Drawing.Point(6, 9);
            this.buttonAddAllRecords.Name = "buttonAddAllRecords";
            this.buttonAddAllRecords.Size = new System.Drawing.Size(173, 28);
            this.buttonAddAllRecords.TabIndex = 154;
            this.buttonAddAllRecords.Text = "Add all records";
            this.buttonAddAllRecords.UseVisualStyleBackColor = true;
            this.buttonAddAllRecords.Click += new System.EventHandler(this.buttonAddAllRecords_Click);
            // 
            // buttonModifiedAllRecords
            // 
            this.buttonModifiedAllRecords.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonModifiedAllRecords.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonModifiedAllRecords.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonModifiedAllRecords.Location = new System.Drawing.Point(185, 9);
            this.buttonModifiedAllRecords.Name = "buttonModifiedAllRecords";
            this.buttonModifiedAllRecords.Size = new System.Drawing.Size(173, 28);
            this.buttonModifiedAllRecords.TabIndex = 153;
            this.buttonModifiedAllRecords.Text = "Modified all records";
            this.buttonModifiedAllRecords.UseVisualStyleBackColor = true;
            this.buttonModifiedAllRecords.Click += new System.EventHandler(this.buttonModifiedAllRecords_Click);
            // 
            // checkAllowDuplicateName2
            // 
            this.checkAllowDuplicateName2.DefaultValue = true;
            this.checkAllowDuplicateName2.FieldData = "IsView";
            this.checkAllowDuplicateName2.Location = new System.Drawing.Point(100, 7);
            this.checkAllowDuplicateName2.Name = "checkAllowDuplicateName2";
            this.checkAllowDuplicateName2.Size = new System.Drawing.Size(166, 17);
            this.checkAllowDuplicateName2.TabIndex = 1524;
            this.checkAllowDuplicateName2.Text = "Allow names to be duplicated";
            this.checkAllowDuplicateName2.UseVisualStyleBackColor = true;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.editSearch);
            this.panelTop.Controls.Add(this.arbPanel1);
            this.panelTop.Controls.Add(this.panelExcel);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(884, 52);
            this.panelTop.TabIndex = 1526;
            // 
            // editSearch
            // 
            this.editSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editSearch.Font = new System.Drawing.Font("Tahoma", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editSearch.Location = new System.Drawing.Point(272, 0);
            this.editSearch.Name = "editSearch";
            this.editSearch.Size = new System.Drawing.Size(252, 50);
            this.editSearch.TabIndex = 50;
            this.editSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editSearch_KeyPress);
            // 
            // arbPanel1
            // 
            this.arbPanel1.Controls.Add(this.editSmartSearch1);
            this.arbPanel1.Controls.Add(this.editSmartSearch2);
            this.arbPanel1.Controls.Add(this.editSearchCol);
            this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.arbPanel1.Location = new System.Drawing.Point(524, 0);
            this.arbPanel1.Name = "arbPanel1";
            this.arbPanel1.Size = new System.Drawing.Size(360, 52);
            this.arbPanel1.TabIndex = 151;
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
            this.editSearchCol.IsLabel = true;
            this.editSearchCol.IsReg = true;
            this.editSearchCol.Location = new System.Drawing.Point(240, 26);
            this.editSearchCol.Name = "editSearchCol";
            this.editSearchCol.Size = new System.Drawing.Size(111, 21);
            this.editSearchCol.TabIndex = 21;
            this.editSearchCol.TitleLabel = "Search";
            // 
            // editSmartSearch1
            // 
            this.editSmartSearch1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editSmartSearch1.Enabled = false;
            this.editSmartSearch1.IsLabel = true;
            this.editSmartSearch1.Location = new System.Drawing.Point(123, 26);
            this.editSmartSearch1.Name = "editSmartSearch1";
            this.editSmartSearch1.Size = new System.Drawing.Size(111, 20);
            this.editSmartSearch1.TabIndex = 23;
            // 
            // editSmartSearch2
            // 
            this.editSmartSearch2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editSmartSearch2.Enabled = false;
            this.editSmartSearch2.IsLabel = true;
            this.editSmartSearch2.Location = new System.Drawing.Point(6, 26);
            this.editSmartSearch2.Name = "editSmartSearch2";
            this.editSmartSearch2.Size = new System.Drawing.Size(111, 20);
            this.editSmartSearch2.TabIndex = 22;
            // 
            // panelExcel
            // 
            this.panelExcel.Controls.Add(this.checkFilterSearch);
            this.panelExcel.Controls.Add(this.buttonExportCSV);
            this.panelExcel.Controls.Add(this.checkAllowDuplicateName2);
            this.panelExcel.Controls.Add(this.buttonExportExcel);
            this.panelExcel.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelExcel.Location = new System.Drawing.Point(0, 0);
            this.panelExcel.Name = "panelExcel";
            this.panelExcel.Size = new System.Drawing.Size(272, 52);
            this.panelExcel.TabIndex = 149;
            // 
            // checkFilterSearch
            // 
            this.checkFilterSearch.IsReg = true;
            this.checkFilterSearch.Location = new System.Drawing.Point(100, 26);
            this.checkFilterSearch.Name = "checkFilterSearch";
            this.checkFilterSearch.Size = new System.Drawing.Size(166, 17);
            this.checkFilterSearch.TabIndex = 1526;
            this.checkFilterSearch.Text = "Filter search";
            this.checkFilterSearch.UseVisualStyleBackColor = true;
            // 
            // buttonExportCSV
            // 
            this.buttonExportCSV.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonExportCSV.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonExportCSV.Image = ((System.Drawing.Image)(resources.GetObject("buttonExportCSV.Image")));
            this.buttonExportCSV.Location = new System.Drawing.Point(7, 6);
            this.buttonExportCSV.Name = "buttonExportCSV";
            this.buttonExportCSV.Size = new System.Drawing.Size(40, 40);
            this.buttonExportCSV.TabIndex = 1525;
            this.buttonExportCSV.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonExportCSV.TipText = "Export CSV";
            this.buttonExportCSV.TypeImage = SolveRix.ArbClass.TypeImage.CSV;
            this.buttonExportCSV.UseVisualStyleBackColor = true;
            this.buttonExportCSV.Click += new System.EventHandler(this.buttonExportCSV_Click_1);
            // 
            // buttonExportExcel
            // 
            this.buttonExportExcel.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonExportExcel.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonExportExcel.Image = ((System.Drawing.Image)(resources.GetObject("buttonExportExcel.Image")));
            this.buttonExportExcel.Location = new System.Drawing.Point(53, 6);
            this.buttonExportExcel.Name = "buttonExportExcel";
            this.buttonExportExcel.Size = new System.Drawing.Size(40, 40);
            this.buttonExportExcel.TabIndex = 4;
            this.buttonExportExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonExportExcel.TipText = "Export Excel";
            this.buttonExportExcel.TypeImage = SolveRix.ArbClass.TypeImage.Excel;
            this.buttonExportExcel.UseVisualStyleBackColor = true;
            this.buttonExportExcel.Click += new System.EventHandler(this.buttonExportExcel_Click);
            // 
            // gridBody
            // 
            this.gridBody.BackgroundColor = System.Drawing.Color.White;
            this.gridBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBody.FormParent = this;
            this.gridBody.IsStretchColumns = false;
            this.gridBody.Location = new System.Drawing.Point(3, 3);
            this.gridBody.Name = "gridBody";
            this.gridBody.Size = new System.Drawing.Size(870, 431);
            this.gridBody.TabIndex = 1527;
            this.gridBody.OnColSize += new SolveRix.ArbClass.EventColSize(this.gridBody_OnColSize);
            this.gridBody.OnCellEndEditor += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridBody_CellEndEdit);
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabInput);
            this.tabMain.Controls.Add(this.tabError);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 52);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(884, 463);
            this.tabMain.TabIndex = 1528;
            // 
            // tabInput
            // 
            this.tabInput.Controls.Add(this.gridBody);
            this.tabInput.Location = new System.Drawing.Point(4, 22);
            this.tabInput.Name = "tabInput";
            this.tabInput.Padding = new System.Windows.Forms.Padding(3);
            this.tabInput.Size = new System.Drawing.Size(876, 437);
            this.tabInput.TabIndex = 0;
            this.tabInput.Text = "Input";
            this.tabInput.UseVisualStyleBackColor = true;
            // 
            // tabError
            // 
            this.tabError.Controls.Add(this.editError);
            this.tabError.Location = new System.Drawing.Point(4, 22);
            this.tabError.Name = "tabError";
            this.tabError.Padding = new System.Windows.Forms.Padding(3);
            this.tabError.Size = new System.Drawing.Size(876, 437);
            this.tabError.TabIndex = 1;
            this.tabError.Text = "Input errors";
            this.tabError.UseVisualStyleBackColor = true;
            // 
            // editError
            // 
            this.editError.BackColor = System.Drawing.Color.White;
            this.editError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editError.Location = new System.Drawing.Point(3, 3);
            this.editError.Multiline = true;
            this.editError.Name = "editError";
            this.editError.ReadOnly = true;
            this.editError.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.editError.Size = new System.Drawing.Size(870, 431);
            this.editError.TabIndex = 51;
            // 
            // ArbFormSmartInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.panelButton);
            this.Controls.Add(this.panelTop);
            this.IsCloseDialog = true;
            this.Name = "ArbFormSmartInput";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Smart input";
            this.TypeIcon = SolveRix.ArbClass.TypeIcon.None;
            this.Shown += new System.EventHandler(this.ArbFormSmartInput_Shown);
            this.Resize += new System.EventHandler(this.ArbFormSmartInput_Resize);
            this.panelButton.ResumeLayout(false);
            this.panelDownload.ResumeLayout(false);
            this.panelButtonRecords.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.arbPanel1.ResumeLayout(false);
            this.arbPanel1.PerformLayout();
            this.panelExcel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridBody)).EndInit();
            this.tabMain.ResumeLayout(false);
            this.tabInput.ResumeLayout(false);
            this.tabError.ResumeLayout(false);
            this.tabError.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
