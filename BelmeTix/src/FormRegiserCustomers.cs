/*
 * Lists pending web customer registrations from the shop database's register table and lets an
 * operator turn each one into a local Customers record, apply it to an existing customer, or drop
 * it. The import worker loads the register rows into the shared cursor c, and its completion
 * handler copies them into the grid, one FieldShow per row. Selecting a row fills the read-only
 * detail boxes and enables only the buttons that match that row's IndexUpdate value. Save,
 * Modified and Delete copy the selected FieldShow into fieldRow before starting their worker. Each
 * of those workers writes to the databases, deletes the register row, runs a customer sync and
 * re-reads the cursor, so that reloadGrid in the completion handler shows the shorter list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DorleVel;
using SolveRix;
using QuasaLin;

namespace BelmeTix
{
    /// <summary>
    /// Plugin form that uses the base form's con connection, waiting dialog and message helpers
    /// throughout; the designer sets IsConnection to true.
    /// </summary>
    public class FormRegiserCustomers : ArbPluginForm
    {

        /// <summary>
        /// One register row as built by reloadGrid. The whole object is stored as the Name cell's
        /// value, and because ToString returns Name, that cell shows the name.
        /// </summary>
        public class FieldShow
        {
            public override string ToString()
            {
                return Name;
            }
            /// <summary>
            /// Register row ID, the key that deleteRegister removes.
            /// </summary>
            public int ID = 0;
            public string Name = "";
            public string Password = "";
            public string Address1 = "";
            public string Address2 = "";
            public string Email = "";
            public string Phone = "";
            public string Mobile = "";
            public string latitude = "";
            public string longitude = "";
            public string Fingerprint = "";
            public string AddyGUID = "00000000-0000-0000-0000-000000000000";
            public string Addy2GUID = "00000000-0000-0000-0000-000000000000";
            /// <summary>
            /// Decides the allowed action in ReloadDetails: 0 enables Save and Delete, 1 enables
            /// Modified, and 2 enables the password button. For rows with 2, reloadGrid also
            /// replaces Name.
            /// </summary>
            public int indexUpdate = 0;
            public string City = "";
            public string City2 = "";
            public string StreetName = "";
            public string StreetName2 = "";
            public string BuildingNumber = "";
            public string BuildingNumber2 = "";
            public string Postbox = "";
            public string Postbox2 = "";
            public string PlotIdentification = "";
            public string PlotIdentification2 = "";

        }

        /// <summary>
        /// Cursor over the register rows. importWeb assigns it on a worker thread and reloadGrid
        /// reads it later on the UI thread; it keeps its previous value when the shop connection
        /// cannot be opened.
        /// </summary>
        private ArbDbCursorMySQL c;
        /// <summary>
        /// Column indexes into gridItems. They follow the order in which InitializeComponent adds
        /// the columns (Name, Email, Phone, Mobile, Address 1, Address 2), so reordering the
        /// columns there means changing these values too.
        /// </summary>
        private int ColName = 0;
        private int ColEmail = 1;
        private int ColPhone = 2;
        private int ColMobile = 3;
        private int ColAddress1 = 4;
        private int ColAddress2 = 5;
        /// <summary>
        /// Row being acted on by a worker. It is set on the UI thread just before RunWorkerAsync
        /// and read inside the DoWork handlers, so nothing may reassign it while a worker runs.
        /// </summary>
        private FieldShow fieldRow;
        private ArbDBGrid gridItems;
        private ArbButton buttonRefresh;
        private ArbPanel arbPanel2;
        public ArbDBTextBox editName;
        private ArbDBTextBox editEmail;
        private ArbDBTextBox editPhone;
        private ArbDBTextBox editMobile;
        private ArbDBTextBox editAddress1;
        private System.ComponentModel.BackgroundWorker workerImport;
        private ArbButton buttonSave;
        private DataGridViewTextBoxColumn clmName;
        private DataGridViewTextBoxColumn clmEmail;
        private DataGridViewTextBoxColumn clmPhone;
        private DataGridViewTextBoxColumn clmMobile;
        private DataGridViewTextBoxColumn clmAddress1;
        private DataGridViewTextBoxColumn clmAddress2;
        private ArbDBTextBox editAddress2;
        private ArbButton buttonModified;
        private ArbButton buttonPassword;
        private System.ComponentModel.BackgroundWorker workerSync;
        public ArbPanel panelDetails;
        private BackgroundWorker workerSave;
        private BackgroundWorker workerModified;
        private ArbButton buttonDelete;
        private BackgroundWorker workerDelete;
        private PriceFieldBox editDefPrice;
        private ArbDBTextBox editDefExtra;
        private ArbPanel panel1;
        private AddyEdit editAddy2GUID;
        private AddyEdit editAddyGUID;
        public ArbPanel arbPanel3;
        public ArbPanel arbPanel1;
        public ArbPanel arbPanel4;
        private System.ComponentModel.IContainer components = null;

        public FormRegiserCustomers()
        {
            InitializeComponent();
        }
        protected override void loadForm()
        {
            // The form works only while the shop manager setting is active; otherwise it closes
            // before the base loading runs.
            bool v_search = Setting.isActiveManagerShop();
            if (!v_search)
            {
                this.Close();
                return;
            }
            base.loadForm();

            // Prepares the default price picker with 0 and binds both region pickers to the form
            // connection before any row fills them.
            editDefPrice.execute(false);
            editDefPrice.setNumber(0);
            editAddyGUID.execute(con);
            editAddy2GUID.execute(con);
            
            // At this point the grid is still empty, so this call leaves all four action buttons
            // disabled until a row is selected.
            ReloadDetails();
        }

        /// <summary>
        /// Starts the import worker. The busy check drops a second request while one is running
        /// instead of queuing it. The waiting dialog opens after the worker starts and is closed by
        /// backgroundWorker_RunWorkerCompleted.
        /// </summary>
        private void Reload()
        {
            try
            {
                if (!workerImport.IsBusy)
                {
                    workerImport.RunWorkerAsync();
                    showDialogWaiting("Sync Web");

                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix857", ex);
            }
        }
        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            Reload();
        }

        private void FormRegiserCustomers_Shown(object sender, EventArgs e)
        {
            Reload();
        }

        /// <summary>
        /// Runs on the worker thread and only fills cursor c; the grid is built afterwards on the
        /// UI thread by the completion handler.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            setInfoCurrentSystem();
            importWeb();
        }

        /// <summary>
        /// The dialog is closed before the grid is rebuilt; an exception in either step is logged,
        /// not shown.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            try
            {
 
                closeDialogWaiting1();
                reloadGrid();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix858", ex);
            }
        }

        private void grid_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            ReloadDetails();
        }
        /// <summary>
        /// Copies the selected row into the detail boxes and decides which buttons work. All four
        /// buttons are disabled first, so a null current row leaves them off while the previous
        /// text stays visible. Each button's Tag receives the row index, which the click handlers
        /// read back. For example, a row with indexUpdate 1 enables only Modified. A row whose Name
        /// cell has no value, such as the grid's trailing empty row, clears the boxes and stores
        /// -1.
        /// </summary>
        private void ReloadDetails()
        {
            buttonSave.Enabled = false;
            buttonDelete.Enabled = false;
            buttonModified.Enabled = false;
            buttonPassword.Enabled = false;
            if (gridItems.CurrentRow == null)
                return;
            int index = gridItems.CurrentRow.Index;
            if (index>=0&&gridItems[ColName, index].Value!=null)
            {
                FieldShow value = (FieldShow)gridItems[ColName, index].Value;
                editName.Text = value.Name;
                editEmail.Text = value.Email;
                editMobile.Text = value.Mobile;
                editPhone.Text = value.Phone;
                editAddress1.Text = value.Address1;
                editAddress2.Text = value.Address2;
                editAddyGUID.setRegGUID(value.AddyGUID);
                editAddy2GUID.setRegGUID(value.Addy2GUID);
                

                buttonSave.Tag = index;
                buttonModified.Tag = index;
                buttonPassword.Tag = index;
                buttonDelete.Tag = index;

                buttonSave.Enabled = value.indexUpdate == 0;
                buttonModified.Enabled = value.indexUpdate == 1;
                buttonPassword.Enabled = value.indexUpdate == 2;
                buttonDelete.Enabled = value.indexUpdate == 0;
            }
            else
            {
                editName.Text = "";
                editEmail.Text = "";
                editMobile.Text = "";
                editPhone.Text = "";
                editAddress1.Text = "";
                editAddress2.Text = "";

                editAddyGUID.Clear();
                editAddy2GUID.Clear();

                buttonSave.Tag = -1;
                buttonModified.Tag = -1;
                buttonPassword.Tag = -1;
                buttonDelete.Tag = -1;

                buttonSave.Enabled = false;
                buttonModified.Enabled = false;
                buttonPassword.Enabled = false;
                buttonDelete.Enabled = false;
            }

        }

        private void buttonMove_Click(object sender, EventArgs e)
        {
        }
        private void buttonModified_Click(object sender, EventArgs e)
        {
            try
            {
                 // Reads buttonSave.Tag, which ReloadDetails always sets to the same index as
                 // buttonModified.Tag. The type check skips a cell that no longer holds a
                 // FieldShow.
                 int index = (int)buttonSave.Tag;
                if (index>=0&& gridItems[ColName, index] != null && gridItems[ColName, index].Value is FieldShow)
                {
                    if (!workerModified.IsBusy)
                    {
                        fieldRow = (FieldShow)gridItems[ColName, index].Value;
                        workerModified.RunWorkerAsync();
                        showDialogWaiting("Sync Web");
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix560", ex);
            }
        }
        /// <summary>
        /// Unlike the other actions, this one does its database work on the UI thread. It needs
        /// exactly one Customers row that matches the registration's phone or mobile. It copies the
        /// password and fingerprint onto that customer, deletes the register row, and then starts
        /// both the import worker and the sync worker.
        /// </summary>
        private void buttonPassword_Click(object sender, EventArgs e)
        {
            try
            {

                int index = (int)buttonSave.Tag;
                if (index >= 0 && gridItems[ColName, index] != null)
                {
                    FieldShow row = (FieldShow)gridItems[ColName, index].Value;

                    // Check Phone Number
                    int count = con.getCountE("Customers", "Phone = " + ArbDBConvert.quotedStr(row.Phone) + " or Mobile = " + ArbDBConvert.quotedStr(row.Mobile));
                    // Zero matches means there is no customer to update, and more than one means
                    // the match is ambiguous. Both cases stop with a message and leave the
                    // register row in place.
                    if (count == 0)
                    {
                        showMes("Phone number does not exist");
                        return;
                    }
                    else if (count>1)
                    {
                        showMes("Duplicate phone number");
                        return;
                    }
                    // Modified
                    String GUID = con.getValueGuid("Customers", "GUID", "Phone = " + ArbDBConvert.quotedStr(row.Phone) + " or Mobile = " + ArbDBConvert.quotedStr(row.Mobile));

                    // The update runs only when the GUID returned by the lookup differs from the
                    // default GUID string compared here.
                    if (!GUID.Equals("00000000-0000-0000-0000-000000000000"))
                    {

                        String sql = " update Customers set\r\n" +
                            "                        Password = " + ArbDBConvert.quotedStr(row.Password) + " ,\r\n" +
                            "                        Fingerprint = " + ArbDBConvert.quotedStr(row.Fingerprint) + " ,\r\n" +
                            "                        ModifiedDate = " + ArbDBConvert.quotedDateTimeNow() + " ,\r\n" +
                            "                        UserGUID = " + ArbDBConvert.quotedGuid(ArbDBUser.GuidValue) + "\r\n" +
                            "                        where GUID = " + ArbDBConvert.quotedGuid(GUID);
                        // If the update fails, the SQL text is logged and the register row is
                        // kept, so the registration stays listed.
                        if (con.execute(sql))
                        {
                            // Delete register
                            if (deleteRegister(row.ID))
                            {
                                // Reload re-reads register so the deleted row disappears from the
                                // grid, and the sync then runs on its own worker.
                                Reload();
                                SyncShoppingCustomers();
                            }
                        }
                        else
                        {
                            ArbGlobal.addMes(sql);
                        }

                    }



                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix560", ex);
            }
        }
        /// <summary>
        /// Removes one register row by its integer ID on the shop connection and returns the
        /// execute result. Every action refreshes and syncs only when this returns true.
        /// </summary>
        public bool deleteRegister(int id)
        {
            String sql = " delete from register where ID = " + id;
            return GlobalShop.conExport.execute(sql);
        }

        /// <summary>
        /// Re-queries register, ordered by ID, into c. It is called from worker threads and does
        /// nothing when the shop connection cannot be opened, which leaves the old cursor for
        /// reloadGrid.
        /// </summary>
        private void importWeb()
        {
            try
            {
                if (GlobalShop.openConnectionShop())
                {
                    String sql = "select * from register Order by ID ";
                    c = GlobalShop.conExport.rawQuery(sql);
                }
            }

            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix560", ex);
            }
        }

        /// <summary>
        /// Rebuilds the grid from cursor c on the UI thread and is called from the import, save,
        /// modify and delete completion handlers. It also resets the default price and delivery
        /// cost boxes to 0, and workerSave reads those boxes for the next insert.
        /// </summary>
        public void reloadGrid()
        {
            try
            {
                editDefPrice.setNumber(0);
                editDefExtra.setPrice(0);


                // Cuts the grid back to a single row before refilling it.
                gridItems.RowCount =1;
                if (c!=null)
                {
                    
                    int index = -1;
                    c.moveToFirst();
                    while (!c.isAfterLast())
                    {
                        index++;
                        FieldShow field = new FieldShow();
                        field.ID = c.getInt("ID");
                        // The grid name is the first name and last name joined by a space.
                        field.Name = c.getStr("FirstName") + " " + c.getStr("LastName");
                        field.Password = c.getStr("Password");
                        field.Address1 = c.getStr("Address");
                        field.Address2 = c.getStr("Address2");
                        field.AddyGUID = c.getGuid("AddyGUID");
                        field.Addy2GUID = c.getGuid("Addy2GUID");
                        field.Email = c.getStr("Email");
                        field.Phone = c.getStr("Phone");
                        field.Mobile = c.getStr("Mobile");
                        field.latitude = c.getStr("Latitude");
                        field.longitude = c.getStr("Longitude");
                        field.Fingerprint = c.getStr("Fingerprint");
                        field.indexUpdate = c.getInt("IndexUpdate");

                        field.City = c.getStr("City");
                        field.City2 = c.getStr("City2");
                        field.StreetName = c.getStr("StreetName");
                        field.StreetName2 = c.getStr("StreetName2");
                        field.BuildingNumber = c.getStr("BuildingNumber");
                        field.BuildingNumber2 = c.getStr("BuildingNumber2");
                        field.Postbox = c.getStr("Postbox");
                        field.Postbox2 = c.getStr("Postbox2");
                        field.PlotIdentification = c.getStr("PlotIdentification");
                        field.PlotIdentification2 = c.getStr("PlotIdentification2");

                        // For password rows, the shown Name becomes the existing customer's name,
                        // found by phone or mobile, so the grid shows the customer whose password
                        // would change.
                        if (field.indexUpdate==2)
                        {
                            field.Name = con.getValueStr("Customers", ArbDBGlobal.getFieldName(), "Phone = " + ArbDBConvert.quotedStr(field.Phone) + " or Mobile = " + ArbDBConvert.quotedStr(field.Mobile));
                        }

                        // Rows.Count-2 addresses the row just added, because one row remains after
                        // it. After RowCount = 1, the first Add gives Count 2 and index 0, and the
                        // second gives Count 3 and index 1.
                        gridItems.Rows.Add();
                        index = gridItems.Rows.Count-2;
                        // The Name cell holds the whole FieldShow; ReloadDetails and the click
                        // handlers read it back from here.
                        gridItems[ColName, index].Value = field;
                        gridItems[ColEmail, index].Value = field.Email;
                        gridItems[ColPhone, index].Value =field.Phone;
                        gridItems[ColMobile, index].Value = field.Mobile;
                        gridItems[ColAddress1, index].Value = field.Address1;
                        gridItems[ColAddress2, index].Value = field.Address2;
                        c.moveToNext();
                    }
                }

            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix861", ex);
            }

        }

        /// <summary>
        /// Starts the customer sync worker when it is idle. Its completion only closes the waiting
        /// dialog and does not reload the grid.
        /// </summary>
        private void SyncShoppingCustomers()
        {
            try
            {
                if (!workerSync.IsBusy)
                {
                    workerSync.RunWorkerAsync();
                    showDialogWaiting("Sync Web");
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix856", ex);
            }
        }
        /// <summary>
        /// Calls setInfoCurrentSystem before syncing, as the import, save and delete workers also
        /// do.
        /// </summary>
        private void workerSync_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                setInfoCurrentSystem();
             
             syncCustomers();

            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix862", ex);
            }

        }
        /// <summary>
        /// Runs a SyncShopping pass with IsCustomers set, progress shown and messages turned off.
        /// Save, Modified and Delete call this directly on their own worker thread rather than
        /// through workerSync.
        /// </summary>
        private void syncCustomers()
        {
            try
            {
                SyncShopping syncShop = new SyncShopping(this, con);
                syncShop.IsCustomers = true;
                syncShop.IsShowMes = false;
                syncShop.IsShowProcess = true;

                syncShop.Execut();

            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix859", ex);
            }
        }
        /// <summary>
        /// Only closes the dialog; the grid keeps whatever the last import produced.
        /// </summary>
        private void workerSync_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            closeDialogWaiting1();
        }

        private void FormRegiserCustomers_Resize(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Splits the grid width into 7.5 units. Name gets two, Phone, Mobile and both address
        /// columns get one each, and Email keeps its width. For a width of 763, c1 is 101 (763 /
        /// 7.5 = 101.7, truncated), so Name becomes 202 and the others 101.
        /// </summary>
        public void resizeGrid()
        {
            try
            {
                int w = gridItems.Width;

                int c1 = (int)(w / 7.5);
                clmName.Width = c1 * 2;
                clmPhone.Width = c1;
                clmMobile.Width = c1;
                clmAddress1.Width = c1;
                clmAddress2.Width = c1;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix401", ex);
            }
        }

        /// <summary>
        /// Closes the dialog and rebuilds the grid from the cursor that workerSave_DoWork re-read.
        /// </summary>
        private void workerSave_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            closeDialogWaiting1();
            reloadGrid();

        }

        /// <summary>
        /// Checks that the Tag index still points at a FieldShow, then hands that row to workerSave
        /// through fieldRow.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            try
            {
                int index = (int)buttonSave.Tag;
                if (index >= 0 && gridItems[ColName, index] != null && gridItems[ColName, index].Value is FieldShow)
                {
                    if (!workerSave.IsBusy)
                    {
                        fieldRow = (FieldShow)gridItems[ColName, index].Value;
                        workerSave.RunWorkerAsync();
                        showDialogWaiting("Sync Web");
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix560", ex);
            }

        }

        /// <summary>
        /// Enables or disables the grid and the detail boxes together, following isEnable. The
        /// action buttons sit in panel1, outside panelDetails, and are not touched here.
        /// </summary>
        protected override void setEnableWaiting(bool isEnable)
        {
            panelDetails.Enabled = isEnable;
            gridItems.Enabled = isEnable;

        }

        /// <summary>
        /// Creates a new customer from fieldRow. If a customer with the same name, or the same
        /// phone, already exists in Customers, the save stops with a message and the register row
        /// stays. Number is the current maximum plus one, for example 41 when the highest is 40.
        /// Code comes from ArbDBGlobal.getCode.
        /// </summary>
        private void workerSave_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {

                setInfoCurrentSystem();
                // Check Repeater name
                if (con.getCountE("Customers", "Name = " + ArbDBConvert.quotedStr(fieldRow.Name)) > 0)
                {
                    showMes("Repeater name");
                    return;
                }
                // Check Phone
                if (con.getCountE("Customers", "Phone = " + ArbDBConvert.quotedStr(fieldRow.Phone)) > 0)
                {
                    showMes("Phone name");
                    return;
                }
                // Save
                int Number = con.getValueMaxE("Customers", "Number", "") + 1; 
                String Code = ArbDBGlobal.getCode(con, "Customers", "Code", "", true);

                // Default price and delivery cost come from the detail boxes, which reloadGrid
                // resets to 0 after every run.
                int DefPrice = editDefPrice.getNumber();
                double DefExtra = editDefExtra.getDouble();

                // Creates an account named after the customer under the default customer parent
                // before the insert, so its GUID can be stored in AccountGUID.
                String AccountGUID = ArbPluginAccounts.getAccountNew(con, ArbPluginSetting.parentCustomerDef, fieldRow.Name, fieldRow.Name, 0);
                
                 // Parameterised insert. Name fills both Name and LatinName, Notes is empty, and
                 // IsViewPos, IsWeb and IsView are all set to true.
                 string sql = " insert into Customers " +
                      " (Number, GUID, Code, Name, LatinName, Password," +
                      " DefExtra, Phone, Mobile," +
                      " Address, Address2, AddyGUID, Addy2GUID, Email, Latitude, Longitude, Notes, Fingerprint, DefPrice,"+
                      " DateJoin, City, City2, StreetName, StreetName2, BuildingNumber, BuildingNumber2, Postbox,"+
                      " Postbox2, PlotIdentification, PlotIdentification2,"+
                      " AccountGUID, IsViewPos, IsWeb, IsView, ModifiedDate, UserGUID) "+
                      " values " +
                      " (@Number, @GUID, @Code, @Name, @LatinName, @Password," +
                      " @DefExtra, @Phone, @Mobile,"+
                      " @Address, @Address2, @AddyGUID, @Addy2GUID, @Email, @Latitude, @Longitude, @Notes, @Fingerprint, @DefPrice,"+
                      " @DateJoin, @City, @City2, @StreetName, @StreetName2, @BuildingNumber, @BuildingNumber2, @Postbox,"+
                      " @Postbox2, @PlotIdentification, @PlotIdentification2,"+
                      " @AccountGUID, @IsViewPos, @IsWeb, @IsView, @ModifiedDate, @UserGUID) ";

                 // The new GUID is kept in a local because the offline sync below needs it.
                 string Guid = ArbDBGlobal.newGuid();
                // This local c hides the cursor field c for the rest of the method.
                ArbDbStatement c = con.compileStatement(sql);
                c.bindInt("@Number", Number);
                c.bindGuid("@GUID", Guid);
                c.bindStr("@Code", Code);
                c.bindStr("@Name", fieldRow.Name);
                c.bindStr("@LatinName", fieldRow.Name);
                c.bindStr("@Password", fieldRow.Password);

                c.bindDouble("@DefExtra", DefExtra);

                c.bindStr("@Phone", fieldRow.Phone);
                c.bindStr("@Mobile", fieldRow.Mobile);
                c.bindStr("@Address", fieldRow.Address1);
                c.bindStr("@Address2", fieldRow.Address2);
                c.bindGuid("@AddyGUID", fieldRow.AddyGUID);
                c.bindGuid("@Addy2GUID", fieldRow.Addy2GUID);
                c.bindStr("@Email", fieldRow.Email);
                c.bindStr("@Latitude", fieldRow.latitude);
                c.bindStr("@Longitude", fieldRow.longitude);
                c.bindStr("@Notes", "");
                c.bindStr("@Fingerprint", fieldRow.Fingerprint);
                c.bindInt("@DefPrice", DefPrice);

                c.bindDate("@DateJoin", DateTime.Now);
                c.bindStr("@City", fieldRow.City);
                c.bindStr("@City2", fieldRow.City2);
                c.bindStr("@StreetName", fieldRow.StreetName);
                c.bindStr("@StreetName2", fieldRow.StreetName2);
                c.bindStr("@BuildingNumber", fieldRow.BuildingNumber);
                c.bindStr("@BuildingNumber2", fieldRow.BuildingNumber2);
                c.bindStr("@Postbox", fieldRow.Postbox);
                c.bindStr("@Postbox2", fieldRow.Postbox2);
                c.bindStr("@PlotIdentification", fieldRow.PlotIdentification);
                c.bindStr("@PlotIdentification2", fieldRow.PlotIdentification2);
               
                c.bindGuid("@AccountGUID", AccountGUID);
                c.bindBool("@IsViewPos", true);
                c.bindBool("@IsWeb", true);
                c.bindBool("@IsView", true);
                c.bindDateTime("@ModifiedDate", DateTime.Now);
                c.bindGuid("@UserGUID", ArbDBUser.GuidValue);

                // The register row is deleted only after the insert returns without throwing. An
                // exception skips the delete and the sync, is logged, and has its message shown.
                c.executeInsert();        

                // Delete register
                if (deleteRegister(fieldRow.ID))
                {
                    // importWeb re-reads register here so that workerSave_RunWorkerCompleted
                    // rebuilds the grid without the saved row.
                    syncCustomers();
                    importWeb();
                    // With startup sync enabled, the new account and the new customer are each
                    // passed to the offline sync by their quoted GUID.
                    if (ArbDBSetting.isSyncStartup())
                    {
                        MiderexDbSyncOffline.showSyncOffline2(null, "Accounts", "'" + AccountGUID + "'");
                        MiderexDbSyncOffline.showSyncOffline2(null, "Customers", "'" + Guid + "'");
                    }

                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix560", ex);
                showError(ex.Message);
            }
        }

        /// <summary>
        /// Applies fieldRow to the one existing customer whose Phone or Mobile matches, then
        /// renames that customer's account to match. Fewer or more than one match stops with a
        /// message. The first matching row supplies GUID, Name, LatinName and AccountGUID; when
        /// there is no row, GUID keeps its initial value and nothing is updated.
        /// </summary>
        private void workerModified_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                
                // Check Phone Number
                int count = con.getCountE("Customers", "Phone = " + ArbDBConvert.quotedStr(fieldRow.Phone) + " or Mobile = " + ArbDBConvert.quotedStr(fieldRow.Mobile));
                if (count == 0)
                {
                    showMes("Phone number does not exist");
                    return;
                }
                else if (count > 1)
                {
                    showMes("Duplicate phone number");
                    return;
                }
                // Modified
                String GUID = "00000000-0000-0000-0000-000000000000";
                String Name = "";
                String LatinName = "";
                String sql = "select Name, LatinName, GUID, AccountGUID from Customers \r\n" +
                    "                        where Phone = " + ArbDBConvert.quotedStr(fieldRow.Phone) + " or Mobile = " + ArbDBConvert.quotedStr(fieldRow.Mobile);
                ArbDbCursor c = con.rawQuery(sql);
                String AccountGUID = "00000000-0000-0000-0000-000000000000";
                c.moveToFirst();
                if (!c.isAfterLast())
                {
                    GUID = c.getGuid("GUID");
                    Name = c.getStr("Name");
                    LatinName = c.getStr("LatinName");
                    AccountGUID = c.getGuid("AccountGUID");
                }
                if (!GUID.Equals("00000000-0000-0000-0000-000000000000"))
                {

                    // Names change only when the registration name equals neither stored name.
                    // Stored Name "X" and LatinName "Y" are kept for a registration named "Y", but
                    // a registration named "Z" writes "Z" into both.
                    if (!Name.Equals(fieldRow.Name) && !LatinName.Equals(fieldRow.Name))
                    {
                        Name = fieldRow.Name;
                        LatinName = fieldRow.Name;
                    }
                    // Overwrites the password, both addresses, both region GUIDs, email, location
                    // and fingerprint; phone and mobile stay as they were matched.
                    sql = " update Customers set\r\n" +
                        "                        Name = " + ArbDBConvert.quotedStr(Name) + " ,\r\n" +
                        "                        LatinName = " + ArbDBConvert.quotedStr(LatinName) + " ,\r\n" +
                        "                        Password = " + ArbDBConvert.quotedStr(fieldRow.Password) + " ,\r\n" +
                        "                        Address = " + ArbDBConvert.quotedStr(fieldRow.Address1) + " ,\r\n" +
                        "                        Address2 = " + ArbDBConvert.quotedStr(fieldRow.Address2) + " ,\r\n" +
                        "                        AddyGUID = " + ArbDBConvert.quotedGuid(fieldRow.AddyGUID) + " ,\r\n" +
                        "                        Addy2GUID = " + ArbDBConvert.quotedGuid(fieldRow.Addy2GUID) + " ,\r\n" +
                        "                        Email = " + ArbDBConvert.quotedStr(fieldRow.Email) + " ,\r\n" +
                        "                        Latitude = " + ArbDBConvert.quotedStr(fieldRow.latitude) + " ,\r\n" +
                        "                        Longitude = " + ArbDBConvert.quotedStr(fieldRow.longitude) + " ,\r\n" +
                        "                        Fingerprint = " + ArbDBConvert.quotedStr(fieldRow.Fingerprint) + " ,\r\n" +
                        "                        ModifiedDate = " + ArbDBConvert.quotedDateTimeNow() + " ,\r\n" +
                        "                        UserGUID = " + ArbDBConvert.quotedGuid(ArbDBUser.GuidValue) + "\r\n" +
                        "                        where GUID = " + ArbDBConvert.quotedGuid(GUID);
                    if (con.execute(sql))
                    {
                        // The account rename runs only after a successful customer update, and its
                        // result does not affect whether the register row is deleted.
                        sql = " update Accounts set " +
                            " Name = " + ArbDBConvert.quotedStr(Name) + ", LatinName = " + ArbDBConvert.quotedStr(LatinName) +
                            " where GUID = " + ArbDBConvert.quotedGuid(AccountGUID);
                        con.execute(sql);
                        // Delete register
                        if (deleteRegister(fieldRow.ID))
                        {
                            syncCustomers();
                            importWeb();
                        }
                    }
                    else
                    {
                        // A failed update logs the SQL and keeps the register row.
                        ArbGlobal.addMes(sql);
                    }

                }


            }

            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix560", ex);
            }
        }

        private void workerModified_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            closeDialogWaiting1();
            reloadGrid();
        }

        /// <summary>
        /// Asks for confirmation only when the delete worker is idle. A No answer returns before
        /// fieldRow is assigned, so a cancelled delete leaves it unchanged.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            try
            {
                int index = (int)buttonDelete.Tag;
                if (index >= 0 && gridItems[ColName, index] != null && gridItems[ColName, index].Value is FieldShow)
                {
                    if (!workerDelete.IsBusy)
                    {
                        if (!showQuestion("Are you sure you want to delete this record?"))
                            return;

                        fieldRow = (FieldShow)gridItems[ColName, index].Value;
                        workerDelete.RunWorkerAsync();
                        showDialogWaiting("Delete Web");
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix560", ex);
            }
        }

        private void workerDelete_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            closeDialogWaiting1();
            reloadGrid();
        }

        /// <summary>
        /// Deletes only the register row and leaves Customers untouched, then syncs and re-reads
        /// register for the grid reload.
        /// </summary>
        private void workerDelete_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {

                setInfoCurrentSystem();
 
                if (deleteRegister(fieldRow.ID))
                {
                    syncCustomers();
                    importWeb();
                }


            }

            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix560", ex);
            }
        }

        /// <summary>
        /// Base form resize event; recomputes the column widths.
        /// </summary>
        private void FormRegiserCustomers_OnReloadSize(object sender, EventArgs e)
        {
            resizeGrid();
        }
        /// <summary>
        /// Disposes the designer components before the base form.
        /// </summary>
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
        /// Designer layout. It builds the grid with six columns, all read-only except Address 2,
        /// plus the read-only detail boxes, the default price and region pickers, the four action
        /// buttons and Refresh. It also wires each BackgroundWorker to its DoWork and completion
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BelmeTix.FormRegiserCustomers));
			this.gridItems = new QuasaLin.ArbDBGrid();
			this.clmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmMobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmAddress1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmAddress2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.arbPanel2 = new SolveRix.ArbPanel();
			this.panelDetails = new SolveRix.ArbPanel();
			this.arbPanel4 = new SolveRix.ArbPanel();
			this.editDefExtra = new QuasaLin.ArbDBTextBox();
			this.editDefPrice = new DorleVel.PriceFieldBox();
			this.editAddy2GUID = new DorleVel.AddyEdit();
			this.editAddyGUID = new DorleVel.AddyEdit();
			this.editName = new QuasaLin.ArbDBTextBox();
			this.editEmail = new QuasaLin.ArbDBTextBox();
			this.editAddress2 = new QuasaLin.ArbDBTextBox();
			this.editMobile = new QuasaLin.ArbDBTextBox();
			this.editAddress1 = new QuasaLin.ArbDBTextBox();
			this.editPhone = new QuasaLin.ArbDBTextBox();
			this.panel1 = new SolveRix.ArbPanel();
			this.arbPanel3 = new SolveRix.ArbPanel();
			this.arbPanel1 = new SolveRix.ArbPanel();
			this.workerImport = new System.ComponentModel.BackgroundWorker();
			this.workerSync = new System.ComponentModel.BackgroundWorker();
			this.workerSave = new System.ComponentModel.BackgroundWorker();
			this.workerModified = new System.ComponentModel.BackgroundWorker();
			this.workerDelete = new System.ComponentModel.BackgroundWorker();
			this.buttonPassword = new SolveRix.ArbButton();
			this.buttonSave = new SolveRix.ArbButton();
			this.buttonDelete = new SolveRix.ArbButton();
			this.buttonModified = new SolveRix.ArbButton();
			this.buttonRefresh = new SolveRix.ArbButton();
			((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
			this.arbPanel2.SuspendLayout();
			this.panelDetails.SuspendLayout();
			this.arbPanel4.SuspendLayout();
			this.panel1.SuspendLayout();
			this.arbPanel3.SuspendLayout();
			this.arbPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// gridItems
			// 
			this.gridItems.BackgroundColor = System.Drawing.Color.White;
			this.gridItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmName,
            this.clmEmail,
            this.clmPhone,
            this.clmMobile,
            this.clmAddress1,
            this.clmAddress2});
			this.gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridItems.Location = new System.Drawing.Point(0, 0);
			this.gridItems.Name = "gridItems";
			this.gridItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.gridItems.Size = new System.Drawing.Size(763, 238);
			this.gridItems.TabIndex = 1;
			this.gridItems.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellEnter);
			// 
			// clmName
			// 
			this.clmName.HeaderText = "Name";
			this.clmName.Name = "clmName";
			this.clmName.ReadOnly = true;
			this.clmName.Width = 200;
			// 
			// clmEmail
			// 
			this.clmEmail.HeaderText = "Email";
			this.clmEmail.Name = "clmEmail";
			this.clmEmail.ReadOnly = true;
			// 
			// clmPhone
			// 
			this.clmPhone.HeaderText = "Phone";
			this.clmPhone.Name = "clmPhone";
			this.clmPhone.ReadOnly = true;
			// 
			// clmMobile
			// 
			this.clmMobile.HeaderText = "Mobile";
			this.clmMobile.Name = "clmMobile";
			this.clmMobile.ReadOnly = true;
			// 
			// clmAddress1
			// 
			this.clmAddress1.HeaderText = "Address 1";
			this.clmAddress1.Name = "clmAddress1";
			this.clmAddress1.ReadOnly = true;
			this.clmAddress1.Width = 150;
			// 
			// clmAddress2
			// 
			this.clmAddress2.HeaderText = "Address 2";
			this.clmAddress2.Name = "clmAddress2";
			this.clmAddress2.Width = 150;
			// 
			// arbPanel2
			// 
			this.arbPanel2.Controls.Add(this.panelDetails);
			this.arbPanel2.Controls.Add(this.panel1);
			this.arbPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.arbPanel2.Location = new System.Drawing.Point(0, 238);
			this.arbPanel2.Name = "arbPanel2";
			this.arbPanel2.Size = new System.Drawing.Size(763, 204);
			this.arbPanel2.TabIndex = 2;
			// 
			// panelDetails
			// 
			this.panelDetails.Controls.Add(this.arbPanel4);
			this.panelDetails.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelDetails.Location = new System.Drawing.Point(0, 0);
			this.panelDetails.Name = "panelDetails";
			this.panelDetails.Size = new System.Drawing.Size(763, 155);
			this.panelDetails.TabIndex = 1524;
			// 
			// arbPanel4
			// 
			this.arbPanel4.Controls.Add(this.editName);
			this.arbPanel4.Controls.Add(this.editDefExtra);
			this.arbPanel4.Controls.Add(this.editAddy2GUID);
			this.arbPanel4.Controls.Add(this.editAddyGUID);
			this.arbPanel4.Controls.Add(this.editEmail);
			this.arbPanel4.Controls.Add(this.editAddress2);
			this.arbPanel4.Controls.Add(this.editMobile);
			this.arbPanel4.Controls.Add(this.editAddress1);
			this.arbPanel4.Controls.Add(this.editPhone);
			this.arbPanel4.Controls.Add(this.editDefPrice);
			this.arbPanel4.Dock = System.Windows.Forms.DockStyle.Left;
			this.arbPanel4.Location = new System.Drawing.Point(0, 0);
			this.arbPanel4.Name = "arbPanel4";
			this.arbPanel4.Size = new System.Drawing.Size(753, 155);
			this.arbPanel4.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
			this.arbPanel4.TabIndex = 112;
			// 
			// editDefExtra
			// 
			this.editDefExtra.FieldData = "DefExtra";
			this.editDefExtra.IsLabel = true;
			this.editDefExtra.IsSmartInput = true;
			this.editDefExtra.Location = new System.Drawing.Point(566, 24);
			this.editDefExtra.Name = "editDefExtra";
			this.editDefExtra.Size = new System.Drawing.Size(175, 20);
			this.editDefExtra.TabIndex = 100;
			this.editDefExtra.Text = "0";
			this.editDefExtra.TitleLabel = "Delivery costs";
			this.editDefExtra.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
			// 
			// editDefPrice
			// 
			this.editDefPrice.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editDefPrice.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.editDefPrice.ColorEnter = System.Drawing.Color.Azure;
			this.editDefPrice.ColorLeave = System.Drawing.Color.White;
			this.editDefPrice.DefaultValue = 0;
			this.editDefPrice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.editDefPrice.FieldData = "DefPrice";
			this.editDefPrice.FormattingEnabled = true;
			this.editDefPrice.IsLabel = true;
			this.editDefPrice.Location = new System.Drawing.Point(382, 24);
			this.editDefPrice.Name = "editDefPrice";
			this.editDefPrice.Size = new System.Drawing.Size(175, 21);
			this.editDefPrice.TabIndex = 99;
			this.editDefPrice.TitleLabel = "Default price";
			// 
			// editAddy2GUID
			// 
			this.editAddy2GUID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editAddy2GUID.FieldCode = "Code";
			this.editAddy2GUID.FieldData = "Addy2GUID";
			this.editAddy2GUID.FieldGUID = "GUID";
			this.editAddy2GUID.FieldLatinName = "LatinName";
			this.editAddy2GUID.FieldName = "Name";
			this.editAddy2GUID.FieldNumber = "Number";
			this.editAddy2GUID.IsLabel = true;
			this.editAddy2GUID.IsMenuGeneral = true;
			this.editAddy2GUID.Location = new System.Drawing.Point(566, 112);
			this.editAddy2GUID.Name = "editAddy2GUID";
			this.editAddy2GUID.Size = new System.Drawing.Size(175, 20);
			this.editAddy2GUID.TabIndex = 102;
			this.editAddy2GUID.TableName = "Addy";
			this.editAddy2GUID.TitleLabel = "Region 2";
			// 
			// editAddyGUID
			// 
			this.editAddyGUID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editAddyGUID.FieldCode = "Code";
			this.editAddyGUID.FieldData = "AddyGUID";
			this.editAddyGUID.FieldGUID = "GUID";
			this.editAddyGUID.FieldLatinName = "LatinName";
			this.editAddyGUID.FieldName = "Name";
			this.editAddyGUID.FieldNumber = "Number";
			this.editAddyGUID.IsLabel = true;
			this.editAddyGUID.IsMenuGeneral = true;
			this.editAddyGUID.Location = new System.Drawing.Point(382, 112);
			this.editAddyGUID.Name = "editAddyGUID";
			this.editAddyGUID.Size = new System.Drawing.Size(175, 20);
			this.editAddyGUID.TabIndex = 101;
			this.editAddyGUID.TableName = "Addy";
			this.editAddyGUID.TitleLabel = "Region 1";
			// 
			// editName
			// 
			this.editName.BackColor = System.Drawing.Color.White;
			this.editName.FieldData = "Name";
			this.editName.IsEnableNull = false;
			this.editName.IsLabel = true;
			this.editName.Location = new System.Drawing.Point(21, 24);
			this.editName.Name = "editName";
			this.editName.ReadOnly = true;
			this.editName.Size = new System.Drawing.Size(356, 20);
			this.editName.TabIndex = 4;
			this.editName.TitleLabel = "Name";
			// 
			// editEmail
			// 
			this.editEmail.BackColor = System.Drawing.Color.White;
			this.editEmail.FieldData = "Email";
			this.editEmail.IsLabel = true;
			this.editEmail.Location = new System.Drawing.Point(382, 67);
			this.editEmail.Name = "editEmail";
			this.editEmail.ReadOnly = true;
			this.editEmail.Size = new System.Drawing.Size(175, 20);
			this.editEmail.TabIndex = 92;
			this.editEmail.TitleLabel = "Email";
			// 
			// editAddress2
			// 
			this.editAddress2.BackColor = System.Drawing.Color.White;
			this.editAddress2.FieldData = "Address";
			this.editAddress2.IsLabel = true;
			this.editAddress2.Location = new System.Drawing.Point(201, 112);
			this.editAddress2.Name = "editAddress2";
			this.editAddress2.ReadOnly = true;
			this.editAddress2.Size = new System.Drawing.Size(175, 20);
			this.editAddress2.TabIndex = 95;
			this.editAddress2.TitleLabel = "Address 2";
			// 
			// editMobile
			// 
			this.editMobile.BackColor = System.Drawing.Color.White;
			this.editMobile.FieldData = "Mobile";
			this.editMobile.IsLabel = true;
			this.editMobile.Location = new System.Drawing.Point(21, 67);
			this.editMobile.Name = "editMobile";
			this.editMobile.ReadOnly = true;
			this.editMobile.Size = new System.Drawing.Size(175, 20);
			this.editMobile.TabIndex = 90;
			this.editMobile.TitleLabel = "Mobile";
			// 
			// editAddress1
			// 
			this.editAddress1.BackColor = System.Drawing.Color.White;
			this.editAddress1.FieldData = "Address";
			this.editAddress1.IsLabel = true;
			this.editAddress1.Location = new System.Drawing.Point(21, 112);
			this.editAddress1.Name = "editAddress1";
			this.editAddress1.ReadOnly = true;
			this.editAddress1.Size = new System.Drawing.Size(175, 20);
			this.editAddress1.TabIndex = 89;
			this.editAddress1.TitleLabel = "Address 1";
			// 
			// editPhone
			// 
			this.editPhone.BackColor = System.Drawing.Color.White;
			this.editPhone.FieldData = "Phone";
			this.editPhone.IsLabel = true;
			this.editPhone.Location = new System.Drawing.Point(201, 67);
			this.editPhone.Name = "editPhone";
			this.editPhone.ReadOnly = true;
			this.editPhone.Size = new System.Drawing.Size(175, 20);
			this.editPhone.TabIndex = 91;
			this.editPhone.TitleLabel = "Phone";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.arbPanel3);
			this.panel1.Controls.Add(this.arbPanel1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 155);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(763, 49);
			this.panel1.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
			this.panel1.TabIndex = 1525;
			// 
			// arbPanel3
			// 
			this.arbPanel3.Controls.Add(this.buttonPassword);
			this.arbPanel3.Controls.Add(this.buttonSave);
			this.arbPanel3.Controls.Add(this.buttonDelete);
			this.arbPanel3.Controls.Add(this.buttonModified);
			this.arbPanel3.Dock = System.Windows.Forms.DockStyle.Left;
			this.arbPanel3.Location = new System.Drawing.Point(0, 0);
			this.arbPanel3.Name = "arbPanel3";
			this.arbPanel3.Size = new System.Drawing.Size(507, 49);
			this.arbPanel3.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
			this.arbPanel3.TabIndex = 112;
			// 
			// arbPanel1
			// 
			this.arbPanel1.Controls.Add(this.buttonRefresh);
			this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Right;
			this.arbPanel1.Location = new System.Drawing.Point(647, 0);
			this.arbPanel1.Name = "arbPanel1";
			this.arbPanel1.Size = new System.Drawing.Size(116, 49);
			this.arbPanel1.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
			this.arbPanel1.TabIndex = 111;
			// 
			// workerImport
			// 
			this.workerImport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
			this.workerImport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
			// 
			// workerSync
			// 
			this.workerSync.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerSync_DoWork);
			this.workerSync.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerSync_RunWorkerCompleted);
			// 
			// workerSave
			// 
			this.workerSave.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerSave_DoWork);
			this.workerSave.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerSave_RunWorkerCompleted);
			// 
			// workerModified
			// 
			this.workerModified.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerModified_DoWork);
			this.workerModified.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerModified_RunWorkerCompleted);
			// 
			// workerDelete
			// 
			this.workerDelete.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerDelete_DoWork);
			this.workerDelete.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerDelete_RunWorkerCompleted);
			// 
			// buttonPassword
			// 
			this.buttonPassword.ColorGradationTopForm = System.Drawing.Color.White;
			this.buttonPassword.ColorGradationTopTo = System.Drawing.Color.White;
			this.buttonPassword.Image = ((System.Drawing.Image)(resources.GetObject("buttonPassword.Image")));
			this.buttonPassword.Location = new System.Drawing.Point(217, 6);
			this.buttonPassword.Name = "buttonPassword";
			this.buttonPassword.Size = new System.Drawing.Size(175, 37);
			this.buttonPassword.TabIndex = 97;
			this.buttonPassword.Text = "Modify your password";
			this.buttonPassword.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonPassword.TypeImage = SolveRix.ArbClass.TypeImage.Modified;
			this.buttonPassword.UseVisualStyleBackColor = true;
			this.buttonPassword.Click += new System.EventHandler(this.buttonPassword_Click);
			// 
			// buttonSave
			// 
			this.buttonSave.ColorGradationTopForm = System.Drawing.Color.White;
			this.buttonSave.ColorGradationTopTo = System.Drawing.Color.White;
			this.buttonSave.Image = ((System.Drawing.Image)(resources.GetObject("buttonSave.Image")));
			this.buttonSave.Location = new System.Drawing.Point(10, 6);
			this.buttonSave.Name = "buttonSave";
			this.buttonSave.Size = new System.Drawing.Size(97, 37);
			this.buttonSave.TabIndex = 93;
			this.buttonSave.Text = "Save";
			this.buttonSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonSave.TypeImage = SolveRix.ArbClass.TypeImage.Save;
			this.buttonSave.UseVisualStyleBackColor = true;
			this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
			// 
			// buttonDelete
			// 
			this.buttonDelete.ColorGradationTopForm = System.Drawing.Color.White;
			this.buttonDelete.ColorGradationTopTo = System.Drawing.Color.White;
			this.buttonDelete.Image = ((System.Drawing.Image)(resources.GetObject("buttonDelete.Image")));
			this.buttonDelete.Location = new System.Drawing.Point(397, 6);
			this.buttonDelete.Name = "buttonDelete";
			this.buttonDelete.Size = new System.Drawing.Size(97, 36);
			this.buttonDelete.TabIndex = 98;
			this.buttonDelete.Text = "Delete";
			this.buttonDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonDelete.TypeImage = SolveRix.ArbClass.TypeImage.Delete;
			this.buttonDelete.UseVisualStyleBackColor = true;
			this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
			// 
			// buttonModified
			// 
			this.buttonModified.ColorGradationTopForm = System.Drawing.Color.White;
			this.buttonModified.ColorGradationTopTo = System.Drawing.Color.White;
			this.buttonModified.Image = ((System.Drawing.Image)(resources.GetObject("buttonModified.Image")));
			this.buttonModified.Location = new System.Drawing.Point(114, 6);
			this.buttonModified.Name = "buttonModified";
			this.buttonModified.Size = new System.Drawing.Size(97, 37);
			this.buttonModified.TabIndex = 96;
			this.buttonModified.Text = "Modified";
			this.buttonModified.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonModified.TypeImage = SolveRix.ArbClass.TypeImage.Modified;
			this.buttonModified.UseVisualStyleBackColor = true;
			this.buttonModified.Click += new System.EventHandler(this.buttonModified_Click);
			// 
			// buttonRefresh
			// 
			this.buttonRefresh.ColorGradationTopForm = System.Drawing.Color.White;
			this.buttonRefresh.ColorGradationTopTo = System.Drawing.Color.White;
			this.buttonRefresh.Image = ((System.Drawing.Image)(resources.GetObject("buttonRefresh.Image")));
			this.buttonRefresh.Location = new System.Drawing.Point(11, 7);
			this.buttonRefresh.Name = "buttonRefresh";
			this.buttonRefresh.Size = new System.Drawing.Size(94, 36);
			this.buttonRefresh.TabIndex = 0;
			this.buttonRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonRefresh.TypeImage = SolveRix.ArbClass.TypeImage.Refresh;
			this.buttonRefresh.UseVisualStyleBackColor = true;
			this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
			// 
			// FormRegiserCustomers
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(763, 442);
			this.Controls.Add(this.gridItems);
			this.Controls.Add(this.arbPanel2);
			this.IsConnection = true;
			this.Margin = new System.Windows.Forms.Padding(3, 17, 3, 17);
			this.Name = "FormRegiserCustomers";
			this.Text = "Web customers record";
			this.OnReloadSize += new SolveRix.ArbClass.EventReloadSize(this.FormRegiserCustomers_OnReloadSize);
			this.Shown += new System.EventHandler(this.FormRegiserCustomers_Shown);
			((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
			this.arbPanel2.ResumeLayout(false);
			this.panelDetails.ResumeLayout(false);
			this.arbPanel4.ResumeLayout(false);
			this.arbPanel4.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.arbPanel3.ResumeLayout(false);
			this.arbPanel1.ResumeLayout(false);
			this.ResumeLayout(false);

        }

        #endregion

    }
}
