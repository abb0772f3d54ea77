using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Serialization;
using System.Drawing.Imaging;

namespace SolveRix
{
    public class ArbGlobal
    {
        public static ArbClass.StateApp stateApp = new ArbClass.StateApp();
        public static ArbFormMain frmMain;
        public static ArbClass.InfoDB infoDB = new ArbClass.InfoDB();
        public static ArbClass.BranchInfo companyInfo = new ArbClass.BranchInfo();
        public static ArbClass.BranchInfo branchInfo = new ArbClass.BranchInfo();
        public static string VersionStrHold = "1.0.0.1";
        public static int countSql = 0;
        public static int valueProgressHold = 0, maxProgressHold = 0;
        public static ArbClass.StyleApp styleApplication = ArbClass.StyleApp.tpBlue;
        public const String nullGUID = "00000000-0000-0000-0000-000000000000";

        public static bool isMesDeveloper = false;
        public static String messageApp = "Message";
        public static String messageSQL = "Message SQL";
        public static bool isEnableErrorMes = false;
        public static ArbLang lang;
        public static ArbClass.HistoryProcess[] historyProcess;



        public static int getStyleInt(ArbClass.StyleApp style)
        {
            if (style == ArbClass.StyleApp.tpBlue) { return 1; }
            else if (style == ArbClass.StyleApp.tpGreen) { return 2; }
            else if (style == ArbClass.StyleApp.tpAndroid) { return 3; }
            else if (style == ArbClass.StyleApp.tpGray) { return 4; }
            else if (style == ArbClass.StyleApp.tpRed) { return 5; }
            else { return 0; }
        }

        public static ArbClass.StyleApp setStyleInt(int s)
        {
            if (s == 1) { return ArbClass.StyleApp.tpBlue; }
            else if (s == 2) { return ArbClass.StyleApp.tpGreen; }
            else if (s == 3) { return ArbClass.StyleApp.tpAndroid; }
            else if (s == 4) { return ArbClass.StyleApp.tpGray; }
            else if (s == 5) { return ArbClass.StyleApp.tpRed; }
            else { return ArbClass.StyleApp.tpClassic; }
        }

        public static void addMes(string value)
        {
            try
            {
                if (messageApp.Length > 200000) { messageApp = ""; }
                messageApp = messageApp + Environment.NewLine + value;
            }
            catch
            {
                messageApp = "";
            }           
        }

        public static void addMesTime(string value)
        {
            addMes(value + ":" + DateTime.Now.ToString("mm:ss"));
        }

        public static void addDeveloper(string value)
        {
            if (isMesDeveloper)
            {
                addMes(value);
            }
        }

        public static void addError(string mes, Exception e)
        {
            addError(mes, e, true);
        }

        public static void addError(string mes, Exception e, bool isAddFile)
        {
            try
            {
                addMes("Error:" + mes + ": " + e.Message);
                if (checkMessage(e))
                {
                    isAddFile = false;
                }

                if (isAddFile)
                {
                    addErrorFile("Error:" + mes + ": " + e.Message, "");
                }
            }
            catch
            {
            }
        }

        public static void addError(string mes, Exception e, string sql)
        {
            addError(mes, e,sql, true);
        }

        public static void addError(string mes, Exception e, string sql, bool isAddFile)
        {
            try
            {
                addMes("Error:" + mes + ": " + e.Message);
                addMes(sql);


                if (checkMessage(e))
                {
                    isAddFile = false;
                }


                if (isAddFile)
                {
                    addErrorFile("Error:" + mes + ": " + e.Message, sql);
                }

                if (ArbSetting.isDeveloperApp)
                {
                    addProcess("Error:" + mes + ": " + e.Message, Color.Red);
                }                    
            }
            catch
            {
            }
        }

