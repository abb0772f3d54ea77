/*
 * Exposes application settings as static properties, each getter reading one named value from a
 * registry-backed store with a fixed default, and each setter writing it straight back. Three
 * stores are used: registryHide, which is owned here and whose key path is set by
 * reloadSettingHide, and the registry and registryDB stores of SolveRix.ArbReg. keyRegister is the
 * only property with logic: the first time it finds its own entry empty, it moves a value over
 * from an older entry. Every access goes to a store, so two reads can differ if a write happens
 * between them.
 */
using System;
using SolveRix;
using QuasaLin;

namespace TorveTix
{
    public class Reg : DorleVel.ArbPluginReg
    {
        /// <summary>
        /// Shared by DiskSN and keyRegister. No key path is set where it is created, so
        /// reloadSettingHide must run first for those properties to use the Calculator subkey.
        /// </summary>
        public static ArbRegistry registryHide = new ArbRegistry();
        public static void reloadSettingHide() {
            // Only sets the path and neither reads nor writes a value; DiskSN and keyRegister
            // reads after this call go to this subkey.
            registryHide.KeyPath = @"Software\Clients\Calculator\";
        }
        public static string DiskSN
        {
            // Stored under TestGuid_MHM in registryHide, not under the property's name; returns an
            // empty string when absent.
            get { return registryHide.ReadStr("TestGuid_MHM", ""); }
            set { registryHide.WriteStr("TestGuid_MHM", value); }
        }

        public static bool IsManuallyKey {
            // Properties on ArbReg.registry and on ArbReg.registryDB go to different stores, so
            // the same name in each would be a separate value.
            get { return SolveRix.ArbReg.registry.ReadBool("Is_Manually_Update", false); }
            set { SolveRix.ArbReg.registry.WriteBool("Is_Manually_Update", value); }
        }
        public static string FromPathDeveloper
        {
            get { return SolveRix.ArbReg.registry.ReadStr("FromPathDeveloper", ""); }
            set { SolveRix.ArbReg.registry.WriteStr("FromPathDeveloper", value); }
        }
        public static string ToPathDeveloper
        {
            get { return SolveRix.ArbReg.registry.ReadStr("ToPathDeveloper", ""); }
            set { SolveRix.ArbReg.registry.WriteStr("ToPathDeveloper", value); }
        }
        public static string keyRegister
        {
            get
            {
                // The current entry is read first; the older keyRegister entry in ArbReg.registry
                // is used only when this one is empty.
                string txt =  registryHide.ReadStr("TestStr_MHM", "");
                if (txt.Equals(""))
                {
                    // Example: TestStr_MHM is "" and keyRegister holds "ABC". The getter copies
                    // "ABC" into TestStr_MHM, sets keyRegister to "", and returns "ABC", so later
                    // reads find it directly in registryHide.
                    txt = keyRegister_old;
                    // When both entries are empty, nothing is written and "" is returned.
                    if (!txt.Equals(""))
                    {
                        registryHide.WriteStr("TestStr_MHM", txt);
                        keyRegister_old = "";
                    }
                }
                return txt;
            }
            set
            {
                // Every assignment, even of an unchanged value or "", first writes the result of
                // ArbDBGlobal.newGuid under RegisterKey, then stores the key.
                keyRegisterNotRun = ArbDBGlobal.newGuid();
                registryHide.WriteStr("TestStr_MHM", value);
            }
        }
        public static string DiskDefID
        {
            get { return SolveRix.ArbReg.registry.ReadStr("DiskDefID", ""); }
            set { SolveRix.ArbReg.registry.WriteStr("DiskDefID", value); }
        }
        /// <summary>
        /// Read only by keyRegister's getter, which sets it to "" once its value has been moved.
        /// </summary>
        private static string keyRegister_old
        {
            get { return SolveRix.ArbReg.registry.ReadStr("keyRegister", ""); }
            set { SolveRix.ArbReg.registry.WriteStr("keyRegister", value); }
        }
        /// <summary>
        /// Written by keyRegister's setter; no getter in this class reads it.
        /// </summary>
        private static string keyRegisterNotRun
        {
            get { return SolveRix.ArbReg.registry.ReadStr("RegisterKey", ""); }
            set { SolveRix.ArbReg.registry.WriteStr("RegisterKey", value); }
        }

        public static string LoginUserList
        {
            // Login and Resort settings are kept in registryDB, while developer, version, update
            // and billing settings are kept in ArbReg.registry.
            get { return SolveRix.ArbReg.registryDB.ReadStr("LoginUserList", ""); }
            set { SolveRix.ArbReg.registryDB.WriteStr("LoginUserList", value); }
        }

