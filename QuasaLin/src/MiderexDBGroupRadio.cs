/********
 * 
 * MiderexDBGroupRadio Control Class
 *
 */
using System.Windows.Forms;
using static QuasaLin.ArbDBClass;
using SolveRix;
using System.ComponentModel;

namespace QuasaLin
{
    /// <summary>summary>description of MiderexDBGroupRadio</summary>
    public class MiderexDBGroupRadio : MiderexGroupRadio
    {
        public MiderexDBGroupRadio()
        {
            //
            // The constructor of this class.
            //
            //
            // Required for Windows.Forms Class Composition Designer support
            //
            InitializeComponent();
            //
            // Add any constructor code after InitializeComponent() starts from here.
            //
        }

        /// <summary>
        /// The query the control is tied to. It is null until it is set, and this class only stores
        /// it.
        /// </summary>
        private MiderexDBQry f_Qry = null;

        [DefaultValue(null)]
        public MiderexDBQry Qry
        {
            set { f_Qry = value; }
            get { return f_Qry; }
        }

        /// <summary>
        /// The name of the data field. Like the other settings below, it is a plain stored value
        /// with no checks.
        /// </summary>
        private string f_FieldData = "";

        [DefaultValue("")]
        public string FieldData
        {
            set { f_FieldData = value; }
            get { return f_FieldData; }
        }

        private int defaultValue = 0;

        [DefaultValue(0)]
        public int DefaultValue
        {
            get { return defaultValue; }
            set { defaultValue = value; }
        }

        private bool defaultBool = true;
        [DefaultValue(true)]
        public bool DefaultBool
        {
            get { return defaultBool; }
            set { defaultBool = value; }
        }

        private bool f_SaveDefault = false;

        [DefaultValue(false)]
        public bool IsSaveDefault
        {
            set { f_SaveDefault = value; }
            get { return f_SaveDefault; }
        }

        /// <summary>
        /// Each DefaultValue attribute here matches its field's initializer. The Forms designer
        /// compares against the attribute to decide whether to write a property into form code, so
        /// if the two differ, a real value can be left out of the saved form.
        /// </summary>
        private ArbDBClass.TGroupRadioType f_DataType = ArbDBClass.TGroupRadioType.dtInt;

        [DefaultValue(ArbDBClass.TGroupRadioType.dtInt)]
        public ArbDBClass.TGroupRadioType DataType
        {
            set { f_DataType = value; }
            get { return f_DataType; }
        }

        /// <summary>
        /// Defaults to 1000, the same default as MiderexDBLabel.IndexRead.
        /// </summary>
        private int f_IndexRead = 1000;

        [DefaultValue(1000)]
        public int IndexRead
        {
            get { return f_IndexRead; }
            set { f_IndexRead = value; }
        }
        
        /// <summary>
        /// Empty, so the call from the constructor adds nothing.
        /// </summary>
        private void InitializeComponent()
        {
        }

        /// <summary>
        /// Reads and writes the same index as getIndex and setIndex, so Number and Checked are two
        /// views of one value.
        /// </summary>
        [DefaultValue(0)]
        public int Number
        {
            get { return getIndex(); }
            set { setIndex(value); }
        }

        /// <summary>
        /// True only for index 1, so an index of 2 reads as false. Setting false writes 0, which
        /// would move a control at index 2 to index 0.
        /// </summary>
        [DefaultValue(false)]
        public bool Checked
        {
            get { return getIndex() == 1; }
            set
            {
                if (value)
                    setIndex(1);
                else
                    setIndex(0);
            }
        }
    }


}
