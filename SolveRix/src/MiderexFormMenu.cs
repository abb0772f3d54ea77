/*
 * Adds settings persistence and extra system-menu commands to a form that already has message
 * helpers. When the form is first shown, the Shown handler inserts Save, Reset and Properties
 * items into the window's system menu, and adds up to four more that subclasses name through
 * getMenuName3 to getMenuName6; it then loads saved control values. WndProc catches the
 * WM_SYSCOMMAND messages for those item IDs and routes them to saveSettings, defaultSettings,
 * propertiesSettings or clickMenuBarAdd. Load, save and reset all go through controlRegister,
 * which walks the control tree and hands each registered, enabled control to ArbReg or to the
 * control itself, under a key built by getRegName.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace SolveRix
{
    /// <summary>
    /// В этой форме можно сохранять настройки.
    /// Так же у формы есть меню.
    /// И стандартная обработка ошибок.
    /// </summary>
    public class MiderexFormMenu : MiderexFormMes
    {
        #region Dll import ------------------------------------------------------
        /// <summary>
        /// Returns the handle of the window's system menu; with bRevert false it is the modifiable
        /// copy that reloadMenuBar inserts its items into.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);
        /// <summary>
        /// Used by reloadMenuBar to place every custom item and separator into the system menu.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool InsertMenu(IntPtr hMenu,
           int wPosition, int wFlags, int wIDNewItem, string lpNewItem);
        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool AppendMenu(IntPtr hMenu,
          int uFlags, int uIDNewItem, string lpNewItem);
        #endregion -------------------------------------------------------------
        #region Constants -------------------------------------------------------
        /// <summary>
        /// Windows message sent when a system-menu item is chosen; WndProc compares its WParam
        /// against the menu IDs below.
        /// </summary>
        private const int WM_SYSCOMMAND = 0x112;
        /// <summary>
        /// Passed for the command items so that wPosition is read as a position in the menu.
        /// </summary>
        private const int MF_BYPOSITION = 0x400;
        //Пункт разделитель
        private const int MF_SEPARATOR = 0x800;
        //Пункты меню
        private const int menuSave = 1000;
        /// <summary>
        /// These IDs are both handed to InsertMenu and matched in WndProc, so each must stay
        /// distinct from the other items in the system menu.
        /// </summary>
        private const int menuReset = 1001;
        private const int menuProperties = 1002;
        /// <summary>
        /// IDs 1004 to 1007 lead to clickMenuBarAdd with arguments 3 to 6; each argument is fixed
        /// in its WndProc case, not computed from the ID.
        /// </summary>
        private const int menuOther3 = 1004;
        private const int menuOther4 = 1005;
        private const int menuOther5 = 1006;
        private const int menuOther6 = 1007;
        #endregion -------------------------------------------------------------

        private System.ComponentModel.IContainer components = null;

        public MiderexFormMenu()
        {
            // InitializeComponent wires the Shown handler that builds the menu and loads settings.
            InitializeComponent();
        }

        #region Public&Protected property ---------------------------------------
        /// <summary>
        /// Part of the storage key; when empty, the form's Text is used instead. It must not be
        /// null, because getRegName calls Equals on it.
        /// </summary>
        private string f_RegName = "";
        /// <summary>
        /// Имя в регистре
        /// </summary>
        [DefaultValue("")]
        public string RegName
        {
            get
            {
                return f_RegName;
            }
            set
            {
                f_RegName = value;
            }
        }

        /// <summary>
        /// Version 1 adds nothing to the key; any other value appends "_" and the number, so
        /// raising it makes the form read and write a separate set of stored values.
        /// </summary>
        private int f_RegVersion = 1;
        /// <summary>
        /// Версия в регистре
        /// </summary>
        [DefaultValue(1)]
        public int RegVersion
        {
            get
            {
                return f_RegVersion;
            }
            set
            {
                f_RegVersion = value;
            }
        }

        /// <summary>
        /// Checked only by defaultSettings: when false, choosing the reset item does nothing.
        /// reloadMenuBar inserts the reset item either way.
        /// </summary>
        private bool f_IsShowDefaultReg = true;
        /// <summary>
        /// Показывать пункт меню "Сбросить настройки по умолчанию".
        /// По умолчанию равно истина.
        /// </summary>
        [DefaultValue(true)]
        public bool IsShowDefaultReg
        {
            get
            {
                return f_IsShowDefaultReg;
            }
            set
            {
                f_IsShowDefaultReg = value;
            }
        }
        #endregion --------------------------------------------------------------

        #region Public&Protected method -----------------------------------------
        /// <summary>
        /// Builds the key as Name, then "_" plus RegName (or "_" plus Text when RegName is empty),
        /// then "_" plus RegVersion when it is not 1. Example: Name "MainForm", RegName "", Text
        /// "Orders", RegVersion 2 gives "MainForm_Orders_2"; RegName "grid" with version 1 gives
        /// "MainForm_grid". Because Text is part of the default key, changing the caption changes
        /// where values are stored.
        /// </summary>
        protected virtual string getRegName()
        {
            string name = this.Name;
            if (!f_RegName.Equals(""))
            {
                name += "_" + f_RegName;
            }
            else
            {
                name += "_" + this.Text;
            }if(f_RegVersion != 1)
            {
                name += "_" + f_RegVersion.ToString();
            }
            return name;
        }

        /// <summary>
        /// Reads stored values back into the form and its controls, using the same walk as
        /// loadSettings.
        /// </summary>
        public void reloadRegister()
        {
            controlRegister(this, ArbClass.RegType.rtLoad, false);
        }

        /// <summary>
        /// Writes current values and passes isProperties through to ArbReg.setForm; unlike
        /// saveSettings, it does not call afterSaveSettings.
        /// </summary>
        public void saveRegister(bool isProperties)
        {
            controlRegister(this, ArbClass.RegType.rtWrite, isProperties);
        }
        #endregion --------------------------------------------------------------

        #region Private&Protected method ----------------------------------------

        public int sizeFontFormReg = 8;
        public string nameFontFormReg = "";
        public int styleFontFormReg = -1;
        public bool boldFontFormReg = false;
        protected override void reloadFontSizeAfter()
        {
            base.reloadFontSizeAfter();
        }
        
        /// <summary>
        /// Управление регистром
        /// </summary>
        /// <param name="uParent">Контейнер, для компонентов</param>
        /// <param name="type">тип регистра</param>
        private void controlRegister(System.Windows.Forms.Control uParent,
            ArbClass.RegType type, bool isProperties)
        {
            // Walks the control tree depth first. The form itself is handled only when it is a
            // MiderexFormMenu with IsReg set. Every child value is stored under this form's
            // getRegName key, even when the child sits inside a nested MiderexFormMenu.
            // isProperties reaches only setForm.
            try
            {
                // A nested MiderexFormMenu met during recursion stores its own state under its
                // own getRegName.
                if (uParent is MiderexFormMenu)
                {
                    if ((uParent as MiderexFormMenu).IsReg)
                    {
                        // Only rtLoad, rtWrite and rtDelete act on the form; any other type skips
                        // the form itself, but the child walk below still runs.
                        if (type == ArbClass.RegType.rtLoad)
                        {
                            ArbReg.getForm((uParent as MiderexFormMenu).getRegName(), uParent as MiderexFormMenu);
                        }
                        else if (type == ArbClass.RegType.rtWrite)
                        {
                            ArbReg.setForm((uParent as MiderexFormMenu).getRegName(), uParent as MiderexFormMenu, isProperties);
                        }
                        else if (type == ArbClass.RegType.rtDelete)
                        {
                            ArbReg.deleteForm((uParent as MiderexFormMenu).getRegName(), uParent as MiderexFormMenu);
                        }
                    }
                }
                // Each recognized control type ends with continue, so its own children are not
                // visited. Any other control, including ArbPanel, is searched by the
                // recursive call at the bottom.
                foreach (Control controlNow in uParent.Controls)
                {
                    // The panel itself is touched only for rtDelete when IsMenu is true, by
                    // calling deleteSizeFontStyle; for every type, its children are then walked.
                    if (controlNow is ArbPanel)
                    {
                        if ((controlNow as ArbPanel).IsMenu)
                        {
                            if (type == ArbClass.RegType.rtDelete)
                            {
                                (controlNow as ArbPanel).deleteSizeFontStyle();
                            }
                        }
                    }
                    // For grids, only rtDelete calls into the control; load and write leave the
                    // grid alone here, and its children are never walked.
                    if (controlNow is MiderexDataGridView)
                    {
                        // This IsReg-and-Enabled test, repeated for each type below, means a
                        // disabled control is not loaded, saved or reset during that pass.
                        if ((controlNow as MiderexDataGridView).IsReg && (controlNow as MiderexDataGridView).Enabled)
                        {
                            if (type == ArbClass.RegType.rtDelete)
                            {
                                (controlNow as MiderexDataGridView).deleteRegistry();
                            }
                        }
                        continue;
                    }
                    if(controlNow is ArbCheckBox)
                    {
                        if((controlNow as ArbCheckBox).IsReg && (controlNow as ArbCheckBox).Enabled)
                        {
                            if (type == ArbClass.RegType.rtLoad)
                            {
                                ArbReg.getCheckBox(getRegName(), controlNow as ArbCheckBox);
                            }
                            else if (type == ArbClass.RegType.rtWrite)
                            {
                                ArbReg.setCheckBox(getRegName(), controlNow as ArbCheckBox);
                            }
                            else if (type == ArbClass.RegType.rtDelete)
                            {
                                ArbReg.deleteCheckBox(getRegName(), controlNow as ArbCheckBox);
                            }
                        }
                        continue;
                    }
                    if (controlNow is ArbRadioButton)
                    {
                        if ((controlNow as ArbRadioButton).IsReg && (controlNow as ArbRadioButton).Enabled)
                        {
                            if (type == ArbClass.RegType.rtLoad)
                            {
                                ArbReg.getRadioButton(getRegName(), controlNow as ArbRadioButton);
                            }
                            else if (type == ArbClass.RegType.rtWrite)
                            {
                                ArbReg.setRadioButton(getRegName(), controlNow as ArbRadioButton);
                            }
                            else if (type == ArbClass.RegType.rtDelete)
                            {
                                ArbReg.deleteRadioButton(getRegName(), controlNow as ArbRadioButton);
                            }
                        }
                        continue;
                    }
                    if(controlNow is MiderexComboBox)
                    {
                        if((controlNow as MiderexComboBox).IsReg && (controlNow as MiderexComboBox).Enabled)
                        {
                            if (type == ArbClass.RegType.rtLoad)
                            {
                                ArbReg.getComboBox(getRegName(), controlNow as MiderexComboBox);
                            }
                            else if (type == ArbClass.RegType.rtWrite)
                            {
                                ArbReg.setComboBox(getRegName(), controlNow as MiderexComboBox);
                            }
                            else if (type == ArbClass.RegType.rtDelete)
                            {
                                ArbReg.deleteComboBox(getRegName(), controlNow as MiderexComboBox);
                            }
                        }
                        continue;
                    }
                    // Checked before ArbTextBox, so a control that matches both types is
                    // handled as a button text box. Keep this order.
                    if(controlNow is MiderexButtonTextBox)
                    {
                        if((controlNow as MiderexButtonTextBox).IsReg && (controlNow as MiderexButtonTextBox).Enabled)
                        {
                            if (type == ArbClass.RegType.rtLoad)
                            {
                                ArbReg.getButtonTextBox(getRegName(), controlNow as MiderexButtonTextBox);
                            }
                            else if (type == ArbClass.RegType.rtWrite)
                            {
                                ArbReg.setButtonTextBox(getRegName(), controlNow as MiderexButtonTextBox);
                            }
                            else if (type == ArbClass.RegType.rtDelete)
                            {
                                ArbReg.deleteButtonTextBox(getRegName(), controlNow as MiderexButtonTextBox);
                            }
                        }
                        continue;
                    }
                    if(controlNow is ArbTextBox)
                    {
                        if((controlNow as ArbTextBox).IsReg && (controlNow as ArbTextBox).Enabled)
                        {
                            if (type == ArbClass.RegType.rtLoad)
                            {
                                ArbReg.getTextBox(getRegName(), controlNow as ArbTextBox);
                            }
                            else if (type == ArbClass.RegType.rtWrite)
                            {
                                ArbReg.setTextBox(getRegName(), controlNow as ArbTextBox);
                            }
                            else if (type == ArbClass.RegType.rtDelete)
                            {
                                ArbReg.deleteTextBox(getRegName(), controlNow as ArbTextBox);
                            }
                        }
                        continue;
                    }
                    if(controlNow is MiderexDateTimePicker)
                    {
                        if((controlNow as MiderexDateTimePicker).IsReg && (controlNow as MiderexDateTimePicker).Enabled)
                        {
                            if (type == ArbClass.RegType.rtLoad)
                            {
                                ArbReg.getDateTimePicker(getRegName(), controlNow as MiderexDateTimePicker);
                            }
                            else if (type == ArbClass.RegType.rtWrite)
                            {
                                ArbReg.setDateTimePicker(getRegName(), controlNow as MiderexDateTimePicker);
                            }
                            else if (type == ArbClass.RegType.rtDelete)
                            {
                                ArbReg.deleteDateTimePicker(getRegName(), controlNow as MiderexDateTimePicker);
                            }
                        }
                        continue;
                    }
                    // This type reads, writes and deletes its own values instead of going through
                    // ArbReg.
                    if (controlNow is MiderexCheckedListBox)
                    {
                        if ((controlNow as MiderexCheckedListBox).IsReg && (controlNow as MiderexCheckedListBox).Enabled)
                        {
                            if (type == ArbClass.RegType.rtLoad)
                            {
                                (controlNow as MiderexCheckedListBox).readReg(getRegName());
                            }
                            else if (type == ArbClass.RegType.rtWrite)
                            {
                                (controlNow as MiderexCheckedListBox).writeReg(getRegName());
                            }
                            else if (type == ArbClass.RegType.rtDelete)
                            {
                                (controlNow as MiderexCheckedListBox).deleteReg(getRegName());
                            }
                        }
                        continue;
                    }                    

                    // The same type, form key and isProperties flag carry down to every nesting
                    // level.
                    controlRegister(controlNow, type, isProperties);
                }
            }catch(Exception ee)
            {
                // An exception stops the walk for the remaining siblings at this level only. The
                // caller's loop continues, because each recursive call catches its own errors, so
                // callers never receive an exception from this method.
                ArbGlobal.addError("SolveRix2048", ee);
            }
        }

        /// <summary>
        /// Acts only on system-menu commands, and only while ArbGlobal.stateApp.isRunApp is true;
        /// every other message goes straight to the base class.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            try
            {
                // В т.ч. и из стартовой формы
                if (msg.Msg == WM_SYSCOMMAND && ArbGlobal.stateApp.isRunApp)
                {
                    switch (msg.WParam.ToInt32())
                    {
                        // A matched item returns without calling base.WndProc, so Windows performs
                        // no default action for these IDs.
                        case menuSave:
                            // Saves with isProperties false and then confirms. The confirmation
                            // appears even if the walk logged an error, because controlRegister
                            // catches its own exceptions.
                            saveSettings(false);
                            showMes("Successfully saved default");
                            return;
                        case menuReset:
                            defaultSettings();
                            return;
                        case menuProperties:
                            propertiesSettings();
                            return;
                        case menuOther3:
                            clickMenuBarAdd(3);
                            return;
                        case menuOther4:
                            clickMenuBarAdd(4);
                            return;
                        case menuOther5:
                            clickMenuBarAdd(5);
                            return;
                        case menuOther6:
                            clickMenuBarAdd(6);
                            return;
                    }
                }
            }catch(Exception ee)
            {
                // After a logged error, the message still reaches base.WndProc.
                ArbGlobal.addError("SolveRix2120", ee);
            }
            base.WndProc(ref msg);
        }

        private void reloadMenuBar()
        {
            try
            {
                // Called from the Shown handler, so the window handle already exists here.
                IntPtr systemMenuHandle = GetSystemMenu(this.Handle, false);
                // Items go after position 10, one slot each. Example: with only getMenuName3
                // returning "Export", positions 11 to 16 get a separator, Save, Reset, Properties,
                // a second separator and Export. The four names are fetched once, when this method
                // runs.
                int position = 10;
                string mName3 = getMenuName3();
                string mName4 = getMenuName4();
                string mName5 = getMenuName5();
                string mName6 = getMenuName6();
                position += 1;InsertMenu(systemMenuHandle, position, MF_SEPARATOR, 0, string.Empty);
                position += 1;InsertMenu(systemMenuHandle, position, MF_BYPOSITION,
                    menuSave, getLang("Save interface settings"));
                position += 1;InsertMenu(systemMenuHandle, position, MF_BYPOSITION,
                    menuReset, getLang("Reset interface settings"));
                position += 1;InsertMenu(systemMenuHandle, position, MF_BYPOSITION,
                    menuProperties, getLang("Interface properties"));
                // The second separator appears only when at least one extra name is non-empty.
                if(!mName3.Equals("") || !mName4.Equals("") || !mName5.Equals("") || !mName6.Equals(""))
                {
                    position++;InsertMenu(systemMenuHandle, position, MF_SEPARATOR, 0, string.Empty);
                }
                // An empty name adds no item, and the next present item takes the following slot,
                // so the positions stay contiguous. Each name passes through getLang before
                // display.
                if (!mName3.Equals(""))
                {
                    position += 1;InsertMenu(systemMenuHandle, position, MF_BYPOSITION,
                        menuOther3, getLang(mName3));
                }
                if (!mName4.Equals(""))
                {
                    position += 1;InsertMenu(systemMenuHandle, position, MF_BYPOSITION,
                        menuOther4, getLang(mName4));
                }
                if (!mName5.Equals(""))
                {
                    position += 1;InsertMenu(systemMenuHandle, position, MF_BYPOSITION,
                        menuOther5, getLang(mName5));
                }
                if (!mName6.Equals(""))
                {
                    position += 1;InsertMenu(systemMenuHandle, position, MF_BYPOSITION,
                        menuOther6, getLang(mName6));
                }
            }catch(Exception ee)
            {
                ArbGlobal.addError("SolveRix2121", ee);
            }
        }
        /// <summary>
        /// Сброс настроек по умолчанию
        /// </summary>
        protected void defaultSettings()
        {
            // With IsShowDefaultReg false, the reset item silently does nothing.
            if (!f_IsShowDefaultReg)
            {
                return;
            }
            try
            {
                if (DialogResult.Yes == MessageBox.Show(ArbGlobal.getLang(
                    "Are you sure the settings are reset default?"),
                    ArbGlobal.getLang("Warning"),
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning))
                {
                    // Order matters: stored values are deleted first, and then reloadRegister
                    // reads what storage now yields back into the controls. If the user then
                    // agrees to close and IsCloseDialog is true, the inherited FormClosing handler
                    // asks once more before closing.
                    controlRegister(this, ArbClass.RegType.rtDelete, false);
                    reloadRegister();
                    showMes("Successfully restored default");
                    if (DialogResult.Yes == MessageBox.Show(ArbGlobal.getLang(
                                                "The window must be closed to execute the settings"),
                                                ArbGlobal.getLang("Warning"),
                                                MessageBoxButtons.YesNo,
                                                MessageBoxIcon.Warning))
                    {
                        this.Close();
                    }
                }
            }catch(Exception ee)
            {
                ArbGlobal.addError("SolveRix2122", ee);
            }
        }
        /// <summary>
        /// Сохранение настроек
        /// </summary>
        public void saveSettings(bool isProperties)
        {
            try
            {
                // afterSaveSettings runs even when the walk logged an error, because
                // controlRegister catches its own exceptions.
                controlRegister(this, ArbClass.RegType.rtWrite, isProperties);
                afterSaveSettings();
            }catch(Exception ee)
            {
                ArbGlobal.addError("SolveRix2123", ee);
            }
        }

        /// <summary>
        /// Empty hook for subclasses, called after each saveSettings walk.
        /// </summary>
        protected virtual void afterSaveSettings()
        {
        }

        /// <summary>
        /// Свойства форм
        /// </summary>
        protected void propertiesSettings()
        {
            try
            {
                // isChangeSize is false only for a FixedSingle border; every other style,
                // including FixedDialog and None, gives true.
                MiderexFormProperties frm = new MiderexFormProperties();
                frm.form = this;
                frm.isChangeSize = !(this.FormBorderStyle == FormBorderStyle.FixedSingle);
                frm.ShowDialogLang(this);
            }catch(Exception ee)
            {
                ArbGlobal.addError("SolveRix2124", ee);
            }
        }
        /// <summary>
        /// Подгрузка компановки формы
        /// </summary>
        protected void loadSettings()
        {
            try
            {
                controlRegister(this, ArbClass.RegType.rtLoad, false);
            }catch(Exception ee)
            {
                ArbGlobal.addError("SolveRix2126", ee);
            }
        }

        private void MiderexFormMenu_Shown(object sender, EventArgs e)
        {
            // Runs on the Shown event, so stored values are applied after the form and its
            // controls have been created.
            reloadMenuBar();
            loadSettings();
        }

        public override void SetLang(ArbLang language)
        {
            base.SetLang(language);
        }

        /// <summary>
        /// A non-empty return adds an item with that text, passed through getLang, to the system
        /// menu, and clicking it calls clickMenuBarAdd(3); the default empty string adds nothing.
        /// getMenuName4 to getMenuName6 work the same way with 4 to 6.
        /// </summary>
        public virtual string getMenuName3()
        {
            return "";
        }
        public virtual string getMenuName4()
        {
            return "";
        }
        public virtual string getMenuName5()
        {
            return "";
        }
        public virtual string getMenuName6()
        {
            return "";
        }
        /// <summary>
        /// Receives 3, 4, 5 or 6 from WndProc for the extra items; this base version does nothing.
        /// </summary>
        public virtual void clickMenuBarAdd(int id)
        {
        }
        #endregion --------------------------------------------------------------

        private void MiderexFormMenu_Load(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Hooks Load and Shown; Shown is the handler that builds the menu and loads settings.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "MiderexFormMenu";
            this.Text = "MiderexFormMenu";
            this.Load += new System.EventHandler(this.MiderexFormMenu_Load);
            this.Shown += new System.EventHandler(this.MiderexFormMenu_Shown);
            this.ResumeLayout(false);
        }
    }
}
