/*
 * Wraps per-user settings storage under HKEY_CURRENT_USER as a designer component. Callers set
 * KeyPath and KeyName, then read and write named values through typed helpers. These helpers fall
 * back to a default or return false instead of throwing. Every value operation joins the two
 * properties into one subkey path; readers only open that subkey, while writers and DeleteReg
 * create it when it is absent. Problems are reported through ArbGlobal.addMes when no path is set
 * and through ArbGlobal.addError on exceptions, while transferNew copies all values into another
 * instance and Startup works on the per-user Run key regardless of KeyPath.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;
using System.ComponentModel;
//--Arb20190625_base_functions---------------ArbRegistry-v01
namespace SolveRix {
  public class ArbRegistry : System.ComponentModel.Component {
     /// <summary>
     /// Appended directly to KeyPath with no separator added. For example, KeyPath "Software\App\"
     /// and KeyName "Settings" open "Software\App\Settings", while an empty KeyName uses KeyPath
     /// alone.
     /// </summary>
     [DefaultValue("")]public string KeyName
       {
        get { return f_KeyName; }
        set { f_KeyName = value; }
      } 
      /// <summary>
      /// Relative to HKEY_CURRENT_USER. While it is empty, every read returns its default and every
      /// write returns false without touching the registry, whatever KeyName holds.
      /// </summary>
      [DefaultValue("")]  public string KeyPath
       {
        get { return f_KeyPath; }
        set { f_KeyPath = value; }
      } 
        //====================
        private string f_KeyPath = "";
        private string f_KeyName = "";
    //---
       public  void transferNew(ArbRegistry regNew)       {
          try {
             // An empty KeyPath here is silent, unlike in the other methods, and nothing is
             // copied; a missing source subkey likewise copies nothing.
             if (!f_KeyPath.Equals("")) {
              RegistryKey rk = Registry.CurrentUser.OpenSubKey(f_KeyPath + f_KeyName, true);
              if (rk != null) {//在注册表中查到了         
                  string[] vs = rk.GetValueNames();
                  if (vs != null && vs.Length != 0) {
                        foreach (string one in vs) {//逐条写到另外的注册表中去
                           // Each value is turned into text with ToString, so a DWORD such as 5
                           // arrives in the target as the string "5". The destination is whatever
                           // regNew's own KeyPath and KeyName name, and a failed write there only
                           // shows as WriteStr's false return, which is not checked.
                           regNew.WriteStr(one, rk.GetValue(one, "").ToString());
                     }
                  }  
              }
             }
           } catch (Exception er) {
              ArbGlobal.addError("SolveRix2046", er);
          }
       }
      //=================ReadString==================================
        public string ReadStr(string uName, string uDefault) {
           try {
              if (f_KeyPath.Equals("")) {//没有定义的话就不失败，因为软件中不一定用得到
                  ArbGlobal.addMes("ReadStr:NULL" + uName);
                  return uDefault;
              }
              // Opened with write access even though it is only read. A missing subkey is not
              // created here and yields uDefault.
              RegistryKey rk = Registry.CurrentUser.OpenSubKey(f_KeyPath + f_KeyName, true);
              if (rk != null) {//在注册表中查到了
                  // A value absent from an existing key also yields uDefault, through GetValue's
                  // default argument.
                  return rk.GetValue(uName, uDefault).ToString();
              }
              return uDefault;
          } catch (Exception er) {
              ArbGlobal.addError("SolveRix2046", er);
              return uDefault;
          }
      }
      //==================ReadBoolean================================
        public bool ReadBool(string uName, bool uDefault) {
           try {
              if (f_KeyPath.Equals("")) {//没有定义的话就不失败，因为软件中不一定用得到
                  ArbGlobal.addMes("ReadBool:NULL" + uName);
                  return uDefault;
              }
              RegistryKey rk = Registry.CurrentUser.OpenSubKey(f_KeyPath + f_KeyName, true);
              if (rk != null) {
                  // The default is passed as a bool, so a missing value becomes "True" or "False"
                  // before ArbConvert.strToBool parses it. This is the same text form that
                  // WriteBool stores.
                  return ArbConvert.strToBool(rk.GetValue(uName, uDefault).ToString());
               }

               return uDefault;
            } catch (Exception er) {
              ArbGlobal.addError("SolveRix2219", er);
              return uDefault;
           }
      }
      //=============ReadInt==========================================
        public int ReadInt(string uName, int uDefault) {
           try {
              if (f_KeyPath.Equals("")) {//没有定义的话就不失败，因为软件中不一定用得到
                  ArbGlobal.addMes("ReadInt:NULL" + uName);
                  return uDefault;
              }
              RegistryKey rk = Registry.CurrentUser.OpenSubKey(f_KeyPath + f_KeyName, true);
              if (rk != null) {//在注册表中查到了
                  // A DWORD written by WriteInt comes back as a boxed int and is turned into text,
                  // then parsed by ArbConvert.StrToInt32 just like a string value would be.
                  return ArbConvert.StrToInt32(rk.GetValue(uName, "" + uDefault).ToString());
               }
              return uDefault;
            } catch (Exception er) {
              ArbGlobal.addError("SolveRix2096", er);
              return uDefault;
           }
      }
        public double ReadDouble(string uName, double uDefault) {
            try {
                if (f_KeyPath.Equals("")) {//没有定义的话就不失败，因为软件中不一定用得到
                    ArbGlobal.addMes("ReadInt:NULL" + uName);
                    return uDefault;
                }
                RegistryKey rk = Registry.CurrentUser.OpenSubKey(f_KeyPath + f_KeyName, true);
                if (rk != null) {//在注册表中查到了
                    // WriteDouble stores the number as text, so reading it back goes through
                    // ArbConvert.StrToDouble, with the default turned into text the same way.
                    return ArbConvert.StrToDouble(rk.GetValue(uName, "" + uDefault).ToString());
                }
                return uDefault;
            } catch (Exception er) {
                ArbGlobal.addError("SolveRix2096", er);
                return uDefault;
            }
        }
//===============================DeleteReg============================
        public void DeleteReg(string uName) {
           try {
              if (f_KeyPath.Equals("")) {//没有定义的话就不失败，因为软件中不一定用得到
                  ArbGlobal.addMes("DeleteReg:NULL" + uName);
                  return;
              }
              RegistryKey rk = Registry.CurrentUser.OpenSubKey(f_KeyPath + f_KeyName, true);
              if (rk == null) {//没有这个就新建一个
                    // The subkey is created even for a delete, so calling this on a fresh path
                    // leaves an empty key behind.
                    rk = Registry.CurrentUser.CreateSubKey(f_KeyPath + f_KeyName,
                        RegistryKeyPermissionCheck.ReadWriteSubTree);
              }
              if (rk != null) {//在注册表中查到了
                  // DeleteValue throws when the name is absent. The empty catch swallows that and
                  // any other error without logging, so callers get no signal either way.
                  rk.DeleteValue(uName);
              }
           } catch  {
            }
      }
      //===================================================
        public bool WriteStr(string uName, string uValue) {
           try {
              if (f_KeyPath.Equals("")) {//没有定义的话就不失败，因为软件中不一定用得到
                 ArbGlobal.addMes("WriteStr:NULL" + uName);
                 return false;
              }
              RegistryKey rk = Registry.CurrentUser.OpenSubKey(f_KeyPath + f_KeyName, true);
              // Writers create the whole subkey path on first use, so no separate setup step is
              // needed before the first write.
              if (rk == null) {//没有这个就新建一个
                    rk = Registry.CurrentUser.CreateSubKey(f_KeyPath + f_KeyName,
                        RegistryKeyPermissionCheck.ReadWriteSubTree);
              }
              if (rk != null) {//在注册表中查到了
                 // Forced to REG_SZ, so the text is stored exactly as given.
                 rk.SetValue(uName, uValue, RegistryValueKind.String);
                 return true;
              }
              return false;
            } catch (Exception er) {
              ArbGlobal.addError("SolveRix2116", er, uName + ":" + uValue);
              return false;
            }
      }
        //==================WriteBool===================
        public bool WriteBool(string uName, bool uValue) {
           try {
              if (f_KeyPath.Equals("")) {//没有定义的话就不失败，因为软件中不一定用得到
                 ArbGlobal.addMes("WriteBool:NULL" + uName);
                 return false;
              }
              RegistryKey rk = Registry.CurrentUser.OpenSubKey(f_KeyPath + f_KeyName, true);
              if (rk == null) {//没有这个就新建一个
                    rk = Registry.CurrentUser.CreateSubKey(f_KeyPath + f_KeyName,
                        RegistryKeyPermissionCheck.ReadWriteSubTree);
              }
              if (rk != null) {//在注册表中查到了
                 // With no kind given, SetValue stores a bool as its string form, "True" or
                 // "False", which ReadBool parses back.
                 rk.SetValue(uName, uValue);
                 return true;
              }
              return false;
            } catch (Exception er) {
              ArbGlobal.addError("SolveRix2073", er);
              return false;
            }
      }
        //=================WriteInt==============================
        public bool WriteInt(string uName, int uValue) {
           try {
              if (f_KeyPath.Equals("")) {//没有定义的话就不失败，因为软件中不一定用得到
                 ArbGlobal.addMes("WriteInt:NULL" + uName);
                 return false;
              }
              RegistryKey rk = Registry.CurrentUser.OpenSubKey(f_KeyPath + f_KeyName, true);
              if (rk == null) {//没有这个就新建一个
                    rk = Registry.CurrentUser.CreateSubKey(f_KeyPath + f_KeyName,
                        RegistryKeyPermissionCheck.ReadWriteSubTree);
              }
              if (rk != null) {//在注册表中查到了
                 // An Int32 passed without a kind is stored as a DWORD, which ReadInt reads back
                 // through its text form.
                 rk.SetValue(uName, uValue);
                 return true;
              }
              return false;
            } catch (Exception er) {
              ArbGlobal.addError("SolveRix2074", er);
              return false;
            }
      }
        public bool WriteDouble(string uName, double uValue) {
            try {
                if (f_KeyPath.Equals("")) {//没有定义的话就不失败，因为软件中不一定用得到
                    ArbGlobal.addMes("WriteInt:NULL" + uName);
                    return false;
                }
                RegistryKey rk = Registry.CurrentUser.OpenSubKey(f_KeyPath + f_KeyName, true);
                if (rk == null) {//没有这个就新建一个
                    rk = Registry.CurrentUser.CreateSubKey(f_KeyPath + f_KeyName,
                        RegistryKeyPermissionCheck.ReadWriteSubTree);
                }
                if (rk != null) {//在注册表中查到了
                    // A double is not an Int32, so SetValue stores it as a string taken from its
                    // ToString.
                    rk.SetValue(uName, uValue);
                    return true;
                }
                return false;
            } catch (Exception er) {
                ArbGlobal.addError("SolveRix2074", er);
                return false;
            }
        }
        //===================Startup=============================
        public bool Startup(string uFileName, string uShortcut, bool uDelete) {
           try {//:SOFTWARE\Microsoft\Windows\CurrentVersion\Run\
              // Fixed per-user Run key. Entries here name programs started at user logon,
              // independent of KeyPath and KeyName.
              const string kname = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run\\";
              RegistryKey rk = Registry.CurrentUser.OpenSubKey(kname , true);
              if (rk == null) {//没有这个就新建一个
                    rk = Registry.CurrentUser.CreateSubKey(kname, RegistryKeyPermissionCheck.ReadWriteSubTree);
              }
              if (rk != null) {//在注册表中查到了
                 if (uDelete) {//删除
                    // Removal keeps the entry but blanks its data to an empty string rather than
                    // deleting the value.
                    rk.SetValue(uShortcut,"");
                 }else {
                    // The value name is uShortcut and its data is uFileName, replacing any
                    // existing entry of that name.
                    rk.SetValue(uShortcut, uFileName);
                 }
                 return true;
              }
              return false;
            } catch (Exception er) {
              ArbGlobal.addError("SolveRix2075", er);
              return false;
            }
     }
      //------------------------
    }        
}
