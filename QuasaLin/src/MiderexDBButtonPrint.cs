/*
 * Acts as a print button control. Clicking it, or choosing an entry from the context menu it
 * builds, reloads per-document print settings from the registry. It then packs them into a
 * PrintOption, optionally lets the user pick templates, and hands the result to the OnClickPrint
 * handler, which produces the output. Settings are keyed by FileName plus SpecialGUID:
 * reloadRegProperties reads them lazily and showProperties writes them back. Design methods skip
 * OnClickPrint and call MiderexDBPrinter directly, after OnClickBeforeDesign has had a chance to
 * change the Latin flag. With IsThread set, printing runs on a background thread wrapped by
 * startThread and endThread.
 */
using static QuasaLin.ArbDBClass;
using SolveRix;
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace QuasaLin
{
    public class ArbDBButtonPrint : MiderexDBButton
    {
        #region Font และ Template File Name สำหรับพิมพ์ เช่น บิลขาย ใบเสร็จรับเงิน
        /// <summary>
        /// Template name handed to the printer and designer. It is also the first part of every
        /// registry key used for this button's settings. While it is empty, reloadRegProperties
        /// reads nothing and showProperties opens no dialog.
        /// </summary>
        private string f_FileName = "";
        [DefaultValue("")]
        public string FileName
        {
            get { return f_FileName; }
            set { f_FileName = value; }
        }
        #endregion

        #region รายการพิมพ์เป็น String [x,y,width,height,size,bold]
        /// <summary>
        /// In this class, only defaultDesign and defaultDesignLatin read this text; they pass it on
        /// to MiderexDBPrinter.defaultDesign to build the starting layout.
        /// </summary>
        private string f_Items = "";
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design", "System.Drawing.Design.UITypeEditor")]
        [DefaultValue("")]
        public string Items
        {
            get { return f_Items; }
            set { f_Items = value; }
        }

        private string f_ItemsType00 = "";
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design", "System.Drawing.Design.UITypeEditor")]
        [DefaultValue("")]
        public string ItemsType00
        {
            get { return f_ItemsType00; }
            set { f_ItemsType00 = value; }
        }

        private string f_ItemsType01 = "";
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design", "System.Drawing.Design.UITypeEditor")]
        [DefaultValue("")]
        public string ItemsType01
        {
            get { return f_ItemsType01; }
            set { f_ItemsType01 = value; }
        }

        private string f_ItemsType02 = "";
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design", "System.Drawing.Design.UITypeEditor")]
        [DefaultValue("")]
        public string ItemsType02
        {
            get { return f_ItemsType02; }
            set { f_ItemsType02 = value; }
        }
        #endregion

        /// <summary>
        /// Caption of the optional extra menu entry. An empty value keeps that entry hidden.
        /// </summary>
        private string f_MenuTitle1 = "";
        [DefaultValue("")]
        public string MenuTitle1
        {
            get { return f_MenuTitle1; }
            set
            {
                f_MenuTitle1 = value;
                // The constructor has already built the menu by the time this runs, so this call
                // only updates menuTitle1's text and visibility.
                CreateMenu();
            }
        }

        /// <summary>
        /// Always appended to the registry keys, whatever isSpecialPrinting says. The designer
        /// receives it only when isSpecialPrinting is true (see getSpecialGUID), while print
        /// requests always carry it alongside the flag.
        /// </summary>
        private string f_SpecialGUID = "";
        [DefaultValue("")]
        public string SpecialGUID
        {
            get { return f_SpecialGUID; }
            set { f_SpecialGUID = value; }
        }

        /// <summary>
        /// Copied into every PrintOption together with isPrintCardImage, so the OnClickPrint
        /// handler decides whether to use it.
        /// </summary>
        private string f_FieldCard = "";
        [DefaultValue("")]
        public string FieldCard
        {
            get { return f_FieldCard; }
            set { f_FieldCard = value; }
        }

        /// <summary>
        /// Used for three things: the designer calls, the waiting dialog, and a cast to
        /// ArbFormBasic on the print thread.
        /// </summary>
        private ArbDbForm f_ParentForm = null;
        [DefaultValue(null)]
        public ArbDbForm ParentForm
        {
            get { return f_ParentForm; }
            set { f_ParentForm = value; }
        }
        #region ลบ/แก้ไข

        /// <summary>
        /// Loaded from and saved to the registry per document, and reset to 1 when negative.
        /// Preview, Send Email, Latin preview and PDF export ignore it and always send 1.
        /// </summary>
        private int countPrint = 1;
        [DefaultValue(1)]
        public int CountPrint
        {
            get { return countPrint; }
            set { countPrint = value; }
        }

        /// <summary>
        /// -1 จากเครื่อง
        /// 0 A5
        /// 1 A4
        /// </summary>
        private int sizePrint = -1;
        /// <summary>
        /// Only -1 and 1 have special meaning in isPrintA4. Any other value, such as 0 or 2, makes
        /// isPrintA4 return false.
        /// </summary>
        [DefaultValue(-1)]
        public int SizePrint
        {
            get { return sizePrint; }
            set { sizePrint = value; }
        }

        /// <summary>
        /// Persisted per document. Only the main print path (clickPrint) forwards it; every other
        /// menu action sets its own email flag.
        /// </summary>
        private bool isSendEmail = false;
        [DefaultValue(false)]
        public bool IsSendEmail
        {
            get { return isSendEmail; }
            set { isSendEmail = value; }
        }

        /// <summary>
        /// Persisted per document. It also gates whether designer calls receive SpecialGUID.
        /// </summary>
        private bool isSpecialPrinting = false;
        [DefaultValue(false)]
        public bool IsSpecialPrinting
        {
            get { return isSpecialPrinting; }
            set { isSpecialPrinting = value; }
        }

        /// <summary>
        /// Persisted per document and forwarded with FieldCard in each PrintOption.
        /// </summary>
        private bool isPrintCardImage = false;
        [DefaultValue(false)]
        public bool IsPrintCardImage
        {
            get { return isPrintCardImage; }
            set { isPrintCardImage = value; }
        }

        /// <summary>
        /// Selects the background-thread print path. It also turns startThread and endThread into
        /// no-ops when false.
        /// </summary>
        private bool f_IsThread = false;
        [DefaultValue(false)]
        public bool IsThread
        {
            get { return f_IsThread; }
            set { f_IsThread = value; }
        }

        /// <summary>
        /// Disabled by startThread and re-enabled by endThread while a threaded print runs.
        /// </summary>
        private SolveRix.ArbPanel f_PanelTitle = null;
        [DefaultValue(null)]
        public SolveRix.ArbPanel PanelTitle
        {
            get { return f_PanelTitle; }
            set { f_PanelTitle = value; }
        }

        private SolveRix.ArbPanel f_PanelTotal = null;
        [DefaultValue(null)]
        public SolveRix.ArbPanel PanelTotal
        {
            get { return f_PanelTotal; }
            set { f_PanelTotal = value; }
        }

        /// <summary>
        /// When set and ParentForm is present, the threaded print shows a waiting dialog for its
        /// duration.
        /// </summary>
        private bool f_IsDialogWaiting = false;
        [DefaultValue(false)]
        public bool IsDialogWaiting
        {
            get { return f_IsDialogWaiting; }
            set { f_IsDialogWaiting = value; }
        }

        // พิมพ์เพิ่มเติม
        private bool f_IsPrintWithout = true;
        /// <summary>
        /// The setter only hides the two "without modification" entries. CreateMenu applies the
        /// same rule when it builds them, which matters if this is set before the menu exists.
        /// </summary>
        [DefaultValue(true)]
        public bool IsPrintWithout
        {
            get { return f_IsPrintWithout; }
            set
            {
                f_IsPrintWithout = value;
                if (!f_IsPrintWithout)
                {
                    if (menuPreviewWithout != null) menuPreviewWithout.Visible = false;
                    if (menuPrintWithout != null) menuPrintWithout.Visible = false;
                }
            }
        }

        /// <summary>
        /// When true, getPrintTemplates shows the template chooser on every print and design
        /// action; when false, it returns None without asking. Persisted per document.
        /// </summary>
        private bool isPrintTemplates = false;
        /// <summary>
        /// ให้เลือกรูปแบบพิมพ์ทุกครั้ง ถอนแต่ละหน้า/กระบวนการ
        /// </summary>
        [DefaultValue(false)]
        public bool IsPrintTemplates
        {
            get { return isPrintTemplates; }
            set { isPrintTemplates = value; }
        }

        /// <summary>
        /// Starts true so the first reloadRegProperties call reads the registry. It is set true
        /// again whenever OnClickBeforeLoad changes FileName.
        /// </summary>
        private bool isReloadRegProperties = true;

        /// <summary>
        /// Decides which global default A4 setting isPrintA4 consults while sizePrint is -1.
        /// </summary>
        private bool isPosPrinting = false;
        [DefaultValue(false)]
        public bool IsPosPrinting
        {
            get { return isPosPrinting; }
            set { isPosPrinting = value; }
        }

        // จัดพิมพ์ Email __________________________________
        private bool f_IsMenuEmail = false;
        [DefaultValue(false)]
        public bool IsMenuEmail
        {
            get { return f_IsMenuEmail; }
            set
            {
                // Send Email appears only when this flag is on and a sender address is configured
                // in ArbDBSetting.fromEmail. The null check covers calls made before the menu item
                // exists.
                f_IsMenuEmail = value;
                try
                {
                    if (menuSendEmail != null)
                    {
                        if (f_IsMenuEmail && !ArbDBSetting.fromEmail.Equals(""))
                        {
                            menuSendEmail.Visible = true;
                        }
                        else
                        {
                            menuSendEmail.Visible = false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("QuasaLin1225", ex, "");
                }
            }
        }
        #endregion ลบ/แก้ไข

        // ---------------------------------------------------------
        public event ArbDBClass.EventPrint OnClickPrint;
        /// <summary>
        /// Raised inside reloadRegProperties before any reading. A handler may change FileName here
        /// to switch which stored settings are loaded.
        /// </summary>
        public event ArbDBClass.EventMenu OnClickBeforeLoad;
        /// <summary>
        /// The ref bool lets the handler override the Latin choice before the designer opens.
        /// </summary>
        public event ArbDBClass.EventDesignPrint OnClickBeforeDesign;
        /// <summary>
        /// Raised by the extra menu entry, with that entry's Tag as the int argument.
        /// </summary>
        public event ArbDBClass.EventMenu OnClickMenu;
        /// <summary>
        /// Raised with 0 after showProperties has saved new settings.
        /// </summary>
        public event ArbDBClass.EventMenu OnClickChangeDef;
        /// <summary>
        /// Supplies the GUID handed to the table designer; see getBillGUID.
        /// </summary>
        public event ArbDBClass.EventGetGUID OnGetGUID;
        /// <summary>
        /// The menu is built once here, so the menu fields are non-null for later setters and
        /// reloads unless ContextMenuStrip was already assigned.
        /// </summary>
        public ArbDBButtonPrint()
            : base()
        {
            InitializeComponent();
            CreateMenu();
        }

        private void InitializeComponent()
        {

        }

        /// <summary>
        /// Kept as fields because property setters and reloadRegProperties change their visibility
        /// after construction.
        /// </summary>
        ToolStripMenuItem menuTitle1, menuPreviewWithout, menuPrintWithout, menuProperties;
        ToolStripMenuItem menuSendEmail, menuPrintA4;
        ContextMenuStrip menuGridBill;

        /// <summary>
        /// Builds the context menu only while ContextMenuStrip is null. Later calls refresh only
        /// the extra title entry and the Properties permission. The check also keeps
        /// PrintButton_Click from being subscribed more than once.
        /// </summary>
        public void CreateMenu()
        {
            try
            {
                if (ContextMenuStrip == null)
                {
                    // Subscribed inside the build branch so that repeated CreateMenu calls, such
                    // as those from the MenuTitle1 setter, never add duplicate click handlers.
                    Click += PrintButton_Click;

                    menuGridBill = new ContextMenuStrip();

                    menuPrintWithout = new ToolStripMenuItem();
                    menuPrintWithout.Text = ArbGlobal.getLang("Print without modification");
                    menuPrintWithout.Click += menuPrintWithout_Click;
                    menuGridBill.Items.Add(menuPrintWithout);
                    if (!f_IsPrintWithout) menuPrintWithout.Visible = false;

                    menuPreviewWithout = new ToolStripMenuItem();
                    menuPreviewWithout.Text = ArbGlobal.getLang("Preview without modification");
                    menuPreviewWithout.Click += menuPreviewWithout_Click;
                    menuGridBill.Items.Add(menuPreviewWithout);
                    if (!f_IsPrintWithout) menuPreviewWithout.Visible = false;

                    ToolStripMenuItem menuPrintLatin = new ToolStripMenuItem();
                    menuPrintLatin.Text = ArbGlobal.getLang("Printing in Latin");
                    menuPrintLatin.Click += menuPrintingLatin_Click;
                    menuGridBill.Items.Add(menuPrintLatin);

                    menuTitle1 = new ToolStripMenuItem();
                    menuTitle1.Text = ArbGlobal.getLang(f_MenuTitle1);
                    menuTitle1.Click += menuMenu_Click;
                    // menuMenu_Click reads this tag back, converts it to int and passes 1 to
                    // OnClickMenu.
                    menuTitle1.Tag = 1;
                    menuTitle1.Visible = !f_MenuTitle1.Equals("");
                    menuGridBill.Items.Add(menuTitle1);
                    menuGridBill.Items.Add(new ToolStripSeparator());

                    ToolStripMenuItem menuPreview = new ToolStripMenuItem();
                    menuPreview.Text = ArbGlobal.getLang("Preview");
                    menuPreview.Click += menuPreview_Click;
                    menuGridBill.Items.Add(menuPreview);

                    ToolStripMenuItem menuPreviewLatin = new ToolStripMenuItem();
                    menuPreviewLatin.Text = ArbGlobal.getLang("Preview in Latin");
                    menuPreviewLatin.Click += menuPreviewLatin_Click;
                    menuGridBill.Items.Add(menuPreviewLatin);

                    ToolStripMenuItem menuExportPdf = new ToolStripMenuItem();
                    menuExportPdf.Text = ArbGlobal.getLang("Export PDF");
                    menuExportPdf.Click += menuExportPdf_Click;
                    menuGridBill.Items.Add(menuExportPdf);

                    menuPrintA4 = new ToolStripMenuItem();
                    menuPrintA4.Text = ArbGlobal.getLang("Print A4");
                    menuPrintA4.Click += menuPrintA4_Click;
                    menuGridBill.Items.Add(menuPrintA4);
                    // Print A4 is offered only when the normal print would not already use A4.
                    // reloadRegProperties refreshes this after sizePrint is read.
                    menuPrintA4.Visible = !isPrintA4();

                    menuSendEmail = new ToolStripMenuItem();
                    menuSendEmail.Text = ArbGlobal.getLang("Send Email");
                    menuSendEmail.Click += menuSendEmail_Click;
                    if (f_IsMenuEmail && !ArbDBSetting.fromEmail.Equals(""))
                    {
                        menuSendEmail.Visible = true;
                    }
                    else
                    {
                        menuSendEmail.Visible = false;
                    }
                    menuGridBill.Items.Add(menuSendEmail);

                    menuGridBill.Items.Add(new ToolStripSeparator());
                    menuProperties = new ToolStripMenuItem();
                    menuProperties.Text = ArbGlobal.getLang("Properties");
                    menuProperties.Click += menuProperties_Click;
                    menuGridBill.Items.Add(menuProperties);

                    // Once assigned, ContextMenuStrip is non-null, so every later call takes the
                    // else branch.
                    ContextMenuStrip = menuGridBill;
                }
                else
                {
                    if (menuTitle1 != null)
                    {
                        menuTitle1.Text = ArbGlobal.getLang(f_MenuTitle1);
                        menuTitle1.Visible = !f_MenuTitle1.Equals("");
                    }
                }
                // Runs on every call, so the Properties entry follows the current user's
                // "print_properties" view right.
                menuProperties.Visible = ArbDBUser.isView("print_properties");
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1225", ex, "");
            }
            return;
        }

        private void menuBillDesign_Click(object sender, EventArgs e)
        {
            designPrint();
        }

        private void menuBillLatinDesign_Click(object sender, EventArgs e)
        {
            designLatin();
        }

        private void menuDefaultDesign_Click(object sender, EventArgs e)
        {
            defaultDesign();
        }

        /// <summary>
        /// Opens the table designer in normal mode unless OnClickBeforeDesign switches isLatin. A
        /// Cancel from the template chooser skips the designer.
        /// </summary>
        public void designPrint()
        {
            bool isLatin = false;
            if (OnClickBeforeDesign != null) OnClickBeforeDesign(this, new EventArgs(), ref isLatin);
            ArbDBClass.TPrintTemplates templates = getPrintTemplates();
            if (templates != TPrintTemplates.Cancel)
                MiderexDBPrinter.designTable(ParentForm, f_FileName, getSpecialGUID(), isLatin, isPrintA4(), templates, getBillGUID());
        }
        /// <summary>
        /// Returns the designer's import result, or false when the template chooser is cancelled.
        /// </summary>
        public bool designImport() // import
        {
            bool isLatin = false;
            if (OnClickBeforeDesign != null) OnClickBeforeDesign(this, new EventArgs(), ref isLatin);
            ArbDBClass.TPrintTemplates templates = getPrintTemplates();
            if (templates != TPrintTemplates.Cancel)
                return MiderexDBPrinter.designImport(ParentForm, f_FileName, getSpecialGUID(), isLatin, isPrintA4(), templates);
            else
                return false;
        }
        /// <summary>
        /// Same flow as designPrint, but isLatin starts true; the event can still change it.
        /// </summary>
        public void designLatin()
        {
            bool isLatin = true;
            if (OnClickBeforeDesign != null) OnClickBeforeDesign(this, new EventArgs(), ref isLatin);
            ArbDBClass.TPrintTemplates templates = getPrintTemplates();
            if (templates != TPrintTemplates.Cancel)
                MiderexDBPrinter.designTable(ParentForm, f_FileName, getSpecialGUID(), isLatin, isPrintA4(), templates, getBillGUID());
        }
        /// <summary>
        /// Hands SpecialGUID to the designer only when special printing is switched on, and an
        /// empty string otherwise.
        /// </summary>
        private string getSpecialGUID()
        {
            return isSpecialPrinting ? f_SpecialGUID : "";
        }
        private string getCardGUID()
        {
            return isPrintCardImage ? f_FieldCard : "";
        }

        /// <summary>
        /// แก้ตามแบบเริ่มต้น
        /// </summary>
        public bool defaultDesign()
        {
            // Rebuilds the layout from Items in the current language. Returns false if the
            // template choice is cancelled, otherwise MiderexDBPrinter.defaultDesign's result.
            bool isLatin = false;
            if (OnClickBeforeDesign != null) OnClickBeforeDesign(this, new EventArgs(), ref isLatin);
            ArbDBClass.TPrintTemplates templates = getPrintTemplates();
            return templates == TPrintTemplates.Cancel ? false : MiderexDBPrinter.defaultDesign(f_FileName, f_Items, isPrintA4(), ArbGlobal.lang, isLatin, getSpecialGUID(), templates);
        }
        public bool defaultDesignLatin()
        {
            // Identical to defaultDesign except that isLatin starts true.
            bool isLatin = true;
            if (OnClickBeforeDesign != null) OnClickBeforeDesign(this, new EventArgs(), ref isLatin);
            ArbDBClass.TPrintTemplates templates = getPrintTemplates();
            return templates == TPrintTemplates.Cancel ? false : MiderexDBPrinter.defaultDesign(f_FileName, f_Items, isPrintA4(), ArbGlobal.lang, isLatin, getSpecialGUID(), templates);
        }
        public void showProperties()
        {
            try
            {
                // Reloads first so the dialog opens with the stored values for the current
                // FileName, not stale ones.
                reloadRegProperties();
                if (!f_FileName.Equals(""))
                {
                    ArbFormPrintProperties frm = new ArbFormPrintProperties();
                    frm.FileName = f_FileName;
                    frm.countPrint = countPrint;
                    frm.isSpecialPrinting = isSpecialPrinting;
                    frm.isPrintCardImage = isPrintCardImage;
                    frm.isPrintTemplates = isPrintTemplates;
                    frm.isSendEmail = isSendEmail;
                    frm.sizePrint = sizePrint;
                    frm.buttonPrint = this;
                    frm.SpecialGUID = f_SpecialGUID;
                    frm.FieldCard = f_FieldCard;
                    frm.setLang();
                    // Only OK copies the edited values back and saves them. Any other result
                    // leaves both the fields and the registry unchanged.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        isSendEmail = frm.isSendEmail;
                        isSpecialPrinting = frm.isSpecialPrinting;
                        isPrintCardImage = frm.isPrintCardImage;
                        isPrintTemplates = frm.isPrintTemplates;
                        countPrint = frm.countPrint;
                        sizePrint = frm.sizePrint;
                        // Example: a dialog value of -3 is stored as 1, while 0 passes through
                        // unchanged.
                        if (countPrint < 0) countPrint = 1;
                        // Each key is a fixed prefix followed by FileName and SpecialGUID. For
                        // example, FileName "bill" with SpecialGUID "x1" gives
                        // "print_count_billx1". reloadRegProperties reads the same six keys.
                        ArbReg.registryDB.WriteBool("print_sendemail_" + f_FileName + SpecialGUID, isSendEmail);
                        ArbReg.registryDB.WriteBool("print_special_" + f_FileName + SpecialGUID, isSpecialPrinting);
                        ArbReg.registryDB.WriteBool("print_useimage_" + f_FileName + SpecialGUID, isPrintCardImage);
                        ArbReg.registryDB.WriteBool("print_templates_" + f_FileName + SpecialGUID, isPrintTemplates);
                        ArbReg.registryDB.WriteInt("print_count_" + f_FileName + SpecialGUID, countPrint);
                        ArbReg.registryDB.WriteInt("print_size_" + f_FileName + SpecialGUID, sizePrint);
                        if (OnClickChangeDef != null)
                            OnClickChangeDef(this, new EventArgs(), 0);
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1226", ex, "");
            }
        }
        private void menuProperties_Click(object sender, EventArgs e)
        {
            showProperties();
        }

        /// <summary>
        /// Reads the six per-document settings at most once per FileName. Each read passes the
        /// current field value as the default, so a missing key keeps what is already set. Errors
        /// are logged, not thrown.
        /// </summary>
        private void reloadRegProperties()
        {
            try
            {
                // Snapshot taken before the event so a FileName change made by an
                // OnClickBeforeLoad handler can be detected.
                string back = f_FileName;
                if (OnClickBeforeLoad != null) OnClickBeforeLoad(this, new EventArgs(), 0);
                if (!back.Equals(f_FileName))
                {
                    isReloadRegProperties = true;
                }
                if (isReloadRegProperties)
                {
                    // Cleared before reading, so an exception partway through is logged once and
                    // is not retried until FileName changes.
                    isReloadRegProperties = false;
                    if (!f_FileName.Equals(""))
                    {
                        if (ArbReg.registryDB != null)
                        {
                            isSendEmail = ArbReg.registryDB.ReadBool("print_sendemail_" + f_FileName + SpecialGUID, isSendEmail);
                            isSpecialPrinting = ArbReg.registryDB.ReadBool("print_special_" + f_FileName + SpecialGUID, isSpecialPrinting);
                            isPrintCardImage = ArbReg.registryDB.ReadBool("print_useimage_" + f_FileName + SpecialGUID, isPrintCardImage);
                            isPrintTemplates = ArbReg.registryDB.ReadBool("print_templates_" + f_FileName + SpecialGUID, isPrintTemplates);
                            countPrint = ArbReg.registryDB.ReadInt("print_count_" + f_FileName + SpecialGUID, countPrint);
                            sizePrint = ArbReg.registryDB.ReadInt("print_size_" + f_FileName + SpecialGUID, sizePrint);
                            // Same clamp as in showProperties; a negative stored count becomes 1.
                            if (countPrint < 0) countPrint = 1;
                            // sizePrint may have just changed, so the Print A4 entry's visibility
                            // is recalculated.
                            menuPrintA4.Visible = !isPrintA4();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1227", ex, "");
            }
        }
        private void menuMenu_Click(object sender, EventArgs e)
        {
            try
            {
                // Without an OnClickMenu handler the click does nothing, not even a settings
                // reload.
                if (OnClickMenu != null)
                {
                    reloadRegProperties();
                    // The Tag set in CreateMenu, 1 for menuTitle1, is converted back to int for
                    // the handler.
                    int tag = ArbConvert.StrToInt(((ToolStripMenuItem)sender).Tag.ToString());
                    OnClickMenu(this, new EventArgs(), tag);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1228", ex, "");
            }
        }
        private void PrintButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Button clicks do nothing unless OnClickPrint is attached. Every print route ends
                // in that handler.
                if (OnClickPrint != null)
                {
                    reloadRegProperties();
                    if (IsThread)
                    {
                        // Both routes end in clickPrint; only the thread, and the isThread flag
                        // passed along, differ.
                        clickPrintThread(sender, e);
                    }
                    else
                    {
                        clickPrint(sender, e, false);
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1229", ex, "");
            }
        }

        /// <summary>
        /// startThread runs on the calling thread before the worker starts, so the panels are
        /// disabled and the dialog is shown first. The finally block calls endThread whether
        /// printing succeeds, fails or the cast throws.
        /// </summary>
        private void clickPrintThread(object sender, EventArgs e)
        {
            startThread();
            Thread thread = new Thread(delegate ()
              {
                  try
                  {
                      // A background thread does not keep the process alive if the application
                      // exits mid-print.
                      Thread.CurrentThread.IsBackground = true;
                      ((SolveRix.ArbFormBasic)ParentForm).setInfoCurrentSystem();
                      // isThread true is copied into PrintOption so the OnClickPrint handler knows
                      // it is off the UI thread.
                      clickPrint(sender, e, true);
                  }
                  catch (Exception ex)
                  {
                      ArbGlobal.addError("QuasaLin1345", ex, "");
                  }
                  finally
                  {
                      endThread();
                  }
              });
            thread.Start();
        }

        private TPrintTemplates getPrintTemplates()
        {
            // Design paths need a single template. They take element 0 and pass no document
            // context to the chooser.
            return getPrintTemplates(false, false)[0];
        }

        /// <summary>
        /// เลือกรูปแบบพิมพ์เอกสาร default ของการเรียก
        /// </summary>
        private TPrintTemplates[] getPrintTemplates(bool isPrint, bool isLatin)
        {
            // With template choice off, no dialog appears and None is returned as a one-element
            // array.
            if (!isPrintTemplates)
                return new TPrintTemplates[] { TPrintTemplates.None };
            else
            {
                var frm = new MiderexFormPrintTemplates();
                // Print callers pass document context so the chooser can list templates for that
                // file, Latin mode and paper size. Design callers leave these unset.
                if (isPrint)
                {
                    frm.fileName = f_FileName;
                    frm.specialGUID = getSpecialGUID();
                    frm.isLatin = isLatin;
                    frm.isPrintA4 = isPrintA4();
                }
                frm.setLang();
                // Any result other than OK returns a one-element array holding the enum's zero
                // value. OK returns the dialog's resTemplates as they are.
                if (frm.ShowDialog() != DialogResult.OK)
                    return new TPrintTemplates[1];
                else
                    return frm.resTemplates;
            }
        }
        /// <summary>
        /// The common final step for every print action. It asks for templates, stores them in the
        /// PrintOption, and raises OnClickPrint unless the first chosen template is Cancel.
        /// </summary>
        private void clickPrintTemplates(object sender, EventArgs e, PrintOption printState)
        {
            try
            {
                if (OnClickPrint != null)
                {
                    var resTemplates = getPrintTemplates(true, printState.isLatin);
                    // Only element 0 is checked; the full array is forwarded to the handler.
                    if (resTemplates[0] != TPrintTemplates.Cancel)
                    {
                        printState.templates = resTemplates;
                        OnClickPrint(sender, e, printState);
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1231", ex, "");
            }
        }

        /// <summary>
        /// Main print path used by the button and by the public clickPrint. It is the only path
        /// that forwards the stored isSendEmail value and the thread flag.
        /// </summary>
        private void clickPrint(object sender, EventArgs e, bool isThread)
        {
            try
            {
                reloadRegProperties();
                // Whether to preview first comes from the global ArbDBSetting.isPrintPreview, not
                // from this button.
                var printState = new PrintOption()
                {
                    isLatin = false,
                    isPreview = ArbDBSetting.isPrintPreview,
                    isSendEmail = isSendEmail,
                    isSpecialPrinting = isSpecialPrinting,
                    isPrintCardImage = isPrintCardImage,
                    specialGUID = f_SpecialGUID,
                    fieldCard = f_FieldCard,
                    isNotModified = false,
                    countPrint = countPrint,
                    isPrintA4 = isPrintA4(),
                    isThread = isThread
                };
                clickPrintTemplates(sender, e, printState);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1231", ex, "");
            }
        }
        /// <summary>
        /// Same as the main print except isNotModified is true and email is off. It keeps the
        /// stored copy count and the global preview setting.
        /// </summary>
        private void menuPrintWithout_Click(object sender, EventArgs e)
        {
            try
            {
                reloadRegProperties();
                var printState = new PrintOption()
                {
                    isLatin = false,
                    isPreview = ArbDBSetting.isPrintPreview,
                    isSendEmail = false,
                    isSpecialPrinting = isSpecialPrinting,
                    isPrintCardImage = isPrintCardImage,
                    specialGUID = f_SpecialGUID,
                    fieldCard = f_FieldCard,
                    isNotModified = true,
                    countPrint = countPrint,
                    isPrintA4 = isPrintA4()
                };
                clickPrintTemplates(sender, e, printState);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1232", ex, "");
            }
        }
        /// <summary>
        /// Forces preview and marks the output as not modified; email is off.
        /// </summary>
        private void menuPreviewWithout_Click(object sender, EventArgs e)
        {
            try
            {
                reloadRegProperties();
                var printState = new PrintOption()
                {
                    isLatin = false,
                    isPreview = true,
                    isSendEmail = false,
                    isSpecialPrinting = isSpecialPrinting,
                    isPrintCardImage = isPrintCardImage,
                    specialGUID = f_SpecialGUID,
                    fieldCard = f_FieldCard,
                    isNotModified = true,
                    countPrint = countPrint,
                    isPrintA4 = isPrintA4()
                };
                clickPrintTemplates(sender, e, printState);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1232", ex, "");
            }
        }
        /// <summary>
        /// Latin printing always prints directly: preview is forced off and the stored copy count
        /// is used.
        /// </summary>
        private void menuPrintingLatin_Click(object sender, EventArgs e)
        {
            try
            {
                reloadRegProperties();
                var printState = new PrintOption()
                {
                    isLatin = true,
                    isPreview = false,
                    isSendEmail = false,
                    isSpecialPrinting = isSpecialPrinting,
                    isPrintCardImage = isPrintCardImage,
                    specialGUID = f_SpecialGUID,
                    fieldCard = f_FieldCard,
                    isNotModified = false,
                    countPrint = countPrint,
                    isPrintA4 = isPrintA4()
                };
                clickPrintTemplates(sender, e, printState);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1235", ex, "");
            }
        }
        /// <summary>
        /// Preview always uses one copy, regardless of the stored count.
        /// </summary>
        private void menuPreview_Click(object sender, EventArgs e)
        {
            try
            {
                reloadRegProperties();
                var printState = new PrintOption()
                {
                    isLatin = false,
                    isPreview = true,
                    isSendEmail = false,
                    isSpecialPrinting = isSpecialPrinting,
                    isPrintCardImage = isPrintCardImage,
                    specialGUID = f_SpecialGUID,
                    fieldCard = f_FieldCard,
                    isNotModified = false,
                    countPrint = 1,
                    isPrintA4 = isPrintA4()
                };
                clickPrintTemplates(sender, e, printState);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1236", ex, "");
            }
        }
        /// <summary>
        /// Email goes out through a preview with isSendEmail set. The button itself, not the menu
        /// item, is passed as sender.
        /// </summary>
        private void menuSendEmail_Click(object sender, EventArgs e)
        {
            try
            {
                reloadRegProperties();
                var printState = new PrintOption()
                {
                    isLatin = false,
                    isPreview = true,
                    isSendEmail = true,
                    isSpecialPrinting = isSpecialPrinting,
                    isPrintCardImage = isPrintCardImage,
                    specialGUID = f_SpecialGUID,
                    fieldCard = f_FieldCard,
                    isNotModified = false,
                    countPrint = 1,
                    isPrintA4 = isPrintA4()
                };
                clickPrintTemplates(this, new EventArgs(), printState);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1237", ex, "");
            }
        }
        /// <summary>
        /// ส่ง Email ไปยังแอดมิน และแจ้งยกเลิกบิล
        /// </summary>
        public void sendEmailDelete()
        {
            // Returns without doing anything unless at least one of the admin or branch addresses
            // is configured.
            if (ArbDBSetting.toEmailAdmin.Equals("") && ArbDBSetting.toEmailBranch.Equals("")) return;
            try
            {
                reloadRegProperties();
                // Sends the unmodified document directly, with no preview and no thread, to the
                // admin and branch addresses via isDeleteEmail. emailTo1 and emailTo2 may be empty
                // individually.
                var printState = new PrintOption()
                {
                    isLatin = false,
                    isPreview = false,
                    isDeleteEmail = true,
                    isSpecialPrinting = isSpecialPrinting,
                    isPrintCardImage = isPrintCardImage,
                    specialGUID = f_SpecialGUID,
                    fieldCard = f_FieldCard,
                    isNotModified = true,
                    isThread = false,
                    countPrint = 1,
                    isPrintA4 = isPrintA4(),
                    emailTo1 = ArbDBSetting.toEmailAdmin,
                    emailTo2 = ArbDBSetting.toEmailBranch
                };
                clickPrintTemplates(this, new EventArgs(), printState);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1237", ex, "");
            }
        }
        /// <summary>
        /// Latin preview with a single copy.
        /// </summary>
        private void menuPreviewLatin_Click(object sender, EventArgs e)
        {
            try
            {
                reloadRegProperties();
                var printState = new PrintOption()
                {
                    isLatin = true,
                    isPreview = true,
                    isSendEmail = false,
                    isSpecialPrinting = isSpecialPrinting,
                    isPrintCardImage = isPrintCardImage,
                    specialGUID = f_SpecialGUID,
                    fieldCard = f_FieldCard,
                    isNotModified = false,
                    countPrint = 1,
                    isPrintA4 = isPrintA4()
                };
                clickPrintTemplates(this, new EventArgs(), printState);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1238", ex, "");
            }
        }
        /// <summary>
        /// Forces A4 regardless of sizePrint; the copy count and preview setting follow the normal
        /// print.
        /// </summary>
        private void menuPrintA4_Click(object sender, EventArgs e)
        {
            try
            {
                reloadRegProperties();
                var printState = new PrintOption()
                {
                    isLatin = false,
                    isPreview = ArbDBSetting.isPrintPreview,
                    isSendEmail = false,
                    isSpecialPrinting = isSpecialPrinting,
                    isPrintCardImage = isPrintCardImage,
                    specialGUID = f_SpecialGUID,
                    fieldCard = f_FieldCard,
                    isNotModified = false,
                    countPrint = countPrint,
                    isPrintA4 = true
                };
                clickPrintTemplates(this, new EventArgs(), printState);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1238", ex, "");
            }
        }
        /// <summary>
        /// Export to PDF with a single copy. The handler distinguishes it by isExportPDF.
        /// </summary>
        private void menuExportPdf_Click(object sender, EventArgs e)
        {
            try
            {
                reloadRegProperties();
                var printState = new PrintOption()
                {
                    isLatin = false,
                    isExportPDF = true,
                    isSendEmail = false,
                    isSpecialPrinting = isSpecialPrinting,
                    isPrintCardImage = isPrintCardImage,
                    specialGUID = f_SpecialGUID,
                    fieldCard = f_FieldCard,
                    isNotModified = false,
                    countPrint = 1,
                    isPrintA4 = isPrintA4()
                };
                clickPrintTemplates(this, new EventArgs(), printState);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1238", ex, "");
            }
        }
        /// <summary>
        /// เรียกจากภายนอก
        /// </summary>
        public void clickPrint()
        {
            // Public entry matching PrintButton_Click. It does not reload settings itself because
            // clickPrint does so on both routes.
            try
            {
                if (OnClickPrint != null)
                {
                    if (IsThread)
                    {
                        clickPrintThread(this, new EventArgs());
                    }
                    else
                    {
                        clickPrint(this, new EventArgs(), false);
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1239", ex, "");
            }
        }
        /// <summary>
        /// Public Latin print that mirrors menuPrintingLatin_Click, except preview follows the
        /// global setting. The handler receives null EventArgs.
        /// </summary>
        public void clickPrintLatin()
        {
            try
            {
                reloadRegProperties();
                var printState = new PrintOption()
                {
                    isLatin = true,
                    isPreview = ArbDBSetting.isPrintPreview,
                    isSendEmail = false,
                    isSpecialPrinting = isSpecialPrinting,
                    isPrintCardImage = isPrintCardImage,
                    specialGUID = f_SpecialGUID,
                    fieldCard = f_FieldCard,
                    isNotModified = false,
                    countPrint = countPrint,
                    isPrintA4 = isPrintA4()
                };
                clickPrintTemplates(this, null, printState);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1240", ex, "");
            }
        }
        /// <summary>
        /// พิมพ์ขนาด A4 หรือไม่ (-1 ใช้ค่าเริ่มต้นของเครื่อง)
        /// </summary>
        private bool isPrintA4()
        {
            // Examples: sizePrint -1 with isPosPrinting true uses ArbDBSetting.isDefPrintA4Pos,
            // and with it false uses isDefPrintA4Bill. A value of 1 gives true; 0 gives false.
            if (sizePrint == -1)
                return isPosPrinting ? ArbDBSetting.isDefPrintA4Pos : ArbDBSetting.isDefPrintA4Bill;
            return sizePrint == 1;
        }
        /// <summary>
        /// เริ่ม thread
        /// </summary>
        public void startThread()
        {
            // Does nothing for non-threaded buttons, so callers can invoke it without checking
            // IsThread.
            if (!IsThread) return;
            try
            {
                // The waiting dialog needs both the flag and a parent form to host it.
                if (f_IsDialogWaiting && f_ParentForm != null)
                {
                    f_ParentForm.showDialogWaiting("");
                }
                if (f_PanelTitle != null) f_PanelTitle.setEnabled(false);
                if (f_PanelTotal != null) f_PanelTotal.setEnabled(false);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1013", ex);
            }
        }
        /// <summary>
        /// จบ thread
        /// </summary>
        public void endThread()
        {
            // Undoes startThread in reverse order: panels are re-enabled first, then the waiting
            // dialog is closed.
            if (!IsThread) return;
            try
            {
                if (f_PanelTitle != null) f_PanelTitle.setEnabled(true);
                if (f_PanelTotal != null) f_PanelTotal.setEnabled(true);
                if (f_IsDialogWaiting && f_ParentForm != null)
                {
                    f_ParentForm.closeDialogWaiting1();
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1013", ex);
            }
        }
        /// <summary>
        /// ดึง GUID สำหรับ design เพิ่ม Field ลง database
        /// </summary>
        private string getBillGUID()
        {
            // The handler's GUID is passed to designTable so the designer can attach extra fields
            // to that record. Without a handler, a fixed GUID string is returned.
            if (OnGetGUID != null)
                return OnGetGUID(this, new EventArgs());
            return "00000000-0000-0000-0000-000000000000";
        }
    }
}
