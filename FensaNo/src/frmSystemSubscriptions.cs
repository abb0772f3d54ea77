/*
 * This form records subscription visits by barcode and lists the recorded visits. Pressing Enter
 * in the barcode box runs searchBarcode, which finds the customer, checks for a current
 * subscription and inserts a SubscriptionSystem row. It then calls reload, which copies the
 * customer filter into a field, starts the background worker and shows a wait dialog. The worker
 * fills the permanence array from the database, and the completion handler copies that array into
 * the grid on the UI thread and closes the dialog. customersGUIDHold, permanence and isFocusThread
 * are the state shared across these steps.
 */
using static SolveRix.ArbClass;
using QuasaLin;
using SolveRix;
using System;
using System.ComponentModel;
using System.IO;
using System.Media;
using System.Windows.Forms;

namespace FensaNo
{
    public partial class frmSystemSubscriptions : DorleVel.ArbPluginForm
    {
        /// <summary>
        /// These indexes must match the order of the columns added to gridItems in the designer,
        /// because both OnColSize and the grid fill address cells by them.
        /// </summary>
        public int IndexColGuid = 0;
        public int IndexColNum = 1;
        public int IndexColName = 2;
        public int IndexColDate = 3;
        public int IndexColTime = 4;

        /// <summary>
        /// Starts true and is set again after each successful scan, so the next finished reload
        /// puts focus back in the barcode box once and then clears the flag.
        /// </summary>
        private bool isFocusThread = true;
        /// <summary>
        /// Written only by the worker and read only by the completion handler; each reload replaces
        /// the whole array.
        /// </summary>
        private AppClass.Permanence[] permanence;
        /// <summary>
        /// The worker reads this copy of the customer picker's value instead of the control itself,
        /// and it skips the customer filter when the copy equals the placeholder GUID.
        /// </summary>
        private string customersGUIDHold = "00000000-0000-0000-0000-000000000000";

        public frmSystemSubscriptions()
        {
            InitializeComponent();
        }

        protected override void loadForm()
        {
            base.loadForm();

            // The customer picker is given the form's connection here, after base.loadForm has
            // run.
            editCustomers.execute(con);

            gridItems.startRegistry("employee_permanence");
        }

