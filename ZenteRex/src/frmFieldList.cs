/*
 * This dialog edits which report fields appear in a list, with their titles, visibility, widths
 * and order. The caller fills the grid through reloadRegister, passing the field definitions and
 * the saved list text. The user edits cells and reorders rows with the Up and Down buttons. Save
 * reads the rows top to bottom, writes the checked ones into fieldList and closes with OK. The
 * state the methods share is the grid itself: row order, cell values, and each name cell's Tag
 * holding the raw field name. stateButton keeps the arrow buttons in step with the current row
 * after loading, after each move, on cell clicks and when the dialog is shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuasaLin;
using static ZenteRex.ZenteRexClass;
using SolveRix;

namespace ZenteRex
{
    /// <summary>
    /// Dialog for choosing which report fields appear in a list, with their titles, widths and
    /// order. The result is left in fieldList as text.
    /// </summary>
    public class frmFieldList : ArbFormLang
    {
        /// <summary>
        /// These indexes must follow the column order set in InitializeComponent: name, title,
        /// view, width.
        /// </summary>
        private const int indexColName = 0;
        private const int indexColTitle = 1;
        private const int indexColView = 2;
        private const int indexColWidth = 3;

        /// <summary>
        /// InitializeComponent creates this container and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Filled on Save with "[name;title;width]" entries in grid order, for example
        /// "[Debit;Debit;120][Credit;Cr;90]". Stays empty if the dialog is closed before any Save.
        /// </summary>
        public string fieldList = "";
        private ArbPanel miderexPanel1;
        private ArbButton butSave;
        private ArbButton butCancel;
        private ArbPanel miderexPanel2;
        private ArbButton buttonDown;
        private ArbButton buttonUp;
        private MiderexDataGridView gridItems;
        private ArbPanel miderexPanel3;
        private DataGridViewTextBoxColumn clmName;
        private DataGridViewTextBoxColumn clmTitle;
        private DataGridViewCheckBoxColumn clmView;
        private DataGridViewTextBoxColumn clmWidth;
        /// <summary>
        /// Keeps stateButton from running inside itself.
        /// </summary>
        private bool isRunStateButton = false;

        public frmFieldList()
        {
            InitializeComponent();
        }

        protected override void loadForm()
        {
            base.loadForm();
        }

        /// <summary>
        /// Only fields of these groups are offered in the grid. All others are ignored when
        /// counting and filling rows.
        /// </summary>
        private bool isTypeList(TGroupType group)
        {
            // This is the one filter used by both the row count and the two filling passes in
            // reloadRegister, so changing it changes both together.
            return group == TGroupType.Balance || group == TGroupType.Subscription || group == TGroupType.Currency
                || group == TGroupType.Accounts || group == TGroupType.Groups || group == TGroupType.Parts
                || group == TGroupType.Materials || group == TGroupType.Items;
        }

        /// <summary>
        /// data holds the saved field list. The grid gets one row per listed field: saved fields
        /// first in their saved order, then the remaining fields unchecked.
        /// </summary>
        public void reloadRegister(TFieldReport[] fields, string data)
        {
            try
            {
                int sumCol = 0;
                for (int i = 0; i < fields.Length; i++)
                {
                    if (isTypeList(fields[i].Group))
                    {
                        sumCol++;
                    }
                }
                // The row count equals the number of fields in listed groups. For example, 10
                // fields of which 6 are in listed groups give 6 rows.
                gridItems.setRowCount(sumCol);

                // Entries of the parsed list may be null; both passes check for this before
                // reading FieldName.
                TFieldList[] fl = ZenteRexGlobal.getFieldList(data);

                // pos is the last row written. Both passes share it, so the second pass continues
                // where the first stopped.
                int pos = -1;
                // The outer loop walks the saved entries, so checked rows appear in saved order
                // rather than in the order of fields.
                for (int i = 0; i < fl.Length; i++)
                {
                    for (int i2 = 0; i2 < fields.Length; i2++)
                    {
                        // A name that appears twice in the saved list gets one row per entry. The
                        // row count does not allow for this, so an index past the last row ends in
                        // the catch with the rows after it left unfilled.
                        if (fl[i] != null && fl[i].FieldName.Equals(fields[i2].Name))
                        {
                            if (isTypeList(fields[i2].Group))
                            {
                                pos++;
                                // Only the displayed text is translated; the Tag below keeps the
                                // untranslated name.
                                if (ArbDBSetting.isUseFieldsTranslation)
                                {
                                    gridItems[indexColName, pos].Value = getLang(fields[i2].Name);
                                }
                                else
                                {
                                    gridItems[indexColName, pos].Value = fields[i2].Name;
                                }
                                // Tag keeps the raw field name while Value may be a translation.
                                // Save reads only the Tag.
                                gridItems[indexColName, pos].Tag = fields[i2].Name;
                                gridItems[indexColTitle, pos].Value = fl[i].Title;
                                gridItems[indexColView, pos].Value = true;
                                // Title and width come from the saved entry. Only the second pass
                                // uses the defaults.
                                gridItems[indexColWidth, pos].Value = fl[i].Width;
                            }
                        }
                    }
                }
                // This pass follows the order of fields, so unsaved fields are listed below the
                // saved ones in definition order.
                for (int i = 0; i < fields.Length; i++)
                {
                    if (isTypeList(fields[i].Group))
                    {
                        bool isAddRow = true;
                        for (int i2 = 0; i2 < fl.Length; i2++)
                        {
                            if (fl[i2] != null && fl[i2].FieldName.Equals(fields[i].Name))
                            {
                                isAddRow = false;
                            }
                        }
                        // Fields absent from the saved list start hidden, with an empty title and
                        // width 1.
                        if (isAddRow)
                        {
                            pos++;
                            if (ArbDBSetting.isUseFieldsTranslation)
                            {
                                gridItems[indexColName, pos].Value = getLang(fields[i].Name);
                            }
                            else
                            {
                                gridItems[indexColName, pos].Value = fields[i].Name;
                            }
                            gridItems[indexColName, pos].Tag = fields[i].Name;
                            gridItems[indexColTitle, pos].Value = "";
                            gridItems[indexColView, pos].Value = false;
                            gridItems[indexColWidth, pos].Value = 1;
                        }
                    }
                }
                // This sets the arrow buttons for whatever row is current once the grid is filled.
                stateButton();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("MiderexDBReport0001", ex);
            }
        }

        private void butSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Cleared first so a repeated Save does not append to the previous result.
                fieldList = "";
                // Rows are read top to bottom, so the order set with Up and Down becomes the order
                // of the entries.
                for (int i = 0; i < gridItems.RowCount; i++)
                {
                    // Rows without a Tag carry no field name and are left out.
                    if (gridItems[indexColName, i].Tag != null)
                    {
                        string fieldName = ArbConvert.Str(gridItems[indexColName, i].Tag).Trim();
                        string fieldTitle = ArbConvert.Str(gridItems[indexColTitle, i].Value).Trim();
                        bool view = ArbConvert.strToBool(gridItems[indexColView, i].Value);
                        // The width is parsed as a double; how ArbConvert treats non-numeric text
                        // is decided there.
                        double width = ArbConvert.StrToDouble(gridItems[indexColWidth, i].Value);
                        if (view)
                        {
                            // An empty title falls back to the field name.
                            if (fieldTitle.Equals(""))
                            {
                                fieldTitle = fieldName;
                            }
                            // For example, Tag "Debit" with an empty title, view checked and width
                            // 120 gives "[Debit;Debit;120]". width.ToString() follows the current
                            // culture, so a fractional width may be written with a comma.
                            fieldList += "[" + fieldName + ";" + fieldTitle + ";" + width.ToString() + "]";
                        }
                    }
                }

                // Reached only when the text was built without error. After an error the dialog
                // stays open.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("MiderexDBReport0001", ex);
            }
        }

        private void butCancel_Click(object sender, EventArgs e)
        {
            // fieldList is left as it is, so after Cancel it holds the result of any earlier Save,
            // or is still empty.
            this.DialogResult = DialogResult.Cancel;
        }

        private void buttonUp_Click(object sender, EventArgs e)
        {
            try
            {
                int indexRow = gridItems.getRowSelect();
                // Up does nothing when the selected index is 0 or lower.
                if (indexRow > 0)
                {
                    // The selection follows the moved row, so repeated clicks keep moving the same
                    // field. CurrentCell is set too, so stateButton reads the new row.
                    moveRow(indexRow, indexRow - 1);
                    gridItems.Rows[indexRow - 1].Selected = true;
                    gridItems.CurrentCell = gridItems[0, indexRow - 1];
                    stateButton();
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("MiderexDBReport0001", ex);
            }
        }

        private void buttonDown_Click(object sender, EventArgs e)
        {
            try
            {
                int indexRow = gridItems.getRowSelect();
                // Down does nothing on the last row.
                if (indexRow < gridItems.getRowsCount() - 1)
                {
                    moveRow(indexRow, indexRow + 1);
                    gridItems.Rows[indexRow + 1].Selected = true;
                    gridItems.CurrentCell = gridItems[0, indexRow + 1];
                    stateButton();
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("MiderexDBReport0001", ex);
            }
        }

        /// <summary>
        /// Swaps two rows cell by cell. The Tag must move with the name, or Save would write one
        /// field's name with another's title and width.
        /// </summary>
        private void moveRow(int pos1, int pos2)
        {
            // The pos1 values pass through ArbConvert, so the row that lands at pos2 holds a
            // string name and Tag, a bool view and a double width, not the original cell objects.
            string tmpName = ArbConvert.Str(gridItems[indexColName, pos1].Value);
            string tmpTagName = ArbConvert.Str(gridItems[indexColName, pos1].Tag);
            string tmpTitle = ArbConvert.Str(gridItems[indexColTitle, pos1].Value);
            bool tmpView = ArbConvert.strToBool(gridItems[indexColView, pos1].Value);
            double tmpWidth = ArbConvert.StrToDouble(gridItems[indexColWidth, pos1].Value);

            gridItems[indexColName, pos1].Value = gridItems[indexColName, pos2].Value;
            gridItems[indexColName, pos1].Tag = gridItems[indexColName, pos2].Tag;
            gridItems[indexColTitle, pos1].Value = gridItems[indexColTitle, pos2].Value;
            gridItems[indexColView, pos1].Value = gridItems[indexColView, pos2].Value;
            gridItems[indexColWidth, pos1].Value = gridItems[indexColWidth, pos2].Value;

            gridItems[indexColName, pos2].Value = tmpName;
            gridItems[indexColName, pos2].Tag = tmpTagName;
            gridItems[indexColTitle, pos2].Value = tmpTitle;
            gridItems[indexColView, pos2].Value = tmpView;
            gridItems[indexColWidth, pos2].Value = tmpWidth;
        }

        /// <summary>
        /// Enables Up everywhere but the first row and Down everywhere but the last. With no
        /// current row the buttons keep their state.
        /// </summary>
        private void stateButton()
        {
            // If stateButton is entered again while the flag is set, that call returns at once and
            // changes nothing.
            if (!isRunStateButton)
            {
                isRunStateButton = true;
                try
                {
                    if (gridItems.CurrentRow != null)
                    {
                        int indexRow = gridItems.CurrentRow.Index;

                        if (indexRow == -1)
                        {
                            buttonUp.Enabled = false;
                            buttonDown.Enabled = false;
                        }
                        else
                        {
                            buttonUp.Enabled = indexRow > 0;
                            // For example, with 5 rows and row 4 current, Down is disabled and Up
                            // stays enabled.
                            buttonDown.Enabled = indexRow < gridItems.getRowsCount() - 1;
                        }
                    }
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("MiderexDBReport0001", ex);
                }
                finally
                {
                    // Reset in finally so an error does not leave the guard set and the buttons
                    // stuck.
                    isRunStateButton = false;
                }
            }
        }

        private void gridItems_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking any cell makes its row current, and the buttons are then updated for that
            // row.
            stateButton();
        }

        private void frmFieldList_Shown(object sender, EventArgs e)
        {
            // This runs once the dialog is displayed, so the buttons match the row that is current
            // at that point.
            stateButton();
        }

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFieldList));
            this.miderexPanel1 = new SolveRix.ArbPanel();
            this.butSave = new SolveRix.ArbButton();
            this.butCancel = new SolveRix.ArbButton();
            this.miderexPanel2 = new SolveRix.ArbPanel();
            this.gridItems = new SolveRix.MiderexDataGridView();
            this.clmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmView = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clmWidth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.miderexPanel3 = new SolveRix.ArbPanel();
            this.buttonDown = new SolveRix.ArbButton();
            this.buttonUp = new SolveRix.ArbButton();
            this.miderexPanel1.SuspendLayout();
            this.miderexPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
            this.miderexPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // miderexPanel1
            // 
            this.miderexPanel1.Controls.Add(this.butSave);
            this.miderexPanel1.Controls.Add(this.butCancel);
            this.miderexPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.miderexPanel1.Location = new System.Drawing.Point(0, 413);
            this.miderexPanel1.Name = "miderexPanel1";
            this.miderexPanel1.Size = new System.Drawing.Size(565, 50);
            this.miderexPanel1.TabIndex = 1;
            // 
            // butSave
            // 
            this.butSave.ColorGradationTopForm = System.Drawing.Color.White;
            this.butSave.ColorGradationTopTo = System.Drawing.Color.White;
            this.butSave.Image = ((System.Drawing.Image)(resources.GetObject("butSave.Image")));
            this.butSave.Location = new System.Drawing.Point(12, 9);
            this.butSave.Name = "butSave";
            this.butSave.Size = new System.Drawing.Size(100, 31);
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
            this.butCancel.Location = new System.Drawing.Point(453, 9);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(100, 31);
            this.butCancel.TabIndex = 0;
            this.butCancel.Text = "Cancel";
            this.butCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butCancel.TypeImage = SolveRix.ArbClass.TypeImage.Close;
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
            this.miderexPanel2.Size = new System.Drawing.Size(565, 413);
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
            this.clmWidth});
            this.gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItems.Location = new System.Drawing.Point(0, 0);
            this.gridItems.MultiSelect = false;
            this.gridItems.Name = "gridItems";
            this.gridItems.Size = new System.Drawing.Size(516, 413);
            this.gridItems.TabIndex = 133;
            this.gridItems.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridItems_CellClick);
            // 
            // clmName
            // 
            this.clmName.HeaderText = "Name";
            this.clmName.Name = "clmName";
            this.clmName.ReadOnly = true;
            this.clmName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmName.Width = 150;
            // 
            // clmTitle
            // 
            this.clmTitle.HeaderText = "Title";
            this.clmTitle.Name = "clmTitle";
            this.clmTitle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmTitle.Width = 150;
            // 
            // clmView
            // 
            this.clmView.HeaderText = "View";
            this.clmView.Name = "clmView";
            this.clmView.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmView.Width = 75;
            // 
            // clmWidth
            // 
            this.clmWidth.HeaderText = "Width";
            this.clmWidth.Name = "clmWidth";
            this.clmWidth.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmWidth.Width = 75;
            // 
            // miderexPanel3
            // 
            this.miderexPanel3.Controls.Add(this.buttonDown);
            this.miderexPanel3.Controls.Add(this.buttonUp);
            this.miderexPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.miderexPanel3.Location = new System.Drawing.Point(516, 0);
            this.miderexPanel3.Name = "miderexPanel3";
            this.miderexPanel3.Size = new System.Drawing.Size(49, 413);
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
            // frmFieldList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(565, 463);
            this.Controls.Add(this.miderexPanel2);
            this.Controls.Add(this.miderexPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFieldList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Field List";
            this.TypeIcon = SolveRix.ArbClass.TypeIcon.Setting;
            this.Shown += new System.EventHandler(this.frmFieldList_Shown);
            this.miderexPanel1.ResumeLayout(false);
            this.miderexPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
            this.miderexPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