        public static string LoginUserGuid
        {
            get { return SolveRix.ArbReg.registryDB.ReadStr("LoginUserGuid", "00000000-0000-0000-0000-000000000000"); }
            set { SolveRix.ArbReg.registryDB.WriteStr("LoginUserGuid", value); }
        }

        public static bool LoginCalculatorShow
        {
            get { return SolveRix.ArbReg.registryDB.ReadBool("LoginCalculatorShow", false); }
            set { SolveRix.ArbReg.registryDB.WriteBool("LoginCalculatorShow", value); }
        }
        public static string LoginUserName
        {
            get { return SolveRix.ArbReg.registryDB.ReadStr("LoginUserName", ""); }
            set { SolveRix.ArbReg.registryDB.WriteStr("LoginUserName", value); }
        }
        public static string LoginUserPass
        {
            // The property name and the stored name differ: the value lives under LoginUserCode in
            // registryDB.
            get { return SolveRix.ArbReg.registryDB.ReadStr("LoginUserCode", ""); }
            set { SolveRix.ArbReg.registryDB.WriteStr("LoginUserCode", value); }
        }
        public static bool LoginUserAuto
        {
            get { return SolveRix.ArbReg.registryDB.ReadBool("LoginUserAuto", false); }
            set { SolveRix.ArbReg.registryDB.WriteBool("LoginUserAuto", value); }
        }
        public static bool IsDeveloper
        {
            get { return SolveRix.ArbReg.registry.ReadBool("IsDeveloper", false); }
            set { SolveRix.ArbReg.registry.WriteBool("IsDeveloper", value); }
        }
        public static string ResortFile
        {
            get { return SolveRix.ArbReg.registryDB.ReadStr("ResortFile", ""); }
            set { SolveRix.ArbReg.registryDB.WriteStr("ResortFile", value); }
        }
        public static int styleApp
        {
            // Returns 1 when no entry exists, unlike the other int settings here, which return 0.
            get { return SolveRix.ArbReg.registry.ReadInt("styleApp", 1); }
            set { SolveRix.ArbReg.registry.WriteInt("styleApp", value); }
        }
        public static int versionCodeCheck
        {
            get { return SolveRix.ArbReg.registry.ReadInt("versionCodeCheck", 0); }
            set { SolveRix.ArbReg.registry.WriteInt("versionCodeCheck", value); }
        }
        public static string ResortKey
        {
            get { return SolveRix.ArbReg.registryDB.ReadStr("ResortKey", ""); }
            set { SolveRix.ArbReg.registryDB.WriteStr("ResortKey", value); }
        }
        public static int activeID
        {
            get { return SolveRix.ArbReg.registry.ReadInt("activeID", 0); }
            set { SolveRix.ArbReg.registry.WriteInt("activeID", value); }
        }
        public static int versionLow
        {
            get { return SolveRix.ArbReg.registry.ReadInt("versionLow", 0); }
            set { SolveRix.ArbReg.registry.WriteInt("versionLow", value); }
        }
        public static string checkUpdate
        {
            get { return SolveRix.ArbReg.registry.ReadStr("checkUpdate", ""); }
            set { SolveRix.ArbReg.registry.WriteStr("checkUpdate", value); }
        }
        public static string checkLastAutoHistory
        {
            get { return SolveRix.ArbReg.registry.ReadStr("checkLastAutoHistory", ""); }
            set { SolveRix.ArbReg.registry.WriteStr("checkLastAutoHistory", value); }
        }
        public static string developerSQL
        {
            get { return SolveRix.ArbReg.registry.ReadStr("developerSQL", ""); }
            set { SolveRix.ArbReg.registry.WriteStr("developerSQL", value); }
        }
        public static string customerBill
        {
            // customerBill, phoneBill and emailBill are independent string entries in
            // ArbReg.registry, each returning "" until written.
            get { return SolveRix.ArbReg.registry.ReadStr("customerBill", ""); }
            set { SolveRix.ArbReg.registry.WriteStr("customerBill", value); }
        }
        public static string phoneBill
        {
            get { return SolveRix.ArbReg.registry.ReadStr("phoneBill", ""); }
            set { SolveRix.ArbReg.registry.WriteStr("phoneBill", value); }
        }
        public static string emailBill
        {
            get { return SolveRix.ArbReg.registry.ReadStr("emailBill", ""); }
            set { SolveRix.ArbReg.registry.WriteStr("emailBill", value); }
        }
    }
}
