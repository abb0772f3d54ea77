/*
 * Reads and writes named values under one key of the current user's registry hive, and adds or
 * blanks an entry in that hive's Run key. The key path is KeyPath followed directly by KeyName,
 * and every call builds it from them, so both should be set before any read or write. Each read
 * opens the key and falls back to the caller's default when the key or value is missing or cannot
 * be converted. Each write opens the key, creates it if it is absent, and reports success as a
 * bool.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;

namespace GoldenFingerprint
{
    public class MiderexRegistry : Component
    {
        private string f_KeyPath = "";

        [DefaultValue("")]
        public string KeyName
        {
            get
            {
                return f_KeyName;
            }

            set
            {
                f_KeyName = value;
            }
        }
        private string f_KeyName = "";

        [DefaultValue("")]
        public string KeyPath
        {
            get
            {
                return f_KeyPath;
            }

            set
            {
                f_KeyPath = value;
            }
        }

        public string ReadStr(string uName, string uDefault)
        {
            try
            {
                RegistryKey key;
                // GetValue returns uDefault when the value is absent. The key is opened with write
                // access even though it is only read here.
                key = Registry.CurrentUser.OpenSubKey(f_KeyPath + f_KeyName, true);
                if (key != null)
                    return key.GetValue(uName, uDefault).ToString();
                else
                    return uDefault;
            }
            catch (Exception ex)
            {
                return uDefault;
            }
        }

        public bool ReadBool(string uName, bool uDefault)
        {
            try
            {
                RegistryKey key;
                key = Registry.CurrentUser.OpenSubKey(f_KeyPath + f_KeyName, true);
                if (key != null)
                {
                    // WriteBool stores a bool as the text True or False, which Convert.ToBoolean
                    // parses back. Any other text throws, and the catch returns uDefault.
                    return Convert.ToBoolean(key.GetValue(uName, uDefault));
                }
                else
                    return uDefault;
            }
            catch (Exception ex)
            {
                return uDefault;
            }
        }

        public int ReadInt(string uName, int uDefault)
        {
            try
            {
                RegistryKey key;
                key = Registry.CurrentUser.OpenSubKey(f_KeyPath + f_KeyName, true);
                if (key != null)
                {
                    // A value saved by WriteInt is a DWORD and converts directly. A string value
                    // that is not a number throws and yields uDefault.
                    return Convert.ToInt32(key.GetValue(uName, uDefault));
                }
                else
                    return uDefault;
            }
            catch (Exception ex)
            {
                return uDefault;
            }
        }

        public void DeleteReg(string uName)
        {
            try
            {
                RegistryKey key;
                key = Registry.CurrentUser.OpenSubKey(f_KeyPath + f_KeyName, true);
                // The key is created if it is missing. DeleteValue throws when uName does not
                // exist, and the empty catch ignores that along with any other error.
                if (key == null)
                    key = Registry.CurrentUser.CreateSubKey(f_KeyPath + f_KeyName, RegistryKeyPermissionCheck.ReadWriteSubTree);
                if (key != null)
                {
                    key.DeleteValue(uName);
                }
            }
            catch
            {
            }
        }

        public bool WriteStr(string uName, string uValue)
        {
            try
            {
                RegistryKey key;
                key = Registry.CurrentUser.OpenSubKey(f_KeyPath + f_KeyName, true);
                if (key == null)
                    key = Registry.CurrentUser.CreateSubKey(f_KeyPath + f_KeyName, RegistryKeyPermissionCheck.ReadWriteSubTree);
                if (key != null)
                {
                    // Here the kind is fixed to String. WriteBool and WriteInt let SetValue choose
                    // it from the value's type: DWORD for int, text for bool.
                    key.SetValue(uName, uValue, RegistryValueKind.String);
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public bool WriteBool(string uName, bool uValue)
        {
            try
            {
                RegistryKey key;
                key = Registry.CurrentUser.OpenSubKey(f_KeyPath + f_KeyName, true);
                if (key == null)
                    key = Registry.CurrentUser.CreateSubKey(f_KeyPath + f_KeyName, RegistryKeyPermissionCheck.ReadWriteSubTree);
                if (key != null)
                {
                    key.SetValue(uName, uValue);
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public bool WriteInt(string uName, int uValue)
        {
            try
            {
                RegistryKey key;
                key = Registry.CurrentUser.OpenSubKey(f_KeyPath + f_KeyName, true);
                if (key == null)
                    key = Registry.CurrentUser.CreateSubKey(f_KeyPath + f_KeyName, RegistryKeyPermissionCheck.ReadWriteSubTree);
                if (key != null)
                {
                    key.SetValue(uName, uValue);
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public bool Startup(string uFileName, string uShortcut, bool uDelete)
        {
            try
            {
                string uSubKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run\";
                RegistryKey key;
                key = Registry.CurrentUser.OpenSubKey(uSubKey, true);
                if (key == null)
                    key = Registry.CurrentUser.CreateSubKey(uSubKey, RegistryKeyPermissionCheck.ReadWriteSubTree);
                if (key != null)
                {
                    // Removal writes an empty string under uShortcut rather than deleting the
                    // entry, so the name stays in the Run key with no command.
                    if (uDelete == true)
                    {
                        key.SetValue(uShortcut, "");
                    }
                    else
                    {
                        // The Run key entry named uShortcut holds uFileName as the command to
                        // start when the user signs in.
                        key.SetValue(uShortcut, uFileName);
                    }

                    // true means the value was set. Any failure to open, create or write goes to
                    // the catch and returns false.
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
    }
}
