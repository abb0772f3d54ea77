using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using EvdeLio;
using QuasaLin;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The database layer: ArbDBConvert writes the SQL literals that every saved card and bill goes
    /// through; the record engine (ArbDBQry) saves a card's rows, one by one or in bulk through its
    /// smart input window.
    /// </summary>
    public class QuasaLinTests : IDisposable
    {
        public void Dispose()
        {
            ProgramSession.Stop();
        }

        [Fact]
        public void QuotedStrDoublesQuotesAndKeepsUnicode()
        {
            Assert.Equal("N'O''Brien'", ArbDBConvert.quotedStr("O'Brien"));
            Assert.Equal("N'مرحبا'", ArbDBConvert.quotedStr("مرحبا"));
            Assert.Equal("N''", ArbDBConvert.quotedStr(null));
        }

        [Fact]
        public void QuotedDatesUseFixedFormatAndDayBounds()
        {
            var d = new DateTime(2024, 3, 7, 14, 25, 42);
            Assert.Equal("'2024-03-07 00:00:00'", ArbDBConvert.quotedDate(d));
            Assert.Equal("'2024-03-07 23:59:59'", ArbDBConvert.quotedDateEnd(d));
            Assert.Equal("'2024-03-07 14:25:42'", ArbDBConvert.quotedDateTime(d));
            Assert.Equal("'2024-03-07 14:25:00'", ArbDBConvert.quotedDateTimeNotSecond(d));
            Assert.Equal("'2024-01-01 00:00:00'", ArbDBConvert.quotedYear(d));
        }

        [Fact]
        public void QuotedNumbersUseDotWhateverTheCulture()
        {
            var old = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                Assert.Equal("12.5", ArbDBConvert.quotedDouble(12.5));
                Assert.Equal("'2024-03-07 00:00:00'", ArbDBConvert.quotedDate(new DateTime(2024, 3, 7)));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = old;
            }
            Assert.Equal("1", ArbDBConvert.quotedBool(true));
            Assert.Equal("0", ArbDBConvert.quotedBool(false));
            Assert.Equal("-42", ArbDBConvert.quotedInt32(-42));
        }

        // Smart (bulk) input: the card's system menu opens ArbFormSmartInput
        // modally over the hidden card (ArbDBQry.SmartInput); "Add all records" saves each grid row
        // through the card's boxes, under Mono too, where the modal window disables the card.
        [Fact]
        public void SmartInputSavesEveryGridRowThroughTheCard()
        {
            ProgramSession.Start();
            var con = ProgramSession.Con;
            using (var card = CardsDb.Show(new frmCardStores()))
            {
                string errors = null;
                Form smart = null;
                ProgramSession.DialogName = "ArbFormSmartInput";
                ProgramSession.Dialog = f =>
                {
                    smart = f;
                    DataGridView grid = (DataGridView)ProgramSession.Field(f, "gridBody");
                    for (int k = 0; k < 2; k++)
                    {
                        int r = grid.Rows.Add();
                        grid[grid.Columns["clmCode"].Index, r].Value = (900 + k).ToString();
                        grid[grid.Columns["clmName"].Index, r].Value = "Smart store " + k;
                    }
                    ProgramSession.Invoke(f, "buttonAddAllRecords_Click", null, EventArgs.Empty);
                    errors = ((Control)ProgramSession.Field(f, "editError")).Text;
                    f.Close();
                };
                card.qry.SmartInput();
                smart.Dispose();

                Assert.Equal("", errors);
                Assert.Equal(2, con.getCount("Stores", "Code in ('900', '901') and Name like N'Smart store %'"));
                Assert.True(card.Visible);
            }
        }

        // Settings store: a value written with setStr reads back through getStr (Options row); a
        // key not yet stored reads as its default and that default is stored for the user.
        [Fact]
        public void SettingsReadBackAndMissingKeysStoreTheirDefault()
        {
            ProgramSession.Start();
            var con = ProgramSession.Con;
            string user = con.getValueGuid("select GUID from Users where Name = N'Admin'", "GUID");
            ArbDBSetting.setStr("h6_setting", "first", user);
            ArbDBSetting.clearMemorySetting();
            Assert.Equal("first", ArbDBSetting.getStr("h6_setting", "", user));
            Assert.Equal("fallback", ArbDBSetting.getStr("h6_missing", "fallback", user));
            Assert.Equal(1, con.getCount("Options", "KeyName = N'h6_missing' and Name = N'fallback'"));
        }

        // Users and rights: after a login as a user whose "view" right of the Stores card is
        // blocked (UserPower ViewID 0, as the users card writes it), that card may not be viewed
        // while another may.
        [Fact]
        public void BlockedViewRightHidesTheCardFromTheUser()
        {
            ProgramSession.Start();
            var con = ProgramSession.Con;
            string user;
            using (var card = CardsDb.Show(new frmCardUsers()))
            {
                card.qry.clearRow();
                card.editName.Text = "TUsers R";
                ((Control)ProgramSession.Field(card, "editPasswordShow")).Text = "pw33";
                ((Control)ProgramSession.Field(card, "editConfirmPassword")).Text = "pw33";
                card.qry.addRow();
                user = con.getValueGuid("Users", "GUID", "Name = N'TUsers R'");
            }
            Assert.True(con.execute("update UserPower set ViewID = 0 where ParentGUID = '" + user + "' and KeyName = 'card_stores'"));
            try
            {
                ArbDBUser.isAdmin = false;
                ArbDBUser.setGuidValue(con, user, new ToolStripStatusLabel());
                Assert.False(ArbDBUser.isView("card_stores"));
                Assert.True(ArbDBUser.isView("card_taxes"));
            }
            finally
            {
                ArbDBUser.setGuidValue(con, con.getValueGuid("select GUID from Users where Name = N'Admin'", "GUID"), new ToolStripStatusLabel());
                ArbDBUser.isAdmin = true;
                con.execute("delete from Users where GUID = '" + user + "'");
            }
        }

        // A user GUID with no row in Users (the user was deleted) leaves no administrator rights behind.
        [Fact]
        public void UnknownUserGetsNoAdministratorRights()
        {
            ProgramSession.Start();
            var con = ProgramSession.Con;
            try
            {
                ArbDBUser.isAdmin = true;
                ArbDBUser.setGuidValue(con, ArbDBGlobal.newGuid(), new ToolStripStatusLabel());
                Assert.False(ArbDBUser.isAdmin);
            }
            finally
            {
                ArbDBUser.setGuidValue(con, con.getValueGuid("select GUID from Users where Name = N'Admin'", "GUID"), new ToolStripStatusLabel());
                ArbDBUser.isAdmin = true;
            }
        }

        // Statements bound by position (ArbDbStatement): the parameter after the last set value, in the where clause, is
        // reached, and a null text is stored as NULL.
        [Fact]
        public void PositionalBindsReachTheWhereClauseAndStoreNull()
        {
            ProgramSession.Start();
            var con = ProgramSession.Con;
            string store = ArbDBGlobal.newGuid();
            con.execute("insert into Stores (GUID, Number, Code, Name) values ('" + store + "', 991, 'TB8', N'TStore Bind')");
            try
            {
                var st = con.compileStatement("update Stores set Name = @name, Notes = @notes where GUID = @guid");
                st.bindStr(1, "TStore Bound");
                st.bindStr(2, null);
                st.bindGuid(3, store);
                st.executeUpdate();
                Assert.Equal(1, con.getCount("Stores", "GUID = '" + store + "' and Name = N'TStore Bound' and Notes is null"));
            }
            finally
            {
                con.execute("delete from Stores where GUID = '" + store + "'");
            }
        }

        // A query of several result sets (ArbConnection.getArrayCursor): each cursor keeps its result set's place, and an
        // empty result set gives none.
        [Fact]
        public void ArrayCursorKeepsEachResultSetInItsPlace()
        {
            ProgramSession.Start();
            var cursors = ProgramSession.Con.getArrayCursor("select Name from Stores where 1 = 0; select count(*) as N from Stores");
            Assert.Equal(2, cursors.Length);
            Assert.Null(cursors[0]);
            Assert.NotNull(cursors[1]);
        }

        // Connection list (the database list screen): Add puts the program's database on
        // the list under a title after "Connection successfully", Modified renames the entry, and
        // Delete takes it off after its question; the list is kept in the registry.
        [Fact]
        public void ConnectionListAddsRenamesAndDeletesAnEntry()
        {
            ProgramSession.Start();
            ArbDatabase db = ProgramSession.Con.Database;
            // The program's registry key, as frmMain.StartSetting sets it.
            string key = SolveRix.ArbReg.keyPath;
            SolveRix.ArbReg.reloadSetting("Software\\BelviTro\\Accounting\\");
            // An entry whose title holds LACX is not shown to this user, and stays on the stored list.
            string hidden = ArbDBGlobal.newGuid();
            ArbDBReg.ListConnectionGUID = ArbDBReg.ListConnectionGUID + hidden + ";";
            ArbDBReg.ListConnectionTitle = ArbDBReg.ListConnectionTitle + "TEntry LACX;";
            using (var list = new ArbFormListConnection())
            try
            {
                list.Show();
                ProgramSession.Pump(() => false, 300);
                var items = (ListBox)ProgramSession.Field(list, "listDatabase");
                int count = items.Items.Count;
                // The list's dialogs are left to the collector; they are disposed here, while the display is up.
                var dialogs = new System.Collections.Generic.List<Form>();
                ProgramSession.DialogName = "MiderexFormDatabaseOpen";
                ProgramSession.Dialog = f =>
                {
                    dialogs.Add(f);
                    ((RadioButton)ProgramSession.Field(f, "ServerRadio")).Checked = true;
                    ProgramSession.Text(f, "editServer", db.Server);
                    ProgramSession.Text(f, "editPort", db.Port.ToString());
                    ProgramSession.Text(f, "editUsername", db.Username);
                    ProgramSession.Text(f, "editPassword", db.Password);
                    ProgramSession.Text(f, "editDatabase", db.DBName);
                    ProgramSession.Text(f, "editTitle", "TEntry A");
                    ProgramSession.Click(f, "buttonNew");
                };
                ProgramSession.Click(list, "buttonAdd");
                Assert.Contains("Connection successfully", ProgramSession.Messages);
                Assert.Equal(count + 1, items.Items.Count);
                var entry = (ListDatabaseRow)items.Items[count];
                Assert.Equal("TEntry A", entry.title);

                items.SelectedIndex = count;
                string shown = null;
                ProgramSession.DialogName = "MiderexFormModifiedDB";
                ProgramSession.Dialog = f =>
                {
                    dialogs.Add(f);
                    shown = ((Control)ProgramSession.Field(f, "editDatabase")).Text;
                    ProgramSession.Text(f, "editTitle", "TEntry A mod");
                    ProgramSession.Click(f, "buttonOK");
                };
                ProgramSession.Invoke(list, "menuRename_Click", null, EventArgs.Empty);
                Assert.Equal(db.DBName, shown);
                Assert.Equal("TEntry A mod", items.Items[count].ToString());
                Assert.Contains("TEntry A mod;", ArbDBReg.ListConnectionTitle);

                ProgramSession.Answer = "Yes";
                ProgramSession.Invoke(list, "menuDelete_Click", null, EventArgs.Empty);
                Assert.Equal(count, items.Items.Count);
                Assert.DoesNotContain(entry.guid, ArbDBReg.ListConnectionGUID);
                Assert.Contains(hidden + ";", ArbDBReg.ListConnectionGUID);
                Assert.Contains("TEntry LACX;", ArbDBReg.ListConnectionTitle);
                Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(SolveRix.ArbReg.keyPath + entry.guid, false);
                dialogs.ForEach(f => f.Dispose());
            }
            finally
            {
                ArbDBReg.ListConnectionGUID = ArbDBReg.ListConnectionGUID.Replace(hidden + ";", "");
                ArbDBReg.ListConnectionTitle = ArbDBReg.ListConnectionTitle.Replace("TEntry LACX;", "");
                SolveRix.ArbReg.reloadSetting(key);
            }
        }

        // Backup and restore: File > Backup now, on a computer used as the server
        // (the desktop option), writes the zipped backup of the database; the restore the program
        // runs at its next start (Global.ResortsFile, after Restore from the hard drive) brings back
        // a row changed after the backup.
        [Fact]
        public void BackupNowAndRestoreBringBackTheRow()
        {
            ProgramSession.Start();
            var con = ProgramSession.Con;
            // The restore takes the file's path in lower case (Global.ResortsFile), so the copy lies under a lower-case folder.
            string key = SolveRix.ArbReg.keyPath, store = ArbDBGlobal.newGuid(), dir = Path.Combine(Path.GetTempPath(), store.ToLower());
            SolveRix.ArbReg.reloadSetting("Software\\BelviTro\\Accounting\\");
            bool server = SolveRix.ArbReg.isManualServerPC;
            SolveRix.ArbReg.isManualServerPC = true;
            // The database's entry in the list, as the open-database screen saves it.
            string entry = con.Database.KeyName;
            con.Database.KeyName = ArbDBGlobal.newGuid();
            con.Database.SaveRegistry();
            string[] before = Directory.GetFiles(SolveRix.ArbFiles.DefPathBackupTime, "auto_*");
            string[] written = new string[0];
            try
            {
                con.execute("insert into Stores (GUID, Number, Code, Name) values ('" + store + "', 990, 'TB9', N'TStore Backup')");
                ProgramSession.Invoke(ProgramSession.Main, "menuBackupNow_Click", null, EventArgs.Empty);
                Assert.Contains("Backup successfully process", ProgramSession.Messages);
                written = Directory.GetFiles(SolveRix.ArbFiles.DefPathBackupTime, "auto_*").Except(before).ToArray();
                System.IO.Compression.ZipFile.ExtractToDirectory(Assert.Single(written), dir);
                string backup = Assert.Single(Directory.GetFiles(dir, "*.bakw"));

                con.execute("update Stores set Name = N'TStore changed' where GUID = '" + store + "'");
                Type global = typeof(TorveTix.frmMain).Assembly.GetType("TorveTix.Global");
                Assert.True((bool)global.GetMethod("ResortsFile").Invoke(null, new object[] { backup, con.Database.KeyName }));
                Assert.Contains("The restoration process successfully", ProgramSession.Messages);
                Assert.Equal(1, con.getCount("Stores", "GUID = '" + store + "' and Name = N'TStore Backup'"));
            }
            finally
            {
                con.execute("delete from Stores where GUID = '" + store + "'");
                foreach (string f in written) File.Delete(f);
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
                Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(SolveRix.ArbReg.keyPath + con.Database.KeyName, false);
                con.Database.KeyName = entry;
                SolveRix.ArbReg.isManualServerPC = server;
                SolveRix.ArbReg.reloadSetting(key);
            }
        }

        // The trial balance's Default opens the gallery of its default layouts with the picture of
        // TrialBalance (view\TrialBalance.jpg); picking it, OK and Yes copies reports\TrialBalance.rpg into the company's
        // reports folder (one of the test's own).
        [Fact]
        public void DefaultLayoutIsPickedByItsPictureAndCopied()
        {
            Form report = ProgramSession.Open("trial_balance", "frmTrialBalance");
            ((CheckBox)ProgramSession.Field(report, "checkEmptyAccounts")).Checked = true;
            ProgramSession.Preview(report);
            string folder = SolveRix.ArbSetting.pathFolderApp;
            string dir = Path.Combine(Path.GetTempPath(), "layouts_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Control picture = null;
            try
            {
                SolveRix.ArbSetting.pathFolderApp = dir;
                ProgramSession.Answer = "Yes";
                ProgramSession.DialogName = "ArbDbFormDefDesign";
                ProgramSession.Dialog = gallery =>
                {
                    picture = (Control)ProgramSession.Field(gallery, "pictureDesign00");
                    ProgramSession.DialogName = "ArbDbFormZoom";
                    ProgramSession.Dialog = zoom => ProgramSession.Click(zoom, "buttonOK");
                    ProgramSession.Invoke(gallery, "pictureDesign00_MouseUp", picture, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                    if (gallery.DialogResult != DialogResult.OK)
                        gallery.Close();
                };
                ProgramSession.Click(ProgramSession.LastPreview, "butDefault");
                Assert.Equal("TrialBalance", picture.Tag);
                Assert.Equal(File.ReadAllBytes(SolveRix.ArbFiles.PathDefReports + "TrialBalance.rpg"), File.ReadAllBytes(SolveRix.ArbFiles.PathReports + "TrialBalance.rpg"));
            }
            finally
            {
                SolveRix.ArbSetting.pathFolderApp = folder;
                Directory.Delete(dir, true);
            }
        }

        // The group button (the till's groups): loaded again with a query that finds no row, its full-load
        // event reports the all-zero GUID, not the first record of the load before.
        [Fact]
        public void GroupButtonReportsNoRecordAfterAnEmptyReload()
        {
            ProgramSession.Start();
            var con = ProgramSession.Con;
            string store = ArbDBGlobal.newGuid();
            con.execute("insert into Stores (GUID, Number, Code, Name) values ('" + store + "', 992, 'TG5', N'TStore Group')");
            try
            {
                var buttons = new ArbDBGroupButton { Connection = con, TableName = "Stores", FieldName = "Name", FieldGUID = "GUID", Where = "GUID = '" + store + "'" };
                string full = null;
                buttons.OnEventAfterExecuteFull += (sender, e, guid) => full = guid;
                buttons.Execute();
                Assert.Equal(store, full, true);
                buttons.Where = "1 = 0";
                buttons.Execute();
                Assert.Equal("00000000-0000-0000-0000-000000000000", full);
            }
            finally
            {
                con.execute("delete from Stores where GUID = '" + store + "'");
            }
        }

        // A card's picture, saved as the card saves it (ArbDBPictureBox.saveImageGUID: ArbDBImage.copyCard
        // to getFileImagePath), is found again by the card (getFileImage) and drawn on the till's buttons
        // (MiderexDBGroupButton: resizeImage, or loadImage as the label printer opens its pictures), under Mono too.
        [Fact]
        public void CardPictureIsFoundAgainByItsReaders()
        {
            ProgramSession.Start();
            string guid = Guid.NewGuid().ToString().ToUpper();
            string source = Path.Combine(Path.GetTempPath(), guid + ".png");
            new System.Drawing.Bitmap(8, 8).Save(source);
            ArbDBImage.copyCard(ProgramSession.Con, guid, source, SolveRix.ArbFiles.getFileImagePath(guid));
            Assert.True(File.Exists(SolveRix.ArbFiles.getFileImage(guid)));
            Assert.NotNull(SolveRix.ArbImage.resizeImage(40, 40, SolveRix.ArbFiles.getFileImage(guid)));
            Assert.NotNull(SolveRix.ArbImage.loadImage(SolveRix.ArbFiles.getFileImage(guid)));
            File.Delete(SolveRix.ArbFiles.getFileImagePath(guid));
            File.Delete(source);
        }
    }
}
