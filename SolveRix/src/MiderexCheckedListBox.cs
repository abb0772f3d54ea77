using System;
using System.Windows.Forms;

namespace SolveRix
{
    ///<summary>MiderexCheckedListBox</summary>
    public class MiderexCheckedListBox : CheckedListBox
    {
        private bool isReg = false;

        public bool isMenu = true;
        private ContextMenuStrip menuGridBill;

        private bool isLabel = false;
        private string titleLabel = "";
        private bool isTranslate = true;

        private MiderexLabelTitle labelTitle = new MiderexLabelTitle();
        private string f_RegName = "";

        private bool isParentAdd = true;

        #region Constructor
        public MiderexCheckedListBox() : base()
        {
            InitializeComponent();
            CreateMenu();
        }
        private void InitializeComponent()
        {
            this.ParentChanged += new System.EventHandler(MiderexTextBox_ParentChanged);
            this.LocationChanged += new System.EventHandler(MiderexTextBox_LocationChanged);
            this.SizeChanged += new System.EventHandler(MiderexTextBox_SizeChanged);
            this.VisibleChanged += new System.EventHandler(MiderexTextBox_VisibleChanged);
        }

        private void MiderexTextBox_ParentChanged(object sender, EventArgs e)
        {
            isParentAdd = true;
            reloadLabel();
        }


        private void MiderexTextBox_LocationChanged(object sender, EventArgs e)
        {
            reloadLabel();
        }

        private void MiderexTextBox_SizeChanged(object sender, EventArgs e)
        {
            reloadLabel();
        }

        private void MiderexTextBox_VisibleChanged(object sender, EventArgs e)
        {
            reloadLabel();
        }

        private void reloadLabelParent()
        {
            isParentAdd = true;
            reloadLabel();

        }

        public void reloadLabel()
        {
            if (this.InvokeRequired)
                this.Invoke(new Action(reloadLabel2), new object[] { });
            else
                reloadLabel2();
        }

        private void reloadLabel2()
        {
            if (isLabel)
            {
                try
                {
                    if (this.Parent != null && isParentAdd)
                    {
                        isParentAdd = false;
                        this.Parent.Controls.Add(labelTitle);
                    }

                    labelTitle.reloadSetting(this, titleLabel);
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("SolveRix2232", ex);
                }
            }
        }


        #endregion

        #region Properites

        [System.ComponentModel.DefaultValue(false)]
        public bool IsReg
        {
            get { return isReg; }
            set { isReg = value; }
        }


        [System.ComponentModel.DefaultValue(true)]
        public bool IsTranslate
        {
            get { return isTranslate; }
            set { isTranslate = value; }
        }



        [System.ComponentModel.DefaultValue(true)]
        public bool IsMenu
        {
            get { return isMenu; }
            set
            {
                isMenu = value;
                CreateMenu();
            }
        }

        [System.ComponentModel.DefaultValue("")]
        public string RegName
        {
            get
            {
                if (f_RegName.Equals(""))
                    return this.Name;
                else
                    return f_RegName;
            }
            set
            {
                f_RegName = value;
            }
        }

        [System.ComponentModel.DefaultValue("")]
        public string TitleLabel
        {
            get { return titleLabel; }
            set { titleLabel = value; reloadLabel(); }
        }


        [System.ComponentModel.DefaultValue(false)]
        public bool IsLabel
        {
            get { return isLabel; }
            set {
                isLabel = value;

                if (isLabel)
                {
                    try
                    {
                        reloadLabel();
                    }
                    catch (Exception ex)
                    {
                        ArbGlobal.addError("SolveRix2218", ex);
                    }
                }
                else
                {
                    try
                    {
                        isParentAdd = true;

                        if(labelTitle != null)
                        labelTitle.Visible = false;
                    }
                    catch (Exception ex)
                    {
                        ArbGlobal.addError("SolveRix2217", ex);
                    }
                }
            }
        }



