/*
 * Edits one record of the "Property" table through the inherited query, together with its list of
 * items, which the grid holds and the PropertyItems table stores. When the query fetches a row,
 * qry_OnEventGetRow calls reloadDetail to fill the grid. A save is refused by
 * qry_OnEventBeforeCheckFields unless some grid row has a name. After each non-delete execute,
 * saveDetail writes the grid back, and after a delete transaction the item rows are removed. The
 * grid, the query and the connection are shared by all these handlers. The options box separately
 * writes the current property's GUID into every material of a chosen group, as either its size or
 * its colour property.
 */
using QuasaLin;
using DorleVel;
using SolveRix;
using System;
using System.Windows.Forms;

namespace EvdeLio
{
    public class frmCardProperty : ArbPluginFormCard
    {
        /// <summary>
        /// Column indexes into gridItems. They match the order of the columns passed to AddRange in
        /// InitializeComponent, so a column added or moved there must be renumbered here.
        /// </summary>
        const int indexColName = 0;
        const int indexColLatin = 1;
        const int indexColColor = 2;
        const int indexColPrice = 3;
        const int indexColCode = 4;
        const int indexColNotes = 5;

        private ArbDBPictureBox pictureCard;
        private ArbLabel textImage;
        /// <summary>
        /// Detail rows of the current property. saveDetail and reloadDetail read and write them by
        /// the index constants above.
        /// </summary>
        public ArbDBGrid gridItems;
        private DataGridViewTextBoxColumn clmName;
        private DataGridViewTextBoxColumn clmLatinName;
        private DataGridViewTextBoxColumn clmColor;
        private DataGridViewTextBoxColumn clmPrice;
        private DataGridViewTextBoxColumn clmCode;
        private DataGridViewTextBoxColumn clmNotes;
        private ArbGroupBox groupOptionsCard;
        /// <summary>
        /// Group picker used only by buttonChangeProperty_Click. loadForm fills it from the form's
        /// connection.
        /// </summary>
        private GroupsEdit editGroups;
        private ArbButton buttonChangeProperty;
        /// <summary>
        /// Chooses which pair of Materials columns the change button writes. radioSize starts
        /// checked, so size is the default.
        /// </summary>
        private ArbRadioButton radioSize;
        private ArbRadioButton radioColor;

        private System.ComponentModel.IContainer components = null;

        public frmCardProperty()
        {
            InitializeComponent();
        }

        protected override void loadForm()
        {
            base.loadForm();
            // The query is opened before the group picker is filled, so both use the connection
            // after the base form has loaded.
            openQry("card_property");
            editGroups.execute(con);
        }

        /// <summary>
        /// Returns one more than the largest numeric code in the grid, as a zero-padded string.
        /// saveDetail calls it for rows whose code is blank.
        /// </summary>
        private string getNewCode()
        {
            int code = 0;

            for (int i = 0; i < gridItems.RowCount; ++i)
            {
                // Blank or non-numeric codes count as 0, so a grid with no numeric codes yields
                // code 1 before padding.
                int c = ArbConvert.StrToInt(ArbConvert.Str(gridItems[indexColCode, i].Value), 0);
                if (c > code) code = c;
            }

            code++;

            // Codes are padded to the larger of the size and colour code widths, so values of
            // either kind share one length. Example: max existing code 7 and widths 3 and 4 give
            // "0008". A code already longer than the width is left unpadded.
            int size = ArbPluginSetting.barcodeProprtySize;
            if (size < ArbPluginSetting.barcodeProprtyColor) size = ArbPluginSetting.barcodeProprtyColor;
            string rCode = code.ToString();

            while (rCode.Length < size) rCode = "0" + rCode;

            return rCode;
        }

