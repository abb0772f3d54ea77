/*
 * Provides a dialog that creates or edits one row of the Reservations table. The row holds a date,
 * a start time, a length in hours, a customer, a table, a state, an amount and notes. The caller
 * sets GuidValue, tableGuid and dateValue before showing the form, because the Shown handler reads
 * them. With a booking GUID it loads that row through reloadInfo; otherwise it only preselects the
 * table. The OK button checks the customer and table, refuses the save when another booking holds
 * the same table on the same day, and then inserts a new row or updates the loaded one by GUID,
 * closing with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using SolveRix;
using QuasaLin;
using DorleVel;

namespace BelmeTix
{
    /// <summary>
    /// A plugin form that reads and writes through the base form's connection, con, and holds the
    /// booking's own key in the inherited GuidValue.
    /// </summary>
    public class FormCardReservation : ArbPluginForm
    {
        /// <summary>
        /// The designer container; Dispose releases it when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public ArbDBTextBox editAmount;
        private ArbPanel arPanel1;
        private ArbButton buttonOk;
        private ArbButton buttonClose;
        public ArbDBTextBox editNotes;
        public CustomersEdit editCustomers;
        public TablesEdit editTables;
        /// <summary>
        /// The numeric booking state written to the State column; 0 is used for a new booking, and
        /// state 2 is skipped by both the clash check and the loader.
        /// </summary>
        public StateTableBox editState;
        /// <summary>
        /// Supplies the calendar day for the Date column and the day part of the start time.
        /// </summary>
        public ArbDBDateTimePicker pickerDate;
        private ArbDBDateTimePicker pickerStartTime;
        /// <summary>
        /// The booking length in hours, read as a double; the end time is derived from it and is
        /// never edited directly.
        /// </summary>
        public ArbDBTextBox editHours;

        /// <summary>
        /// The table to preselect when no booking GUID is given; the all-zero GUID means none.
        /// </summary>
        public string tableGuid = "00000000-0000-0000-0000-000000000000";
        /// <summary>
        /// The day placed into pickerDate on Shown; it defaults to the moment this form object was
        /// constructed.
        /// </summary>
        public DateTime dateValue = DateTime.Now;
        public FormCardReservation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prepares the controls: both pickers go to now, the customer and table lists load over
        /// con, and the state list is filled and reset.
        /// </summary>
        protected override void loadForm()
        {
            base.loadForm();
            try
            {
                pickerDate.Now();
                pickerStartTime.Now();
                // The start time defaults to midnight of the chosen date, not to the current clock
                // time.
                pickerStartTime.setTime(0, 0);
                editCustomers.execute(con);
                editTables.execute(con);
                editState.execute();
                // The state starts at 0 for a new booking; reloadInfo puts in the stored state
                // when one is found.
                this.editState.setNumber(0);
            }
            catch (System.Exception E)
            {
                // A failure is logged under this code and not rethrown, so the remaining setup
                // steps after the failing one are skipped while the form still opens.
                ArbGlobal.addError("BelmeTix692", E);
            }
        }

        /// <summary>
        /// Validates the input, blocks the save on a same-day clash, then writes the row. Both SQL
        /// branches bind the same derived start and end times.
        /// </summary>
        private void buttonOk_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The all-zero GUID means nothing has been picked, and it is also the default
                // stored for a new booking.
                if (this.editCustomers.GuidValue.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    // Returning here leaves DialogResult unchanged, so the dialog stays open for
                    // correction.
                    showMes("Please make sure the Customer");
                    return;
                }
                if (this.editTables.GuidValue.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    showMes("Please make sure the table");
                    return;
                }
                // The time of day comes from the start-time picker and the day from the date
                // picker, so both must be set before the end time is derived.
                DateTime startTime = pickerStartTime.getDateTime(pickerDate.Value);
                // The end is the start plus the hours field, which may be fractional; 19:00 with
                // 2.5 hours gives 21:30.
                DateTime endTime = startTime.AddHours(editHours.getDouble());
                // Only the calendar day is compared, so any other active booking for this table on
                // the same date blocks the save, even when the hours do not overlap.
                string whereString = " Date = " + ArbDBConvert.quotedDate(pickerDate.Value);
                whereString = whereString + " and TableGUID = " + ArbDBConvert.quotedGuid(editTables.GuidValue);
                // State 2 is left out of the clash check, so a booking in that state never blocks
                // another one for the table.
                whereString = whereString + " and (State <> 2) ";
                // Excluding this form's own GUID lets an existing booking be saved again without
                // counting itself as a clash; for a new booking it is the all-zero GUID.
                whereString = whereString + " and GUID <> " + ArbDBConvert.quotedGuid(GuidValue);

                // getCountE counts the matching Reservations rows; any count above zero blocks the
                // save.
                bool isUsed = (con.getCountE("Reservations", whereString) > 0);
                if (isUsed)
                {
                    showMes("Table used can not save as");
                    return;
                }

                // An all-zero GUID means this form holds no stored booking yet, so a fresh row is
                // inserted; otherwise the loaded row is updated by its GUID.
                if (this.GuidValue == "00000000-0000-0000-0000-000000000000")
                {
                    string insertString = " insert into Reservations " +
 " (Number, GUID, Date, StartTime, EndTime, State, Amount, CustomerGUID, TableGUID, Notes, ModifiedDate, UserGUID) values" +
 " (@Number, @GUID, @Date, @StartTime, @EndTime, @State, @Amount, @CustomerGUID, @TableGUID, @Notes, @ModifiedDate, @UserGUID) ";

                    // The next number is the current maximum plus one, so after 41 the new booking
                    // gets 42.
                    int createNumber = ArbDBGlobal.getMaxNumber(con, "Reservations") + 1;
                    // The fresh GUID becomes the new row's key.
                    string createGuid = ArbDBGlobal.newGuid();
                    ArbDbStatement insertStatement = con.compileStatement(insertString);
                    insertStatement.bindInt("@Number", createNumber);
                    insertStatement.bindGuid("@GUID", createGuid);
                    // Date is bound as a date only, while StartTime and EndTime carry full
                    // date-times.
                    insertStatement.bindDate("@Date", pickerDate.Value);

                    insertStatement.bindDateTime("@StartTime", startTime);
                    insertStatement.bindDateTime("@EndTime", endTime);
                    // The state is taken from the combo as a number.
                    insertStatement.bindInt("@State", this.editState.getNumber());

                    insertStatement.bindDouble("@Amount", this.editAmount.getDouble());
                    insertStatement.bindGuid("@CustomerGUID", this.editCustomers.GuidValue);
                    insertStatement.bindGuid("@TableGUID", this.editTables.GuidValue);
                    insertStatement.bindStr("@Notes", this.editNotes.Text);

                    // ModifiedDate and UserGUID record when and by which logged-in user the row
                    // was last written; the update branch sets them the same way.
                    insertStatement.bindDateTime("@ModifiedDate", DateTime.Now);
                    insertStatement.bindGuid("@UserGUID", ArbDBGlobal.userGUID);
                    insertStatement.executeInsert();
                }
                else
                {
                    // Every editable column is overwritten from the form; Number and GUID keep
                    // their stored values.
                    string updateString = " update Reservations set Date = @Date, StartTime = @StartTime, EndTime = @EndTime " +
 " , State = @State, Amount = @Amount, CustomerGUID = @CustomerGUID, TableGUID = @TableGUID "+
 " , Notes = @Notes, ModifiedDate = @ModifiedDate, UserGUID = @UserGUID " + 
 " where GUID = @GUID ";
                    ArbDbStatement updateStatement = con.compileStatement(updateString);
                    updateStatement.bindDate("@Date", pickerDate.Value);
                    
                    updateStatement.bindDateTime("@StartTime", startTime);
                    updateStatement.bindDateTime("@EndTime", endTime);
                    updateStatement.bindInt("@State", this.editState.getNumber());

                    updateStatement.bindDouble("@Amount", this.editAmount.getDouble());
                    updateStatement.bindGuid("@CustomerGUID", this.editCustomers.GuidValue);
                    updateStatement.bindGuid("@TableGUID", this.editTables.GuidValue);
                    updateStatement.bindStr("@Notes", this.editNotes.Text);


                    updateStatement.bindDateTime("@ModifiedDate", DateTime.Now);
                    updateStatement.bindGuid("@UserGUID", ArbDBGlobal.userGUID);
                    updateStatement.bindGuid("@GUID", GuidValue);
                    // Runs the compiled update statement.
                    updateStatement.executeInsert();
                }
                // The dialog result is set only once a statement has run; a thrown error is logged
                // and leaves the form open.
                this.DialogResult = DialogResult.OK;

            }
            catch (System.Exception E)
            {
                // This is the same code as reloadInfo's, so a log entry with it does not show
                // which of the two failed.
                ArbGlobal.addError("BelmeTix200", E);
            }
        }
        /// <summary>
        /// Closes with Cancel and writes nothing to the database.
        /// </summary>
        private void buttonClose_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Runs when the form is shown and applies the values the caller set on the public fields.
        /// </summary>
        private void FormMergeTable_Shown(object sender, EventArgs e)
        {
            // The date is set before the table or the booking is loaded, because the lookup in
            // reloadInfo filters on it.
            pickerDate.Value = dateValue;

            // When a booking GUID was given, its stored values replace the defaults and any preset
            // table is ignored.
            if (this.GuidValue != "00000000-0000-0000-0000-000000000000")
            {
                reloadInfo();
                return;
            }

            // With no booking GUID and a preset table, only the table is chosen. The other fields
            // keep the defaults from loadForm, and reloadInfo is not called.
            if (tableGuid != "00000000-0000-0000-0000-000000000000")
            {
                this.editTables.GuidValue = tableGuid;
                // The preset table is used only once; clearing it keeps a later Shown from
                // overwriting the user's pick.
                tableGuid = "00000000-0000-0000-0000-000000000000";
            }
        }

        /// <summary>
        /// Loads the booking for this form's GUID or, failing that, the active booking for the
        /// chosen table on the chosen date. With no match, the fields reset to a blank new booking.
        /// </summary>
        private void reloadInfo()
        {
            try
            {
                // Selects the columns the form shows; Number is not read back.
                string queryString = " select GUID, Date, StartTime, EndTime, State, Amount, CustomerGUID, TableGUID, Notes from Reservations ";
                // Bookings in state 2 are never loaded, so such a GUID resets the form to a new
                // booking.
                queryString += " where (1 = 1) and (State <> 2) ";
                // A booking GUID takes precedence over the table and date filter.
                if (! this.GuidValue.Equals("00000000-0000-0000-0000-000000000000"))
                {
                     queryString = queryString + " and (GUID = " + ArbDBConvert.quotedGuid(this.GuidValue) + ") ";
                }
                else if (!this.editTables.GuidValue.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    // Without a booking GUID, the lookup narrows to the selected table on the
                    // selected day.
                    queryString = queryString + " and (TableGUID = " + ArbDBConvert.quotedGuid(this.editTables.GuidValue) + ") ";
                    queryString = queryString + " and (Date = " + ArbDBConvert.quotedDate(pickerDate.Value) + ") ";
                }
                
                // If both the booking and table GUIDs are all-zero, only the state filter applies,
                // so the first non-state-2 row of the whole table is read.
                ArbDbCursor cur = con.rawQuery(queryString);
                // Only the first matching row is read; later matches on the same table and day are
                // ignored.
                cur.moveToFirst();
                // isAfterLast right after moveToFirst means the query returned no rows.
                if (! cur.isAfterLast())
                {
                    this.GuidValue = cur.getGuid("GUID");
                    // The stored date and date-time values come back as strings and are converted
                    // before they reach the pickers.
                    pickerDate.Value = ArbConvert.strToDate(cur.getDate("Date", false));
                    // The start picker receives the full stored date-time, so its day part matches
                    // the stored StartTime.
                    pickerStartTime.Value = ArbConvert.strToDateTime(cur.getDateTime("StartTime"));
                    DateTime endTime = ArbConvert.strToDateTime(cur.getDateTime("EndTime"));

                    // Setting the table and customer GUIDs makes those lookup controls show the
                    // stored selections.
                    this.editTables.GuidValue = cur.getGuid("TableGUID");
                    this.editCustomers.GuidValue = cur.getGuid("CustomerGUID");
                    this.editState.setNumber(cur.getInt("State"));
                    this.editNotes.Text = cur.getStr("Notes");
                    // The amount is shown through the price formatter, not with a raw ToString.
                    this.editAmount.Text = ArbFormat.price(cur.getDouble("Amount"));
                    // The hours are rebuilt from the stored end and start; 18:00 to 20:30 shows
                    // 2.5.
                    this.editHours.Text = endTime.Subtract(pickerStartTime.Value).TotalHours.ToString();
                }
                else
                {
                    // Resets the form to a new booking so the next save inserts. The table, the
                    // date, the start time and the hours keep their current values.
                    this.GuidValue = "00000000-0000-0000-0000-000000000000";
                    this.editCustomers.GuidValue = "00000000-0000-0000-0000-000000000000";
                    this.editState.setNumber(0);
                    this.editNotes.Text = "";
                    this.editAmount.Text = "0";
                }
            }
            catch (System.Exception E)
            {
                // Load errors are logged and leave whatever values were already assigned in the
                // controls.
                ArbGlobal.addError("BelmeTix200", E);
            }
        }

        /// <summary>
        /// Left empty; the form's setup runs in loadForm and the Shown handler.
        /// </summary>
        private void FormCardReservation_Load(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Frees the designer container's components before the base form disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCardReservation));
            this.editAmount = new QuasaLin.ArbDBTextBox();
            this.arPanel1 = new SolveRix.ArbPanel();
            this.buttonOk = new SolveRix.ArbButton();
            this.buttonClose = new SolveRix.ArbButton();
            this.editNotes = new QuasaLin.ArbDBTextBox();
            this.editCustomers = new DorleVel.CustomersEdit();
            this.editTables = new DorleVel.TablesEdit();
            this.editState = new DorleVel.StateTableBox();
            this.pickerDate = new QuasaLin.ArbDBDateTimePicker();
            this.pickerStartTime = new QuasaLin.ArbDBDateTimePicker();
            this.editHours = new QuasaLin.ArbDBTextBox();
            this.arPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // editAmount
            // 
            this.editAmount.FieldData = "Notes";
            this.editAmount.IsLabel = true;
            this.editAmount.Location = new System.Drawing.Point(25, 187);
            this.editAmount.Name = "editAmount";
            this.editAmount.Size = new System.Drawing.Size(370, 20);
            this.editAmount.TabIndex = 6;
            this.editAmount.Text = "0";
            this.editAmount.TitleLabel = "Booking amount";
            this.editAmount.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            // 
            // arPanel1
            // 
            this.arPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.arPanel1.Controls.Add(this.buttonOk);
            this.arPanel1.Controls.Add(this.buttonClose);
            this.arPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.arPanel1.Location = new System.Drawing.Point(0, 277);
            this.arPanel1.Name = "arPanel1";
            this.arPanel1.Size = new System.Drawing.Size(419, 42);
            this.arPanel1.StyleForm = SolveRix.ArbClass.StyleForm.Total;
            this.arPanel1.TabIndex = 131;
            // 
            // buttonOk
            // 
            this.buttonOk.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonOk.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonOk.Image = ((System.Drawing.Image)(resources.GetObject("buttonOk.Image")));
            this.buttonOk.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonOk.Location = new System.Drawing.Point(11, 6);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(85, 28);
            this.buttonOk.TabIndex = 3;
            this.buttonOk.Text = "OK";
            this.buttonOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonOk.TypeImage = SolveRix.ArbClass.TypeImage.Ok;
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
            this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonClose.Location = new System.Drawing.Point(321, 6);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(85, 28);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Cancel";
            this.buttonClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonClose.TypeImage = SolveRix.ArbClass.TypeImage.Close;
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // editNotes
            // 
            this.editNotes.FieldData = "Notes";
            this.editNotes.IsLabel = true;
            this.editNotes.Location = new System.Drawing.Point(25, 237);
            this.editNotes.Name = "editNotes";
            this.editNotes.Size = new System.Drawing.Size(370, 20);
            this.editNotes.TabIndex = 7;
            this.editNotes.TitleLabel = "Notes";
            // 
            // editCustomers
            // 
            this.editCustomers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCustomers.FieldCode = "Code";
            this.editCustomers.FieldData = "CustomerGUID";
            this.editCustomers.FieldGUID = "GUID";
            this.editCustomers.FieldHold = "DefPrice";
            this.editCustomers.FieldHold2 = "Address";
            this.editCustomers.FieldHold3 = "Address2";
            this.editCustomers.FieldHoldDouble = "DefDiscount";
            this.editCustomers.FieldLatinName = "LatinName";
            this.editCustomers.FieldName = "Name";
            this.editCustomers.FieldNotes = "Phone";
            this.editCustomers.FieldNumber = "Number";
            this.editCustomers.FieldSearch = "Phone";
            this.editCustomers.FieldSearch2 = "Mobile";
            this.editCustomers.IsEnableNull = false;
            this.editCustomers.IsLabel = true;
            this.editCustomers.IsMenuCust = true;
            this.editCustomers.Location = new System.Drawing.Point(25, 88);
            this.editCustomers.Name = "editCustomers";
            this.editCustomers.OrderBy = "Name";
            this.editCustomers.Size = new System.Drawing.Size(177, 20);
            this.editCustomers.TabIndex = 2;
            this.editCustomers.TableName = "Customers";
            this.editCustomers.TitleLabel = "Customers";
            this.editCustomers.Where = "IsView = 1 and IsViewPos = 1";
            // 
            // editTables
            // 
            this.editTables.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editTables.EditType = QuasaLin.ArbDBClass.TEditType.etBox;
            this.editTables.FieldCode = "Code";
            this.editTables.FieldData = "TableGUID";
            this.editTables.FieldGUID = "GUID";
            this.editTables.FieldLatinName = "LatinName";
            this.editTables.FieldName = "Name";
            this.editTables.FieldNumber = "Number";
            this.editTables.IsLabel = true;
            this.editTables.IsMenuGeneral = true;
            this.editTables.IsShowCode = false;
            this.editTables.IsStyleColor = false;
            this.editTables.Location = new System.Drawing.Point(218, 88);
            this.editTables.Name = "editTables";
            this.editTables.OrderBy = "Ord, Name";
            this.editTables.Size = new System.Drawing.Size(177, 20);
            this.editTables.TabIndex = 3;
            this.editTables.TableName = "Tables";
            this.editTables.TitleLabel = "Tables";
            this.editTables.Where = "IsView = 1";
            // 
            // editState
            // 
            this.editState.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editState.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editState.ColorEnter = System.Drawing.Color.Azure;
            this.editState.ColorLeave = System.Drawing.Color.White;
            this.editState.DefaultValue = 0;
            this.editState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editState.FormattingEnabled = true;
            this.editState.IsLabel = true;
            this.editState.Location = new System.Drawing.Point(25, 136);
            this.editState.Name = "editState";
            this.editState.Size = new System.Drawing.Size(177, 21);
            this.editState.TabIndex = 4;
            this.editState.TitleLabel = "State";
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
            this.pickerDate.Location = new System.Drawing.Point(25, 40);
            this.pickerDate.Name = "pickerDate";
            this.pickerDate.Size = new System.Drawing.Size(177, 20);
            this.pickerDate.TabIndex = 0;
            this.pickerDate.TitleLabel = "Date";
            // 
            // pickerStartTime
            // 
            this.pickerStartTime.ColorEnter = System.Drawing.Color.Azure;
            this.pickerStartTime.ColorLeave = System.Drawing.Color.White;
            this.pickerStartTime.CustomFormat = "HH:mm";
            this.pickerStartTime.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerStartTime.FieldData = "Date";
            this.pickerStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerStartTime.IsLabel = true;
            this.pickerStartTime.Location = new System.Drawing.Point(218, 40);
            this.pickerStartTime.Name = "pickerStartTime";
            this.pickerStartTime.Size = new System.Drawing.Size(177, 20);
            this.pickerStartTime.TabIndex = 1;
            this.pickerStartTime.TitleLabel = "From time";
            this.pickerStartTime.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.DateTime;
            this.pickerStartTime.Value = new System.DateTime(2018, 11, 29, 15, 41, 15, 0);
            // 
            // editHours
            // 
            this.editHours.FieldData = "Notes";
            this.editHours.IsLabel = true;
            this.editHours.IsReg = true;
            this.editHours.Location = new System.Drawing.Point(218, 136);
            this.editHours.Name = "editHours";
            this.editHours.Size = new System.Drawing.Size(177, 20);
            this.editHours.TabIndex = 5;
            this.editHours.Text = "0";
            this.editHours.TitleLabel = "Number of hours";
            this.editHours.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            // 
            // FormCardReservation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(419, 319);
            this.Controls.Add(this.editNotes);
            this.Controls.Add(this.pickerStartTime);
            this.Controls.Add(this.pickerDate);
            this.Controls.Add(this.editAmount);
            this.Controls.Add(this.editHours);
            this.Controls.Add(this.editState);
            this.Controls.Add(this.editCustomers);
            this.Controls.Add(this.editTables);
            this.Controls.Add(this.arPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormCardReservation";
            this.RegName = "Reservation";
            this.Text = "Reservation";
            this.TypeIcon = SolveRix.ArbClass.TypeIcon.Card;
            this.Load += new System.EventHandler(this.FormCardReservation_Load);
            this.Shown += new System.EventHandler(this.FormMergeTable_Shown);
            this.arPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