        private static bool checkMessage(Exception e)
        {
            try
            {
                String n = e.Message.ToLower();

                String[] p = new String[100];
                int j;
                for (int i = 0; i < p.Length; i++)
                {
                    p[i] = "";
                }

                j = 0;
 
                p[j] = "انتهت صلاحية مهلة التنفيذ"; j++;

                p[j] = "لم يتم العثور على الملقم"; j++;

                p[j] = "يتعذر إكمال العملية المطلوبة بسبب قطع الاتصال"; j++;

                p[j] = "The connection is broken and recovery is not possible"; j++;

                p[j] = "Timeout expired"; j++;

                p[j] = "Execution Timeout Expired"; j++;

                p[j] = "Physical connection is not usable"; j++;
                
                p[j] = "الاتصال الفعلي غير قابل للاستخدام"; j++;

                p[j] = "Bağlantı Zaman Aşımı Doldu"; j++; 

                p[j] = "The timeout period elapsed prior to completion of the operation or the server is not responding"; j++;


                p[j] = "A network-related or instance-specific error occurred while establishing a connection to SQL Server"; j++;



                p[j] = "There is an error in the unit"; j++;
                p[j] = "يوجد خطأ في الوحدة"; j++;

                p[j] = "يرجى ملاحظة أن طبيعة الحساب أصبحت دائن"; j++;                
                


                for (int i = 0; i < p.Length; i++)
                {
                    if (!(p[i].Equals("")) && n.IndexOf(p[i].ToLower()) >= 0)
                    {
                        if (ArbSetting.isDeveloperApp)
                        {
                            addProcessLang("Server connection error", Color.Red);
                        }
                        return true;
                    }
                }

                String s = "Access to the path";
                if (n.IndexOf(s.ToLower()) >= 0)
                {
                    addProcessLang("Access to the path", Color.Red);
                    return true;
                }

            }
            catch
            {
            }

            return false;
        }        

        public static void addSql(string value)
        {
            try
            {
                countSql += 1;

                if (messageSQL.Length > 200000) { messageSQL = ""; }

                messageSQL = messageSQL + Environment.NewLine + value;
                messageSQL = messageSQL + Environment.NewLine + "--------------------------" + DateTime.Now.ToString("mm:ss");
            }
            catch {             
            }
        }

        public static String currectString(String n)
        {
            try
            {
                if (n.Trim().Equals(""))
                {
                    return n;
                }

                String n1 = n.Replace(",", "__");
                n1 = n1.Replace("\n", "_-");
                n1 = n1.Replace(";", "_^");
                n1 = n1.Replace("?", "-^");

                return n1;
            }
            catch (Exception p)
            {
                addError("SolveRix2163", p);
                return n;
            }
        }

        public static String restoreCurrect(String n)
        {
            try
            {
                if (n.Trim().Equals(""))
                {
                    return n;
                }

                String n1 = n.Replace("__", ",");
                n1 = n1.Replace("_-", "\n");
                n1 = n1.Replace("_^", ";");
                n1 = n1.Replace("-^", "?");

                return n1;
            }
            catch (Exception p)
            {
                addError("SolveRix2164", p);
                return n;
            }
        }

        public static String getLang(String s)
        {
            if (lang == null) { return s; } else { return lang.getLang(s); }
        }


        public static Boolean isRightLayout()
        {
            if (lang == null)
            {
                return false;
            }

            return lang.isRightLayout();
        }

        public static String[] getArray(String text1)
        {
            try
            {
                if (text1 == null) { return null; }

                if (text1.Trim().Equals(""))
                {
                    return null;
                }
                int k = 0;
                String text2 = text1;
                while (text2.IndexOf("\n") > 0)
                {
                    k++;
                    text2 = text2.Substring(text2.IndexOf("\n") + 1);
                    if (k % 100 == 0) { Application.DoEvents(); }
                }

                if (!text2.Equals(""))
                {
                    k++;
                }

                String[] a = new string[k];

                text2 = text1;
                int j = -1;
                while (text2.IndexOf("\n") > 0)
                {
                    j++;
                    a[j] = text2.Substring(0, text2.IndexOf("\n") - 1);
                    text2 = text2.Substring(text2.IndexOf("\n") + 1);
                    if (k % 100 == 0) { Application.DoEvents(); }
                }

                if (!text2.Equals(""))
                {
                    j++;
                    a[j] = text2;
                }

                return a;
            }
            catch (Exception ex)
            {
                addError("SolveRix2162", ex);
                return null;
            }
        }