        /// <summary>
        /// Called from qry_OnEventAfterExecute with the saved record's GUID.
        /// </summary>
        private void saveDetail(string parentGUID)
        {
            // Details are rewritten from the grid on every save: all items of this parent are
            // deleted first, then only named rows are inserted again, so unnamed rows are dropped
            // from the table.
            string sql = " delete from PropertyItems where ParentGUID = " + ArbDBConvert.quotedGuid(parentGUID);
            con.execSQL(sql);

            int num = 0;

            for (int i = 0; i < gridItems.RowCount; ++i)
            {
                string name = ArbConvert.Str(gridItems[indexColName, i].Value);
                string latin = ArbConvert.Str(gridItems[indexColLatin, i].Value);
                // The colour cell holds the int that the double-click handler or reloadDetail put
                // there. An empty cell reaches the 0 case below.
                int color = ArbConvert.Int(gridItems[indexColColor, i].Value);
                double price = ArbConvert.StrToDouble(gridItems[indexColPrice, i].Value);
                string code = ArbConvert.Str(gridItems[indexColCode, i].Value);
                string notes = ArbConvert.Str(gridItems[indexColNotes, i].Value);

                // A colour of 0 is stored as 16777215, the 0xFFFFFF value.
                if (color == 0) color = 16777215;

                sql =
                    "insert into PropertyItems" +
                    "                        (GUID, Number, Name, LatinName, Color, Price, Code, Notes, ParentGUID)" +
                    "                        values " +
                    "                        (@GUID, @Number, @Name, @LatinName, @Color, @Price, @Code, @Notes, @ParentGUID)";

                // Rows without a name are skipped and do not advance Number, so saved Numbers stay
                // consecutive from 1.
                if (!name.Equals(""))
                {
                    // An empty Latin name is saved as a copy of the name; reloadDetail clears it
                    // again when the two match.
                    if (latin.Equals("")) latin = name;
                    // getNewCode scans the grid, and the new code is written back to the grid
                    // before the next row, so two blank-code rows in one save get different codes.
                    if (code.Equals("")) code = getNewCode();
                    // 4 is indexColCode. The generated code is written back to the cell, so the
                    // grid shows what was stored.
                    gridItems[4, i].Value = code;

                    num++;

                    // One statement is compiled for each inserted row, and its parameters are
                    // bound by name.
                    ArbDbStatement cmd = con.compileStatement(sql);

                    // Every save gives each item a new GUID, because the old rows were deleted
                    // above.
                    cmd.bindGuid("@GUID", ArbDBGlobal.newGuid());
                    cmd.bindInt("@Number", num);
                    cmd.bindStr("@Name", name);
                    cmd.bindStr("@LatinName", latin);
                    cmd.bindInt("@Color", color);
                    cmd.bindDouble("@Price", price);
                    cmd.bindStr("@Code", code);
                    cmd.bindStr("@Notes", notes);
                    cmd.bindGuid("@ParentGUID", parentGUID);

                    cmd.executeInsert();
                }
            }
        }

        /// <summary>
        /// Fills the grid from PropertyItems for one parent, in Number order. saveDetail keeps
        /// Number consecutive, so rows come back in the order they were saved.
        /// </summary>
        public void reloadDetail(string parentGUID)
        {
            // The all-zero GUID means a record with no stored details; the grid is only reset.
            if (parentGUID.Equals("00000000-0000-0000-0000-000000000000"))
            {
                gridItems.setRowCount(1);
                return;
            }

            string sql =
                " select Number, Name, LatinName, Color, Code, Price, Notes from PropertyItems " +
                " where ParentGUID = " + ArbDBConvert.quotedGuid(parentGUID) +
                " order by Number ";

            gridItems.setRowCount(1);

            // The cursor is walked from first to after-last. An empty result adds no rows beyond
            // the one left by setRowCount.
            ArbDbCursor cursor = con.rawQuery(sql);
            cursor.moveToFirst();
            while (!cursor.isAfterLast())
            {
                gridItems.addRow();

                // The new row sits just above the grid's trailing new-row line, hence Count - 2.
                int Row = gridItems.Rows.Count - 2;

                int n = cursor.getInt("Number");
                string name = cursor.getStr("Name");
                string latin = cursor.getStr("LatinName");
                int color = cursor.getInt("Color");
                double price = cursor.getDouble("Price");
                string notes = cursor.getStr("Notes");
                string code = cursor.getStr("Code");

                // Undoes saveDetail's copy of the name into an empty Latin name. A Latin name
                // saved equal to the name therefore shows as blank.
                if (name.Equals(latin)) latin = "";

                gridItems[indexColName, Row].Value = name;
                gridItems[indexColLatin, Row].Value = latin;
                gridItems[indexColColor, Row].Value = color;
                gridItems[indexColPrice, Row].Value = price;
                gridItems[indexColCode, Row].Value = code;
                gridItems[indexColNotes, Row].Value = notes;


                // The colour cell's background is painted from the stored int, in the same way the
                // double-click handler does after a pick.
                gridItems.setBackColorCell(Row, indexColColor, ArbConvert.IntToColor(color));

                cursor.moveToNext();
            }
        }

