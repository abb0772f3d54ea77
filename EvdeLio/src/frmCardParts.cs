/*
 * Edits one record of the Parts table on a card form, with handlers on the bound query for row
 * loading, saving and deleting. loadForm fills the lookup editors and the type list, then opens
 * the query. Each row load refills the component grid from PartItems. After an insert or update,
 * saveDetail rewrites those PartItems rows from the grid, and after a delete the after-transaction
 * handler removes them. A delete is refused while Materials or child Parts still reference the
 * record, and a separate button points Materials rows at this record through a direct SQL update.
 */
using System;
using DorleVel;
using SolveRix;
using QuasaLin;
using System.Windows.Forms;
using System.Collections.Generic;

namespace EvdeLio
{
    public class frmCardParts : ArbPluginFormCard
    {
        /// <summary>
        /// Index of the part column in gridItems, which gridItems_CellEndEdit compares the edited
        /// column against.
        /// </summary>
        public const Int32 indexColPart = 0;

        #region Designer
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Each editor here is tied to qry through FieldData, which names its column in Parts. The
        /// qry events are wired to the handlers further down, so removing a line here silently
        /// turns off that handler's behaviour.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCardParts));
            this.editPrinters = new DorleVel.PrintersEdit();
            this.textClientIP = new QuasaLin.ArbDBTextBox();
            this.editParent = new DorleVel.PartsEdit();
            this.butChart = new SolveRix.ArbButton();
            this.editBranchDef = new DorleVel.BranchsEdit();
            this.groupOptionsCard = new SolveRix.ArbGroupBox();
            this.editGroups = new DorleVel.GroupsEdit();
            this.buttonChange = new SolveRix.ArbButton();
            this.checkWithoutPrint = new QuasaLin.ArbDBCheckBox();
            this.checkMaster = new QuasaLin.ArbDBCheckBox();
            this.multiPanel = new SolveRix.ArbMultiPanel();
            this.pageGeneral = new SolveRix.ArbMultiPanelPage();
            this.checkOrderScreen = new QuasaLin.ArbDBCheckBox();
            this.pageOptions = new SolveRix.ArbMultiPanelPage();
            this.gridItems = new QuasaLin.ArbDBGrid();
            this.clmPart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.editType = new QuasaLin.ArbDBComboBox();
            this.panelCardInput.SuspendLayout();
            this.groupOptionsCard.SuspendLayout();
            this.multiPanel.SuspendLayout();
            this.pageGeneral.SuspendLayout();
            this.pageOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
            this.SuspendLayout();
            // 
            // editCode
            // 
            this.editCode.Size = new System.Drawing.Size(200, 20);
            this.editCode.TabIndex = 0;
            // 
            // panelCardInput
            // 
            this.panelCardInput.Controls.Add(this.editType);
            this.panelCardInput.Controls.Add(this.multiPanel);
            this.panelCardInput.Size = new System.Drawing.Size(544, 454);
            this.panelCardInput.Controls.SetChildIndex(this.multiPanel, 0);
            this.panelCardInput.Controls.SetChildIndex(this.panelTitleButtom, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editType, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editCode, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editOrd, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editLatinName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editName, 0);
            // 
            // editNotes
            // 
            this.editNotes.Location = new System.Drawing.Point(23, 169);
            this.editNotes.Size = new System.Drawing.Size(241, 20);
            this.editNotes.TabIndex = 7;
            // 
            // checkIsView
            // 
            this.checkIsView.BackColor = System.Drawing.Color.Transparent;
            this.checkIsView.Location = new System.Drawing.Point(23, 273);
            this.checkIsView.Size = new System.Drawing.Size(241, 17);
            this.checkIsView.TabIndex = 8;
            this.checkIsView.UseVisualStyleBackColor = false;
            // 
            // editOrd
            // 
            this.editOrd.Location = new System.Drawing.Point(496, 297);
            this.editOrd.Size = new System.Drawing.Size(51, 20);
            this.editOrd.Visible = false;
            // 
            // editLatinName
            // 
            this.editLatinName.Location = new System.Drawing.Point(296, 79);
            this.editLatinName.Size = new System.Drawing.Size(227, 20);
            this.editLatinName.TabIndex = 2;
            // 
            // editName
            // 
            this.editName.Location = new System.Drawing.Point(23, 79);
            this.editName.Size = new System.Drawing.Size(241, 20);
            this.editName.TabIndex = 1;
            // 
            // panelTitleButtom
            // 
            this.panelTitleButtom.Location = new System.Drawing.Point(254, 10);
            // 
            // qry
            // 
            this.qry.IsOpen = true;
            this.qry.IsOpenConnection = true;
            this.qry.TableName = "Parts";
            this.qry.OnEventBeforeCheckFields += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventBeforeCheckFields);
            this.qry.OnEventAfterTransaction += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventAfterTransaction);
            this.qry.OnEventCopyForm += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventCopyForm);
            this.qry.OnEventAfterExecute += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventAfterExecute);
            this.qry.OnEventGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventGetRow);
            this.qry.OnEventAfterGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventAfterGetRow);
            // 
            // editPrinters
            // 
            this.editPrinters.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPrinters.FieldCode = "Code";
            this.editPrinters.FieldData = "PrinterGUID";
            this.editPrinters.FieldGUID = "GUID";
            this.editPrinters.FieldLatinName = "LatinName";
            this.editPrinters.FieldName = "Name";
            this.editPrinters.FieldNumber = "Number";
            this.editPrinters.IsLabel = true;
            this.editPrinters.IsMenuGeneral = true;
            this.editPrinters.IsSmartInput = true;
            this.editPrinters.IsSmartSearch = true;
            this.editPrinters.Location = new System.Drawing.Point(23, 77);
            this.editPrinters.Name = "editPrinters";
            this.editPrinters.Qry = this.qry;
            this.editPrinters.Size = new System.Drawing.Size(241, 20);
            this.editPrinters.TabIndex = 5;
            this.editPrinters.TableName = "Printers";
            this.editPrinters.TitleLabel = "Printer";
            // 
            // textClientIP
            // 
            this.textClientIP.FieldData = "ClientIP";
            this.textClientIP.IsLabel = true;
            this.textClientIP.IsSmartInput = true;
            this.textClientIP.Location = new System.Drawing.Point(23, 32);
            this.textClientIP.Name = "textClientIP";
            this.textClientIP.Qry = this.qry;
            this.textClientIP.Size = new System.Drawing.Size(242, 20);
            this.textClientIP.TabIndex = 3;
            this.textClientIP.TitleLabel = "Client";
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
            this.editParent.Location = new System.Drawing.Point(23, 125);
            this.editParent.Name = "editParent";
            this.editParent.Qry = this.qry;
            this.editParent.Size = new System.Drawing.Size(241, 20);
            this.editParent.TabIndex = 6;
            this.editParent.TableName = "Parts";
            this.editParent.TitleLabel = "Master Part";
            this.editParent.OnSelectedIndexChanged += new QuasaLin.ArbDBClass.EventDBButton(this.editParent_OnSelectedIndexChanged);
            // 
            // butChart
            // 
            this.butChart.ColorGradationTopForm = System.Drawing.Color.White;
            this.butChart.ColorGradationTopTo = System.Drawing.Color.White;
            this.butChart.Image = ((System.Drawing.Image)(resources.GetObject("butChart.Image")));
            this.butChart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butChart.Location = new System.Drawing.Point(296, 71);
            this.butChart.Name = "butChart";
            this.butChart.Size = new System.Drawing.Size(229, 30);
            this.butChart.TabIndex = 97;
            this.butChart.Text = "Chart of Parts";
            this.butChart.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butChart.TypeImage = SolveRix.ArbClass.TypeImage.Graph;
            this.butChart.UseVisualStyleBackColor = true;
            this.butChart.Click += new System.EventHandler(this.butChart_Click);
            // 
            // editBranchDef
            // 
            this.editBranchDef.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editBranchDef.FieldCode = "Code";
            this.editBranchDef.FieldData = "BranchGUID";
            this.editBranchDef.FieldGUID = "GUID";
            this.editBranchDef.FieldLatinName = "LatinName";
            this.editBranchDef.FieldName = "Name";
            this.editBranchDef.FieldNumber = "Number";
            this.editBranchDef.IsLabel = true;
            this.editBranchDef.IsMenuGeneral = true;
            this.editBranchDef.IsSmartInput = true;
            this.editBranchDef.IsSmartSearch = true;
            this.editBranchDef.Location = new System.Drawing.Point(296, 32);
            this.editBranchDef.Name = "editBranchDef";
            this.editBranchDef.Qry = this.qry;
            this.editBranchDef.Size = new System.Drawing.Size(227, 20);
            this.editBranchDef.TabIndex = 4;
            this.editBranchDef.TableName = "Branchs";
            this.editBranchDef.TitleLabel = "Branch";
            // 
            // groupOptionsCard
            // 
            this.groupOptionsCard.Controls.Add(this.editGroups);
            this.groupOptionsCard.Controls.Add(this.buttonChange);
            this.groupOptionsCard.Location = new System.Drawing.Point(296, 125);
            this.groupOptionsCard.Name = "groupOptionsCard";
            this.groupOptionsCard.Size = new System.Drawing.Size(229, 105);
            this.groupOptionsCard.TabIndex = 9;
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
            this.editGroups.Location = new System.Drawing.Point(13, 38);
            this.editGroups.Name = "editGroups";
            this.editGroups.Size = new System.Drawing.Size(207, 20);
            this.editGroups.TabIndex = 10;
            this.editGroups.TableName = "Groups";
            this.editGroups.TitleLabel = "Group";
            // 
            // buttonChange
            // 
            this.buttonChange.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonChange.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonChange.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonChange.Location = new System.Drawing.Point(13, 64);
            this.buttonChange.Name = "buttonChange";
            this.buttonChange.Size = new System.Drawing.Size(207, 30);
            this.buttonChange.TabIndex = 11;
            this.buttonChange.Text = "Change sections of materials";
            this.buttonChange.UseVisualStyleBackColor = true;
            this.buttonChange.Click += new System.EventHandler(this.buttonChange_Click);
            // 
            // checkWithoutPrint
            // 
            this.checkWithoutPrint.FieldData = "IsWithoutPrint";
            this.checkWithoutPrint.Location = new System.Drawing.Point(23, 201);
            this.checkWithoutPrint.Name = "checkWithoutPrint";
            this.checkWithoutPrint.Qry = this.qry;
            this.checkWithoutPrint.Size = new System.Drawing.Size(241, 17);
            this.checkWithoutPrint.TabIndex = 1008;
            this.checkWithoutPrint.Text = "Without printing";
            this.checkWithoutPrint.UseVisualStyleBackColor = true;
            // 
            // checkMaster
            // 
            this.checkMaster.Checked = true;
            this.checkMaster.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkMaster.DefaultValue = true;
            this.checkMaster.FieldData = "IsMaster";
            this.checkMaster.Location = new System.Drawing.Point(23, 225);
            this.checkMaster.Name = "checkMaster";
            this.checkMaster.Qry = this.qry;
            this.checkMaster.Size = new System.Drawing.Size(241, 17);
            this.checkMaster.TabIndex = 1007;
            this.checkMaster.Text = "Activate shared printing in the main sections";
            this.checkMaster.UseVisualStyleBackColor = true;
            // 
            // multiPanel
            // 
            this.multiPanel.Controls.Add(this.pageGeneral);
            this.multiPanel.Controls.Add(this.pageOptions);
            this.multiPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.multiPanel.Location = new System.Drawing.Point(0, 152);
            this.multiPanel.Name = "multiPanel";
            this.multiPanel.SelectedPage = this.pageGeneral;
            this.multiPanel.Size = new System.Drawing.Size(544, 302);
            this.multiPanel.TabIndex = 1011;
            // 
            // pageGeneral
            // 
            this.pageGeneral.Controls.Add(this.editNotes);
            this.pageGeneral.Controls.Add(this.editParent);
            this.pageGeneral.Controls.Add(this.editPrinters);
            this.pageGeneral.Controls.Add(this.editBranchDef);
            this.pageGeneral.Controls.Add(this.textClientIP);
            this.pageGeneral.Controls.Add(this.checkOrderScreen);
            this.pageGeneral.Controls.Add(this.butChart);
            this.pageGeneral.Controls.Add(this.checkMaster);
            this.pageGeneral.Controls.Add(this.groupOptionsCard);
            this.pageGeneral.Controls.Add(this.checkWithoutPrint);
            this.pageGeneral.Controls.Add(this.checkIsView);
            this.pageGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageGeneral.Location = new System.Drawing.Point(0, 0);
            this.pageGeneral.Name = "pageGeneral";
            this.pageGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.pageGeneral.Size = new System.Drawing.Size(544, 302);
            this.pageGeneral.TabIndex = 0;
            this.pageGeneral.Text = "General";
            this.pageGeneral.Controls.SetChildIndex(this.checkIsView, 0);
            this.pageGeneral.Controls.SetChildIndex(this.checkWithoutPrint, 0);
            this.pageGeneral.Controls.SetChildIndex(this.groupOptionsCard, 0);
            this.pageGeneral.Controls.SetChildIndex(this.checkMaster, 0);
            this.pageGeneral.Controls.SetChildIndex(this.butChart, 0);
            this.pageGeneral.Controls.SetChildIndex(this.checkOrderScreen, 0);
            this.pageGeneral.Controls.SetChildIndex(this.textClientIP, 0);
            this.pageGeneral.Controls.SetChildIndex(this.editBranchDef, 0);
            this.pageGeneral.Controls.SetChildIndex(this.editPrinters, 0);
            this.pageGeneral.Controls.SetChildIndex(this.editParent, 0);
            this.pageGeneral.Controls.SetChildIndex(this.editNotes, 0);
            // 
            // checkOrderScreen
            // 
            this.checkOrderScreen.FieldData = "IsOrderScreen";
            this.checkOrderScreen.Location = new System.Drawing.Point(23, 250);
            this.checkOrderScreen.Name = "checkOrderScreen";
            this.checkOrderScreen.Qry = this.qry;
            this.checkOrderScreen.Size = new System.Drawing.Size(241, 17);
            this.checkOrderScreen.TabIndex = 1009;
            this.checkOrderScreen.Text = "Orders screen section";
            this.checkOrderScreen.UseVisualStyleBackColor = true;
            // 
            // pageOptions
            // 
            this.pageOptions.Controls.Add(this.gridItems);
            this.pageOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageOptions.Location = new System.Drawing.Point(0, 0);
            this.pageOptions.Name = "pageOptions";
            this.pageOptions.Padding = new System.Windows.Forms.Padding(3);
            this.pageOptions.Size = new System.Drawing.Size(544, 302);
            this.pageOptions.TabIndex = 1;
            this.pageOptions.Text = "Options";
            // 
            // gridItems
            // 
            this.gridItems.AllowUserToDeleteRows = false;
            this.gridItems.BackgroundColor = System.Drawing.Color.White;
            this.gridItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmPart});
            this.gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItems.Location = new System.Drawing.Point(3, 3);
            this.gridItems.Name = "gridItems";
            this.gridItems.RowHeadersWidth = 25;
            this.gridItems.Size = new System.Drawing.Size(538, 296);
            this.gridItems.TabIndex = 117;
            this.gridItems.OnCellEndEditor += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridItems_CellEndEdit);
            // 
            // clmPart
            // 
            this.clmPart.HeaderText = "Part";
            this.clmPart.Name = "clmPart";
            this.clmPart.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmPart.Width = 450;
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
            this.editType.Location = new System.Drawing.Point(23, 122);
            this.editType.Name = "editType";
            this.editType.Qry = this.qry;
            this.editType.Size = new System.Drawing.Size(244, 21);
            this.editType.TabIndex = 1012;
            this.editType.TitleLabel = "Type";
            this.editType.SelectedIndexChanged += new System.EventHandler(this.editType_SelectedIndexChanged);
            // 
            // frmCardParts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 499);
            this.IsEnableRefreshData = true;
            this.IsParentCodeCreate = true;
            this.Name = "frmCardParts";
            this.Text = "Parts card";
            this.panelCardInput.ResumeLayout(false);
            this.panelCardInput.PerformLayout();
            this.groupOptionsCard.ResumeLayout(false);
            this.groupOptionsCard.PerformLayout();
            this.multiPanel.ResumeLayout(false);
            this.pageGeneral.ResumeLayout(false);
            this.pageGeneral.PerformLayout();
            this.pageOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        #endregion

        private PrintersEdit editPrinters;
        private ArbDBTextBox textClientIP;
        public PartsEdit editParent;
        private ArbButton butChart;
        public BranchsEdit editBranchDef;
        private ArbGroupBox groupOptionsCard;
        private ArbButton buttonChange;
        /// <summary>
        /// editGroups is given no Qry, unlike the other lookup editors, so its selection is not
        /// saved with the record and only feeds buttonChange_Click.
        /// </summary>
        private GroupsEdit editGroups;
        public ArbDBCheckBox checkWithoutPrint;
        public ArbDBCheckBox checkMaster;
        private ArbMultiPanel multiPanel;
        private ArbMultiPanelPage pageGeneral;
        private ArbMultiPanelPage pageOptions;
        public ArbDBGrid gridItems;
        public ArbDBComboBox editType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPart;
        public ArbDBCheckBox checkOrderScreen;

        public frmCardParts() {
            InitializeComponent();
        }

        /// <summary>
        /// FullType runs before openQry, so editType already holds both of its items when the query
        /// opens and loads data.
        /// </summary>
        protected override void loadForm() {
            base.loadForm();

            editPrinters.execute(con);
            editParent.execute(con);
            editBranchDef.execute(con);
            editGroups.execute(con);

            FullType();

            openQry("card_parts");
        }

        /// <summary>
        /// The Number values are what the code tests: 0 means a normal section, and 1 means an
        /// assembly whose components are listed on the Options page.
        /// </summary>
        private void FullType() {
            try {
                ArbDBClass.DBRow row;

                row = new ArbDBClass.DBRow();
                row.NameValue = getLang("Notrmal");
                row.NameShow = row.NameValue;
                row.Number = 0;
                editType.Items.Add(row);

                row = new ArbDBClass.DBRow();
                row.NameValue = getLang("Assembly");
                row.NameShow = row.NameValue;
                row.Number = 1;
                editType.Items.Add(row);

                editType.DefaultValue = 0;
            } catch (Exception err) {
                // The error is logged rather than rethrown, so loadForm still reaches openQry even
                // if the type list could not be filled.
                ArbGlobal.addError("EvdeLio706", err);
            }
        }

        #region Event
        private void butChart_Click(object sender, EventArgs e) {
            try {
                frmChart frm = new frmChart();
                // TypeValue 3 picks which chart frmChart draws. This form does not show what that
                // value means.
                frm.TypeValue = 3;
                frm.ShowDialogLang(this);
            } catch (Exception err) {
                // Like the other handlers here, this one logs failures under its own code instead
                // of letting them escape the click.
                ArbGlobal.addError("EvdeLio720", err);
            }
        }

        private void buttonChange_Click(object sender, EventArgs e) {
            try {
                // groupGUID comes from the unbound group editor, and textGUID is the GUID of the
                // record now on the card, which becomes the new PartGUID.
                String groupGUID = this.editGroups.GuidValue;
                String textGUID = qry.GuidValue;
                // A card that has not been saved yet has the all-zero GUID, so no materials can be
                // moved into it.
                Boolean ok = textGUID.Equals("00000000-0000-0000-0000-000000000000");
                if (ok) {
                    return;
                }
                // Two confirmations are asked for because this update rewrites PartGUID on many
                // rows at once.
                if (!showQuestion("Do you want to change all groups?")) {
                    return;
                }
                if (!showQuestion("Do you want to continue with the process?")) {
                    return;
                }

                // With no group picked the update has no where clause, so every material is moved
                // into this section. With a group picked, only that group's materials move.
                String sql = " update Materials set " +
                             "  PartGUID = " + ArbDBConvert.quotedGuid(textGUID) + " ";
                ok = !groupGUID.Equals("00000000-0000-0000-0000-000000000000");
                if (ok) {
                    sql += " where GroupGUID = " + ArbDBConvert.quotedGuid(groupGUID);
                }
                // Success is reported only when con.execute returns true. A false result shows
                // nothing here.
                ok = con.execute(sql);
                if (ok) {
                    showInfo("Modified successfully");
                }
            } catch (Exception err) {
                ArbGlobal.addError("EvdeLio643", err);
            }
        }

        private void qry_OnEventAfterGetRow(object sender, EventArgs e, QryRow qryRow) {
            // Moving materials needs a saved section to point at, so this is only enabled once the
            // record has a real GUID.
            groupOptionsCard.setEnabled(!qryRow.GUID.Equals("00000000-0000-0000-0000-000000000000"));
        }

        private void editParent_OnSelectedIndexChanged(object sender, EventArgs e, ArbDBClass.DBRow rowDB) {
            // This handler skips while a row is being loaded, so the parent field being filled
            // from the database does not trigger changedParentCode.
            Boolean ok = qry.IsRunGetRow;
            if (ok) {
                return;
            }
            changedParentCode(rowDB.GuidValue);
        }

        /// <summary>
        /// A delete is refused while materials still point to this section or other sections have
        /// it as their parent.
        /// </summary>
        private void qry_OnEventBeforeCheckFields(object sender, EventArgs e, QryRow qryRow, ref Boolean uResult) {
            // Only deletes are checked. For inserts and updates uResult is left exactly as it came
            // in.
            Boolean ok = qryRow.EventQty == EventQty.Delete;
            if (ok) {
                // Because of the short-circuit ||, the Parts check runs only when the Materials
                // check passes. uResult is only ever set to false here, never back to true.
                if (!qry.isCheckDelete("Materials", "PartGUID", qryRow.GUID) ||
                    !qry.isCheckDelete("Parts", "ParentGUID", qryRow.GUID)) {
                    uResult = false;
                }
            }
        }

        /// <summary>
        /// After a delete, that section's own component rows are removed in the same transaction.
        /// </summary>
        private void qry_OnEventAfterTransaction(object sender, EventArgs e, QryRow qryRow, ref Boolean uResult) {
            Boolean ok = qryRow.EventQty == EventQty.Delete;
            if (ok) {
                String sql;
                // The delete is keyed on ParentGUID, so only the deleted section's own component
                // rows go. Rows where it appears as a component of another section keep their
                // PartGUID.
                sql = " delete from PartItems where ParentGUID = " + ArbDBConvert.quotedGuid(qryRow.GUID);
                con.execSQL(sql);
            }
        }

        private void qry_OnEventCopyForm(object sender, EventArgs e, QryRow qryRow, ref Boolean uResult) {
            // A copied card has not been saved yet, so the group move stays disabled until it is.
            groupOptionsCard.setEnabled(false);
        }

        /// <summary>
        /// Type 0 shows the General page, and any other type shows the component grid.
        /// </summary>
        private void editType_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                // getNumber gives the Number of the selected item. With the two items from
                // FullType, Number 1 selects pageOptions.
                if (editType.getNumber() == 0) {
                    multiPanel.SelectedPage = pageGeneral;
                } else {
                    multiPanel.SelectedPage = pageOptions;
                }
            } catch (Exception err) {
                ArbGlobal.addError("EvdeLio003", err);
            }
        }
        #endregion

        #region Code
        /// <summary>
        /// Called from qry_OnEventAfterExecute with the GUID of the row just inserted or updated,
        /// so parentGUID is that saved section.
        /// </summary>
        private void saveDetail(String parentGUID) {
            String sql;
            ArbDBClass.DBRow row;

            // The old component list is deleted first and then rewritten from the grid, so saving
            // always replaces it and never merges. A normal section returns right after this
            // delete and ends up with no components.
            sql = " delete from PartItems where ParentGUID = " + ArbDBConvert.quotedGuid(parentGUID);
            con.execSQL(sql);
            if (editType.getNumber() == 0) {
                return;
            }

            Boolean ok;
            Double newNumber;
            Boolean getResult = false;
            Int32 count = 0;

            // Cells that are empty or hold something other than a DBRow are skipped. For example,
            // rows holding part A, nothing and part B give two inserts, numbered 1 and 2.
            for (Int32 row1 = 0; row1 < gridItems.RowCount; row1++) {
                if (gridItems[0, row1].Value == null) continue;
                if (!(gridItems[0, row1].Value is ArbDBClass.DBRow)) continue;

                // The count only goes up for rows that hold a picked part, so Number runs 1, 2, 3
                // in grid order even when empty rows sit between them. reloadDetail sorts by this
                // Number to get the same order back.
                count++;
                row = (ArbDBClass.DBRow)gridItems[0, row1].Value;
                newNumber = ArbConvert.StrToDouble(gridItems[0, row1].Value);

                // Each component row gets a fresh GUID. PartGUID is the picked part and ParentGUID
                // is the section being saved.
                sql = "insert into PartItems" +
                      "(GUID, Number, PartGUID, ParentGUID)" +
                      "values " +
                      "(" + ArbDBConvert.quotedGuid(ArbDBGlobal.newGuid()) + ", " +
                            ArbDBConvert.quotedInt32(count) + ", " +
                            ArbDBConvert.quotedGuid(row.GuidValue) + ", " +
                            ArbDBConvert.quotedGuid(parentGUID) + ") ";
                con.execSQL(sql);
                getResult = true;
            }
            // getResult is still false only when no insert ran. For an assembly this happens when
            // the grid has no picked part.
            ok = !getResult;
            if (ok) {
                // Neither this method nor qry_OnEventAfterExecute catches the exception, so it
                // reaches whatever raised the event, after the old PartItems rows have already
                // been deleted.
                throw new ExceptionQry(getLang("There are no details"));
            }
        }

        /// <summary>
        /// Called from qry_OnEventGetRow on each row load, and public so other code can refill the
        /// grid for a given section.
        /// </summary>
        public void reloadDetail(String parentGUID) {
            // A record that has not been saved has no PartItems, so the grid is just cleared.
            Boolean ok = parentGUID.Equals("00000000-0000-0000-0000-000000000000");
            if (ok) {
                gridItems.setRowCount(1);
                return;
            }
            // The name column is chosen at run time by ArbDBGlobal.getFieldName and aliased to
            // Name, so cur.getStr("Name") below reads it whichever column it is. The inner join
            // drops any PartItems row whose PartGUID has no matching Parts row.
            var sql = " select Parts.GUID, Parts.Code, Parts." + ArbDBGlobal.getFieldName() + " as Name " +
                      " from PartItems " +
                      "  inner join Parts on Parts.GUID = PartItems.PartGUID " +
                      " where PartItems.ParentGUID = " + ArbDBConvert.quotedGuid(parentGUID) + " " +
                      " order by PartItems.Number ";
            // Resetting to one row clears the previous card's components before the new ones are
            // added.
            gridItems.setRowCount(1);
            ArbDbCursor cur = con.rawQuery(sql);
            cur.moveToFirst();
            while (!cur.isAfterLast()) {
                gridItems.addRow();
                // addRow appends above the trailing new-row line, so the row just added is at
                // Count - 2. For example, with 3 rows counted the new data row is at index 1.
                Int32 row = gridItems.Rows.Count - 2;
                // The cell gets a DBRow holding the part's GUID, Code and Name. saveDetail reads
                // cells of this type back, so a loaded list is written again on the next update.
                gridItems[0, row].Value = ArbDBClass.GetDBRow(-1,
                                                              cur.getGuid("GUID"),
                                                              cur.getStr("Code"),
                                                              cur.getStr("Name"),
                                                              false);
                cur.moveToNext();
            }
        }

        /// <summary>
        /// Component rows are saved after every insert or update, but not after a delete. Deletes
        /// are handled in the after-transaction handler instead.
        /// </summary>
        private void qry_OnEventAfterExecute(object sender, EventArgs e, QryRow qryRow, ref Boolean uResult) {
            Boolean ok = qryRow.EventQty != EventQty.Delete;
            if (ok) {
                // saveDetail can throw when an assembly has no components, which ends this handler
                // too.
                saveDetail(qryRow.GUID);
            }
        }

        private void qry_OnEventGetRow(object sender, EventArgs e, QryRow qryRow) {
            // reloadDetail handles the unsaved case itself, so every loaded row, new or stored,
            // resets the grid here.
            reloadDetail(qryRow.GUID);
        }

        private void gridItems_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
            try {
                Int32 col = e.ColumnIndex;
                Int32 row = e.RowIndex;
                // The grid has only the part column, so in practice every finished edit triggers
                // the lookup.
                if (col == frmCardParts.indexColPart) {
                    // After the part column is edited, the picked part is looked up in Parts,
                    // limited to rows where IsView = 1.
                    gridItems.changeColumn(con, "Parts", true, row, 0, "IsView = 1");
                }
            } catch (Exception err) {
                ArbGlobal.addError("EvdeLio001", err);
            }
        }
        #endregion
    }
}
