/*
 * A date-time picker tied to a MiderexDBQry: every text change marks the attached query as
 * changed. It also keeps a settable default date that can be reset to the current time or to the
 * start of the current year.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using SolveRix;

namespace QuasaLin
{
    public class ArbDBDateTimePicker : MiderexDateTimePicker
    {
        private MiderexDBQry f_Qry;
        [DefaultValue(null)]
        public MiderexDBQry Qry
        {
            get { return f_Qry; }
            set { f_Qry = value; }
        }
        private string f_FieldData = "";
        [DefaultValue("")]
        public string FieldData
        {
            get { return f_FieldData; }
            set { f_FieldData = value; }
        }
        private bool f_IsSecond = true;
        [DefaultValue(true)]
        public bool IsSecond
        {
            get { return f_IsSecond; }
            set { f_IsSecond = value; }
        }
        private bool f_SaveDefault = false;
        [DefaultValue(false)]
        public bool IsSaveDefault
        {
            get { return f_SaveDefault; }
            set { f_SaveDefault = value; }
        }
        /// <summary>
        /// Starts as the time the control was constructed, not the time it is read.
        /// </summary>
        private DateTime defaultValue = DateTime.Now;
        [DefaultValue("")]
        public DateTime DefaultValue
        {
            get { return defaultValue; }
            set { defaultValue = value; }
        }
        private int f_IndexRead = 1000;
        [DefaultValue(1000)]
        public int IndexRead
        {
            get { return f_IndexRead; }
            set { f_IndexRead = value; }

        }
        public ArbDBDateTimePicker()
        {
            InitializeComponent();
        }
        void InitializeComponent()
        {
            this.TextChanged += new EventHandler(ArbDBDateTimePicker_TextChanged);

        }

        /// <summary>
        /// Does nothing when no query is attached.
        /// </summary>
        void ArbDBDateTimePicker_TextChanged(object sender, EventArgs e)
        {
            if (Qry != null) Qry.setChangeTrue();
        }

        public void DefaultNow()
        {
            DefaultValue = DateTime.Now;
        }
        /// <summary>
        /// Sets the default to midnight on 1 January of the current year and then shows it in the
        /// control through setDateTime.
        /// </summary>
        public void clearTime()
        {
            DefaultValue = new DateTime(DateTime.Now.Year, 1, 1, 0, 0, 0, 0);
            setDateTime(DefaultValue);
        }
    }
}
