/*
 * Edits rows of the Groups table through the inherited qry: controls bound by FieldData and Qry
 * read and write the current row, and qry events do the rest. loadForm fills the lookups and the
 * type list, may narrow the rows to the user's group, and then opens the query. When a row loads,
 * the stored colour integer is copied into the colour picker and the GroupItems grid is rebuilt.
 * On save the picker value goes back into the bound field, and GroupItems is rewritten after
 * execute. On delete, references are checked first and GroupItems rows are removed after the
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using QuasaLin;
using DorleVel;
using SolveRix;

namespace EvdeLio
{
    public class frmCardGroups : ArbPluginFormCard
    {
        /// <summary>
        /// Index of the grid's only column, clmGroup. The edit handler, saveDetail and reloadDetail
        /// all use it.
        /// </summary>
        public const int indexColGroup = 0;
        private GroupsEdit editParent;
        /// <summary>
        /// Hidden numeric box bound to the Color field. editColor has no Qry assigned, so the value
        /// is copied between the two boxes by hand in GetRow and BeforeCheckFields.
        /// </summary>
        private ArbDBTextBox textColor2;
        private ArbDBColorBox editColor;
        public ArbDBCheckBox checkIsViewPos;
        public ArbDBCheckBox checkIsWeight;
        private ArbDBButtonMenu buttonChangeColor;
        public ArbDBCheckBox checkIsWaiters;
        private ArbDBPictureBox pictureCard;
        private ArbLabel textImage;
        private ArbDBTextBox editMaterialsCells;
        /// <summary>
        /// Bound to the Type field. FullType fills it with Number 0 and Number 1, and any nonzero
        /// value makes the group use the GroupItems grid.
        /// </summary>
        public ArbDBComboBox editType;
        private ArbMultiPanel multiPanel;
        private ArbMultiPanelPage pageGeneral;
        private ArbMultiPanelPage pageOptions;
        public ArbDBGrid gridItems;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmGroup;
        private MaterialAccountGroupsEdit editMaterialAccountGroups;
        public ArbDBCheckBox checkIsWeb;
        private System.ComponentModel.IContainer components = null;

        public frmCardGroups()
            : base()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The lookups and FullType run before openQry, so their item lists already exist when the
        /// first row is bound.
        /// </summary>
        protected override void loadForm()
        {
            base.loadForm();

            editParent.execute(con);
            editMaterialAccountGroups.execute(con);

            editColor.Execute();

            buttonChangeColor.CreateMenu();

            FullType();
            // Users who are not admins, have IsShowAccountOnly set and have a group GUID see only
            // the GUIDs returned by dbo.funGetParentGroups for that group.
            if (ArbDBUser.IsShowAccountOnly) {
                if (!ArbDBUser.isAdmin) {
                    if (!ArbDBUser.GroupGUID.Equals("00000000-0000-0000-0000-000000000000")) {
                        qry.WhereNumber = "(1 = 1)";
                        qry.Where = " (GUID in (select GUID from dbo.funGetParentGroups(" + ArbDBConvert.quotedGuid(ArbDBUser.GroupGUID) + ")))";
                    }
                }
            }

            base.openQry("card_groups");

            // These four POS-related boxes can be edited only when the main form reports an active
            // POS.
            checkIsWeb.setEnabled(ArbGlobal.frmMain.isActivePOS());
            checkIsWeight.setEnabled(ArbGlobal.frmMain.isActivePOS());
            checkIsWaiters.setEnabled(ArbGlobal.frmMain.isActivePOS());
            checkIsViewPos.setEnabled(ArbGlobal.frmMain.isActivePOS());

            checkIsWaiters.Text = getLang(ArbPluginRename.getTextViewInCatalog());
        }

        /// <summary>
        /// Adds two DBRows with translated names and Number 0 and 1, and makes 0 the default. An
        /// exception is logged, not rethrown, so the combo may be left partly filled.
        /// </summary>
        private void FullType()
        {
            try {
                QuasaLin.ArbDBClass.DBRow dbRow = new QuasaLin.ArbDBClass.DBRow();
                dbRow.NameValue = base.getLang("Notrmal");
                dbRow.NameShow = dbRow.NameValue;
                dbRow.Number = 0;
                editType.Items.Add(dbRow);
                dbRow = new QuasaLin.ArbDBClass.DBRow();
                dbRow.NameValue = base.getLang("Assembly");
                dbRow.NameShow = dbRow.NameValue;
                dbRow.Number = 1;
                editType.Items.Add(dbRow);
                editType.DefaultValue = 0;
            } catch (Exception ex) {
                ArbGlobal.addError("EvdeLio706", ex);
            }
        }

        private void FormGroups_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// For a delete, uResult becomes false when either check fails, that is when the group is
        /// still referenced from Materials.GroupGUID or as another group's ParentGUID.
        /// </summary>
        private void qry_OnEventBeforeCheckFields(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            if (qryRow.EventQty == EventQty.Delete) {
                if (!this.qry.isCheckDelete("Materials", "GroupGUID", qryRow.GUID) || !this.qry.isCheckDelete("Groups", "ParentGUID", qryRow.GUID)) {
                    uResult = false;
                }
            } else {
                // Moves the picked colour into the bound hidden field so that it is written with
                // the row.
                int color = editColor.ColorInt;
                textColor2.setText(color.ToString());
            }
        }

        /// <summary>
        /// Runs only after the delete transaction, so GroupItems rows pointing to the group are
        /// removed only once the group itself is gone.
        /// </summary>
        private void qry_OnEventAfterTransaction(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            if (qryRow.EventQty == EventQty.Delete) {
                string str = " delete from GroupItems where ParentGUID = " + ArbDBConvert.quotedGuid(qryRow.GUID);
                con.execSQL(str);
            }
        }

        /// <summary>
        /// The reverse of the save copy: the stored integer goes into the picker, then the grid is
        /// rebuilt for this row.
        /// </summary>
        private void qry_OnEventGetRow(object sender, EventArgs e, QryRow qryRow)
        {
            editColor.ColorInt = textColor2.getInt();
            reloadDetail(qryRow.GUID);
        }

        /// <summary>
        /// Sets Color on every material of the current group to the picker's current value, which
        /// may not be saved yet. It asks for confirmation first, and the values are bound as
        /// parameters.
        /// </summary>
        private void buttonChangeColor_Click(object sender, EventArgs e)
        {
            try {
                if (!qry.GuidValue.Equals("00000000-0000-0000-0000-000000000000")) {
                    if (showQuestion("Do you want to continue with the process?") == false) {
                        return;
                    }

                    int color = editColor.ColorInt;
                    string str = " update Materials set " +
                                 " Color = @color " +
                                 " where GroupGUID = @groupGUID ";
                    ArbDbStatement statement = con.compileStatement(str);
                    statement.bindInt("@color", color);
                    statement.bindGuid("@groupGUID", qry.GuidValue);
                    statement.executeUpdate();

                    base.showMes("Modified successfully");
                }
            } catch (Exception ex) {
                ArbGlobal.addError("EvdeLio689", ex);
            }
        }

        private void arbButton1_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Copies the group image over the image of each material in the group. The logo is copied
        /// only when the group has a logo file. Any exception ends the loop, and materials already
        /// handled keep their new files.
        /// </summary>
        private void buttonChangeColor_ClickMenu(object sender, EventArgs e, int menuID)
        {
            try {
                var groupPicture = SolveRix.ArbFiles.getFileImage(qry.GuidValue);
                var groupLogo = SolveRix.ArbFiles.getFileLogoPath(qry.GuidValue);
                if (File.Exists(groupPicture)) {

                    if (System.Windows.Forms.MessageBox.Show(ArbGlobal.getLang("Would you like to change the images of the material to the group image?"), ArbGlobal.getLang("Warning"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes) {
                        string str = "select GUID from Materials where GroupGUID = " + QuasaLin.ArbDBConvert.quotedGuid(qry.GuidValue);
                        ArbDbCursor cursor = con.rawQuery(str);
                        cursor.moveToFirst();
                        while (!cursor.isAfterLast()) {
                            string destinationPath = SolveRix.ArbFiles.getFileImage(cursor.getGuid("GUID"));
                            if (File.Exists(destinationPath)) {
                                // An existing destination is passed to deleteHestoryFile before
                                // File.Copy, which is called without overwrite.
                                ArbDBGlobal.deleteHestoryFile(destinationPath);
                            }

                            File.Copy(groupPicture, destinationPath);
                            if (File.Exists(groupLogo)) {
                                string logoPath = SolveRix.ArbFiles.getFileLogoPath(cursor.getGuid("GUID"));
                                if (File.Exists(logoPath)) {
                                    ArbDBGlobal.deleteHestoryFile(logoPath);
                                }

                                File.Copy(groupLogo, logoPath);

                            }
                            cursor.moveToNext();
                        }
                    }
                }


            } catch (Exception ex) {
                ArbGlobal.addError("EvdeLio689", ex);
            }
        }

        /// <summary>
        /// Regenerates the code from the new parent only for user changes. While qry is loading a
        /// row, IsRunGetRow suppresses this, so moving between rows leaves codes unchanged.
        /// </summary>
        private void comboGroups_OnSelectedIndexChanged(object sender, EventArgs e, QuasaLin.ArbDBClass.DBRow rowDB)
        {
            if (!qry.IsRunGetRow) {
                changedParentCode(rowDB.GuidValue);
            }
        }

        /// <summary>
        /// Type 0 shows the General page. Any other number shows the Options page that holds the
        /// group grid.
        /// </summary>
        private void editType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try {
                if (editType.getNumber() == 0) {
                    multiPanel.SelectedPage = pageGeneral;
                } else {
                    multiPanel.SelectedPage = pageOptions;
                }
            } catch (Exception ex) {
                ArbGlobal.addError("EvdeLio003", ex);
            }
        }

        private void gridItems_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try {
                int column = e.ColumnIndex;
                int row = e.RowIndex;
                // An edited group cell is resolved against Groups, limited to rows with IsView =
                // 1.
                if (column == indexColGroup) {
                    gridItems.changeColumn(con, "Groups", true, row, indexColGroup, "IsView = 1");
                }
            } catch (Exception ex) {
                ArbGlobal.addError("EvdeLio001", ex);
            }
        }

        /// <summary>
        /// Delete-then-insert: every GroupItems row of the parent is removed, then each grid cell
        /// holding a DBRow is inserted with a 1-based Number in grid order. For type 0 nothing is
        /// inserted, so the table is left empty for that parent.
        /// </summary>
        private void saveDetail(string parentGUID)
        {
            string str = " delete from GroupItems where ParentGUID = " + ArbDBConvert.quotedGuid(parentGUID);
            con.execSQL(str);
            if (editType.getNumber() != 0) {
                bool countContent = false;
                int number = 0;
                for (int i = 0; i < gridItems.RowCount; i++) {
                    // Empty cells and values that are not DBRows are skipped and use no number.
                    // For example, cells [A, null, B] store A as 1 and B as 2.
                    if (gridItems[indexColGroup, i].Value != null) {
                        if (gridItems[indexColGroup, i].Value is QuasaLin.ArbDBClass.DBRow) {
                            number++;
                            QuasaLin.ArbDBClass.DBRow dbRow = (QuasaLin.ArbDBClass.DBRow)gridItems[indexColGroup, i].Value;
                            double num2 = ArbConvert.StrToDouble(gridItems[indexColGroup, i].Value);
                            str = "insert into GroupItems\r\n" +
                                  "                               (GUID, Number, GroupGUID, MaterialGUID, ParentGUID)\r\n" +
                                  "                               values \r\n" +
                                  "                               (" + ArbDBConvert.quotedGuid(ArbDBGlobal.newGuid()) + ", " +
                                  ArbDBConvert.quotedInt32(number) + ", " +
                                  ArbDBConvert.quotedGuid(dbRow.GuidValue) + ", " +
                                  ArbDBConvert.quotedGuid("00000000-0000-0000-0000-000000000000") + ", " +
                                  ArbDBConvert.quotedGuid(parentGUID) + ") ";
                            con.execSQL(str);
                            countContent = true;
                        }
                    }
                }

                // A nonzero type with no valid cell raises ExceptionQry. By then the old rows are
                // already deleted.
                if (!countContent) {
                    throw new QuasaLin.ExceptionQry(getLang("There are no details"));
                }
            }
        }

        /// <summary>
        /// Resets the grid to one row and, unless the GUID is the all-zero one, adds one row per
        /// GroupItems entry, ordered by Number.
        /// </summary>
        public void reloadDetail(string parentGUID)
        {
            if (parentGUID.Equals("00000000-0000-0000-0000-000000000000")) {
                gridItems.setRowCount(1);
            } else {
                string str = " select Groups.GUID, Groups.Code, Groups." + ArbDBGlobal.getFieldName() + " as Name " +
                             "from GroupItems " +
                             " inner join Groups on Groups.GUID = GroupItems.GroupGUID " +
                             " where GroupItems.ParentGUID = " + ArbDBConvert.quotedGuid(parentGUID) + " " +
                             " order by GroupItems.Number ";
                gridItems.setRowCount(1);
                ArbDbCursor cursor = con.rawQuery(str);
                cursor.moveToFirst();
                while (!cursor.isAfterLast()) {
                    gridItems.addRow();
                    // The value goes into the row just above the last one. For example, when Count
                    // is 3 after addRow, row 1 is filled.
                    int row = gridItems.Rows.Count - 2;
                    // The cell holds a DBRow, the same type saveDetail looks for, so a reloaded
                    // grid saves back unchanged.
                    gridItems[indexColGroup, row].Value = ArbDBClass.GetDBRow(-1, cursor.getGuid("GUID"), cursor.getStr("Code"), cursor.getStr("Name"), false);
                    cursor.moveToNext();
                }
            }
        }

        /// <summary>
        /// Inserts and updates rewrite the details. Deletes are handled in OnEventAfterTransaction
        /// instead.
        /// </summary>
        private void qry_OnEventAfterExecute(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            if (qryRow.EventQty != EventQty.Delete) {
                saveDetail(qryRow.GUID);
            }
        }
        /// <summary>
        /// Frees the designer container's components before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout, binds controls to Groups fields through FieldData and Qry, and wires
        /// the four qry events and the button, grid and combo handlers that drive the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.editParent = new DorleVel.GroupsEdit();
            this.textColor2 = new QuasaLin.ArbDBTextBox();
            this.editColor = new QuasaLin.ArbDBColorBox();
            this.checkIsViewPos = new QuasaLin.ArbDBCheckBox();
            this.checkIsWeight = new QuasaLin.ArbDBCheckBox();
            this.buttonChangeColor = new QuasaLin.ArbDBButtonMenu();
            this.checkIsWaiters = new QuasaLin.ArbDBCheckBox();
            this.pictureCard = new QuasaLin.ArbDBPictureBox();
            this.textImage = new SolveRix.ArbLabel();
            this.editMaterialsCells = new QuasaLin.ArbDBTextBox();
            this.editType = new QuasaLin.ArbDBComboBox();
            this.multiPanel = new SolveRix.ArbMultiPanel();
            this.pageGeneral = new SolveRix.ArbMultiPanelPage();
            this.checkIsWeb = new QuasaLin.ArbDBCheckBox();
            this.pageOptions = new SolveRix.ArbMultiPanelPage();
            this.gridItems = new QuasaLin.ArbDBGrid();
            this.clmGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.editMaterialAccountGroups = new DorleVel.MaterialAccountGroupsEdit();
            this.panelCardInput.SuspendLayout();
            this.multiPanel.SuspendLayout();
            this.pageGeneral.SuspendLayout();
            this.pageOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
            this.SuspendLayout();
            // 
            // editCode
            // 
            this.editCode.Location = new System.Drawing.Point(23, 30);
            this.editCode.Size = new System.Drawing.Size(200, 20);
            this.editCode.TabIndex = 0;
            // 
            // panelCardInput
            // 
            this.panelCardInput.Controls.Add(this.editType);
            this.panelCardInput.Controls.Add(this.editMaterialAccountGroups);
            this.panelCardInput.Controls.Add(this.textColor2);
            this.panelCardInput.Controls.Add(this.multiPanel);
            this.panelCardInput.Size = new System.Drawing.Size(537, 455);
            this.panelCardInput.TabIndex = 3;
            this.panelCardInput.Controls.SetChildIndex(this.multiPanel, 0);
            this.panelCardInput.Controls.SetChildIndex(this.textColor2, 0);
            this.panelCardInput.Controls.SetChildIndex(this.panelTitleButtom, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editMaterialAccountGroups, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editType, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editCode, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editLatinName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editName, 0);
            // 
            // editNotes
            // 
            this.editNotes.Location = new System.Drawing.Point(23, 167);
            this.editNotes.TabIndex = 3;
            // 
            // checkIsView
            // 
            this.checkIsView.BackColor = System.Drawing.Color.Transparent;
            this.checkIsView.Location = new System.Drawing.Point(23, 285);
            this.checkIsView.TabIndex = 8;
            this.checkIsView.UseVisualStyleBackColor = false;
            // 
            // editOrd
            // 
            this.editOrd.Location = new System.Drawing.Point(23, 120);
            this.editOrd.Qry = this.qry;
            // 
            // editLatinName
            // 
            this.editLatinName.Location = new System.Drawing.Point(295, 72);
            this.editLatinName.Size = new System.Drawing.Size(224, 20);
            this.editLatinName.TabIndex = 2;
            // 
            // editName
            // 
            this.editName.Location = new System.Drawing.Point(23, 72);
            this.editName.TabIndex = 1;
            // 
            // panelTitleButtom
            // 
            this.panelTitleButtom.Location = new System.Drawing.Point(249, 10);
            // 
            // qry
            // 
            this.qry.IsOpen = true;
            this.qry.TableName = "Groups";
            this.qry.OnEventBeforeCheckFields += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventBeforeCheckFields);
            this.qry.OnEventAfterTransaction += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventAfterTransaction);
            this.qry.OnEventAfterExecute += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventAfterExecute);
            this.qry.OnEventGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventGetRow);
            // 
            // editParent
            // 
            this.editParent.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editParent.FieldCode = "Code";
            this.editParent.FieldData = "ParentGUID";
            this.editParent.FieldGUID = "GUID";
            this.editParent.FieldLatinName = "LatinName";
            this.editParent.FieldName = "Name";
            this.editParent.FieldNumber = "Number";
            this.editParent.IsLabel = true;
            this.editParent.IsMenuGeneral = true;
            this.editParent.IsSmartInput = true;
            this.editParent.Location = new System.Drawing.Point(23, 27);
            this.editParent.Name = "editParent";
            this.editParent.Qry = this.qry;
            this.editParent.Size = new System.Drawing.Size(244, 20);
            this.editParent.TabIndex = 0;
            this.editParent.TableName = "Groups";
            this.editParent.TitleLabel = "Master Group";
            this.editParent.OnSelectedIndexChanged += new QuasaLin.ArbDBClass.EventDBButton(this.comboGroups_OnSelectedIndexChanged);
            // 
            // textColor2
            // 
            this.textColor2.BackColor = System.Drawing.Color.Azure;
            this.textColor2.DefaultValue = "16777215";
            this.textColor2.FieldData = "Color";
            this.textColor2.Location = new System.Drawing.Point(473, 90);
            this.textColor2.Name = "textColor2";
            this.textColor2.Qry = this.qry;
            this.textColor2.Size = new System.Drawing.Size(34, 20);
            this.textColor2.TabIndex = 9;
            this.textColor2.Text = "0";
            this.textColor2.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            this.textColor2.Visible = false;
            // 
            // editColor
            // 
            this.editColor.BackColor = System.Drawing.Color.Azure;
            this.editColor.ColorText = "Color [White]";
            this.editColor.ColorValue = System.Drawing.Color.White;
            this.editColor.FieldData = "Color";
            this.editColor.Location = new System.Drawing.Point(295, 167);
            this.editColor.Name = "editColor";
            this.editColor.Size = new System.Drawing.Size(224, 21);
            this.editColor.TabIndex = 9;
            // 
            // checkIsViewPos
            // 
            this.checkIsViewPos.Checked = true;
            this.checkIsViewPos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIsViewPos.DefaultValue = true;
            this.checkIsViewPos.FieldData = "IsViewPos";
            this.checkIsViewPos.Location = new System.Drawing.Point(23, 263);
            this.checkIsViewPos.Name = "checkIsViewPos";
            this.checkIsViewPos.Qry = this.qry;
            this.checkIsViewPos.Size = new System.Drawing.Size(244, 17);
            this.checkIsViewPos.TabIndex = 7;
            this.checkIsViewPos.Text = "View in POS";
            this.checkIsViewPos.UseVisualStyleBackColor = true;
            // 
            // checkIsWeight
            // 
            this.checkIsWeight.Checked = true;
            this.checkIsWeight.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIsWeight.DefaultValue = true;
            this.checkIsWeight.FieldData = "IsWeight";
            this.checkIsWeight.Location = new System.Drawing.Point(23, 240);
            this.checkIsWeight.Name = "checkIsWeight";
            this.checkIsWeight.Qry = this.qry;
            this.checkIsWeight.Size = new System.Drawing.Size(244, 17);
            this.checkIsWeight.TabIndex = 6;
            this.checkIsWeight.Text = "View in Weight";
            this.checkIsWeight.UseVisualStyleBackColor = true;
            // 
            // buttonChangeColor
            // 
            this.buttonChangeColor.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonChangeColor.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonChangeColor.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonChangeColor.Location = new System.Drawing.Point(295, 203);
            this.buttonChangeColor.MenuTitle1 = "Change picture material";
            this.buttonChangeColor.Name = "buttonChangeColor";
            this.buttonChangeColor.Size = new System.Drawing.Size(224, 30);
            this.buttonChangeColor.TabIndex = 10;
            this.buttonChangeColor.Text = "Changing the color materials";
            this.buttonChangeColor.UseVisualStyleBackColor = true;
            this.buttonChangeColor.ClickMenu += new QuasaLin.ArbDBClass.EventMenu(this.buttonChangeColor_ClickMenu);
            this.buttonChangeColor.Click += new System.EventHandler(this.buttonChangeColor_Click);
            // 
            // checkIsWaiters
            // 
            this.checkIsWaiters.Checked = true;
            this.checkIsWaiters.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIsWaiters.DefaultValue = true;
            this.checkIsWaiters.FieldData = "IsViewWaiters";
            this.checkIsWaiters.Location = new System.Drawing.Point(23, 217);
            this.checkIsWaiters.Name = "checkIsWaiters";
            this.checkIsWaiters.Qry = this.qry;
            this.checkIsWaiters.Size = new System.Drawing.Size(244, 17);
            this.checkIsWaiters.TabIndex = 5;
            this.checkIsWaiters.Text = "View in Catalog";
            this.checkIsWaiters.UseVisualStyleBackColor = true;
            // 
            // pictureCard
            // 
            this.pictureCard.BackColor = System.Drawing.Color.SteelBlue;
            this.pictureCard.Location = new System.Drawing.Point(295, 27);
            this.pictureCard.Name = "pictureCard";
            this.pictureCard.Qry = this.qry;
            this.pictureCard.Size = new System.Drawing.Size(224, 125);
            this.pictureCard.TabIndex = 1007;
            this.pictureCard.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgVertical;
            // 
            // textImage
            // 
            this.textImage.Location = new System.Drawing.Point(295, 7);
            this.textImage.Name = "textImage";
            this.textImage.Size = new System.Drawing.Size(224, 17);
            this.textImage.TabIndex = 1008;
            this.textImage.Text = "Image";
            // 
            // editMaterialsCells
            // 
            this.editMaterialsCells.DefaultValue = "0";
            this.editMaterialsCells.FieldData = "MaterialsCells";
            this.editMaterialsCells.IsLabel = true;
            this.editMaterialsCells.Location = new System.Drawing.Point(23, 73);
            this.editMaterialsCells.Name = "editMaterialsCells";
            this.editMaterialsCells.Qry = this.qry;
            this.editMaterialsCells.Size = new System.Drawing.Size(244, 20);
            this.editMaterialsCells.TabIndex = 1;
            this.editMaterialsCells.Text = "0";
            this.editMaterialsCells.TitleLabel = "Materials cells";
            this.editMaterialsCells.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            // 
            // editType
            // 
            this.editType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editType.BackColor = System.Drawing.Color.White;
            this.editType.ColorEnter = System.Drawing.Color.Azure;
            this.editType.ColorLeave = System.Drawing.Color.White;
            this.editType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editType.FieldData = "Type";
            this.editType.FormattingEnabled = true;
            this.editType.IsLabel = true;
            this.editType.IsSaveDefault = true;
            this.editType.IsSmartInput = true;
            this.editType.Location = new System.Drawing.Point(23, 115);
            this.editType.Name = "editType";
            this.editType.Qry = this.qry;
            this.editType.Size = new System.Drawing.Size(244, 21);
            this.editType.TabIndex = 3;
            this.editType.TitleLabel = "Type";
            this.editType.SelectedIndexChanged += new System.EventHandler(this.editType_SelectedIndexChanged);
            // 
            // multiPanel
            // 
            this.multiPanel.Controls.Add(this.pageGeneral);
            this.multiPanel.Controls.Add(this.pageOptions);
            this.multiPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.multiPanel.Location = new System.Drawing.Point(0, 142);
            this.multiPanel.Name = "multiPanel";
            this.multiPanel.SelectedPage = this.pageGeneral;
            this.multiPanel.Size = new System.Drawing.Size(537, 313);
            this.multiPanel.TabIndex = 5;
            // 
            // pageGeneral
            // 
            this.pageGeneral.Controls.Add(this.editParent);
            this.pageGeneral.Controls.Add(this.editOrd);
            this.pageGeneral.Controls.Add(this.editNotes);
            this.pageGeneral.Controls.Add(this.editMaterialsCells);
            this.pageGeneral.Controls.Add(this.checkIsWeb);
            this.pageGeneral.Controls.Add(this.pictureCard);
            this.pageGeneral.Controls.Add(this.editColor);
            this.pageGeneral.Controls.Add(this.checkIsWeight);
            this.pageGeneral.Controls.Add(this.checkIsViewPos);
            this.pageGeneral.Controls.Add(this.textImage);
            this.pageGeneral.Controls.Add(this.buttonChangeColor);
            this.pageGeneral.Controls.Add(this.checkIsWaiters);
            this.pageGeneral.Controls.Add(this.checkIsView);
            this.pageGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageGeneral.Location = new System.Drawing.Point(0, 0);
            this.pageGeneral.Name = "pageGeneral";
            this.pageGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.pageGeneral.Size = new System.Drawing.Size(537, 313);
            this.pageGeneral.TabIndex = 0;
            this.pageGeneral.Text = "General";
            this.pageGeneral.Controls.SetChildIndex(this.checkIsView, 0);
            this.pageGeneral.Controls.SetChildIndex(this.checkIsWaiters, 0);
            this.pageGeneral.Controls.SetChildIndex(this.buttonChangeColor, 0);
            this.pageGeneral.Controls.SetChildIndex(this.textImage, 0);
            this.pageGeneral.Controls.SetChildIndex(this.checkIsViewPos, 0);
            this.pageGeneral.Controls.SetChildIndex(this.checkIsWeight, 0);
            this.pageGeneral.Controls.SetChildIndex(this.editColor, 0);
            this.pageGeneral.Controls.SetChildIndex(this.pictureCard, 0);
            this.pageGeneral.Controls.SetChildIndex(this.checkIsWeb, 0);
            this.pageGeneral.Controls.SetChildIndex(this.editMaterialsCells, 0);
            this.pageGeneral.Controls.SetChildIndex(this.editNotes, 0);
            this.pageGeneral.Controls.SetChildIndex(this.editOrd, 0);
            this.pageGeneral.Controls.SetChildIndex(this.editParent, 0);
            // 
            // checkIsWeb
            // 
            this.checkIsWeb.Checked = true;
            this.checkIsWeb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIsWeb.DefaultValue = true;
            this.checkIsWeb.FieldData = "IsWeb";
            this.checkIsWeb.Location = new System.Drawing.Point(23, 195);
            this.checkIsWeb.Name = "checkIsWeb";
            this.checkIsWeb.Qry = this.qry;
            this.checkIsWeb.Size = new System.Drawing.Size(244, 17);
            this.checkIsWeb.TabIndex = 4;
            this.checkIsWeb.Text = "View in Shopping";
            this.checkIsWeb.UseVisualStyleBackColor = true;
            // 
            // pageOptions
            // 
            this.pageOptions.Controls.Add(this.gridItems);
            this.pageOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageOptions.Location = new System.Drawing.Point(0, 0);
            this.pageOptions.Name = "pageOptions";
            this.pageOptions.Padding = new System.Windows.Forms.Padding(3);
            this.pageOptions.Size = new System.Drawing.Size(537, 293);
            this.pageOptions.TabIndex = 1;
            this.pageOptions.Text = "Options";
            // 
            // gridItems
            // 
            this.gridItems.AllowUserToDeleteRows = false;
            this.gridItems.BackgroundColor = System.Drawing.Color.White;
            this.gridItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmGroup});
            this.gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItems.Location = new System.Drawing.Point(3, 3);
            this.gridItems.Name = "gridItems";
            this.gridItems.RowHeadersWidth = 25;
            this.gridItems.Size = new System.Drawing.Size(531, 287);
            this.gridItems.TabIndex = 117;
            this.gridItems.OnCellEndEditor += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridItems_CellEndEdit);
            // 
            // clmGroup
            // 
            this.clmGroup.HeaderText = "Group";
            this.clmGroup.Name = "clmGroup";
            this.clmGroup.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmGroup.Width = 450;
            // 
            // editMaterialAccountGroups
            // 
            this.editMaterialAccountGroups.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editMaterialAccountGroups.FieldCode = "Code";
            this.editMaterialAccountGroups.FieldData = "MaterialAccountGroupGUID";
            this.editMaterialAccountGroups.FieldGUID = "GUID";
            this.editMaterialAccountGroups.FieldLatinName = "LatinName";
            this.editMaterialAccountGroups.FieldName = "Name";
            this.editMaterialAccountGroups.FieldNumber = "Number";
            this.editMaterialAccountGroups.IsLabel = true;
            this.editMaterialAccountGroups.IsMenuGeneral = true;
            this.editMaterialAccountGroups.IsSmartInput = true;
            this.editMaterialAccountGroups.Location = new System.Drawing.Point(295, 116);
            this.editMaterialAccountGroups.Name = "editMaterialAccountGroups";
            this.editMaterialAccountGroups.Qry = this.qry;
            this.editMaterialAccountGroups.Size = new System.Drawing.Size(224, 20);
            this.editMaterialAccountGroups.TabIndex = 4;
            this.editMaterialAccountGroups.TableName = "MaterialAccountGroups";
            this.editMaterialAccountGroups.TitleLabel = "Account Group";
            // 
            // frmCardGroups
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(537, 500);
            this.IsEnableRefreshData = true;
            this.IsParentCodeCreate = true;
            this.Name = "frmCardGroups";
            this.Text = "Groups";
            this.Shown += new System.EventHandler(this.FormGroups_Shown);
            this.panelCardInput.ResumeLayout(false);
            this.panelCardInput.PerformLayout();
            this.multiPanel.ResumeLayout(false);
            this.pageGeneral.ResumeLayout(false);
            this.pageGeneral.PerformLayout();
            this.pageOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
