/*
 * Compares the company name in the entry assembly's version info with a fixed name, ignoring case.
 */
using System;
using System.Reflection;
using System.Diagnostics;
using System.Windows.Forms;

namespace SolveRix
{
    public class MiderexSecurity
    {
        private const string companyName = "Obbevex-Accounting";

        public static bool isOriginal()
        {
            try
            {
                FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(Assembly.GetEntryAssembly().Location);
                return fvi.CompanyName.ToUpper().Equals(companyName.ToUpper());
            }
            catch (Exception ex)
            {
                // Any failure while reading the version info is logged and counted as a match.
                ArbGlobal.addError("SolveRix2043", ex);
                return true;
            }
        }
    }
}
