/*
 * Resolves, opens, imports and resets report layout files. getFileNamePrinter picks a base name by
 * trying a language suffix and then an "_a4" suffix, each probed through getFileReport.
 * getFileReport turns a base name into a full path under ArbFiles.PathReports, adding specialGUID,
 * a template suffix and the extension from getTypeFile, and falls back to ArbFiles.PathDefReports
 * when that path is missing, copying the default in when asked. designCopy, designTable and
 * designImport all chain getFileNamePrinter into getFileReport with copying on, so they act on a
 * copy in the reports folder. isFileReport checks whether such a copy exists, and defaultDesign
 * deletes the copies so later lookups fall back to the defaults.
 */
using SolveRix;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace QuasaLin
{
    public class MiderexDBPrinter
    {
        public static int countPrintAll;
        public static int currentPrintAll1;

        /// <summary>
        /// The result depends only on ArbDBSetting.isCrystalPrint_Old; the isPrintA4 argument does
        /// not change it.
        /// </summary>
        public static string getTypeFile(bool isPrintA4)
        {
            if (!ArbDBSetting.isCrystalPrint_Old)
                return ".rpg";
            else
                return ".rpt";
        }
        /// <summary>
        /// Returns true only when a report is already present in the reports folder, either under
        /// the file name of an existing full path or under the composed name; a file found only
        /// among the defaults gives false.
        /// </summary>
        public static bool isFileReport(string fileName2, string specialGUID, bool isLatin, bool isPrintA4, ArbDBClass.TPrintTemplates templates)
        {
            try
            {
                string fileName = getFileNamePrinter(fileName2, specialGUID, isLatin, isPrintA4, templates);

                if (File.Exists(fileName))
                {
                    // The slice starts after the last backslash; with no backslash, -1 + 1 gives 0
                    // and the whole string is kept. Example: "C:\R\bill.rpg" gives index 5 and
                    // "bill.rpg".
                    int index = fileName.LastIndexOf("\\") + 1;
                    string fileLocal = ArbFiles.PathReports + fileName.Substring(index, fileName.Length - index);
                    if (File.Exists(fileLocal))
                        return true;
                }
                // Example: base "bill", specialGUID "ab", Templates2 and the new print type give
                // PathReports + "bill_ab_templates2.rpg".
                fileName = ArbFiles.PathReports + fileName;
                if (!specialGUID.Equals(""))
                    fileName += "_" + specialGUID;
                if (templates != ArbDBClass.TPrintTemplates.None)
                    fileName += getTemplatesName(templates);

                fileName += getTypeFile(isPrintA4);
                if (File.Exists(fileName))
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1518", ex);
                return false;
            }
        }
        /// <summary>
        /// Returns a base name without folder or extension, or the input unchanged when it is
        /// itself an existing file or when an exception occurs.
        /// </summary>
        public static string getFileNamePrinter(string fileName, string specialGUID, bool isLatin, bool isPrintA4, ArbDBClass.TPrintTemplates templates)
        {
            try
            {
                if (File.Exists(fileName))
                    return fileName;

                string result = fileName;

                string lang;
                // Latin uses ArbDBSetting.indexLangPrintLatin; otherwise the current print
                // language index is used.
                if (isLatin)
                    lang = ArbConst.getFileLangCode(ArbDBSetting.indexLangPrintLatin);
                else
                    lang = ArbConst.getFileLangCode(ArbDBSetting.getIndexLangPrint());
                // Probing passes isCopy false, so no file is copied; since getFileReport falls
                // back to the defaults folder, a suffix is kept if the variant exists either in
                // the reports folder or among the defaults.
                string localFile = getFileReport(result + "_" + lang, specialGUID, false, isPrintA4, templates);

                if (File.Exists(localFile))
                    result = result + "_" + lang;
                // The "_a4" probe is built on the result so far, so with both variants present
                // "bill" becomes "bill_<lang>_a4".
                if (isPrintA4)
                {
                    localFile = getFileReport(result + "_a4", specialGUID, false, isPrintA4, templates);
                    if (File.Exists(localFile))
                        result += "_a4";
                }
                return result;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1020", ex);
                return fileName;
            }
        }
        /// <summary>
        /// None and any other value give an empty suffix, leaving the file name unchanged.
        /// </summary>
        public static string getTemplatesName(ArbDBClass.TPrintTemplates templates)
        {
            if (templates == ArbDBClass.TPrintTemplates.Templates1)
                return "_templates1";
            else if (templates == ArbDBClass.TPrintTemplates.Templates2)
                return "_templates2";
            else if (templates == ArbDBClass.TPrintTemplates.Templates3)
                return "_templates3";
            else if (templates == ArbDBClass.TPrintTemplates.Templates4)
                return "_templates4";
            else if (templates == ArbDBClass.TPrintTemplates.Templates5)
                return "_templates5";
            else
                return "";
        }
        /// <summary>
        /// For an existing full path, a same-named file in PathReports wins; otherwise it is copied
        /// there when isCopy is set, or the original path is returned.
        /// </summary>
        public static string getFileReport(string fileName, string specialGUID, bool isCopy, bool isPrintA4, ArbDBClass.TPrintTemplates templates)
        {
            try
            {
                if (File.Exists(fileName))
                {
                    int index = fileName.LastIndexOf("\\") + 1;
                    string fileLocal = ArbFiles.PathReports + fileName.Substring(index, fileName.Length - index);
                    if (File.Exists(fileLocal))
                        return fileLocal;
                    if (isCopy)
                        File.Copy(fileName, fileLocal);
                    else
                        fileLocal = fileName;
                    return fileLocal;
                }
                string file = ArbFiles.PathReports + fileName;
                if (!specialGUID.Equals(""))
                    file = file + "_" + specialGUID;
                if (templates != ArbDBClass.TPrintTemplates.None)
                    file += getTemplatesName(templates);
                file += getTypeFile(isPrintA4);

                // Without isCopy the defaults path is returned whether or not it exists; with
                // isCopy the reports-folder path is returned even when no default was found to
                // copy.
                if (!File.Exists(file))
                {
                    if (isCopy)
                    {
                        // The default name carries no specialGUID or template suffix, so every
                        // special and template variant of a report starts from the same default
                        // file.
                        string fileSource = ArbFiles.PathDefReports + fileName + getTypeFile(isPrintA4);
                        if (File.Exists(fileSource))
                            File.Copy(fileSource, file);
                    }
                    else
                        file = ArbFiles.PathDefReports + fileName + getTypeFile(isPrintA4);
                }
                return file;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1519", ex);
                // The path returned after an error leaves out the specialGUID and template suffix.
                return ArbFiles.PathReports + fileName + getTypeFile(isPrintA4);
            }
        }

        /// <summary>
        /// Returns the path of the editable copy in the reports folder, copying the default in
        /// first if needed; ArbDBSetting.isUseLatinPrintAll forces the Latin variant.
        /// </summary>
        public static string designCopy(ArbDbForm act, string fileName2, string specialGUID, bool isLatin, bool isPrintA4, ArbDBClass.TPrintTemplates templates, string billGUID)
        {
            if (ArbDBSetting.isUseLatinPrintAll)
                isLatin = true;

            string fileName = getFileNamePrinter(fileName2, specialGUID, isLatin, isPrintA4, templates);
            return getFileReport(fileName, specialGUID, true, isPrintA4, templates);
        }
        public static void designTable(ArbDbForm act, string fileName2, string specialGUID, bool isLatin, bool isPrintA4, ArbDBClass.TPrintTemplates templates, string billGUID)
        {
            if (ArbDBSetting.isUseLatinPrintAll)
                isLatin = true;

            string fileName = getFileNamePrinter(fileName2, specialGUID, isLatin, isPrintA4, templates);
            string fullFile = getFileReport(fileName, specialGUID, true, isPrintA4, templates);
            // The new format opens in the built-in designer; the old format is handed to an
            // external program.
            if (!ArbDBSetting.isCrystalPrint_Old)
                ArbGlobal.frmMain.openSmartDesign(act, fullFile, billGUID);
            else
            {
                try
                {
                    //We must search path visual studio ver 10.0
                    string path = @"\Microsoft Visual Studio 10.0\Common7\IDE\devenv.exe";
                    // Each version is looked up under the 32-bit Program Files folder first, then
                    // under the regular one.
                    string fileApp = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86);
                    string pathApp = "";

                    if (File.Exists(fileApp + path))
                        pathApp = fileApp + path;
                    if (pathApp.Equals(""))
                    {
                        fileApp = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
                        if (File.Exists(fileApp + path))
                            pathApp = fileApp + path;
                    }
                    // A successful launch returns at once, skipping the fallback below.
                    if (!pathApp.Equals("") && File.Exists(fullFile))
                    {
                        Process.Start(pathApp, fullFile);
                        return;
                    }
                    //We must search path visual studio ver 9.0
                    path = @"\Microsoft Visual Studio 9.0\Common7\IDE\devenv.exe";
                    fileApp = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86);
                    pathApp = "";

                    if (File.Exists(fileApp + path))
                        pathApp = fileApp + path;
                    if (pathApp.Equals(""))
                    {
                        fileApp = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
                        if (File.Exists(fileApp + path))
                            pathApp = fileApp + path;
                    }
                    if (!pathApp.Equals("") && File.Exists(fullFile))
                    {
                        Process.Start(pathApp, fullFile);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("QuasaLin1071", ex);
                    act.showError("Please make sure the report editing program");
                }
                // Reached when no editor was found, the report is missing, or the search threw;
                // the report file itself is then started.
                try
                {
                    if (File.Exists(fullFile))
                    {
                        try
                        {
                            Process.Start(fullFile);
                        }
                        catch
                        {
                            act.showError("Please make sure the report editing program");
                        }
                    }
                    else
                    {
                        act.showError("Please confirm the path of the file");
                    }
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("QuasaLin1071", ex);
                    act.showError("Please make sure the report editing program");
                }
            }
        }
        /// <summary>
        /// Cancelling the dialog returns false, while an empty chosen name returns true without
        /// copying anything.
        /// </summary>
        public static bool designImport(ArbDbForm act, string fileName2, string specialGUID, bool isLatin, bool isPrintA4, ArbDBClass.TPrintTemplates templates)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "Report files (*.rpt*.rpg)|*.rpt;*.rpg;|RPG files (*.rpg)|*.rpg|RPT files (*.rpt)|*.rpt|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string srceFileName = openFileDialog1.FileName;
                if (srceFileName.Equals(""))
                    return true;

                if (ArbDBSetting.isUseLatinPrintAll)
                    isLatin = true;

                string fileName = getFileNamePrinter(fileName2, specialGUID, isLatin, isPrintA4, templates);
                // Copying is on here, so a missing user copy may first be filled from the defaults
                // before being handed to ArbDBGlobal.deleteHestoryFile.
                string fullFile = getFileReport(fileName, specialGUID, true, isPrintA4, templates);
                try
                {
                    if (File.Exists(fullFile))
                        ArbDBGlobal.deleteHestoryFile(fullFile);
                    // The import copies only if the target is gone afterwards, since File.Copy
                    // without overwrite throws on an existing destination; otherwise false is
                    // returned.
                    if (!File.Exists(fullFile))
                    {
                        File.Copy(srceFileName, fullFile);
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("QuasaLin1071", ex);
                    act.showError("Import error");
                }
                return false;
            }
            else
                return false;
        }
        /// <summary>
        /// With empty items the user confirms a reset and the reports-folder copies are deleted;
        /// otherwise a design dialog opens and OK returns true.
        /// </summary>
        public static bool defaultDesign(string fileName2, string items, bool isPrintA4, SolveRix.ArbLang lang, bool isLatin, string specialGUID, ArbDBClass.TPrintTemplates templates)
        {
            try
            {
                if (items.Equals(""))
                {
                    if (MessageBox.Show(ArbGlobal.getLang("Are you sure the settings are reset default?"),
                        ArbGlobal.getLang("Warning"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                        return false;

                    if (ArbDBSetting.isUseLatinPrintAll)
                        isLatin = true;

                    string pathFolder = ArbSetting.pathFolderApp.Trim();
                    // A blank application folder ends the reset before any file is deleted.
                    if (pathFolder == "")
                        return false;

                    //Remove print language file
                    string fileName = getFileNamePrinter(fileName2, specialGUID, false, isPrintA4, templates);
                    // The path is built directly, with no fallback to the defaults folder, so only
                    // the user copy is removed and later lookups through getFileReport reach the
                    // default again.
                    string fullFile = ArbFiles.PathReports + fileName + (specialGUID.Equals("") ? "" : "_" + specialGUID) + getTemplatesName(templates) + getTypeFile(isPrintA4);
                    if (File.Exists(fullFile))
                        File.Delete(fullFile);

                    //Remove Latin File
                    fileName = getFileNamePrinter(fileName2, specialGUID, true, isPrintA4, templates);
                    fullFile = ArbFiles.PathReports + fileName + (specialGUID.Equals("") ? "" : "_" + specialGUID) + getTemplatesName(templates) + getTypeFile(isPrintA4);
                    if (File.Exists(fullFile))
                        File.Delete(fullFile);
                }
                else
                {
                    ArbDbFormDefDesign frmDes = new ArbDbFormDefDesign();
                    frmDes.fileName2 = fileName2;
                    frmDes.isPrintA4 = isPrintA4;
                    frmDes.Items = items;
                    frmDes.isLatin = isLatin;
                    frmDes.templates = templates;
                    frmDes.specialGUID = specialGUID;
                    frmDes.SetLang(lang);
                    if (frmDes.ShowDialog() == DialogResult.OK)
                        return true;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1071", ex);
            }
            // A completed reset and a declined one both reach this line, so false does not tell
            // whether files were deleted; only an OK from the design dialog returns true.
            return false;
        }
    }
}
