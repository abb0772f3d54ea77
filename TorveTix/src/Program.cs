/*
 * Starts the application only after the stored serial key passes validation, and otherwise shows
 * the activation dialog. The key comes from saved settings and is checked in order for emptiness,
 * validity and remaining days, and only a key with days left reaches the main window. A
 * single-instance check, gated by a per-user registry flag, can block the launch. An optional
 * first command-line argument is handed to the main form.
 */
using System;
using System.Windows.Forms;
using SolveRix;
using System.Management;
using Microsoft.Win32;
using System.Net;
using Newtonsoft.Json.Linq;
using System.Net.Http;

namespace TorveTix
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3;
            // Later ServicePointManager connections in this process use TLS 1.2 or 1.1.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11;

            SKGL.Validate val = new SKGL.Validate();
            val.Key = TorveTix.Properties.Settings.Default.serial;
            if (TorveTix.Properties.Settings.Default.serial == "")
            {
                frmActive f = new frmActive();
                f.ShowDialog();
                Application.Exit();
            }

            if (val.IsValid == false)
            {
                frmActive f = new frmActive();
                f.ShowDialog();
                Application.Exit();
            }

            // A key with zero days left counts as expired, so only a positive DaysLeft opens the
            // main window.
            if (val.DaysLeft <= 0)
            {
                frmActive f = new frmActive();
                f.ShowDialog();
            }
            else
            {
                try
                {
                    if (IsApplicationAlreadyRunning())
                    {
                        MessageBox.Show("The application is already running");
                    }
                    else
                    {
                        Application.EnableVisualStyles();
                        Application.SetCompatibleTextRenderingDefault(false);
                        if (args.Length == 0)
                        {
                            Application.Run(new frmMain());
                        }
                        else
                        {
                            // Only the first argument is passed on, and any further arguments are
                            // ignored.
                            Application.Run(new frmMain(args[0]));
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Startup exceptions are logged and shown only when Global.isMainError is set,
                    // and otherwise they are swallowed and Main returns.
                    if (Global.isMainError)
                    {
                        SolveRix.ArbGlobal.addError(Meg.Error000, ex);
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }

        private static bool IsApplicationAlreadyRunning()
        {
            try
            {
                // Both the registry flag and Global's check must be true to block a launch, and
                // any exception lets the application start.
                return isCheckRegistry() && Global.IsApplicationAlreadyRunning();
            }
            catch
            {
                return false;
            }
        }

        private static bool isCheckRegistry()
        {
            try
            {
                string keyPath = @"Software\ObbevexAccounting\Accounting\";

                RegistryKey key = Registry.CurrentUser.OpenSubKey(keyPath, true);
                // A missing key gives false, while an existing key without the value defaults to
                // true. A value Convert.ToBoolean cannot parse throws and is caught, which also
                // gives false.
                return (key != null && Convert.ToBoolean(key.GetValue("isRunOnlyAll2", true)));
            }
            catch
            {
                return false;
            }
        }
    }
}
