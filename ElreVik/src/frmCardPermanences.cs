/*
 * Card form for adding or editing a Permanences row that links an employee to a date and a time.
 * loadForm sets the date and time defaults and opens the query. Before fields are checked on
 * insert or edit, the hidden name fields are filled and the date is merged into the time value. A
 * count query then rejects a second row for the same employee at the same minute. When the form is
 * shown, a preset employee is applied and the card is marked unchanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SolveRix;
using QuasaLin;
using DorleVel;

namespace ElreVik
{
    public class frmCardPermanences : ArbPluginFormCard
    {
        private System.ComponentModel.IContainer components = null;
        private EmployeesEdit editEmployees;
        public ArbDBDateTimePicker pickerTime;
        public ArbDBDateTimePicker pickerDate;
        /// <summary>
        /// Preset employee GUID applied once in Shown; the all-zero GUID means none was given.
        /// </summary>
        public string EmployeeGuidValue = "00000000-0000-0000-0000-000000000000";

        public frmCardPermanences()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any exception from these steps is reported through ArbGlobal.addError instead of
        /// propagating, so the steps after the failing one are skipped.
        /// </summary>
        protected override void loadForm()
        {
            base.loadForm();

            try
            {
                pickerDate.DefaultNow();
                pickerTime.DefaultNow();
                // The employee editor gets the connection before the pickers are set to their
                // working values.
                editEmployees.execute(con);

                pickerDate.Now();
                // Date defaults to today while the time field is cleared, so the user must enter
                // the time.
                pickerTime.clearTime();

                setHideGrid();
                openQry("card_permanences");
            }
            catch (System.Exception exceptError)
            {
                ArbGlobal.addError("ElreVik368", exceptError);
            }
        }

        /// <summary>
        /// Wired to qry.OnEventBeforeCheckFields in InitializeComponent; setting uResult to false
        /// rejects the row.
        /// </summary>
        private void qry_OnEventBeforeCheckFields(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            // Deletion skips these steps, so deleting never triggers the duplicate warning.
            if (qryRow.EventQty != EventQty.Delete )
            {
                // Name and LatinName are hidden and copied from the hidden code, so they never
                // need user input.
                editName.setText(editCode.getStr());
                editLatinName.setText(editCode.getStr());
                // The stored DateTime takes its date from pickerDate before the duplicate check
                // reads pickerTime.
                pickerTime.replaceDate(pickerDate.getValue());

                if (checkIsRepeat(qryRow.GUID))
                {
                    showWarning("Entry time is predefined");
                    uResult = false;
                }
            }
        }

        /// <summary>
        /// True when the same employee already has another Permanences row at the same minute;
        /// seconds are left out of the comparison.
        /// </summary>
        private bool checkIsRepeat(string guid)
        {
            string EmployeeGUID = editEmployees.getGUID();

            // With no employee chosen nothing is checked.
            if (EmployeeGUID.Equals("00000000-0000-0000-0000-000000000000"))
            {
                return false;
            }

            string SqlExpress = " EmployeeGUID = " + ArbDBConvert.quotedGuid(EmployeeGUID);
            // pickerTime's date part was copied from pickerDate just before this call, so the same
            // minute on a different day is not a match.
            SqlExpress = SqlExpress + " and DateTime = " + ArbDBConvert.quotedDateTimeNotSecond(pickerTime.getValue());
            // A record with the all-zero GUID is treated as new; otherwise its own row is excluded
            // so saving an unchanged record is not counted as a repeat.
            if (!guid.Equals("00000000-0000-0000-0000-000000000000"))
            {
                SqlExpress = SqlExpress + " and GUID <> " + ArbDBConvert.quotedGuid(guid);
            }

            // Any matching row counts as a repeat; for example, an existing row for this employee
            // at 08:30 blocks a new one at 08:30 on the same date.
            return con.getCountE("Permanences", SqlExpress) > 0;
        }

        /// <summary>
        /// This runs after loadForm, so the preset employee replaces whatever the editor loaded.
        /// </summary>
        private void frmCardPermanences_Shown(object sender, EventArgs e)
        {
            if (!EmployeeGuidValue.Equals("00000000-0000-0000-0000-000000000000"))
            {
                editEmployees.GuidValue = EmployeeGuidValue;
                // Reset so the preset is applied only once.
                EmployeeGuidValue = "00000000-0000-0000-0000-000000000000";
            }
            // Marks the card unchanged, so the employee preset alone does not count as an unsaved
            // edit.
            qry.setChangeFalse();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds the employee editor, pickerDate and pickerTime to the EmployeeGUID, Date and
        /// DateTime fields of the Permanences table. editCode stays hidden with the fixed text "1",
        /// and IsAutoCode is false.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.editEmployees = new DorleVel.EmployeesEdit();
            this.pickerDate = new QuasaLin.ArbDBDateTimePicker();
            this.pickerTime = new QuasaLin.ArbDBDateTimePicker();
            this.panelCardInput.SuspendLayout();
            this.SuspendLayout();
            // 
            // editCode
            // 
            this.editCode.IsLabel = false;
            this.editCode.Location = new System.Drawing.Point(420, 250);
            this.editCode.Qry = null;
            this.editCode.Size = new System.Drawing.Size(48, 20);
            this.editCode.TabIndex = 0;
            this.editCode.Text = "1";
            this.editCode.Visible = false;
            // 
            // panelCardInput
            // 
            this.panelCardInput.Controls.Add(this.pickerDate);
            this.panelCardInput.Controls.Add(this.pickerTime);
            this.panelCardInput.Controls.Add(this.editEmployees);
            this.panelCardInput.Size = new System.Drawing.Size(508, 276);
            this.panelCardInput.Controls.SetChildIndex(this.panelTitleButtom, 0);
            this.panelCardInput.Controls.SetChildIndex(this.checkIsView, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editOrd, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editLatinName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editCode, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editEmployees, 0);
            this.panelCardInput.Controls.SetChildIndex(this.pickerTime, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editNotes, 0);
            this.panelCardInput.Controls.SetChildIndex(this.pickerDate, 0);
            // 
            // editNotes
            // 
            this.editNotes.Location = new System.Drawing.Point(21, 218);
            this.editNotes.Size = new System.Drawing.Size(467, 20);
            this.editNotes.TabIndex = 3;
            // 
            // checkIsView
            // 
            this.checkIsView.BackColor = System.Drawing.Color.Transparent;
            this.checkIsView.FieldData = "IsActive";
            this.checkIsView.Location = new System.Drawing.Point(21, 247);
            this.checkIsView.Size = new System.Drawing.Size(467, 17);
            this.checkIsView.TabIndex = 5;
            this.checkIsView.Text = "Use Movement";
            this.checkIsView.UseVisualStyleBackColor = false;
            // 
            // editOrd
            // 
            this.editOrd.IsLabel = false;
            this.editOrd.Location = new System.Drawing.Point(254, 250);
            this.editOrd.Size = new System.Drawing.Size(51, 20);
            this.editOrd.Visible = false;
            // 
            // editLatinName
            // 
            this.editLatinName.IsLabel = false;
            this.editLatinName.Location = new System.Drawing.Point(311, 250);
            this.editLatinName.Qry = null;
            this.editLatinName.Size = new System.Drawing.Size(48, 20);
            this.editLatinName.TabIndex = 2;
            this.editLatinName.Visible = false;
            // 
            // editName
            // 
            this.editName.IsLabel = false;
            this.editName.Location = new System.Drawing.Point(366, 250);
            this.editName.Qry = null;
            this.editName.Size = new System.Drawing.Size(48, 20);
            this.editName.TabIndex = 1;
            this.editName.Visible = false;
            // 
            // panelTitleButtom
            // 
            this.panelTitleButtom.Location = new System.Drawing.Point(217, 11);
            // 
            // qry
            // 
            this.qry.IsOpen = true;
            this.qry.IsOpenConnection = true;
            this.qry.OnEventBeforeCheckFields += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventBeforeCheckFields);
            this.qry.TableName = "Permanences";
            // 
            // editEmployees
            // 
            this.editEmployees.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editEmployees.FieldCode = "Code";
            this.editEmployees.FieldData = "EmployeeGUID";
            this.editEmployees.FieldGUID = "GUID";
            this.editEmployees.FieldLatinName = "LatinName";
            this.editEmployees.FieldName = "Name";
            this.editEmployees.FieldNumber = "Number";
            this.editEmployees.IsEnableNull = false;
            this.editEmployees.IsLabel = true;
            this.editEmployees.IsMenuGeneral = true;
            this.editEmployees.IsSaveDefault = true;
            this.editEmployees.IsShowCode = false;
            this.editEmployees.Location = new System.Drawing.Point(19, 69);
            this.editEmployees.MaxLength = 255;
            this.editEmployees.Name = "editEmployees";
            this.editEmployees.Qry = this.qry;
            this.editEmployees.Size = new System.Drawing.Size(469, 20);
            this.editEmployees.TabIndex = 0;
            this.editEmployees.TableName = "Employees";
            this.editEmployees.TitleLabel = "Employee";
            // 
            // pickerDate
            // 
            this.pickerDate.ColorEnter = System.Drawing.Color.Azure;
            this.pickerDate.ColorLeave = System.Drawing.Color.White;
            this.pickerDate.CustomFormat = "yyyy-MM-dd";
            this.pickerDate.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerDate.FieldData = "Date";
            this.pickerDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerDate.IsLabel = true;
            this.pickerDate.IsSaveDefault = true;
            this.pickerDate.Location = new System.Drawing.Point(21, 117);
            this.pickerDate.Name = "pickerDate";
            this.pickerDate.Qry = this.qry;
            this.pickerDate.Size = new System.Drawing.Size(467, 20);
            this.pickerDate.TabIndex = 1;
            this.pickerDate.TitleLabel = "Date";
            // 
            // pickerTime
            // 
            this.pickerTime.ColorEnter = System.Drawing.Color.Azure;
            this.pickerTime.ColorLeave = System.Drawing.Color.White;
            this.pickerTime.CustomFormat = "HH:mm";
            this.pickerTime.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerTime.FieldData = "DateTime";
            this.pickerTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerTime.IsLabel = true;
            this.pickerTime.IsSecond = false;
            this.pickerTime.Location = new System.Drawing.Point(21, 164);
            this.pickerTime.Name = "pickerTime";
            this.pickerTime.Qry = this.qry;
            this.pickerTime.Size = new System.Drawing.Size(467, 20);
            this.pickerTime.TabIndex = 2;
            this.pickerTime.TitleLabel = "Time";
            this.pickerTime.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
            // 
            // frmCardPermanences
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(508, 321);
            this.IsAutoCode = false;
            this.Name = "frmCardPermanences";
            this.Text = "Permanence record";
            this.Shown += new System.EventHandler(this.frmCardPermanences_Shown);
            this.panelCardInput.ResumeLayout(false);
            this.panelCardInput.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
