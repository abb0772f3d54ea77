using System;
using System.Management;
using SolveRix;

namespace TorveTix
{
    /// <summary>
    /// The machine identifier the licence key is bound to: the processor ID and the system disk's
    /// serial number joined by "_". A part that cannot be read is "NotFound", so a machine where
    /// neither can be read gives "NotFound_NotFound", which the key check refuses.
    /// </summary>
    public class AppIMEI
    {
        public static string getIMEI()
        {
            return getProcessorID() + "_" + getDiskSN(true);
        }

        /// <summary>
        /// With isDef, the disk saved by saveDiskDefID is used while one is saved, so adding a disk
        /// does not change the identifier. Without it, the disk is read again.
        /// </summary>
        public static string getDiskSN(bool isDef)
        {
            if (isDef && !Reg.DiskDefID.Equals(""))
            {
                return Reg.DiskDefID;
            }
            string sn = readWmi("select SerialNumber from Win32_PhysicalMedia", "SerialNumber");
            return sn;
        }

        /// <summary>
        /// Keeps the disk read now as the one the identifier uses from here on.
        /// </summary>
        public static void saveDiskDefID()
        {
            string sn = getDiskSN(false);
            if (!sn.Equals("NotFound"))
            {
                Reg.DiskDefID = sn;
            }
        }

        private static string getProcessorID()
        {
            return readWmi("select ProcessorId from Win32_Processor", "ProcessorId");
        }

        /// <summary>
        /// First non-empty value of the field, trimmed; "NotFound" when there is none or WMI cannot
        /// be read.
        /// </summary>
        private static string readWmi(string query, string field)
        {
            try
            {
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(query))
                {
                    foreach (ManagementObject obj in searcher.Get())
                    {
                        object value = obj[field];
                        if (value != null && !value.ToString().Trim().Equals(""))
                        {
                            return value.ToString().Trim();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App930", ex, false);
            }
            return "NotFound";
        }
    }
}