        public static void startProcess()
        {
            try
            {
                historyProcess = new ArbClass.HistoryProcess[100];
                for (int i = 0; i < historyProcess.Length; i++)
                {
                    historyProcess[i] = new ArbClass.HistoryProcess();
                }
            }
            catch (Exception ex)
            {
                addError("SolveRix2098", ex);
            }
        }

        public static void addProcessLang(String mes)
        {
            addProcess(getLang(mes));
        }

        public static void addProcess(String mes)
        {
            addProcess(mes, Color.Black, false);
        }

        public static void addProcessBond(String mes)
        {
            addProcess(mes, Color.Black, true);
        }

        public static void addProcess(String mes, Color color)
        {
            addProcess(mes, color, false);
        }

        public static void addProcessLang(String mes, Color color)
        {
            addProcess(getLang(mes),color);
        }

        public static void addProcess(String mes, Color color, Boolean isBond)
        {
            try
            {
                if (!mes.Trim().Equals(""))
                {
                    for (int i = historyProcess.Length - 1; i > 0; i--)
                    {
                        historyProcess[i].Mes = historyProcess[i - 1].Mes;
                        historyProcess[i].color = historyProcess[i - 1].color;
                        historyProcess[i].isBond = historyProcess[i - 1].isBond;
                    }
                    historyProcess[0].Mes = mes.Trim();
                    historyProcess[0].color = color;
                    historyProcess[0].isBond = isBond;
                }
            }
            catch (Exception e)
            {
                ArbGlobal.addError("SolveRix2112", e);
            }
        }

        private static String holdMessageError = "";
        private static void addErrorFile(String mes, String mes2)
        {
            if (!isEnableErrorMes) { return; }

            try
            {
                if (!holdMessageError.Equals(mes + mes2))
                {
                    holdMessageError = mes + mes2;
                    String path = ArbFiles.DefPathSystem + @"info.ini";
                    if(path.ToUpper().IndexOf((@"W:\PROJECT OUT\TORVETIX").ToUpper())>=0)
                    {
                        return;
                    }
                    String[] s = new String[1000];
                    for (int i = 0; i < s.Length; i++)
                    {
                        s[i] = "";
                    }
                    int j = -1;
                    if (File.Exists(path))
                    {
                        using (StreamReader n = new StreamReader(path, System.Text.Encoding.UTF8))
                        {

                            string line;
                            while ((line = n.ReadLine()) != null)
                            {
                                if (j < s.Length - 1)
                                {
                                    j++;
                                    s[j] = line;
                                }
                            }
                            n.Close();
                        }
                    }

                    if (j > s.Length - 100)
                    {
                        for (int i = 100; i < s.Length; i++)
                        {
                            s[i - 100] = s[i];
                            s[i] = "";
                        }
                    }

                    if (j == -1)
                    {
                        j++;
                        s[j] = ArbGlobal.companyInfo.Name;
                    }
                    j++;
                    s[j] = "----------" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    j++;
                    s[j] = "Version Win: " + VersionStrHold;
                    j++;
                    s[j] = mes;
                    if (!mes2.Equals(""))
                    {
                        j++;
                        s[j] = mes2;
                    }

                    if (File.Exists(path))
                    {
                        File.Delete(path);
                    }

                    StreamWriter n2 = new StreamWriter(path, false, System.Text.Encoding.UTF8);
                    for (int i = 0; i < s.Length; i++)
                    {
                        if (!s[i].Equals(""))
                        {
                            n2.WriteLine(s[i]);
                        }
                    }

                    n2.Close();
                }
            }
            catch
            {
            }
        }

        public static void openUrl(string url)
        {
            try
            {
                new Process()
                {
                    StartInfo = { FileName = url, UseShellExecute = true }
                }.Start();
            }
            catch (Exception e)
            {
                addError("SolveRix2113", e);
            }
        }

        public static void openExe(string url)
        {
            try
            {
                if (File.Exists(url))
                {
                    Process.Start(url);
                }
            }
            catch (Exception e)
            {
                addError("SolveRix2114", e,url);
            }
        }

        public static String GetVersionStr()
        {
            try
            {
                return System.Reflection.Assembly.GetCallingAssembly().GetName().Version.ToString();
            }
            catch
            {
                return "";
            }            
        }

    }
}
