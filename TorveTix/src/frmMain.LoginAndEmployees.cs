/*
 * Signs a user in to the main window and creates employee records with default settings. OpenLogin
 * first tries a silent sign-in, from stored registry credentials or, when only one user exists,
 * from the Admin account. Otherwise it shows the login dialog. After a sign-in it shows the
 * session menus, reloads user settings, translations, plugins and printers, and opens the start-up
 * windows. The shared flag ArbGlobal.stateApp.isLockScreen changes this path: while it is set,
 * silent sign-in is skipped, and a successful unlock returns before the full set-up.
 * createEmployees gets a default salary system, HR part, job and shift from four look-up helpers,
 * creates an account, then inserts the employee row.
 */
using QuasaLin;
using DorleVel;
using SolveRix;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Management;
using System.Windows.Forms;

namespace TorveTix
{
    public partial class frmMain : ArbPluginFormMain
    {
        /// <summary>
        /// Runs both for a first sign-in and for unlocking a locked screen. Errors are logged under
        /// App920, and the gallery reload in finally runs even on an early return.
        /// </summary>
        private void OpenLogin()
        {
            try
            {
                // isShow stays true until a silent sign-in sets the user, and decides whether the
                // login dialog appears.
                bool isShow = true;
                // Silent sign-in is tried only on a fresh start; an unlock always goes through the
                // dialog.
                if (!ArbGlobal.stateApp.isLockScreen)
                {
                    // Resets the shared print counter and shows only the login menu until a user
                    // is set.
                    MiderexDBPrinter.countPrintAll = 0;
                    menuLogout.Visible = false;
                    menuLock.Visible = false;
                    menuLogin.Visible = true;
                    // The stored name may match either Name or LatinName, and the stored password
                    // is compared exactly as it is held.
                    if (Reg.LoginUserAuto)
                    {
                        string sql = @"select GUID from Users
                                   where (Name = " + ArbDBConvert.quotedStr(Reg.LoginUserName) + " or LatinName = " + ArbDBConvert.quotedStr(Reg.LoginUserName) + @")
                                   and Password = " + ArbDBConvert.quotedStr(Reg.LoginUserPass);
                        string GUID = ArbDBGlobal.conMain.getValueGuid(sql, "GUID");
                        // Only a GUID other than this literal counts as a match and makes that
                        // user current.
                        if (GUID != "00000000-0000-0000-0000-000000000000")
                        {
                            User.setGuidValue(GUID);
                            isShow = false;
                        }
                    }
                    if (isShow)
                    {
                        // The Admin fallback is tried only when the Users table holds exactly one
                        // row; a count of 2, for example, goes straight to the dialog.
                        int countUser = ArbDBGlobal.conMain.getCountE("Users", "");
                        if (countUser == 1)
                        {
                            // The candidate password is the encrypted form of an empty string, so
                            // this matches only if the Admin row stores exactly that value.
                            ArbAES aes = new ArbAES();
                            string pass = aes.Encrypt("");
                            string sql = @"select GUID from Users
                                   where (Name = " + ArbDBConvert.quotedStr("Admin") + " or LatinName = " + ArbDBConvert.quotedStr("Admin") + @")
                                   and Password = " + ArbDBConvert.quotedStr(pass);
                            string GUID = ArbDBGlobal.conMain.getValueGuid(sql, "GUID");
                            if (GUID != "00000000-0000-0000-0000-000000000000")
                            {
                                User.setGuidValue(GUID);
                                isShow = false;
                            }
                        }
                    }
                }
                if (isShow)
                {
                    // A nullGUID result means the dialog returned no user. On an unlock this also
                    // turns off auto sign-in and logs out, so the next start asks again. The
                    // return skips the set-up below and the menu updates after the try block, but
                    // finally still reloads the gallery.
                    if (showLoginForm(true).Equals(ArbGlobal.nullGUID))
                    {
                        if (ArbGlobal.stateApp.isLockScreen)
                        {
                            Reg.LoginUserAuto = false;
                            logout();
                            ArbGlobal.stateApp.isLockScreen = false;
                        }

                        return;
                    }

                    // On an unlock the session is already set up, so only the quick items are
                    // refreshed, and the method returns after clearing the lock.
                    ArbPluginGlobal.refreshQuick(true);
                    if (ArbGlobal.stateApp.isLockScreen)
                    {
                        ArbGlobal.stateApp.isLockScreen = false;
                        return;
                    }
                }

                // From here a user is signed in, so the menus switch to the session set.
                ArbGlobal.stateApp.isLockScreen = false;

                menuLogout.Visible = true;
                menuLock.Visible = true;
                menuLogin.Visible = false;

                // Settings for the signed-in user are reloaded first; the toolbar, translation,
                // plugins, font size and printers are then set up in this order.
                Setting.reloadSettingUser();

                isDialogClose = true;

                this.toolStripMain.Visible = true;
                this.menuSettingStart(true);

                this.statusMain.BringToFront();

                reloadTranslation();
                reloadPlugin();
                base.setFontSize(this);
                startPrinter();

                // The login flag is set only after the set-up steps above complete; an exception
                // before this point leaves it unchanged.
                ArbGlobal.stateApp.isLogin = true;

                reloadCheckActive();

                // The start window opens only when one is configured. A second screen adds the
                // customer screen, and only in that case.
                if (!ArbPluginSetting.posStartSystem.Equals(ArbGlobal.nullGUID))
                {
                    ArbPluginGlobal.showForm(ArbPluginSetting.posStartSystem, this);
                    if (Screen.AllScreens.Length > 1)
                    {
                        ArbPluginGlobal.showForm("customer_screen", this);
                    }
                }

                // Each touch layout opens its own extra window after the start window.
                if (ArbGlobal.stateApp.typeShow == ArbClass.TypeShowApp.TouchScreen)
                {
                    ArbPluginGlobal.showForm("search_window", this);
                }
                if (ArbGlobal.stateApp.typeShow == ArbClass.TypeShowApp.TopBottomTouchScreen)
                {
                    ArbPluginGlobal.showForm("state_table", this);
                }

                afterLogin();

                // Database update information runs last, after afterLogin.
                if (ArbGlobal.infoDB.isUpdateDB)
                {
                    new UpdateInfo().execute(false);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App920", ex);
            }
            finally
            {
                // Runs on every exit path, including the early returns and a caught error.
                GalleryBack.IsReload = true;
                reloadGallery();
            }

            // Reached only when no return happened above, which includes the case of a logged
            // error; both menu items follow realS.
            SyncLMS.Visible = realS;
            LMS.Visible = realS;
            menuStripMain.Update();
        }
        /// <summary>
        /// Starts a new instance of the same executable, then closes this one through closeAll.
        /// </summary>
        public override void restartProgram()
        {
            Process.Start(Application.ExecutablePath);
            closeAll();
        }
        /// <summary>
        /// Returns the GUID of the visible HR part with the lowest Number, or nullGUID when none is
        /// visible or the query fails. The job, shift and salary-system helpers below follow the
        /// same pattern and log their errors under the same code.
        /// </summary>
        private static string getHrPartDef()
        {
            try
            {
                string sql = @" select Top 1 Number, GUID from HrParts 
                                where IsView = 1 
                                order by Number ";
                ArbDbCursor cur = ArbDBGlobal.conMain.rawQuery(sql);
                cur.moveToFirst();
                // isAfterLast right after moveToFirst means the query returned no rows.
                if (!cur.isAfterLast())
                {
                    return cur.getGuid("GUID");
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("ElreVik090", ex);
            }
            return ArbGlobal.nullGUID;
        }
        private static string getJobDef()
        {
            try
            {
                string sql = @" select Top 1 Number, GUID from Jobs 
                                where IsView = 1 
                                order by Number ";
                ArbDbCursor cur = ArbDBGlobal.conMain.rawQuery(sql);
                cur.moveToFirst();
                if (!cur.isAfterLast())
                {
                    return cur.getGuid("GUID");
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("ElreVik090", ex);
            }
            return ArbGlobal.nullGUID;
        }
        private static string getShiftDef()
        {
            try
            {
                string sql = @" select Top 1 Number, GUID from Shifts 
                                where IsView = 1 
                                order by Number ";
                ArbDbCursor cur = ArbDBGlobal.conMain.rawQuery(sql);
                cur.moveToFirst();
                if (!cur.isAfterLast())
                {
                    return cur.getGuid("GUID");
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("ElreVik090", ex);
            }
            return ArbGlobal.nullGUID;
        }
        private static string getSalarySystemsDef()
        {
            try
            {
                string sql = @" select Top 1 Number, GUID from SalarySystems 
                                where IsView = 1 
                                order by Number ";
                ArbDbCursor cur = ArbDBGlobal.conMain.rawQuery(sql);
                cur.moveToFirst();
                if (!cur.isAfterLast())
                {
                    return cur.getGuid("GUID");
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("ElreVik090", ex);
            }
            return ArbGlobal.nullGUID;
        }
        /// <summary>
        /// Returns true only when the employee row is inserted. It returns false when a default is
        /// missing, when the account cannot be created, or when any step throws; a thrown exception
        /// is logged as ElreVik072.
        /// </summary>
        private static bool createEmployees(string fingerprintCode, string name, string phone1, string phone2, string address, string idnumber, string email, string country, string city)
        {
            try
            {
                // An empty name falls back to the fingerprint code, so name "" with code "F17"
                // gives "F17". That value is then used as Name, as LatinName and as the account
                // name.
                if (name.Equals(""))
                    name = fingerprintCode;
                string SalarySystemGUID = getSalarySystemsDef();
                string HrPartGUID = getHrPartDef();
                string JobGUID = getJobDef();
                string ShiftGUID = getShiftDef();
                // All four defaults must exist; a single nullGUID is enough to stop before
                // anything is written.
                if (HrPartGUID.Equals(ArbGlobal.nullGUID) || SalarySystemGUID.Equals(ArbGlobal.nullGUID) || JobGUID.Equals(ArbGlobal.nullGUID) || ShiftGUID.Equals(ArbGlobal.nullGUID))
                {
                    return false;
                }
                // The account is created only after every default is found, so a missing default
                // leaves no account behind.
                string AccountGUID = ArbPluginAccounts.getAccountNew(ArbDBGlobal.conMain, ArbPluginSetting.parentEmployeeDef, name, name, 0);
                if (AccountGUID.Equals(ArbGlobal.nullGUID))
                {
                    return false;
                }
                string code = "";
                // When no generated code comes back, the fingerprint code becomes the employee
                // code.
                code = ArbDBGlobal.getCode(ArbDBGlobal.conMain, "Employees", "Code", "", true);
                if (code.Equals(""))
                    code = fingerprintCode;
                // The next Number is one past the current maximum; a maximum of 41, for example,
                // gives 42.
                int Number = ArbDBGlobal.conMain.getValueMaxE("Employees", "Number", "") + 1;
                string sql = @" insert into Employees
                        (
                          Number, GUID, Code, FingerprintCode, Name, LatinName, FatherName, MotherName, Phone, Mobile, Address, Email, Notes, Birthday, 
                          Gender, FamilyStatus, Driver, BloodCode, Expertise, Education, Barcode, DateRegister, DateStart, 
                          DateEnd, SalarySystemGUID, HrPartGUID, JobGUID, ShiftGUID, Salary, Ord, Color, AccountGUID, IsView, ModifiedDate, UserGUID
                        ) values (
                          @Number, @GUID, @Code, @FingerprintCode, @Name, @LatinName, @FatherName, @MotherName, @Phone, @Mobile, @Address, @Email, @Notes, @Birthday, 
                          @Gender, @FamilyStatus, @Driver, @BloodCode, @Expertise, @Education, @Barcode, @DateRegister, @DateStart, 
                          @DateEnd, @SalarySystemGUID, @HrPartGUID, @JobGUID, @ShiftGUID, @Salary, @Ord, @Color, @AccountGUID, @IsView, @ModifiedDate, @UserGUID
                        )";
                ArbDbStatement stmt = ArbDBGlobal.conMain.compileStatement(sql);
                stmt.bindInt("@Number", Number);
                stmt.bindGuid("@GUID", ArbDBGlobal.newGuid());
                stmt.bindStr("@Code", code);
                stmt.bindStr("@FingerprintCode", fingerprintCode);
                stmt.bindStr("@Name", name);
                stmt.bindStr("@LatinName", name);
                stmt.bindStr("@FatherName", "");
                stmt.bindStr("@MotherName", "");
                // phone1 is stored as Mobile and phone2 as Phone, and the ID number is kept in
                // Notes.
                stmt.bindStr("@Phone", phone2);
                stmt.bindStr("@Mobile", phone1);
                stmt.bindStr("@Address", address);
                stmt.bindStr("@Email", email);
                stmt.bindStr("@Notes", idnumber);
                // Every date field, Birthday included, is set to the current time.
                stmt.bindDate("@Birthday", DateTime.Now);
                stmt.bindInt("@Gender", 0);
                stmt.bindInt("@FamilyStatus", 0);
                stmt.bindStr("@Driver", "");
                stmt.bindStr("@BloodCode", "");
                stmt.bindStr("@Expertise", "");
                stmt.bindStr("@Education", "");
                stmt.bindStr("@Barcode", "");
                stmt.bindDate("@DateRegister", DateTime.Now);
                stmt.bindDate("@DateStart", DateTime.Now);
                stmt.bindDate("@DateEnd", DateTime.Now);
                stmt.bindGuid("@SalarySystemGUID", SalarySystemGUID);
                stmt.bindGuid("@HrPartGUID", HrPartGUID);
                stmt.bindGuid("@JobGUID", JobGUID);
                stmt.bindGuid("@ShiftGUID", ShiftGUID);
                stmt.bindDouble("@Salary", 0);
                stmt.bindInt("@Ord", 0);
                stmt.bindInt("@Color", 0);
                stmt.bindGuid("@AccountGUID", AccountGUID);
                // New employees are stored as visible and tagged with the current user's GUID.
                stmt.bindBool("@IsView", true);
                stmt.bindDateTime("@ModifiedDate", DateTime.Now);
                stmt.bindGuid("@UserGUID", ArbDBGlobal.userGUID);
                stmt.executeInsert();
                return true;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("ElreVik072", ex);
                return false;
            }
        }
    }
}