        /// <summary>
        /// Returns a sizing weight for each column: Number 1, Name 3, Date 2, Time 2. The hidden
        /// Guid column and any other index get 0, and so does a column whose check throws.
        /// </summary>
        private double gridItems_OnColSize(object sender, EventArgs e, int col)
        {
            try
            {
                if (col == IndexColNum)
                {
                    return 1;
                }

                if (col == IndexColName)
                {
                    return 3;
                }

                if (col == IndexColDate)
                {
                    return 2;
                }

                if (col == IndexColTime)
                {
                    return 2;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError(Meg.Error019, ex);
            }
            return 0;
        }

        private void frmSystemSubscriptions_Shown(object sender, EventArgs e)
        {
            // The grid is sized before the first load starts, and the data load then runs once the
            // form is visible.
            gridItems.resizeGrid();
            reload();
        }

        private void frmSystemSubscriptions_Resize(object sender, EventArgs e)
        {
            gridItems.resizeGrid();
        }

        private void editBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only Enter triggers a lookup. On failure searchBarcode leaves the text selected
                // so the next scan overwrites it, and on success the box is cleared and the list
                // reloaded.
                if (e.KeyChar == '\r')
                {
                    string barcode = editBarcode.Text;
                    if (searchBarcode(barcode))
                    {
                        editBarcode.Text = "";
                        isFocusThread = true;
                        reload();
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError(Meg.Error020, ex);
            }
        }

        public void runSound(string s)
        {
            try
            {
                // The file name is appended directly to ArbFiles.PathSound. A file that does not
                // exist plays nothing and raises no error.
                string file = ArbFiles.PathSound + s;

                if (File.Exists(file))
                {
                    SoundPlayer PLAY_OK = new SoundPlayer(file);
                    PLAY_OK.Play();
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError(Meg.Error021, ex);
            }
        }

        /// <summary>
        /// Returns true only after a visit row has been inserted. Each failure path returns false
        /// without changing the database.
        /// </summary>
        private bool searchBarcode(string barcode)
        {
            try
            {
                barcode = barcode.Trim();

                // The scanned value is matched against the Customers.Barcode column.
                string customerGUID = con.getValueGuid("Customers", "GUID", "Barcode = " + ArbDBConvert.quotedGuid(barcode));
                if (customerGUID.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    editBarcode.SelectAll();
                    runSound("error_barcode.wav");
                    showWarning("Was not found on barcode");
                    return false;
                }

                // A subscription counts only if the current time lies between DateFrom and DateTo
                // inclusive. Because of the inner join, a bond with no SubscriptionBondItems rows
                // never matches.
                DateTime dtNow = DateTime.Now;

                string sql = "select SubscriptionBonds.GUID from SubscriptionBonds" +
                        @"
                        inner join SubscriptionBondItems on SubscriptionBondItems.ParentGUID = SubscriptionBonds.GUID
                        where CustomerGUID = " + ArbDBConvert.quotedGuid(customerGUID) +
                        " and DateFrom <= " + ArbDBConvert.quotedDateTime(dtNow) +
                        " and DateTo >= " + ArbDBConvert.quotedDateTime(dtNow);
                string guid = con.getValueSQL(sql, "GUID", "00000000-0000-0000-0000-000000000000");
                if (guid.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    editBarcode.SelectAll();
                    runSound("error_login.wav");
                    showError("There is no current subscription");
                    return false;
                }

                // The next number is the current maximum plus one, so a maximum of 41 gives 42.
                // That same number is also stored as Code, Name and LatinName.
                int number = ArbDBGlobal.getMaxNumber(con, "SubscriptionSystem") + 1;

                sql = " insert into SubscriptionSystem" +
                    @"  (Number, GUID, Date, DateTime, CustomerGUID, Code, Name, LatinName, Notes, IsView, ModifiedDate, UserGUID) " +
                    " values " +
                    @"  (@Number, @GUID, @Date, @DateTime, @CustomerGUID, @Code, @Name, @LatinName, @Notes, @IsView, @ModifiedDate, @UserGUID) ";

                DateTime dt = DateTime.Now;

                ArbDbStatement stmt = con.compileStatement(sql);
                stmt.bindInt("@Number", number);
                stmt.bindGuid("@GUID", ArbDBGlobal.newGuid());
                stmt.bindDate("@Date", dt);
                stmt.bindDateTimeNotSecond("@DateTime", dt);
                stmt.bindGuid("@CustomerGUID", customerGUID);
                stmt.bindStr("@Code", number.ToString());
                stmt.bindStr("@Name", number.ToString());
                stmt.bindStr("@LatinName", number.ToString());
                stmt.bindStr("@Notes", "");
                stmt.bindBool("@IsView", true);
                stmt.bindDateTime("@ModifiedDate", DateTime.Now);
                stmt.bindGuid("@UserGUID", ArbDBGlobal.userGUID);
                stmt.executeInsert();
                runSound("hello.wav");
                return true;
            }
            catch (Exception ex)
            {
                // Any exception is logged and falls through to return false, so the barcode text
                // stays in the box.
                ArbGlobal.addError(Meg.Error022, ex);
            }

            return false;
        }

        private void reload()
        {
            try
            {
                // The filter is captured here on the UI thread because the worker must not read
                // controls.
                customersGUIDHold = editCustomers.GuidValue;
                // If the worker is still busy, RunWorkerAsync throws. The catch below logs that,
                // and no second wait dialog is shown.
                workerReload.RunWorkerAsync();
                showDialogWaiting("");
            }
            catch (Exception ex)
            {
                ArbGlobal.addError(Meg.Error023, ex);
            }
        }

        private void butReload_Click(object sender, EventArgs e)
        {
            reload();
        }

        /// <summary>
        /// Runs on a background thread, so it fills only the permanence array and touches no
        /// control.
        /// </summary>
        private void workerReload_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                setInfoCurrentSystem();

                // The row limit is ten times showMaxSearch, so a setting of 50 gives Top 500.
                // Newest visits come first.
                string sql = " select Top " + (ArbDBSetting.showMaxSearch * 10).ToString() +
                    @" SubscriptionSystem.Number, SubscriptionSystem.GUID, SubscriptionSystem.Date, SubscriptionSystem.IsView, SubscriptionSystem.DateTime, Customers." + ArbDBGlobal.getFieldName() + " as Name from SubscriptionSystem " +
                    @"  inner join Customers on Customers.GUID = CustomerGUID ";
                if (!customersGUIDHold.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    sql += " where CustomerGUID = " + ArbDBConvert.quotedGuid(customersGUIDHold);
                }
                sql += " order by SubscriptionSystem.DateTime DESC, SubscriptionSystem.Number DESC ";
                ArbDbCursor cur = con.rawQuery(sql);

                // The array is sized from the cursor's row count. count starts at -1 and is
                // incremented before each use, so the first row lands at index 0.
                permanence = new AppClass.Permanence[cur.getCountRow()];
                long count = -1;
                for (cur.moveToFirst(); !cur.isAfterLast(); cur.moveToNext())
                {
                    count++;
                    permanence[count] = new AppClass.Permanence();
                    permanence[count].guid = cur.getGuid("GUID");
                    permanence[count].num = cur.getStr("Number");
                    permanence[count].name = cur.getStr("Name");
                    permanence[count].date = cur.getDate("Date", false);
                    permanence[count].time = cur.getTimeNotSecond("DateTime");
                    permanence[count].enable = cur.getBool("IsView");
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError(Meg.Error024, ex);
                // On failure the array is reset to empty so the completion handler shows an empty
                // grid.
                permanence = new AppClass.Permanence[0];
            }
        }

        private void workerReload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // The grid gets one more row than there are records, so 3 records give 4 rows, and
                // this loop leaves the last one unfilled. The enable field is loaded but not
                // shown.
                gridItems.RowCount = permanence.Length + 1;
                for (int i = 0; i < permanence.Length; i++)
                {
                    gridItems[IndexColGuid, i].Value = permanence[i].guid;
                    gridItems[IndexColNum, i].Value = permanence[i].num;
                    gridItems[IndexColName, i].Value = permanence[i].name;
                    gridItems[IndexColDate, i].Value = permanence[i].date;
                    gridItems[IndexColTime, i].Value = permanence[i].time;
                    // At i = 0, 50, 100 and so on, pending UI messages are pumped so that a long
                    // fill does not freeze the window.
                    if (i % 50 == 0)
                    {
                        Application.DoEvents();
                    }
                }
                // This closes the wait dialog opened in reload.
                closeDialogWaiting1();

                if (isFocusThread)
                {
                    editBarcode.FocusThread();
                    isFocusThread = false;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError(Meg.Error025, ex);
            }
        }
    }
}