        /// <summary>
        /// Runs after the query executes. Its Delete check pairs with qry_OnEventAfterTransaction,
        /// so each event kind touches the item rows in only one handler.
        /// </summary>
        void qry_OnEventAfterExecute(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            // Details are saved after every execute except delete; removal on delete is done in
            // qry_OnEventAfterTransaction.
            if (!qryRow.EventQty.Equals(EventQty.Delete))
                saveDetail(qryRow.GUID);
        }

        /// <summary>
        /// Runs before field checks. Setting uResult to false stops the save.
        /// </summary>
        private void qry_OnEventBeforeCheckFields(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            // A record needs at least one grid row with a name, otherwise the save is refused.
            if (!checkDetails())
            {
                showMes("There are no details");
                uResult = false;
            }
        }

        /// <summary>
        /// Removes the deleted record's item rows once the delete transaction has run. Other event
        /// kinds do nothing here.
        /// </summary>
        private void qry_OnEventAfterTransaction(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            if (qryRow.EventQty.Equals(EventQty.Delete))
            {
                string sql = "delete from PropertyItems where ParentGUID = " + ArbDBConvert.quotedGuid(qryRow.GUID);
                con.execSQL(sql);
            }
        }

        /// <summary>
        /// Returns true at the first row whose name is not empty, and false for a grid with no
        /// named rows. saveDetail uses the same test, so passing means at least one item row is
        /// inserted.
        /// </summary>
        private bool checkDetails()
        {
            for (int i = 0; i < gridItems.RowCount; ++i)
            {
                string name = ArbConvert.Str(gridItems[indexColName, i].Value);
                if (!name.Equals("")) return true;
            }

            return false;
        }

        /// <summary>
        /// Fires when the query loads a row, so the grid follows the current record.
        /// </summary>
        private void qry_OnEventGetRow(object sender, EventArgs e, QryRow qryRow)
        {
            reloadDetail(qryRow.GUID);
        }

        /// <summary>
        /// Wired to the grid's OnCellEndEditor event in InitializeComponent.
        /// </summary>
        private void gridItems_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Grid edits do not go through the bound fields, so the query is marked changed by
            // hand to enable saving.
            qry.setChangeTrue();
        }
        private void gridItems_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// The colour column is read-only, so double-clicking it and picking in this dialog is the
        /// way a colour gets into the grid. Double-clicks on other columns do nothing.
        /// </summary>
        private void gridItems_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int col = e.ColumnIndex;
                int row = e.RowIndex;

