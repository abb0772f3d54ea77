/*
 * A database-bound checkbox that only holds binding settings: the query, the column name in
 * FieldData, a boolean default, and flags for repeat, smart input and saving the default. It adds
 * no behaviour beyond its ArbCheckBox base. Each property stores its value as given, for other
 * code to read, and IndexRead defaults to 1000.
 */
using static QuasaLin.ArbDBClass;
using SolveRix;
using System.Windows.Forms;
using System.ComponentModel;


namespace QuasaLin
{
    public class ArbDBCheckBox:ArbCheckBox
    {
        private string f_FieldData = "";
        private MiderexDBQry f_Qry;
        private bool isAllowRepeat = true;
        private bool defaultValue = false;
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
        [DefaultValue("")]
        public string FieldData
        {
            get { return f_FieldData; }
            set { f_FieldData = value; }
        }
        [DefaultValue(false)]
        public bool IsSmartInput
        {
            get { return isSmartInput; }
            set { isSmartInput = value; }
        }
        [DefaultValue(true)]
        public bool IsAllowRepeat
        {
            get { return isAllowRepeat; }
            set { isAllowRepeat = value; }
        }
        /// <summary>
        /// Unlike the text box's string default, this default is a plain bool.
        /// </summary>
        [DefaultValue(false)]
        public bool DefaultValue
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

        public ArbDBCheckBox():base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Nothing to set up; the constructor call is kept so it matches the other bound controls.
        /// </summary>
        private void InitializeComponent()
        {

        }

    }
}
