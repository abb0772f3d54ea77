/*
 * Shows default report design templates three at a time and lets the user install or edit one.
 * loadForm runs startSetting, which splits the name list in Items into per-language arrays and
 * sets the initial radios, then execute, which filters the checked language's array by paper tag
 * and loads the previews for page indexStart. Radio changes reset the page and rerun execute; Next
 * and Back step it. A left click zooms a preview and, once confirmed, copies its default report
 * over the caller's report file; a right click opens the preview image and the report designer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SolveRix;
using static QuasaLin.ArbDBClass;
using System.IO;


namespace QuasaLin
{
    public partial class ArbDbFormDefDesign : ArbDbForm
    {
        #region Variable
        /// <summary>
        /// fileName2 and specialGUID, with isLatin, isPrintA4 and templates below, are set by the
        /// caller and feed the report file name built in clickLeftImage; specialGUID, isPrintA4 and
        /// templates also go to designTable in clickRightImage.
        /// </summary>
        public string fileName2 = "", specialGUID = "";
        /// <summary>
        /// Raw template name list, turned into arrayAll by ArbGlobal.getArray; each name is the
        /// base of a preview image under ArbFiles.PathView and of a default report under
        /// ArbFiles.PathDefReports.
        /// </summary>
        public string Items = "";
        /// <summary>
        /// Chooses which print language setting decides the initial language radio.
        /// </summary>
        public bool isLatin = false;
        /// <summary>
        /// Zero-based page index; a page shows items indexStart*3 to indexStart*3+2 of the filtered
        /// array.
        /// </summary>
        int indexStart = 0;
        /// <summary>
        /// Picks the initial paper radio and the file type used for both the source and the target
        /// report.
        /// </summary>
        public bool isPrintA4 = true;
        public TPrintTemplates templates = TPrintTemplates.None;
        /// <summary>
        /// Filled once in startSetting: all names, names tagged neither "ar" nor "tr", then the
        /// Arabic and Turkish subsets; a subset is null when it has no entries.
        /// </summary>
        string[] arrayAll = null;
        string[] arrayEN = null;
        string[] arrayAR = null;
        string[] arrayTR = null;
        #endregion
        #region Constructor
        public ArbDbFormDefDesign()
        {
            InitializeComponent();
        }
        #endregion
        #region Event
        protected override void loadForm()
        {
            // startSetting must run before execute, since execute reads the arrays it fills and
            // does nothing while arrayAll is null.
            base.loadForm();
            startSetting();
            execute();
        }
        private void startSetting()
        {

            try
            {
                arrayAll = ArbGlobal.getArray(Items);
                if (arrayAll != null)
                {
                    arrayEN = getArrayEN();
                    arrayAR = getArrayLang("ar");
                    arrayTR = getArrayLang("tr");

                    // Turkish and Arabic can only be chosen when names tagged for them exist, so
                    // those radios never select a null subset.
                    bool oTR = arrayTR != null;
                    bool oAR = arrayAR != null;
                    radioTurkish.Enabled = oTR;
                    radioArabic.Enabled = oAR;
                    string lang;
                    if (isLatin)
                        lang = ArbConst.getFileLangCode(ArbDBSetting.indexLangPrintLatin);
                    else
                        lang = ArbConst.getFileLangCode(ArbDBSetting.getIndexLangPrint());
                    // Checking a radio here fires its CheckedChanged handler and so runs execute
                    // early. When the setting is neither Arabic nor Turkish, or that subset is
                    // empty, English keeps the check the designer gave it.
                    if (lang.Equals("ar") && oAR)
                        radioArabic.Checked = true;
                    else if (lang.Equals("tr") && oTR)
                        radioTurkish.Checked = true;

                    // radioPaperAll starts checked in the designer, so this always switches to A4
                    // or thermal; the paper group stays disabled unless execute enables it.
                    if (isPrintA4)
                        radioPaperA4.Checked = true;
                    else
                        radioPaperThermal.Checked = true;
                }
            }
            catch (Exception ex)
            {
                // Clearing arrayAll on failure turns every later execute into a no-op.
                ArbGlobal.addError("QuasaLin1071", ex);
                arrayAll = null;
            }

        }
        /// <summary>
        /// Two passes: the first counts matches so the result is sized exactly, the second copies
        /// them in order. A name counts as English when checkLang finds neither "ar" nor "tr", so
        /// {"inv_ar", "inv_tr.x", "inv"} gives {"inv"}; null when none match.
        /// </summary>
        private string[] getArrayEN()
        {
            int count = 0;
            for (int i = 0; i < arrayAll.Length; i++)
            {
                if (!checkLang(arrayAll[i], "ar") &&
                    !checkLang(arrayAll[i], "tr"))
                {
                    count++;
                }
            }

            if (count == 0)
                return null;
            int faind = -1;
            string[] rq = new string[count];
            for (int i = 0; i < arrayAll.Length; i++)
            {
                if (!checkLang(arrayAll[i], "ar") &&
                    !checkLang(arrayAll[i], "tr"))
                {
                    faind++;
                    rq[faind] = arrayAll[i];
                }
            }
            return rq;
        }
        /// <summary>
        /// Same count-then-copy as getArrayEN, keeping only names tagged with lang; returns null
        /// rather than an empty array when none match.
        /// </summary>
        private string[] getArrayLang(string lang)
        {
            int count = 0;
            for (int i = 0; i < arrayAll.Length; i++)
            {
                if (checkLang(arrayAll[i], lang))
                    count++;
            }
            if (count == 0)
                return null;
            int faind = -1;
            string[] rq = new string[count];
            for (int i = 0; i < arrayAll.Length; i++)
            {
                if (checkLang(arrayAll[i], lang))
                {
                    faind++;
                    rq[faind] = arrayAll[i];
                }
            }
            return rq;
        }
        /// <summary>
        /// A name is tagged when "_lang." or "_lang_" appears after its first character, or when
        /// the first "_lang" starts three characters before the end, which for a two-letter code
        /// means the name ends with it. Example: "inv_ar" has length 6 and "_ar" at index 3 = 6 -
        /// 3, so it matches; "inv_art" gives 3 against 4 and does not.
        /// </summary>
        private bool checkLang(string s, string lang)
        {
            if (s.IndexOf("_" + lang + ".") > 0)
                return true;
            else if (s.IndexOf("_" + lang + "_") > 0)
                return true;
            else if (s.IndexOf("_" + lang) == s.Length - 3)
                return true;
            return false;
        }
        /// <summary>
        /// With isInclude true, keeps names tagged lang, or tagged lang2 when that is not empty;
        /// with isInclude false, keeps names lacking lang, or else lacking lang2. Counted and
        /// copied in two passes like getArrayLang; returns null when nothing is kept, and array
        /// must not be null.
        /// </summary>
        private string[] getArrayPaper(string[] array, string lang, string lang2, bool isInclude)
        {
            int count = 0;
            for (int i = 0; i < array.Length; i++)
            {
                if (
                    (isInclude && checkLang(array[i], lang)) ||
                    (!isInclude && !checkLang(array[i], lang)))
                    count++;
                else if (!lang2.Equals(""))
                {
                    if ((isInclude && checkLang(array[i], lang2)) ||
                    (!isInclude && !checkLang(array[i], lang2)))
                        count++;
                }
            }
            if (count == 0)
                return null;
            int faind = -1;
            string[] rq = new string[count];
            for (int i = 0; i < array.Length; i++)
            {
                if (
                    (isInclude && checkLang(array[i], lang)) ||
                    (!isInclude && !checkLang(array[i], lang)))
                {
                    faind++;
                    rq[faind] = array[i];
                }
                else if (!lang2.Equals(""))
                {
                    if ((isInclude && checkLang(array[i], lang2)) ||
                    (!isInclude && !checkLang(array[i], lang2)))
                    {
                        faind++;
                        rq[faind] = array[i];
                    }
                }
            }
            return rq;
        }



        /// <summary>
        /// Rebuilds the current page: takes the array of the checked language radio, arrayAll for
        /// ALL, narrows it by paper type, loads up to three previews and updates Next, Back and the
        /// title count.
        /// </summary>
        void execute()
        {

            if (arrayAll != null)
            {
                try
                {
                    int lastImage = 0;
                    string[] array;
                    if (radioArabic.Checked)
                        array = arrayAR;
                    else if (radioTurkish.Checked)
                        array = arrayTR;
                    else if (radioEnglish.Checked)
                        array = arrayEN;
                    else
                        array = arrayAll;

                    if (!radioPaperAll.Checked)
                    {
                        string[] arrayOut, arrayIn;
                        // Names tagged "a4" form arrayOut and the rest arrayIn. When no name
                        // carries "a4", the split falls back to the "tp" tag: untagged names
                        // become arrayOut and "tp" names arrayIn, and only this branch enables the
                        // paper group.
                        arrayOut = getArrayPaper(array, "a4", "", true);
                        arrayIn = getArrayPaper(array, "a4", "", false);
                        if (arrayOut == null)
                        {

                            arrayOut = getArrayPaper(array, "tp", "", false);
                            arrayIn = getArrayPaper(array, "tp", "", true);
                            if (arrayOut != null)
                                groupPaperType.Enabled = true;
                        }
                        // The filter applies only when both halves are non-empty; otherwise the
                        // whole language array stays. A4 takes arrayOut, thermal takes arrayIn.
                        if(arrayOut!=null&&arrayIn!=null)
                        if (radioPaperA4.Checked)
                            array = arrayOut;
                        else
                            array = arrayIn;
                    }

                    // Clearing first leaves a slot blank when its name has no preview file or lies
                    // past the end of the array, instead of keeping the previous page's image.
                    pictureDesign00.Image = null;
                    pictureDesign01.Image = null;
                    pictureDesign02.Image = null;

                    for (int i = 0; i < (array).Length; i++)
                    {
                        string path = ArbFiles.PathView + (array)[i] + ".jpg";
                        // GDI+ under Mono opens no path with backslashes; on Windows this changes nothing.
                        path = path.Replace('\\', Path.DirectorySeparatorChar);

                        if (File.Exists(path))
                        {
                            // Only the current page's three indices are loaded; indexStart 2 loads
                            // items 6, 7 and 8. Tag keeps the name for the click handlers.
                            if (i == indexStart * 3)
                            {
                                pictureDesign00.Image = new Bitmap(path);
                                pictureDesign00.Tag = (array)[i];
                                lastImage = i;
                            }
                            else if (i == 1 + indexStart * 3)
                            {
                                pictureDesign01.Image = new Bitmap(path);
                                pictureDesign01.Tag = (array)[i];
                                lastImage = i;
                            }
                            else if (i == 2 + indexStart * 3)
                            {
                                pictureDesign02.Image = new Bitmap(path);
                                pictureDesign02.Tag = (array)[i];
                                lastImage = i;
                            }
                        }
                    }
                    // lastImage is the highest index loaded. With 7 names, page 1 loads up to
                    // index 5 < 6 so Next stays on; page 2 loads index 6 and turns it off. If no
                    // file of the page exists, lastImage stays 0.
                    buttonNew.Enabled = lastImage < (array).Length - 1;
                    buttonBack.Enabled = indexStart > 0;
                    // The count is the length of the filtered array, not the number of previews
                    // found.
                    this.Text = getLang("Default design templates") + "(" + (array).Length.ToString() + ")";
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("QuasaLin1071", ex);
                }
            }
        }


        private void ArbDbFormDefDesign_Shown(object sender, EventArgs e)
        {
            resizeImage();
        }
        private void pictureDesign00_Click(object sender, EventArgs e)
        {

        }
        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void buttonNew_Click(object sender, EventArgs e)
        {
            // Next and Back only move the page; execute's enabling keeps it in range, Back being
            // on only while indexStart > 0.
            indexStart++;
            execute();
        }

        private void buttonBack_Click(object sender, EventArgs e)
        {
            indexStart--;
            execute();
        }

        private void ArbDbFormDefDesign_Resize(object sender, EventArgs e)
        {
            resizeImage();
        }
        private void resizeImage()
        {
            try
            {
                // Each picture gets panelMain width / 3.25 and each gap a sixteenth of that. For
                // 873 px: 873 / 3.25 = 268.6, cut to 268, and 268 / 4 / 4 = 16, so three pictures
                // and four gaps use 868 px; pictureDesign01 is docked to fill, so it takes
                // whatever the side controls leave.
                int width = panelMain.Width;
                int waitWidth = (int)(width / 3.25);
                int waitWidthn = waitWidth / 4 / 4;
                pictureDesign00.Width = waitWidth;
                pictureDesign01.Width = waitWidth;
                pictureDesign02.Width = waitWidth;
                panelLeft00.Width = waitWidthn;
                panelLeft01.Width = waitWidthn;
                panelRight00.Width = waitWidthn;
                panelRight01.Width = waitWidthn;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1071", ex);
            }

        }

        private void pictureDesign00_MouseUp(object sender, MouseEventArgs e)
        {
            // All three previews share this handler and sender tells which was clicked; the right
            // button leads to the design tools, any other button to zoom and install.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
                clickRightImage(sender);
            else
                clickLeftImage(sender);
        }


        #endregion
        #region Method
        void clickLeftImage(object sender)
        {
            try
            {
                // An empty slot does nothing; the user must accept the zoom dialog and then answer
                // Yes before any file is touched.
                if (((ArbPictureButton)sender).Image != null)
                {
                    string tag = ((ArbPictureButton)sender).Tag.ToString();
                    ArbDbFormZoom f = new ArbDbFormZoom();
                    f.Text = getLang(f.Text) + ": " + tag;
                    f.Image22 = ((ArbPictureButton)sender).Image;
                    if (f.ShowDialogLang(this) == DialogResult.OK)
                        if (System.Windows.Forms.MessageBox.Show(getLang("Are you sure the settings are reset default?"), getLang("Warning"), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                        {

                            string appPath = ArbSetting.pathFolderApp.Trim();
                            if (appPath != "")
                            {
                                // Target name: PathReports plus the getFileNamePrinter result,
                                // then "_" and specialGUID when set, then the template suffix
                                // unless templates is None, then the file type for isPrintA4.
                                string fileName = MiderexDBPrinter.getFileNamePrinter(fileName2, specialGUID, isLatin, isPrintA4, templates);
                                string fileNameOut = ArbFiles.PathReports + fileName;
                                if (!specialGUID.Equals(""))
                                    fileNameOut = fileNameOut + "_" + specialGUID;
                                if (templates != TPrintTemplates.None)
                                    fileNameOut += MiderexDBPrinter.getTemplatesName(templates);
                                fileNameOut += MiderexDBPrinter.getTypeFile(isPrintA4);

                                // Source is the default report named by the clicked preview's Tag,
                                // with the same file type as the target.
                                string fileNameIn = ArbFiles.PathDefReports + tag + MiderexDBPrinter.getTypeFile(isPrintA4);
                                if (!File.Exists(fileNameIn))
                                {
                                    showWarning("File not found");
                                }
                                else
                                {
                                    // File.Copy runs without overwrite and throws if fileNameOut
                                    // still exists after deleteHestoryFile; the catch below logs
                                    // and shows it. DialogResult OK tells the caller a report was
                                    // replaced and closes a modally shown form.
                                    ArbDBGlobal.deleteHestoryFile(fileNameOut);
                                    File.Copy(fileNameIn, fileNameOut);
                                    this.DialogResult = DialogResult.OK;
                                }
                            }
                        }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1071", ex);
                showError("Copy operation error");
                showError(ex.Message);
            }
        }
        void clickRightImage(object sender)
        {
            try
            {
                if (((ArbPictureButton)sender).Image != null)
                {
                    // The preview image comes from this fixed folder, while the report opened in
                    // the designer is the default one under PathDefReports, not the caller's copy.
                    string defaultPath = @"W:\Project Out\TorveTix-view\";
                    string tag = ((ArbPictureButton)sender).Tag.ToString();
                    string copyFile = defaultPath + tag + ".jpg";
                    runPhotoshop(copyFile);
                    copyFile = ArbFiles.PathDefReports + tag + MiderexDBPrinter.getTypeFile(isPrintA4);
                    MiderexDBPrinter.designTable(this,copyFile, specialGUID, false, isPrintA4, templates, nullGUID);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1071", ex);
            }

        }


        /// <summary>
        /// Looks for a fixed editor executable under the 32-bit Program Files folder, then the
        /// native one, and starts it with fileName as argument. If none is found, fileName is
        /// missing, or starting fails, control falls through to the second block, which hands
        /// fileName itself to Process.Start or reports that the path could not be confirmed.
        /// </summary>
        public void runPhotoshop(string fileName)
        {
            try
            {
                string progFiles = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86);
                string progFile = "";
                if (System.IO.File.Exists(progFiles + "\\Adobe\\Adobe Photoshop CS5\\Photoshop.exe"))
                    progFile = progFiles + "\\Adobe\\Adobe Photoshop CS5\\Photoshop.exe";
                if (progFile.Equals(""))
                {
                    progFiles = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
                    if (System.IO.File.Exists(progFiles + "\\Adobe\\Adobe Photoshop CS5\\Photoshop.exe"))
                        progFile = progFiles + "\\Adobe\\Adobe Photoshop CS5\\Photoshop.exe";
                }
                if (!progFile.Equals("") && System.IO.File.Exists(fileName))
                {
                    System.Diagnostics.Process.Start(progFile, fileName);
                    return;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1071", ex);
                showError("Please make sure the report editing program");
            }

            try
            {
                if (System.IO.File.Exists(fileName))
                {
                    try
                    {
                        System.Diagnostics.Process.Start(fileName);
                    }
                    catch
                    {
                        showError("Please make sure the report editing program");
                    }


                }
                else
                {
                    showError("Please confirm the path of the file");
                }
            }
            catch (Exception ex1)
            {
                ArbGlobal.addError("QuasaLin1071", ex1);
                showError("Please make sure the report editing program");
            }
        }




        #endregion

        private void radioArabic_CheckedChanged(object sender, EventArgs e)
        {
            // Each language and paper radio restarts at the first page. CheckedChanged fires on
            // both the radio losing the check and the one gaining it, so execute runs twice per
            // switch and the second run sees the final state.
            indexStart = 0;
            execute();
        }

        private void radioEnglish_CheckedChanged(object sender, EventArgs e)
        {
            indexStart = 0;
            execute();
        }

        private void radioFrench_CheckedChanged(object sender, EventArgs e)
        {
            indexStart = 0;
            execute();
        }

        private void radioTurkish_CheckedChanged(object sender, EventArgs e)
        {
            indexStart = 0;
            execute();
        }

        private void radioGerman_CheckedChanged(object sender, EventArgs e)
        {
            indexStart = 0;
            execute();
        }

        private void radioALL_CheckedChanged(object sender, EventArgs e)
        {
            indexStart = 0;
            execute();
        }

        private void radioPaperThermal_CheckedChanged(object sender, EventArgs e)
        {
            indexStart = 0;
            execute();
        }

        private void radioPaperA4_CheckedChanged(object sender, EventArgs e)
        {
            indexStart = 0;
            execute();
        }

        private void radioPaperAll_CheckedChanged(object sender, EventArgs e)
        {
            indexStart = 0;
            execute();
        }
    }
}
