/*
 * Shows table buttons for one showroom or for all, with the sum of open bills above them and a row
 * of showroom buttons below. Every reload goes through reloadTable(string), which stores the
 * requested showroom GUID and starts workerReload. The worker copies that GUID into lastGUID,
 * reads the total and queries the tables; the completion handler shows the total, draws the
 * buttons and restarts the worker if another showroom was requested in the meantime.
 * reloadShowroom runs when the form is shown and picks the starting showroom, and a one-second
 * timer then reloads the current showroom about once a minute. Clicking a table opens the sales
 * form for that table's open bill, or for a new bill, and reloads afterwards.
 */
#region Preprocessor directives
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using SolveRix;
using DorleVel;
using QuasaLin;
#endregion
namespace BelmeTix
{
    public partial class  FormTableMap : ArbPluginForm
    {
        public FormTableMap( )
        {
            InitializeComponent();
        }
        protected override void  loadForm ( )
        {
            base . loadForm ( ) ;
        }
         
         
         
         
         
         
         
         
         
         
         
         
         
         
        /// <summary>
        /// Counts timer ticks since the last reload or table click; workerReload_DoWork and
        /// buttonTables_OnEventDBButton set it back to 0.
        /// </summary>
        private int indexRefresh = 0 ;
        /// <summary>
        /// Showroom of the last load, set by workerReload_DoWork; it starts as the all-zero GUID,
        /// which means no showroom filter.
        /// </summary>
        private string lastGUID = "00000000-0000-0000-0000-000000000000" ;
         
         
         
         
         
         
         
         
         
         
         
