using System;
using System.Windows.Forms;
using System.IO;

namespace SolveRix{
    public class ArbFiles
    {
        public static string PathPlugin
        {
            get
            {
                return Application.StartupPath + "\\";
            }
        }
        public static string DefPath
        {
            get 
            {
                string res;
                try
                {
                    string path = ArbSetting.pathFolderApp.Trim();
                    if (path == "")
                    {
                        res = Application.StartupPath + Path.DirectorySeparatorChar;
                    }
                    else
                    {
                        // The setting may end in '\' (Global.setDefPath adds it) or '/': one system separator either way.
                        path = path.TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
                        if (!Directory.Exists(path))
                        {
                            path = Application.StartupPath + Path.DirectorySeparatorChar;
                        }
                        res = path;
                    }
                    return res;
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("SolveRix2164", ex);
                    return Application.StartupPath + Path.DirectorySeparatorChar;
                }

            }
        }
        public static string DefPathSystem
        {
            get
            {
                string res = DefPath + "system\\";
                if (!Directory.Exists(res))
                {
                    Directory.CreateDirectory(res);
                }
                return res;
            }
        }
        public static string PathIcon
        {
            get
            {
                return Application.StartupPath + "\\icon\\";
            }
        }
        public static string PathTemplateMenu
        {
            get
            {
                return Application.StartupPath + "\\template\\menu\\";
            }
        }
        public static string PathTemplateInfo
        {
            get
            {
                return Application.StartupPath + "\\template\\info\\";
            }
        }
        public static string PathLang
        {
            get
            {
                return Application.StartupPath + "\\language\\";
            }
        }
        public static string PathHelp
        {
            get
            {
                return Application.StartupPath + "\\help\\";
            }
        }
        public static string PathFont
        {
            get
            {
                return Application.StartupPath + "\\font\\";
            }
        }
        public static string PathView
        {
            get
            {
                return Application.StartupPath + "\\view\\";
            }
        }
        public static string PathDefReports
        {
            get
            {
                return Application.StartupPath + "\\reports\\";
            }
        }
        public static string PathSound
        {
            get
            {
                return Application.StartupPath + "\\sound\\";
            }
        }
        public static string PathScripts
        {
            get
            {
                return Application.StartupPath + "\\scripts\\";
            }
        }

