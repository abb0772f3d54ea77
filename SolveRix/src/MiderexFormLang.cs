/*
 * Adds language handling to a form: SetLang stores a language, translates the form caption, walks
 * the whole control tree to translate captions, titles, menus, grid headers and tab titles, and
 * sets right-to-left on the form. When the form is opened through ShowLang or ShowDialogLang,
 * setLang passes ArbGlobal.lang into SetLang before the form appears. A separate layout pass,
 * which pushes right-to-left flags into the custom controls, runs later in the Shown handler and
 * only if a language was stored. Text lookups use the form's own language when one is set and fall
 * back to ArbGlobal otherwise. Most steps catch their own exceptions and report them through
 * ArbGlobal.addError with a code, leaving the text unchanged, so a failed lookup does not stop the
 * form from opening.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolveRix
{
    public partial class ArbFormLang : ArbFormBasic
    {
        /// <summary>
        /// Language set through SetLang. It stays null until a non-null language is passed, and
        /// several members fall back to ArbGlobal while it is null.
        /// </summary>
        ArbLang lang = null;
        /// <summary>
        /// When false, SetLang skips caption translation, the control-tree pass and the
        /// right-to-left changes, and the Shown handler skips the layout pass; setFontSize still
        /// runs.
        /// </summary>
        bool isTranslate = true;

        public ArbFormLang()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The DefaultValue matches the field initializer, so the designer writes this property
        /// into generated code only when it is switched off.
        /// </summary>
        [DefaultValue(true)]
        public bool IsTranslate{ get { return isTranslate; }set { isTranslate = value; } }

        public ArbLang Lang
        {
            get
            {
                // Outside a running app only the form's own language is reported, which may be
                // null. At run time a form without its own language reports ArbGlobal.lang.
                if (!ArbGlobal.stateApp.isRunApp)
                    return lang;
                else if (lang == null)
                    return ArbGlobal.lang;
                else
                    return lang;
            }
        }

        protected override void loadForm()
        {
            base.loadForm();
        }

        /// <summary>
        /// Runs in three separately guarded stages, so a failure in one still lets the next run:
        /// the before hook, then storing the language and translating the caption, then
        /// right-to-left and the control-tree translation. A null language still triggers
        /// reloadLangBefore(None), setStartLoadForm and reloadLangAfter, because the return sits
        /// inside a try whose finally runs. Nothing after that finally executes in this case, so
        /// the stored language, the caption and the controls stay as they were.
        /// </summary>
        public virtual void SetLang(ArbLang language)
        {
            try
            {
                // The before hook receives the new language's defType, or LanguageType.None when
                // no language is given.
                if (language != null)
                    reloadLangBefore(language.defType);
                else
                    reloadLangBefore(ArbClass.LanguageType.None);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2092", ex);
            }
            try
            {
                if (language == null)
                    return;
                lang = language;
                // For a language of type None, right-to-left is switched off here; when
                // IsTranslate is true, the third stage below sets it again from
                // lang.isRightLayout().
                if (lang.defType == ArbClass.LanguageType.None)
                {
                    RightToLeft = RightToLeft.No;
                    RightToLeftLayout = false;
                }
                // The caption is replaced in place by its translation, so a second SetLang call
                // passes the already translated caption to getLang.
                if (IsTranslate)
                    Text = getLang(Text);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2168", ex);
            }
            finally
            {
                // Runs on every path through this stage, including the early return for a null
                // language and after a caught exception.
                setStartLoadForm();
                try
                {
                    // The after hook is always given LanguageType.None, whatever language was
                    // passed in.
                    reloadLangAfter(ArbClass.LanguageType.None);
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("SolveRix2092", ex);
                }
            }
            try
            {
                // Reached only with a non-null language, because a null one returned above, so
                // lang is set at this point.
                if (isTranslate)
                {
                    if (lang.isRightLayout())
                    {
                        RightToLeft = RightToLeft.Yes;
                        RightToLeftLayout = true;
                    }
                    else
                    {
                        RightToLeft = RightToLeft.No;
                        RightToLeftLayout = false;
                    }
                    // Only the Translation pass runs here and changes texts. The right-to-left
                    // flags of the custom controls are left to the Layout pass in the Shown
                    // handler.
                    SetLangControl(this, lang.isRightLayout(), TypeLang.Translation);
                }
                // Runs whether or not translation is switched on.
                setFontSize(this);

            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2185", ex);
            }
        }

        /// <summary>
        /// Empty hook for derived forms, called at the start of SetLang before anything is changed.
        /// </summary>
        protected virtual void reloadLangBefore(ArbClass.LanguageType defType)
        {
        }

        /// <summary>
        /// Empty hook for derived forms, called after the language is stored and the caption
        /// translated, and also when SetLang received null.
        /// </summary>
        protected virtual void reloadLangAfter(ArbClass.LanguageType defType)
        {
        }

        /// <summary>
        /// Selects what SetLangControl changes: Translation rewrites texts, titles and menus, and
        /// Layout sets right-to-left flags on the controls that expose them.
        /// </summary>
        public enum TypeLang
        {
            Translation,
            Layout
        }

        /// <summary>
        /// Uses the form's language, or ArbGlobal.getLang when the form has none. If the lookup
        /// throws, the error is logged and the original string is returned, so callers always get
        /// text back.
        /// </summary>
        public string getLang(string s)
        {
            try
            {
                if (lang == null)
                {
                    return ArbGlobal.getLang(s);
                }
                return lang.LangToLang(s);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2060", ex);
                return s;
            }
        }

        /// <summary>
        /// Same fallback as getLang: the form's language decides when it is set, otherwise
        /// ArbGlobal does. An exception yields false, meaning left-to-right.
        /// </summary>
        public bool isRightLayout()
        {
            try
            {
                if (lang == null)
                    return ArbGlobal.isRightLayout();
                else
                    return lang.isRightLayout();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2060", ex);
                return false;
            }
        }

        /// <summary>
        /// Unlike the one-argument overload, this one has no fallback to ArbGlobal. While lang is
        /// null the call throws, the catch logs SolveRix2061, and s comes back unchanged.
        /// </summary>
        public string getLang(ArbClass.LanguageType type, string s)
        {
            try
            {
                return lang.LangToLang(type, s);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2061", ex);
                return s;
            }
        }

        /// <summary>
        /// Walks parent's children depth first. Each child is handled by at most one branch of the
        /// type chain, the first whose cast succeeds, and the call at the end of the loop then
        /// recurses into that child, so nested panels, group boxes and tab pages are reached. Most
        /// branches honour the control's own IsTranslate flag. The date-time picker branch and the
        /// context-menu handling of grids, tree views, picture buttons, picture boxes, list boxes
        /// and tool strips do not check it.
        /// </summary>
        void SetLangControl(Control parent, bool isRightLayout, TypeLang type)
        {
            // One try surrounds the whole loop, so an exception on one child skips that child's
            // subtree and its remaining siblings at this level. Each recursive call has its own
            // try, so a failure deep in the tree only cuts short the loop of that subtree.
            try
            {
                foreach (Control control in parent.Controls)
                {
                    if ((control as ArbLabel) != null)
                    {
                        if ((control as ArbLabel).IsTranslate)
                        {
                            if (type == TypeLang.Translation)
                                (control as ArbLabel).Text = getLang((control as ArbLabel).Text);
                        }
                    }
                    else if ((control as MiderexButtonTextBox) != null)
                    {
                        if ((control as MiderexButtonTextBox).IsTranslate)
                        {
                            if (type == TypeLang.Translation)
                                (control as MiderexButtonTextBox).TitleLabel = getLang((control as MiderexButtonTextBox).TitleLabel);
                            if (type == TypeLang.Layout)
                                (control as MiderexButtonTextBox).MyRightToLeftLayout = isRightLayout;
                        }
                    }
                    else if ((control as ArbTextBox) != null)
                    {
                        if ((control as ArbTextBox).IsTranslate)
                        {
                            if (type == TypeLang.Translation)
                                (control as ArbTextBox).TitleLabel = getLang((control as ArbTextBox).TitleLabel);
                        }
                    }
                    else if ((control as MiderexCheckedListBox) != null)
                    {
                        if ((control as MiderexCheckedListBox).IsTranslate)
                        {
                            if (type == TypeLang.Translation)
                                (control as MiderexCheckedListBox).TitleLabel = getLang((control as MiderexCheckedListBox).TitleLabel);
                        }
                    }
                    else if ((control as MiderexComboBox) != null)
                    {
                        if ((control as MiderexComboBox).IsTranslate)
                        {
                            if (type == TypeLang.Translation)
                                (control as MiderexComboBox).TitleLabel = getLang((control as MiderexComboBox).TitleLabel);
                        }
                    }
                    else if ((control as ArbButton) != null)
                    {
                        if ((control as ArbButton).IsTranslate)
                        {
                            if (type == TypeLang.Translation)
                            {
                                (control as ArbButton).Text = getLang((control as ArbButton).Text);
                                (control as ArbButton).TipText = getLang((control as ArbButton).TipText);
                                // A button's context menu is translated only when the button
                                // itself has IsTranslate set.
                                if ((control as ArbButton).ContextMenuStrip != null)
                                    SetLangContextMenuStrip((control as ArbButton).ContextMenuStrip);
                            }
                        }
                    }
                    else if ((control as ArbCheckBox) != null)
                    {
                        if ((control as ArbCheckBox).IsTranslate)
                        {
                            if (type == TypeLang.Translation)
                                (control as ArbCheckBox).Text = getLang((control as ArbCheckBox).Text);
                        }
                    }
                    else if ((control as ArbRadioButton) != null)
                    {
                        if ((control as ArbRadioButton).IsTranslate)
                        {
                            if (type == TypeLang.Translation)
                                (control as ArbRadioButton).Text = getLang((control as ArbRadioButton).Text);
                        }
                    }
                    else if ((control as MiderexGroupRadio) != null)
                    {
                        if ((control as MiderexGroupRadio).IsTranslate)
                        {
                            if (type == TypeLang.Translation)
                                (control as MiderexGroupRadio).Text = getLang((control as MiderexGroupRadio).Text);
                            if (type == TypeLang.Layout)
                                (control as MiderexGroupRadio).execute();
                        }
                    }
                    else if ((control as ArbGroupBox) != null)
                    {
                        if ((control as ArbGroupBox).IsTranslate)
                        {
                            if (type == TypeLang.Translation)
                                (control as ArbGroupBox).Text = getLang((control as ArbGroupBox).Text);
                            if (type == TypeLang.Layout)
                                (control as ArbGroupBox).MyRightToLeftLayout = isRightLayout;
                        }
                    }
                    else if ((control as MiderexDataGridView) != null)
                    {
                        // A grid's context menu is translated regardless of the grid's
                        // IsTranslate; its column headers are translated only when the flag is
                        // set.
                        if ((control as MiderexDataGridView).ContextMenuStrip != null)
                        {
                            if (type == TypeLang.Translation)
                                SetLangContextMenuStrip((control as MiderexDataGridView).ContextMenuStrip);
                        }
                        if ((control as MiderexDataGridView).IsTranslate)
                        {
                            if (type == TypeLang.Translation)
                                SetLangGrid((control as MiderexDataGridView));
                        }
                    }
                    else if ((control as MiderexTreeView) != null)
                    {
                        if ((control as MiderexTreeView).ContextMenuStrip != null)
                        {
                            if (type == TypeLang.Translation)
                                SetLangContextMenuStrip((control as MiderexTreeView).ContextMenuStrip);
                        }
                    }
                    else if ((control as ArbPictureButton) != null)
                    {
                        if ((control as ArbPictureButton).ContextMenuStrip != null)
                        {
                            if (type == TypeLang.Translation)
                                SetLangContextMenuStrip((control as ArbPictureButton).ContextMenuStrip);
                        }
                    }
                    else if ((control as MiderexDateTimePicker) != null)
                    {
                        // The picker's title is translated without checking any IsTranslate flag.
                        if (type == TypeLang.Translation)
                            (control as MiderexDateTimePicker).TitleLabel = getLang((control as MiderexDateTimePicker).TitleLabel);
                    }
                    else if ((control as ArbPanel) != null)
                    {
                        if ((control as ArbPanel).IsTranslate)
                        {
                            if (type == TypeLang.Layout)
                                (control as ArbPanel).MyRightToLeftLayout = isRightLayout;
                        }
                    }
                    else if ((control as ArbTabPage) != null)
                    {
                        if ((control as ArbTabPage).IsTranslate)
                        {
                            if (type == TypeLang.Layout)
                            {
                                if (type == TypeLang.Layout)
                                    (control as ArbTabPage).MyRightToLeftLayout = isRightLayout;
                            }
                        }
                    }
                    else if ((control as TabControl) != null)
                    {
                        // In the layout pass the TabControl receives the RightToLeft and
                        // RightToLeftLayout pair directly.
                        if (type == TypeLang.Layout)
                        {
                            if (isRightLayout)
                            {
                                (control as TabControl).RightToLeft = RightToLeft.Yes;
                                (control as TabControl).RightToLeftLayout = true;
                            }
                            else
                            {
                                (control as TabControl).RightToLeft = RightToLeft.No;
                                (control as TabControl).RightToLeftLayout = false;
                            }
                        }
                        // Not limited to one pass: when both the Translation pass in SetLang and
                        // the Layout pass in Shown run, each tab title goes through getLang twice.
                        SetLangTabControl(control as TabControl);
                    }
                    else if ((control as MenuStrip) != null)
                    {
                        if (type == TypeLang.Translation)
                            SetLangMenuStrip((control as MenuStrip));
                    }
                    else if ((control as ToolStrip) != null)
                    {
                        if ((control as ToolStrip).ContextMenuStrip != null)
                        {
                            if (type == TypeLang.Translation)
                                SetLangContextMenuStrip((control as ToolStrip).ContextMenuStrip);
                        }
                        // Like the tab titles, tool strip buttons are translated in both passes.
                        // Other ToolStrip subclasses, such as StatusStrip, also land in this
                        // branch.
                        SetLangToolStrip((control as ToolStrip));
                    }
                    else if ((control as ArbPictureBox) != null)
                    {
                        if ((control as ArbPictureBox).ContextMenuStrip != null)
                        {
                            if (type == TypeLang.Translation)
                                SetLangContextMenuStrip((control as ArbPictureBox).ContextMenuStrip);
                        }
                    }
                    else if ((control as ArbListBox) != null)
                    {
                        if ((control as ArbListBox).ContextMenuStrip != null)
                        {
                            if (type == TypeLang.Translation)
                                SetLangContextMenuStrip((control as ArbListBox).ContextMenuStrip);
                        }
                        // The list box only gets RightToLeft; its RightToLeftLayout is not
                        // touched.
                        if (type == TypeLang.Layout)
                        {
                            if (isRightLayout)
                                (control as ArbListBox).RightToLeft = RightToLeft.Yes;
                            else
                                (control as ArbListBox).RightToLeft = RightToLeft.No;
                        }
                    }

                    // Recursion follows the branch for every child, including tab controls and
                    // tool strips, so their child controls are visited as well.
                    SetLangControl(control, isRightLayout, type);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2205", ex);
            }
        }

        /// <summary>
        /// Translates each page title by index. The pages are also children of the TabControl, so
        /// SetLangControl reaches their contents separately.
        /// </summary>
        void SetLangTabControl(TabControl tabControl)
        {
            try
            {
                for (int index = 0; index < tabControl.TabCount; index++)
                    tabControl.TabPages[index].Text = getLang(tabControl.TabPages[index].Text);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2063", ex);
            }
        }

        /// <summary>
        /// Skips columns whose Name begins with "Column", such as Column1, and translates the
        /// header text of every other column. For example, a column named colPrice with header
        /// "Price" gets getLang("Price").
        /// </summary>
        void SetLangGrid(MiderexDataGridView grid)
        {
            try
            {
                for (int index = 0; index < grid.ColumnCount; index++)
                    if (grid.Columns[index].Name.IndexOf("Column") != 0 && grid.Columns[index].Name.IndexOf("Column") != 0)
                        grid.Columns[index].HeaderText = getLang(grid.Columns[index].HeaderText);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2064", ex);
            }
        }

        /// <summary>
        /// Each top-level item that is a ToolStripMenuItem, or a subclass since "is" is used, has
        /// its drop-down tree translated first and then its own text and tooltip. Separators and
        /// other item kinds keep their text.
        /// </summary>
        void SetLangMenuStrip(MenuStrip menuStrip)
        {
            try
            {
                for (int index = 0; index < menuStrip.Items.Count; index++)
                {
                    if (menuStrip.Items[index] is ToolStripMenuItem)
                    {
                        ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)menuStrip.Items[index];
                        SetLangMenuItem(toolStripMenuItem);
                        toolStripMenuItem.Text = getLang(toolStripMenuItem.Text);
                        // A null tooltip is left alone instead of being passed to getLang.
                        if (toolStripMenuItem.ToolTipText != null)
                            toolStripMenuItem.ToolTipText = getLang(toolStripMenuItem.ToolTipText);
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2166", ex);
            }
        }

        /// <summary>
        /// Walks a context menu the same way SetLangMenuStrip walks a menu bar; only the logged
        /// error code differs.
        /// </summary>
        void SetLangContextMenuStrip(ContextMenuStrip menuStrip)
        {
            try
            {
                for (int index = 0; index < menuStrip.Items.Count; index++)
                {
                    if (menuStrip.Items[index] is ToolStripMenuItem)
                    {
                        ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)menuStrip.Items[index];
                        SetLangMenuItem(toolStripMenuItem);
                        toolStripMenuItem.Text = getLang(toolStripMenuItem.Text);
                        if (toolStripMenuItem.ToolTipText != null)
                            toolStripMenuItem.ToolTipText = getLang(toolStripMenuItem.ToolTipText);
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2167", ex);
            }
        }

        /// <summary>
        /// Translates drop-down items recursively, each parent before its children. The exact-type
        /// test means subclasses of ToolStripMenuItem, separators and other items are skipped,
        /// together with everything beneath them.
        /// </summary>
        void SetLangMenuItem(ToolStripMenuItem menuItem)
        {
            try
            {
                for (int index = 0; index < menuItem.DropDownItems.Count; index++)
                {
                    if (menuItem.DropDownItems[index].GetType() == typeof(ToolStripMenuItem))
                    {
                        ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)menuItem.DropDownItems[index];
                        toolStripMenuItem.Text = getLang(toolStripMenuItem.Text);
                        if (toolStripMenuItem.ToolTipText != null)
                            toolStripMenuItem.ToolTipText = getLang(toolStripMenuItem.ToolTipText);
                        SetLangMenuItem(toolStripMenuItem);
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2065", ex);
            }
        }

        /// <summary>
        /// Only items whose type is exactly ToolStripButton are translated; labels, drop-down
        /// buttons and other items keep their text.
        /// </summary>
        void SetLangToolStrip(ToolStrip menuStrip)
        {
            try
            {
                for (int index = 0; index < menuStrip.Items.Count; index++)
                {
                    if (menuStrip.Items[index].GetType() == typeof(ToolStripButton))
                    {
                        ToolStripButton toolStripButton = (ToolStripButton)menuStrip.Items[index];
                        toolStripButton.Text = getLang(toolStripButton.Text);
                        if (toolStripButton.ToolTipText != null)
                            toolStripButton.ToolTipText = getLang(toolStripButton.ToolTipText);
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2173", ex);
            }
        }

        /// <summary>
        /// Always returns null.
        /// </summary>
        public ArbLang getLangClosing()
        {
            return null;
        }

        /// <summary>
        /// Does nothing when ArbGlobal.lang is null. In that case the hooks, setStartLoadForm and
        /// setFontSize inside SetLang do not run either.
        /// </summary>
        public void setLang()
        {
            try
            {
                if (ArbGlobal.lang != null)
                    SetLang(ArbGlobal.lang);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2213", ex);
            }
        }

        /// <summary>
        /// Hides the form from the taskbar only when all of these hold: a database is open, the app
        /// shows forms as TypeShowApp.ChileForm, and both the taskbar setting and the
        /// show-in-parent setting are off. Otherwise ShowInTaskbar keeps its current value.
        /// </summary>
        public void setTaskbar()
        {
            try
            {
                if (ArbGlobal.stateApp.isOpenDB && ArbGlobal.stateApp.typeShow == ArbClass.TypeShowApp.ChileForm &&
                    !ArbSetting.isShowTaskbarWindows && !ArbSetting.isShowFormInParent)
                    ShowInTaskbar = false;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2213", ex);
            }
        }

        /// <summary>
        /// The taskbar flag and the translation are applied before Show, so the form appears
        /// already translated; the layout pass follows in the Shown handler.
        /// </summary>
        public void ShowLang()
        {
            setTaskbar();
            setLang();
            this.Show();
        }

        public void ShowLang(ArbFormLang owner)
        {
            setTaskbar();
            setLang();
            this.Show(owner);
        }

        /// <summary>
        /// When called from a thread other than the form's, the call is marshalled with Invoke,
        /// which blocks until the delegate finishes. On the UI thread the re-entered call takes the
        /// else branch, and the dialog's result comes back through res; Cancel is only its initial
        /// value.
        /// </summary>
        public DialogResult ShowDialogLang()
        {
            if (this.InvokeRequired)
            {
                DialogResult res = DialogResult.Cancel;
                this.Invoke(new MethodInvoker(delegate
                {
                    res = ShowDialogLang();
                }));
                return res;
            }
            else
                return ShowDialogLang2();
        }
        private DialogResult ShowDialogLang2()
        {
            setLang();
            return this.ShowDialog();
        }

        /// <summary>
        /// Works like the parameterless overload, but checks and marshals through the owner's
        /// thread, because the dialog is shown modal to owner.
        /// </summary>
        public DialogResult ShowDialogLang(ArbFormLang owner)
        {
            if (owner.InvokeRequired)
            {
                DialogResult res = DialogResult.Cancel;
                owner.Invoke(new MethodInvoker(delegate
                {
                    res = ShowDialogLang(owner);
                }));
                return res;
            }
            else
                return ShowDialogLang2(owner);
        }
        private DialogResult ShowDialogLang2(ArbFormLang owner)
        {
            setLang();
            return this.ShowDialog(owner);
        }

        /// <summary>
        /// Asks every ArbTextBox, MiderexComboBox, MiderexDateTimePicker and MiderexCheckedListBox
        /// in the tree to reload its label. A TabControl is passed to the overload below, which
        /// reloads the direct children of each page, and the recursion that follows visits those
        /// pages again, so such controls reload twice. There is no try here, so exceptions reach
        /// the caller.
        /// </summary>
        void refreshLabelTitle(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is TabControl)
                {
                    refreshLabelTitle(control as TabControl);
                }
                else
                {
                    if (control is ArbTextBox)
                        (control as ArbTextBox).reloadLabel();
                    else if (control is MiderexComboBox)
                        (control as MiderexComboBox).reloadLabel();
                    else if (control is MiderexDateTimePicker)
                        (control as MiderexDateTimePicker).reloadLabel();
                    else if (control is MiderexCheckedListBox)
                        (control as MiderexCheckedListBox).reloadLabel();
                }

                refreshLabelTitle(control);
            }
        }

        /// <summary>
        /// Covers only the direct children of each page; deeper controls are reached by the general
        /// recursion in the other overload.
        /// </summary>
        void refreshLabelTitle(TabControl tabControl)
        {
            try
            {
                for (int index = 0; index < tabControl.TabCount; index++)
                {
                    foreach (Control control in tabControl.TabPages[index].Controls)
                    {
                        if (control is ArbTextBox)
                            (control as ArbTextBox).reloadLabel();
                        else if (control is MiderexComboBox)
                            (control as MiderexComboBox).reloadLabel();
                        else if (control is MiderexDateTimePicker)
                            (control as MiderexDateTimePicker).reloadLabel();
                        else if (control is MiderexCheckedListBox)
                            (control as MiderexCheckedListBox).reloadLabel();
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2063", ex);
            }
        }

        private void MiderexFormLang_Load(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Runs after the form becomes visible. The layout pass happens only when SetLang stored a
        /// language and translation is on, and labels are reloaded only at run time, not in the
        /// designer. reloadSizeForm runs last on every path that does not throw.
        /// </summary>
        private void MiderexFormLang_Shown(object sender, EventArgs e)
        {
            try
            {
                if (lang != null && isTranslate)
                    SetLangControl(this, lang.isRightLayout(), TypeLang.Layout);
                if (ArbGlobal.stateApp.isRunApp)
                    refreshLabelTitle(this);
                reloadSizeForm();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2214", ex);
            }
        }
    }
}