        #endregion

        #region Read Write All Setting

        /// <summary>
        /// تحذف الاعدادات في الريجستري
        /// </summary>
        public virtual void deleteReg(string name)
        {
            try
            {
                for (int i = 0; i < this.Items.Count; i++)
                {
                    ArbReg.registryDB.DeleteReg(name + "_" + this.RegName + "_" + this.Items[i].ToString());
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2129", ex);
            }
        }
        /// <summary>
        /// نكتب الاعدادات في الريجستري
        /// </summary>
        public virtual void writeReg(string name)
        {
            try
            {
                for (int i = 0; i < this.Items.Count; i++)
                {
                    ArbReg.registryDB.WriteBool(name + "_" + this.RegName + "_" + this.Items[i].ToString(), this.GetItemChecked(i));
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2127", ex);
            }
        }

        /// <summary>
        /// نقرأ الاعدادات من الريجستري
        /// </summary>
        public virtual void readReg(string name)
        {
            try
            {
                for (int i = 0; i < this.Items.Count; i++)
                {
                    bool defValue = ArbReg.registryDB.ReadBool(name + "_" + this.RegName + "_" + this.Items[i].ToString(), this.GetItemChecked(i));
                    this.SetItemChecked(i, defValue);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2128", ex);
            }
        }

        #endregion

        #region Lang
        public void setLang(ArbLang lang)
        {
            try
            {

                for (int i = 0; i < this.Items.Count; i++)
                {
                    this.Items[i] = lang.getLang(this.Items[i].ToString());
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2276", ex);
            }
        }
        #endregion

        #region Menu

        public void CreateMenu()
        {
            try
            {

                if (this.ContextMenuStrip == null && isMenu)
                {
                    menuGridBill = new ContextMenuStrip();
                    // اختيار الكل
                    ToolStripMenuItem mSelectAll = new ToolStripMenuItem();
                    mSelectAll.Text = ArbGlobal.getLang("Select all");
                    mSelectAll.Click += new System.EventHandler(this.menuSelectAll_Click);
                    menuGridBill.Items.Add(mSelectAll);
                    this.ContextMenuStrip = menuGridBill;
                    // إلغاء اختيار الكل
                    ToolStripMenuItem mSelectNone = new ToolStripMenuItem();
                    mSelectNone.Text = ArbGlobal.getLang("Select none");
                    mSelectNone.Click += new System.EventHandler(this.menuSelectNone_Click);
                    menuGridBill.Items.Add(mSelectNone);

                    this.ContextMenuStrip = menuGridBill;
                }
                else if (this.ContextMenuStrip == menuGridBill && !isMenu)
                {
                    this.ContextMenuStrip = null;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2130", ex);
            }
        }


        private void menuSelectAll_Click(object sender, System.EventArgs e)
        {
            try
            {
                for (int i = 0; i < this.Items.Count; i++)
                {
                    this.SetItemChecked(i, true);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2131", ex);
            }
        }


        private void menuSelectNone_Click(object sender, System.EventArgs e)
        {
            try
            {
                for (int i = 0; i < this.Items.Count; i++)
                {
                    this.SetItemChecked(i, false);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2132", ex);
            }
        }

        #endregion

        #region ReloadThreadSafe

        public bool isEnabled()
        {
            if (this.InvokeRequired)
            {
                bool res = false;
                this.Invoke(new MethodInvoker(delegate () { res = this.Enabled; }));
                return res;
            }
            else
            {
                return this.Enabled;
            }
        }

        public void setEnabled(bool value)
        {
            if (this.InvokeRequired)
                this.Invoke(new Action<bool>(setEnabled), new object[] { value });
            else
                this.Enabled = value;
        }

        public void setVisible(bool value)
        {
            if (this.InvokeRequired)
                this.Invoke(new Action<bool>(setVisible), new object[] { value });
            else
                this.Visible = value;
        }

        #endregion

    }
}