        public static string PathTools
        {
            get
            {
                return Application.StartupPath + "\\tools\\";
            }
        }
        public static string DefPathImages
        {
            get
            {
                string res = DefPath + "images" + Path.DirectorySeparatorChar;
                if(!Directory.Exists(res))
                {
                    Directory .CreateDirectory(res);
                }
                return res;
            }
        }
        public static string DefEInvoice
        {
            get
            {
                string res = DefPath + "e-invoice\\";
                if (!Directory.Exists(res))
                {
                    Directory.CreateDirectory(res);
                }
                return res;
            }
        }
        public static string PathReports
        {
            get
            {
                string res;
                try
                {
                    res = DefPath + "reports\\";
                    if (!Directory.Exists(res))
                    {
                        Directory.CreateDirectory(res);
                    }
                    return res;
                }
                catch (Exception)
                {
                    return DefPath + "reports\\";
                }
                
            }
        }
        public static string PathFiles
        {
            get
            {
                string res;
                try
                {
                    res = DefPath + "files\\";
                    if (!Directory.Exists(res))
                    {
                        Directory.CreateDirectory(res);
                    }
                    return res;
                }
                catch (Exception)
                {
                    return DefPath + "files\\";
                }
                
            }
        }
        public static string PathPrints
        {
            get
            {
                string res;
                try
                {
                    res = DefPath + "prints\\";
                    if (!Directory.Exists(res))
                    {
                        Directory.CreateDirectory(res);
                    }
                    return res;
                }
                catch (Exception)
                {
                    return DefPath + "prints\\";
                }
            }
        }
        public static string PathFingerprint
        {
            get
            {
                string res;
                try
                {
                    res = DefPath + "fingerprint\\";
                    if (!Directory.Exists(res))
                    {
                        Directory.CreateDirectory(res);
                    }
                    return res;
                }
                catch (Exception)
                {
                    return DefPath + "fingerprint\\";
                }
            }
        }
        public static string  DefPathLogo
        {
            get
            {
                string res = DefPath + "logo" + Path.DirectorySeparatorChar;
                if (!Directory.Exists(res))
                {
                    Directory.CreateDirectory(res);
                }
                return res;
            }
        }
        public static string DefPathShopping 
        {
            get
            {
                string res = DefPath + "shopping\\";
                if (!Directory.Exists(res))
                {
                    Directory.CreateDirectory(res);
                }
                return res;
            }
        }
        public static string  DefPathTemp
        {
            get
            {
                string res = DefPath + "temp" + Path.DirectorySeparatorChar;
                if (!Directory.Exists(res))
                {
                    Directory.CreateDirectory(res);
                }
                return res;
            }
        }
        public static string DefPathExport
        {
            get
            {
                string res = DefPath + "export\\";
                if (!Directory.Exists(res))
                {
                    Directory.CreateDirectory(res);
                }
                return res;
            }
        }
        public static string DefPathArchive
        {
            get
            {
                string res = DefPath + "archive\\";
                if (!Directory.Exists(res))
                {
                    Directory.CreateDirectory(res);
                }
                return res;
            }
        }
        public static string DefPathBackup
        {
            get
            {
                string res = DefPath + "backup\\";
                if (!Directory.Exists(res))
                {
                    Directory.CreateDirectory(res);
                }
                return res;
            }
        }
        public static string DefPathBackupDate
        {
            get
            {
                string res = DefPathBackup + "day\\";
                if (!Directory.Exists(res))
                {
                    Directory.CreateDirectory(res);
                }
                res = res + DateTime.Now.ToString("yyyy_MM") + "\\";
                if (!Directory.Exists(res))
                {
                    Directory.CreateDirectory(res);
                }
                return res;
            }
        }
        public static string DefBackupOnile
        {
            get
            {
                string res;
                try
                {
                    string path = ArbSetting.pathBackupOnline.Trim();
                    if (path == "")
                    {
                        res = "";
                    }
                    else
                    {
                        if (path.Substring(path.Length - 1, 1) != Path.DirectorySeparatorChar.ToString())
                        {
                            path = path + Path.DirectorySeparatorChar;
                        }
                        if (!Directory.Exists(path))
                        {
                            res = "";
                        }
                        else
                        {
                            res = path;
                        }
                    }
                    return res;
                }
                catch (Exception)
                {
                    return "";
                }
            }
        }
        public static string DefPathBackupTime
        {
            get
            {
                string res = DefPathBackup + "now\\";
                if (!Directory.Exists(res))
                {
                    Directory.CreateDirectory(res);
                }
                res = res + DateTime.Now.ToString("yyyy_MM") + "\\";
                if (!Directory.Exists(res))
                {
                    Directory.CreateDirectory(res);
                }
                return res;
            }
        }
        public static string getFileImagePath(string guid)
        {
            return DefPathImages + guid;
        }
        public static string getFileImage(string guid)
        {
            string path = getFileImagePath(guid);
            if (File.Exists(path))
            {
                return path;
            }
            else
            {
                string defPath = Path.Combine(Application.StartupPath, "images", guid);
                if (File.Exists(defPath))
                {
                    return defPath;
                }
                else
                {
                    return path;
                }
                
            }
        }
        public static string getFileArchivePath(string guid)
        {
            string path = DefPathArchive + guid;
            for (int i = 1; i < 10000; i++)
            {
                if (!File.Exists(path + "_" + i.ToString()))
                {
                    return path + "_" + i.ToString();
                }
            }
            return path;
        }
        public static string getFileLogoPath(string guid)
        {
            return DefPathLogo + guid;
        }
        public static string getFileShoppingPath(string guid)
        {
            return DefPathShopping + guid;
        }
        public static string getFileTempPath(string guid)
        {
            return DefPathTemp + guid;
        }
        public static string getFileLogo(string guid, bool isImage)
        {
            string path = getFileLogoPath(guid);
            if (File.Exists(path))
            {
                return path;
            }
            else
            {
                if (isImage == false)
                {
                    return path;
                }
                return getFileImage(guid);
            }
        }
        public static string getFileName(string filePath)
        {
            int index = filePath.LastIndexOf("\\");
            if (index <= 0)
            {
                return "";
            }
            return filePath.Substring(index + 1, filePath.Length - index - 1);
        }
        public static string openFileDialogPDF()
        {
            OpenFileDialog openfile = new OpenFileDialog();
            openfile.Filter = "PDF files (*.pdf)|*.pdf|All files (*.*)|*.*";
            openfile.FilterIndex = 1;
            openfile.RestoreDirectory = true;
            if (openfile.ShowDialog() == DialogResult.OK)
            {
                return openfile.FileName;
            }
            else
            {
                return "";
            }
        }
        public static string saveFileDialogPDF(string fileName)
        {
            SaveFileDialog savefile = new SaveFileDialog();
            savefile.Filter = "PDF files (*.pdf)|*.pdf|All files (*.*)|*.*";
            savefile.FilterIndex = 1;
            savefile.RestoreDirectory = true;
            savefile.FileName = correctFileTitle(fileName, ".pdf");
            if (savefile.ShowDialog() == DialogResult.OK)
            {
                string path = savefile.FileName;
                if (path.ToUpper().IndexOf(".PDF") < 0)
                {
                    path += ".pdf";
                }
                return path;
            }
            else
            {
                return "";
            }
        }
        public static string openFileDialogCSV()
        {
            OpenFileDialog openfile = new OpenFileDialog();
            openfile.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*";
            openfile.FilterIndex = 1;
            openfile.RestoreDirectory = true;
            if (openfile.ShowDialog() == DialogResult.OK)
            {
                return openfile.FileName;
            }
            else
            {
                return "";
            }
        }
        public static string saveFileDialogCSV(string fileName)
        {
            SaveFileDialog savefile = new SaveFileDialog();
            savefile.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*";
            savefile.FilterIndex = 1;
            savefile.RestoreDirectory = true;
            savefile.FileName = correctFileTitle(fileName, ".csv");
            if (savefile.ShowDialog() == DialogResult.OK)
            {
                string path = savefile.FileName;
                if (path.ToUpper().IndexOf(".CSV") < 0)
                {
                    path += ".csv";
                }
                return path;
            }
            else
            {
                return "";
            }
        }
        public static string saveFileDialogXML(string fileName)
        {
            SaveFileDialog savefile = new SaveFileDialog();
            savefile.Filter = "XML files (*.xml)|*.xml|All files (*.*)|*.*";
            savefile.FilterIndex = 1;
            savefile.RestoreDirectory = true;
            savefile.FileName = correctFileTitle(fileName, ".xml");
            if (savefile.ShowDialog() == DialogResult.OK)
            {
                string path = savefile.FileName;
                if (path.ToUpper().IndexOf(".XML") < 0)
                {
                    path += ".xml";
                }
                return path;
            }
            else
            {
                return "";
            }
        }
        public static string saveFileDialogJSON(string fileName)
        {
            SaveFileDialog savefile = new SaveFileDialog();
            savefile.Filter = "JSON files (*.json)|*.json|All files (*.*)|*.*";
            savefile.FilterIndex = 1;
            savefile.RestoreDirectory = true;
            savefile.FileName = correctFileTitle(fileName, ".json");
            if (savefile.ShowDialog() == DialogResult.OK)
            {
                string path = savefile.FileName;
                if (path.ToUpper().IndexOf(".JSON") < 0)
                {
                    path += ".json";
                }
                return path;
            }
            else
            {
                return "";
            }
        }
        public static string saveFileDialogExcel(string fileName)
        {
            SaveFileDialog savefile = new SaveFileDialog();
            savefile.Filter = "Excel files (*.xlsx)|*.xlsx|All files (*.*)|*.*";
            savefile.FilterIndex = 1;
            savefile.RestoreDirectory = true;
            savefile.FileName = correctFileTitle(fileName, ".xlsx");
            if (savefile.ShowDialog() == DialogResult.OK)
            {
                string path = savefile.FileName;
                if (path.ToLower().IndexOf(".xlsx") < 0)
                {
                    path += ".xlsx";
                }
                return path;
            }
            else
            {
                return "";
            }
        }
        public static string openFileDialogExportBill()
        {
            OpenFileDialog openfile = new OpenFileDialog();
            openfile.Filter = "Export bills (*.geb)|*.geb|All files (*.*)|*.*";
            openfile.FilterIndex = 1;
            openfile.RestoreDirectory = true;
            if (openfile.ShowDialog() == DialogResult.OK)
            {
                return openfile.FileName;
            }
            else
            {
                return "";
            }
        }
        public static string saveFileDialogExportBill(string fileName)
        {
            SaveFileDialog savefile = new SaveFileDialog();
            savefile.Filter = "Export bills (*.geb)|*.geb|All files (*.*)|*.*";
            savefile.FilterIndex = 1;
            savefile.RestoreDirectory = true;
            savefile.FileName = correctFileTitle(fileName, ".geb");
            if (savefile.ShowDialog() == DialogResult.OK)
            {
                string path = savefile.FileName;
                if (path.ToUpper().IndexOf(".GEB") < 0)
                {
                    path += ".geb";
                }
                return path;
            }
            else
            {
                return "";
            }
        }
        public static string correctFileTitle(string titleFile, string type)
        {
            if (titleFile.Equals(""))
            {
                return titleFile;
            }
            if (titleFile.ToUpper().IndexOf(type.ToUpper()) > 0)
            {
                return correctFileTitle(titleFile);
            }
            else
            {
                return correctFileTitle(titleFile) + type;
            }
        }
        public static string correctFileTitle(string titleFile)
        {
            titleFile = titleFile.Replace(":", "=");
            titleFile = titleFile.Replace("/", "_");
            titleFile = titleFile.Replace("*", "_");
            titleFile = titleFile.Replace("'", "_");
            titleFile = titleFile.Replace(".", "_");
            return titleFile;
        }
    }
}