        /// <summary>
        /// Decides whether the showroom bar is shown and which showroom is loaded first; errors are
        /// logged, not thrown.
        /// </summary>
        private void reloadShowroom( )
        {
            try
            {
                this . Text = getLang ( ArbPluginRename . getTextTablesMap( ) ) ;
                 
                // A non-zero default showroom with no visible children is loaded directly, and
                // both the showroom bar and "Show all" are hidden.
                if ( ! ArbPluginSetting . showroomsDef . Equals ( "00000000-0000-0000-0000-000000000000" ) )
                {
                    if ( conSync ( ) . getCountE ( "Showrooms" , "(IsView = 1) and ParentGUID = " + ArbDBConvert . quotedGuid ( ArbPluginSetting . showroomsDef ) ) == 0 )
                    {
                        buttonShowrooms . Visible = false ;
                        butShowAll . Visible = false ;
                        reloadTable ( ArbPluginSetting . showroomsDef ) ;
                        return ;
                    }
                }
                buttonShowrooms . FieldName = ArbDBGlobal . getFieldName ( ) ;
                buttonShowrooms . Connection = con ;
                var getCount = conSync ( ) . getCountE ( "Showrooms" , "(IsView = 1)" ) ;
                // With zero or one visible showroom the bar is hidden and every table is loaded
                // under the all-zero GUID.
                if ( getCount <= 1 )
                {
                    buttonShowrooms . Visible = false ;
                    butShowAll . Visible = false ;
                    reloadTable ( "00000000-0000-0000-0000-000000000000" ) ;
                }
                else
                {
                    buttonShowrooms . RowCount = 1 ;
                    // One row with one column per visible showroom, so all of them fit on the bar;
                    // 5 showrooms give a 1×5 grid.
                    buttonShowrooms . ColCount = getCount ;
                    buttonShowrooms . Height = 125 ;
                    buttonShowrooms . Where = "(IsView = 1)" ;
                    if ( ! ArbPluginSetting . showroomsDef . Equals ( "00000000-0000-0000-0000-000000000000" ) )
                    {
                        buttonShowrooms . Where += " and ParentGUID = " + ArbDBConvert . quotedGuid ( ArbPluginSetting . showroomsDef ) ;
                    }
                    buttonShowrooms . Execute ( ) ;
                    // Picks the lowest-Ord visible showroom, within the default parent when one is
                    // set, as the starting selection.
                    var SQLCommand = "select Top 1 GUID from Showrooms where (IsView = 1) " ;
                    if ( ! ArbPluginSetting . showroomsDef . Equals ( "00000000-0000-0000-0000-000000000000" ) )
                    {
                        SQLCommand += " and ParentGUID = " + ArbDBConvert . quotedGuid ( ArbPluginSetting . showroomsDef ) ;
                    }
                    SQLCommand += " order by Ord" ;
                    var getGuidShowrooms = conSync ( ) . getValueGuid ( SQLCommand , "GUID" ) ;
                    // If no GUID comes back (all-zero result), the bar stays hidden and
                    // reloadTable loads every table.
                    buttonShowrooms . Visible = !getGuidShowrooms . Equals ( "00000000-0000-0000-0000-000000000000" ) ;
                    butShowAll . Visible = buttonShowrooms . Visible ;
                    reloadTable ( getGuidShowrooms ) ;
                }
            }
            catch ( Exception ex )
            {
                ArbGlobal . addError ( "BelmeTix744" , ex ) ;
            }
        }
        /// <summary>
        /// Reloads whatever showroom was loaded last; before the first load this is the all-zero
        /// GUID, so every table.
        /// </summary>
        private void reloadTable( )
        {
            reloadTable ( lastGUID ) ;
        }
        /// <summary>
        /// Latest requested showroom, read by the worker when it starts and compared by the
        /// completion handler to find a request made while it ran.
        /// </summary>
        private string showroomsGUIDHold = "" ;
        /// <summary>
        /// Open-bill total as text, written by the worker and shown on completion; starts as "0".
        /// </summary>
        private string totalNetHold = "0" ;
        private void reloadTable( string showroomsGUID )
        {
            try
            {
                showroomsGUIDHold = showroomsGUID ;
                // While the worker is busy only the GUID is stored;
                // workerReload_RunWorkerCompleted notices it differs from lastGUID and starts
                // another run.
                if ( ! workerReload . IsBusy )
                {
                    workerReload . RunWorkerAsync ( ) ;
                }
            }
            catch ( Exception e )
            {
                ArbGlobal . addError ( "BelmeTix890" , e ) ;
            }
        }
        private void butOrder_Click( object sender , EventArgs e )
        {
            reloadTable ( ) ;
        }
        private void buttonTables_OnEventDBButton( object sender , EventArgs e , ArbDBClass . DBRow rowDB )
        {
            try
            {
                // Restarts the one-minute countdown so the timer does not reload the grid right
                // after the click.
                indexRefresh = 0 ;
                FormTouchBase frm = new FormTouchBase ( ) ;
                // Hold comes from PosGUID; an all-zero value means the table has no open bill, so
                // the sales form starts a new one with the default pattern and the table GUID.
                if ( rowDB . Hold . Equals ( "00000000-0000-0000-0000-000000000000" ) )
                {
                    frm . patternsGUID = BelmeTix . Setting . posSalesDefGUID ;
                }
                else
                {
                    // An open bill is reopened with its own pattern, taken from PosPatternsGUID.
                    frm . GuidValue = rowDB . Hold ;
                    frm . patternsGUID = rowDB . Hold2 ;
                }
                if ( rowDB . Hold . Equals ( "00000000-0000-0000-0000-000000000000" ) )
                {
                    frm . tableGuid = rowDB . GuidValue ;
                }
                frm . isDelayTimeMats = true ;
                // Shown modally, so the reload below runs only after the sales form closes.
                frm . ShowDialogLang ( this ) ;
                frm . Dispose ( ) ;
                reloadTable ( ) ;
            }
            catch ( Exception ex )
            {
                ArbGlobal . addError ( "BelmeTix891" , ex ) ;
            }
        }
        private void buttonWaiters_OnEventDBButton( object sender , EventArgs e , ArbDBClass . DBRow rowDB )
        {
            reloadTable ( rowDB . GuidValue ) ;
        }
        private void butAll_Click( object sender , EventArgs e )
        {
            reloadTable ( "00000000-0000-0000-0000-000000000000" ) ;
        }
        private void checkHideWaiters_CheckedChanged( object sender , EventArgs e )
        {
            reloadTable ( ) ;
        }
        private void buttonLock_Click( object sender , EventArgs e )
        {
            // Opens the form registered under "screen_lock", with this form as owner.
            ArbPluginGlobal . showForm ( "screen_lock" , this ) ;
        }

        private void FormTableMap_Shown( object sender , EventArgs e )
        {
            try
            {
                // The showroom setup comes first, so lastGUID holds a real selection before the
                // timer can trigger a reload.
                reloadShowroom ( ) ;
                timerRefresh . Enabled = true ;
                // In the tables-only app mode the map fills the screen with no border.
                if ( ArbGlobal . stateApp . typeShow == ArbClass . TypeShowApp . Tables )
                {
                    this . WindowState = FormWindowState . Maximized ;
                    TypeIcon = ArbClass . TypeIcon . Card ;
                    this . FormBorderStyle = FormBorderStyle . None ;
                    IsCloseDialog = true ;
                }
            }
            catch ( Exception ex )
            {
                ArbGlobal . addError ( "BelmeTix795" , ex ) ;
            }
        }
        private void timerRefresh_Tick( object sender , EventArgs e )
        {
            try
            {
                indexRefresh ++ ;
                // At a 1000 ms interval the 61st tick passes 60, so an idle map reloads about
                // every 61 seconds.
                if ( indexRefresh > 60 )
                {
                    indexRefresh = 0 ;
                    reloadTable ( ) ;
                }
            }
            catch ( Exception ex )
            {
                ArbGlobal . addError ( "BelmeTix796" , ex ) ;
            }
        }

