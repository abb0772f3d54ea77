/*
 * Wraps an inherited text box so it can drive a bound query. Any text change flags that query as
 * changed, two shortcut keys run a search on the bound field using the current text, and a double
 * click can raise OnClickButton. The constructor wires all three handlers, and the key and change
 * handlers do nothing until Qry is assigned. Most public properties only store settings: this
 * class itself reads only Qry and FieldData, plus the inherited ShowButtonType and ReadOnly.
 */
using System;


using System.Windows.Forms;

using System.ComponentModel;


namespace QuasaLin
{
    /// <summary>
    /// Text box bound to a field of an MiderexDBQry, adding search shortcut keys and change tracking on
    /// top of the standard text box.
    /// </summary>
    public class ArbDBTextBox : SolveRix.ArbTextBox
    {
        /// <summary>
        /// DefaultValueAttribute tells the Windows Forms designer which value to leave out of
        /// generated code, so each attribute in this list must equal the initializer of its backing
        /// field further down, or the designer will drop or wrongly keep settings.
        /// </summary>
        [DefaultValueAttribute(null)]
        public MiderexDBQry Qry
        {
            get { return f_Qry; }
            set { f_Qry = value;  }
        }

        /// <summary>
        /// Column name handed as is to Qry.searchStr by the shortcut keys; nothing here checks it
        /// for empty.
        /// </summary>
        [DefaultValueAttribute("")]
        public String FieldData
        {
            get { return f_FieldData; }
            set { f_FieldData = value;  }
        }

        [DefaultValueAttribute(true)]
        public bool IsEnableNull
        {
            get { return  enableNull; }
            set { enableNull = value;  }
        }

        [DefaultValueAttribute(false)]
        public bool IsSmartInput
        {
            get { return isSmartInput; }
            set { isSmartInput = value; }
        }

        [DefaultValueAttribute(true)]
        public bool IsAllowRepeat
        {
            get { return isAllowRepeat; }
            set { isAllowRepeat = value; }
        }

        [DefaultValueAttribute(false)]
        public bool IsNotInsert
        {
            get { return notInsert; }
            set { notInsert = value; }
        }


        [DefaultValueAttribute("")]
        public String DefaultValue
        {
            get { return defaultValue; }
            set { defaultValue = value; }
        }

        [DefaultValueAttribute(1d)]
        public double CurrencyVal
        {
            get { return currencyVal; }
            set { currencyVal = value; }
        }

        [DefaultValueAttribute(false)]
        public bool IsSaveDefault
        {
            get { return f_IsSaveDefault; }
            set { f_IsSaveDefault = value; }
        }

        [DefaultValueAttribute(true)]
        public bool IsCopyForm
        {
            get { return f_IsCopyForm; }
            set { f_IsCopyForm = value; }
        }


        [DefaultValueAttribute(false)]
        public bool IsValueHide
        {
            get { return f_IsValueHide; }
            set { f_IsValueHide=value; }
        }

        [DefaultValueAttribute(0d)]
        public double ValueHide
        {
            get { return f_ValueHide; }
            set { f_ValueHide = value; }
        }

        [DefaultValueAttribute(1000)]
        public int IndexRead
        {
            get { return f_IndexRead; }
            set { f_IndexRead = value; }
        }

        [DefaultValueAttribute(false)]
        public bool UseVisualStyleBackColor
        {
            get { return f_UseVisualStyleBackColor; }
            set { f_UseVisualStyleBackColor = value; }
        }

        [DefaultValueAttribute(true)]
        public bool IsNeedConvert
        {
            get { return f_IsNeedConvert; }
            set { f_IsNeedConvert = value; }
        }

        [DefaultValueAttribute(FlatStyle.Standard)]
        public FlatStyle FlatStyle
        {
            get { return f_FlatStyle; }
            set { f_FlatStyle = value; }
        }

        [DefaultValueAttribute(0)]
        public int TextWidth
        {
            get { return f_TextWidth; }
            set { f_TextWidth = value; }
        }

        [DefaultValueAttribute(0)]
        public int TextHeight
        {
            get { return f_TextHeight; }
            set { f_TextHeight = value; }
        }

        [DefaultValueAttribute(SolveRix.ArbEditTextBox.CustomViewType.Text)]
        public SolveRix.ArbEditTextBox.CustomViewType CustomView
        {
            get { return f_CustomView; }
            set { f_CustomView = value; }
        }

        /// <summary>
        /// Raised on a double click when ShowButtonType is ShowAndChange; a read-only box raises
        /// nothing.
        /// </summary>
        public event EventHandler OnClickButton;

        String f_FieldData = "";
        MiderexDBQry f_Qry = null;
        bool enableNull = true;
        bool isSmartInput = false;
        bool isAllowRepeat = true;
        String defaultValue = "";
        bool notInsert = false ;
        double currencyVal = 1;
        bool f_IsSaveDefault = false;
        bool f_IsValueHide=false;
        bool f_IsCopyForm = true;
        double f_ValueHide=0;
        int f_IndexRead=1000;
        bool f_UseVisualStyleBackColor = false;
        bool f_IsNeedConvert = true;
        FlatStyle f_FlatStyle = FlatStyle.Standard;
        int f_TextWidth = 0, f_TextHeight = 0;
        SolveRix.ArbEditTextBox.CustomViewType f_CustomView = SolveRix.ArbEditTextBox.CustomViewType.Text;
        
        public ArbDBTextBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Subscribes the instance's own handlers to its events and is called once from the
        /// constructor; calling it again would add each handler a second time and run it twice per
        /// event.
        /// </summary>
        private void InitializeComponent()
        {
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(ArDBTextBox_KeyDown);
            this.TextChanged += new System.EventHandler(ArDBTextBox_TextChanged);
            this.DoubleClick += new System.EventHandler(ArDBTextBox_DoubleClick);
        }

        private void ArDBTextBox_DoubleClick(object sender, System.EventArgs e)
        {
            // Testing OnClickButton for null avoids invoking an event that has no subscribers,
            // which would throw NullReferenceException.
            if (ShowButtonType == SolveRix.ArbButtonFlatProperties.ShowButtonType.ShowAndChange && !ReadOnly && OnClickButton != null)
            {
                OnClickButton(this, new EventArgs());
            }
        }

        private void ArDBTextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Searching needs an assigned, open query; while Qry is unassigned or closed, every
            // key passes through untouched.
            if( Qry !=null &&Qry.IsOpen  )
            {
                // The shortcut keys are read from ArbShortcuts on every key press, and the two
                // tests are independent, so if both shortcuts were the same key both searches
                // would run, first with true and then with false as the third argument.
                if (e.KeyCode == SolveRix.ArbShortcuts.getSearch())
                {
                    Qry.searchStr(FieldData, this.Text, true);
                }
                if (e.KeyCode == SolveRix.ArbShortcuts.getSearchAll())
                {
                    Qry.searchStr(FieldData, this.Text, false);
                }
            }
        }

        private void ArDBTextBox_TextChanged(object sender, System.EventArgs e)
        {
            // Fires for any Text change, whether typed or assigned from code, so loading a value
            // into the box also flags the query as changed.
            if (Qry != null)
            {
                Qry.setChangeTrue();
            }
        }

        /// <summary>
        /// Stores d in ValueHide before handing the same number to the inherited setPrice; the
        /// ValueHide property setter alone does not call setPrice, so use this method when both
        /// must change.
        /// </summary>
        public void setValueHide(double d)
        {
            this.ValueHide = d;
            this.setPrice(d);
        }
    }
}