                if (col == indexColColor)
                {
                    MiderexColorDialog cDlg = new MiderexColorDialog();

                    if (cDlg.ShowDialog(this).Equals(DialogResult.OK))
                    {
                        int color = ArbConvert.ColorToInt(cDlg.color);
                        // 0 is reserved as "no colour" and would be stored as 16777215 on save, so
                        // a picked colour that converts to 0 is stored as 1.
                        if (color == 0) color = 1;
                        gridItems.setBackColorCell(row, col, ArbConvert.IntToColor(color));
                        gridItems[indexColColor, row].Value = color;
                    }
                }
            }
            catch (Exception error)
            {
                // Exceptions are passed to the error log with this handler's code and not
                // rethrown.
                ArbGlobal.addError("EvdeLio682", error);
            }
        }

        /// <summary>
        /// Assigns the current property to all materials of the chosen group, as their size or
        /// colour property, after checks and two confirmations.
        /// </summary>
        private void buttonChangeProperty_Click(object sender, EventArgs e)
        {
            try
            {
                // A record with the all-zero GUID has nothing to assign to materials.
                if (qry.GuidValue.Equals("00000000-0000-0000-0000-000000000000")) return;

                // The group picked in editGroups. Its GUID limits the update to that group's
                // materials.
                string guidGroup = editGroups.GuidValue;
                if (guidGroup.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    showWarning("Please make sure the group");
                    return;
                }

                // Two confirmations are asked because the update changes every material in the
                // chosen group at once.
                if (!showQuestion("Do you want to change all groups?")) return;
                if (!showQuestion("Do you want to continue with the process?")) return;

                string sql =
                    " update Materials set ";

                // Size writes SizeGUID and IsSizeProperties; otherwise ColorGUID and
                // IsColorProperties are written.
                if (radioSize.Checked)
                {
                    // The GUIDs are put into the SQL text through ArbDBConvert.quotedGuid and not
                    // bound as parameters.
                    sql = sql + " SizeGUID = " + ArbDBConvert.quotedGuid(qry.GuidValue) + ", IsSizeProperties = 1 ";
                }
                else
                {
                    sql = sql + " ColorGUID = " + ArbDBConvert.quotedGuid(qry.GuidValue) + ", IsColorProperties = 1 ";
                }

                // The all-zero group already returned above, so the where clause is always added
                // here.
                if (!guidGroup.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    sql = sql + " where GroupGUID = " + ArbDBConvert.quotedGuid(guidGroup);
                }

                // The success message shows only when execute returns true; exceptions go to the
                // error log under this screen's code.
                if (con.execute(sql))
                {
                    showInfo("Modified successfully");
                }
            }
            catch (Exception error)
            {
                ArbGlobal.addError("EvdeLio643", error);
            }
        }

        /// <summary>
        /// Disposes the designer's component container when disposing is true, then lets the base
        /// form release its own resources.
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
        /// Builds the grid columns in the order the index constants expect, with Latin and Price
        /// hidden and Color read-only. It wires the four query events and the grid events to the
        /// handlers above and sets the query's table to "Property".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictureCard = new QuasaLin.ArbDBPictureBox();
            this.textImage = new SolveRix.ArbLabel();
            this.gridItems = new QuasaLin.ArbDBGrid();
            this.clmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmLatinName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupOptionsCard = new SolveRix.ArbGroupBox();
            this.editGroups = new DorleVel.GroupsEdit();
            this.radioSize = new SolveRix.ArbRadioButton();
            this.radioColor = new SolveRix.ArbRadioButton();
            this.buttonChangeProperty = new SolveRix.ArbButton();
            this.panelCardInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
            this.groupOptionsCard.SuspendLayout();
            this.SuspendLayout();
            // 
            // editCode
            // 
            this.editCode.Location = new System.Drawing.Point(12, 29);
            this.editCode.Size = new System.Drawing.Size(200, 20);
            this.editCode.TabIndex = 0;
            // 
            // panelCardInput
            // 
            this.panelCardInput.Controls.Add(this.groupOptionsCard);
            this.panelCardInput.Controls.Add(this.gridItems);
            this.panelCardInput.Controls.Add(this.pictureCard);
            this.panelCardInput.Controls.Add(this.textImage);
            this.panelCardInput.Size = new System.Drawing.Size(757, 504);
            this.panelCardInput.Controls.SetChildIndex(this.panelTitleButtom, 0);
            this.panelCardInput.Controls.SetChildIndex(this.checkIsView, 0);
            this.panelCardInput.Controls.SetChildIndex(this.textImage, 0);
            this.panelCardInput.Controls.SetChildIndex(this.pictureCard, 0);
            this.panelCardInput.Controls.SetChildIndex(this.gridItems, 0);
            this.panelCardInput.Controls.SetChildIndex(this.groupOptionsCard, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editNotes, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editOrd, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editLatinName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editCode, 0);
            // 
            // editNotes
            // 
            this.editNotes.Location = new System.Drawing.Point(12, 448);
            this.editNotes.Size = new System.Drawing.Size(513, 20);
            this.editNotes.TabIndex = 18;
            // 
            // checkIsView
            // 
            this.checkIsView.BackColor = System.Drawing.Color.Transparent;
            this.checkIsView.Location = new System.Drawing.Point(12, 478);
            this.checkIsView.Size = new System.Drawing.Size(513, 17);
            this.checkIsView.TabIndex = 19;
            this.checkIsView.UseVisualStyleBackColor = false;
            // 
            // editOrd
            // 
            this.editOrd.Location = new System.Drawing.Point(544, 268);
            this.editOrd.Size = new System.Drawing.Size(200, 20);
            this.editOrd.Visible = false;
            // 
            // editLatinName
            // 
            this.editLatinName.Location = new System.Drawing.Point(228, 76);
            this.editLatinName.Size = new System.Drawing.Size(200, 20);
            this.editLatinName.TabIndex = 2;
            // 
            // editName
            // 
            this.editName.Location = new System.Drawing.Point(12, 76);
            this.editName.Size = new System.Drawing.Size(200, 20);
            this.editName.TabIndex = 1;
            // 
            // panelTitleButtom
            // 
            this.panelTitleButtom.Location = new System.Drawing.Point(474, 29);
            // 
            // qry
            // 
            this.qry.IsOpen = true;
            this.qry.TableName = "Property";
            this.qry.OnEventBeforeCheckFields += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventBeforeCheckFields);
            this.qry.OnEventAfterTransaction += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventAfterTransaction);
            this.qry.OnEventAfterExecute += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventAfterExecute);
            this.qry.OnEventGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventGetRow);
            // 
            // pictureCard
            // 
            this.pictureCard.BackColor = System.Drawing.Color.SteelBlue;
            this.pictureCard.Location = new System.Drawing.Point(543, 110);
            this.pictureCard.Name = "pictureCard";
            this.pictureCard.Qry = this.qry;
            this.pictureCard.Size = new System.Drawing.Size(200, 125);
            this.pictureCard.TabIndex = 1010;
            this.pictureCard.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgBackwardDiagonal;
            // 
            // textImage
            // 
            this.textImage.Location = new System.Drawing.Point(545, 92);
            this.textImage.Name = "textImage";
            this.textImage.Size = new System.Drawing.Size(197, 17);
            this.textImage.TabIndex = 1011;
            this.textImage.Text = "Image";
            // 
            // gridItems
            // 
            this.gridItems.AllowUserToDeleteRows = false;
            this.gridItems.BackgroundColor = System.Drawing.Color.White;
            this.gridItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmName,
            this.clmLatinName,
            this.clmColor,
            this.clmPrice,
            this.clmCode,
            this.clmNotes});
            this.gridItems.Location = new System.Drawing.Point(12, 110);
            this.gridItems.Name = "gridItems";
            this.gridItems.RowHeadersWidth = 25;
            this.gridItems.Size = new System.Drawing.Size(513, 313);
            this.gridItems.TabIndex = 1012;
            this.gridItems.OnCellEndEditor += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridItems_CellEndEdit);
            this.gridItems.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridItems_CellClick);
            this.gridItems.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridItems_CellDoubleClick);
            // 
            // clmName
            // 
            this.clmName.HeaderText = "Value";
            this.clmName.Name = "clmName";
            this.clmName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmName.Width = 175;
            // 
            // clmLatinName
            // 
            this.clmLatinName.HeaderText = "Latin Value";
            this.clmLatinName.Name = "clmLatinName";
            this.clmLatinName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmLatinName.Visible = false;
            this.clmLatinName.Width = 110;
            // 
            // clmColor
            // 
            this.clmColor.HeaderText = "Color";
            this.clmColor.Name = "clmColor";
            this.clmColor.ReadOnly = true;
            // 
            // clmPrice
            // 
            this.clmPrice.HeaderText = "Price";
            this.clmPrice.Name = "clmPrice";
            this.clmPrice.Visible = false;
            // 
            // clmCode
            // 
            this.clmCode.HeaderText = "Code";
            this.clmCode.Name = "clmCode";
            this.clmCode.Width = 75;
            // 
            // clmNotes
            // 
            this.clmNotes.HeaderText = "Notes";
            this.clmNotes.Name = "clmNotes";
            this.clmNotes.Width = 125;
            // 
            // groupOptionsCard
            // 
            this.groupOptionsCard.Controls.Add(this.editGroups);
            this.groupOptionsCard.Controls.Add(this.radioSize);
            this.groupOptionsCard.Controls.Add(this.radioColor);
            this.groupOptionsCard.Controls.Add(this.buttonChangeProperty);
            this.groupOptionsCard.Location = new System.Drawing.Point(543, 325);
            this.groupOptionsCard.Name = "groupOptionsCard";
            this.groupOptionsCard.Size = new System.Drawing.Size(200, 143);
            this.groupOptionsCard.TabIndex = 1013;
            this.groupOptionsCard.TabStop = false;
            this.groupOptionsCard.Text = "Options card";
            // 
            // editGroups
            // 
            this.editGroups.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editGroups.FieldCode = "Code";
            this.editGroups.FieldData = "ParentGUID";
            this.editGroups.FieldGUID = "GUID";
            this.editGroups.FieldLatinName = "LatinName";
            this.editGroups.FieldName = "Name";
            this.editGroups.FieldNumber = "Number";
            this.editGroups.IsLabel = true;
            this.editGroups.IsMenuGeneral = true;
            this.editGroups.Location = new System.Drawing.Point(9, 71);
            this.editGroups.Name = "editGroups";
            this.editGroups.Size = new System.Drawing.Size(182, 20);
            this.editGroups.TabIndex = 107;
            this.editGroups.TableName = "Groups";
            this.editGroups.TitleLabel = "Group";
            // 
            // radioSize
            // 
            this.radioSize.Checked = true;
            this.radioSize.Location = new System.Drawing.Point(9, 26);
            this.radioSize.Name = "radioSize";
            this.radioSize.Size = new System.Drawing.Size(82, 17);
            this.radioSize.TabIndex = 108;
            this.radioSize.TabStop = true;
            this.radioSize.Text = "Size";
            this.radioSize.UseVisualStyleBackColor = true;
            // 
            // radioColor
            // 
            this.radioColor.Location = new System.Drawing.Point(109, 26);
            this.radioColor.Name = "radioColor";
            this.radioColor.Size = new System.Drawing.Size(82, 17);
            this.radioColor.TabIndex = 109;
            this.radioColor.Text = "Color";
            this.radioColor.UseVisualStyleBackColor = true;
            // 
            // buttonChangeProperty
            // 
            this.buttonChangeProperty.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonChangeProperty.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonChangeProperty.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonChangeProperty.Location = new System.Drawing.Point(9, 100);
            this.buttonChangeProperty.Name = "buttonChangeProperty";
            this.buttonChangeProperty.Size = new System.Drawing.Size(182, 30);
            this.buttonChangeProperty.TabIndex = 106;
            this.buttonChangeProperty.Text = "Changing the property materials";
            this.buttonChangeProperty.UseVisualStyleBackColor = true;
            this.buttonChangeProperty.Click += new System.EventHandler(this.buttonChangeProperty_Click);
            // 
            // frmCardProperty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(757, 549);
            this.IsEnableRefreshData = true;
            this.Name = "frmCardProperty";
            this.Text = "Properties card";
            this.panelCardInput.ResumeLayout(false);
            this.panelCardInput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
            this.groupOptionsCard.ResumeLayout(false);
            this.groupOptionsCard.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