        /// <summary>
        /// Runs on a background thread: sets buttonTables properties and fetches its rows; only RunWorkerCompleted,
        /// on the UI thread, calls ExecuteFull to draw the buttons. The SQL total lands in
        /// totalNetHold and is shown by the completion handler.
        /// </summary>
        private void workerReload_DoWork( object sender , DoWorkEventArgs e )
        {
            // This line runs outside the try block, so an exception here is not logged by this
            // handler.
            setInfoCurrentSystem ( ) ;
            try
            {
                var showroomsGUID = showroomsGUIDHold ;


                 
                 
                // Taking the GUID into lastGUID at the start lets the completion handler tell
                // whether reloadTable asked for a different showroom during this run.
                indexRefresh = 0 ;
                lastGUID = showroomsGUID ;
                // Sums TotalNet over bills that are attached to a table and have StateBill below
                // 2; getValueSQL falls back to "0".
                var SQLText = @" select sum(Pos.TotalNet) as Total from Pos where TableGUID <> '00000000-0000-0000-0000-000000000000' and StateBill < " + 2 . ToString ( ) ;
                totalNetHold = con . getValueSQL ( SQLText , "Total", "0" ) ;
                 
                 
                SQLText = " select * from viewTableMap " ;
                var SQLWhere = " IsView = 1 " ;
                // A chosen showroom also shows tables whose ShowroomGUID is all-zero, so tables
                // without a showroom appear in every showroom.
                if ( !showroomsGUID . Equals ( "00000000-0000-0000-0000-000000000000" ) )
                {
                    SQLWhere += " and (" ;
                    SQLWhere += " ShowroomGUID = " + ArbDBConvert . quotedGuid ( showroomsGUID ) ;
                    SQLWhere += " or ShowroomGUID = " + ArbDBConvert . quotedGuid ( "00000000-0000-0000-0000-000000000000" ) ;
                    SQLWhere += " )" ;
                }
                SQLText += " where " + SQLWhere ;
                SQLText += " order by Ord, " + ArbDBGlobal . getFieldName ( ) ;
                buttonTables . IsFieldNameCardinal = true ;
                buttonTables . FieldName = ArbDBGlobal . getFieldName ( ) ;
                buttonTables . FieldCode = ArbDBGlobal . getFieldCode ( ) ;
                if ( BelmeTix . Setting . isShowCustomerTablesMap )
                {
                    buttonTables . FieldNotes = "Notes" ;
                }
                buttonTables . Connection = con ;
                // Starts with a square grid of tableCountWin by tableCountWin slots.
                buttonTables . ColCount = BelmeTix . Setting . tableCountWin ;
                buttonTables . RowCount = BelmeTix . Setting . tableCountWin ;
                var getCount = conSync ( ) . getCountE ( "Tables" , SQLWhere ) ;
                if ( getCount < buttonTables . ColCount * buttonTables . RowCount )
                {
                    // Rows are cut to fit the tables, but never below 3. With tableCountWin 5, 12
                    // tables give ceil(12/5) = 3 rows; 7 tables give 2, so the grid keeps its 5
                    // rows.
                    var countRow = ( int ) Math . Ceiling ( ( decimal ) getCount / buttonTables . ColCount ) ;
                    if ( countRow >= 3 )
                    {

                        buttonTables . RowCount = countRow ;
                        ArbGlobal . addMes ( "getCount: " + getCount . ToString ( ) ) ;
                        ArbGlobal . addMes ( "RowCount: " + buttonTables . RowCount . ToString ( ) ) ;
                    }

                 
                 
                 
                 

                 
                }
                buttonTables . restartSettingRowCol ( ) ;
                // The next-page button appears only when the tables outnumber the slots; 30 tables
                // in a 5×5 grid turn it on.
                buttonTables . IsShowNext = ( getCount > buttonTables . ColCount * buttonTables . RowCount ) ;
                buttonTables . SQL = SQLText ;
                buttonTables . ExecuteSQL ( ) ;

            }
            catch ( Exception ex )
            {
                ArbGlobal . addError ( "BelmeTix794" , ex ) ;
            }
        }

        private void workerReload_RunWorkerCompleted( object sender , RunWorkerCompletedEventArgs e )
        {
            try
            {
                // This runs on the UI thread, so the total and the buttons are drawn here and not
                // in DoWork.
                textShowTotal . setText ( ArbFormat . price ( totalNetHold ) ) ;
                buttonTables . ExecuteFull ( );
                // A different showroom requested during the run starts another run, so the last
                // request is the one that shows.
                if ( ! showroomsGUIDHold . Equals ( lastGUID ) )
                {
                    reloadTable ( showroomsGUIDHold ) ;
                }
            }
            catch ( Exception ex )
            {
                ArbGlobal . addError ( "BelmeTix794" , ex ) ;
            }
        }
    }
}
