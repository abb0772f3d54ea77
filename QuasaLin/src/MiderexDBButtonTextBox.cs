/*
 * A button-textbox bound to one column of a MiderexDBQry. It carries binding settings (FieldData,
 * default value, null and insert flags, read order) for other code to read, and reacts to two
 * events itself. Any text change marks the query as changed. The two search shortcuts from
 * ArbShortcuts run a query search on FieldData with the current text, but only once a query is set
 * and open.
 */
using System;
using static QuasaLin.ArbDBClass;
using SolveRix;
using System.Windows.Forms;
using System.ComponentModel;

namespace QuasaLin
{
    public class ArbDBButtonTextBox : MiderexButtonTextBox
    {
        private string f_FieldData = "";
        private MiderexDBQry f_Qry;
        private bool enableNull = true;
        private string defaultValue = "";
        private bool notInsert = false;
        private bool f_SaveDefault = false;
        private int f_IndexRead = 1000;
        private bool isSmartInput = false;

        #region --- DefaultValue ---

        [DefaultValue(null)]
        public MiderexDBQry Qry
        {
            get { return f_Qry; }
            set { f_Qry = value; }
        }
        [DefaultValue(false)]
        public bool IsSmartInput
        {
            get { return isSmartInput; }
            set { isSmartInput = value; }
        }
        [DefaultValue("")]
        public string FieldData
        {
            get { return f_FieldData; }
            set { f_FieldData = value; }
        }
        [DefaultValue(true)]
        public bool IsEnableNull
        {
            get { return enableNull; }
            set { enableNull = value; }
        }
        [DefaultValue(false)]
        public bool IsNotInsert
        {
            get { return notInsert; }
            set { notInsert = value; }
        }
        [DefaultValue("")]
        public string DefaultValue
        {
            get { return defaultValue; }
            set { defaultValue = value; }
        }
        [DefaultValue(false)]
        public bool IsSaveDefault
        {
            get { return f_SaveDefault; }
            set { f_SaveDefault = value; }
        }
        [DefaultValue(1000)]
        public int IndexRead
        {
            get { return f_IndexRead; }
            set { f_IndexRead = value; }
        }

        #endregion

        public ArbDBButtonTextBox(): base()
        {
            // Handlers are wired first; the search-edit image is then set through the base class.
            InitializeComponent();
            base.setImage(ArbResources.getSearchEdit());
        }

        private void InitializeComponent()
        {
            this.KeyDown += ArDBTextBox_KeyDown;
            this.TextChanged += ArDBTextBox_TextChanged;
        }

        private void ArDBTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys are ignored until a query is both assigned and open, so searching an unbound or
            // closed query is not attempted.
            if (Qry != null)
            {
                if (Qry.IsOpen)
                {
                    if (e.KeyCode == ArbShortcuts.getSearch())
                    {
                        // The search shortcut passes true and the search-all shortcut passes
                        // false. The two checks are independent, so if both shortcuts map to one
                        // key, both searches run.
                        Qry.searchStr(FieldData, this.Text, true);
                    }
                    if (e.KeyCode == ArbShortcuts.getSearchAll())
                    {
                        Qry.searchStr(FieldData, this.Text, false);
                    }
                }
            }
        }

        private void ArDBTextBox_TextChanged(object sender, EventArgs e)
        {
            // Every text change, including one made by code while loading a record, flags the
            // bound query as changed.
            if (Qry != null)
            {
                Qry.setChangeTrue();
            }
        }

        #region --- Virtual ---

        /// <summary>
        /// Empty here; subclasses override it to fill the text from the query.
        /// </summary>
        public virtual void setTextQry()
        {
        }

        #endregion
    }
}
