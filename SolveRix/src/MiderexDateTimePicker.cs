using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using static SolveRix.ArbClass;

namespace SolveRix{
    public class MiderexDateTimePicker : DateTimePicker
    {
        public Color ColorEnter
        {
            get { return f_ColorEnter; }
            set { f_ColorEnter = value; }
        }
        public Color ColorLeave
        {
            get { return f_ColorLeave; }
            set { f_ColorLeave = value; }
        }
        private Color f_ColorEnter = Color.Azure;
        private Color f_ColorLeave = Color.White;
        private TTypeDateTime f_TypeDateTime = TTypeDateTime.Date;
        private bool isLabel = false;
        private MiderexLabelTitle labelTitle = new MiderexLabelTitle();
        private string titleLabel = "";
        private bool isReg = false;
        private HorizontalAlignment labelTextAlign = HorizontalAlignment.Left;
        private bool isPeriodFiscalYear = false;
        private bool isTranslate = true;
        bool isParentAdd = true;

        public MiderexDateTimePicker()
            : base()
        {
            InitializeComponent();
            labelTitle.Visible = false;
        }
        [DefaultValue(TTypeDateTime.Date)]
        public TTypeDateTime TypeDateTime
        {
            get { return f_TypeDateTime; }
            set { f_TypeDateTime = value; }
        }
        [DefaultValue("")]
        public string TitleLabel
        {
            set 
            {
                titleLabel = value; 
                reloadLabel();
            }
            get { return titleLabel; }
        }
        [DefaultValue(false)]
        public bool IsReg 
        {
            set { isReg = value; }
            get { return isReg; }
        }
        [DefaultValue(false)]
        public bool IsPeriodFiscalYear
        {
            set { isPeriodFiscalYear = value; }
            get { return isPeriodFiscalYear; }
        }
        [DefaultValue(HorizontalAlignment.Left)]
        public HorizontalAlignment LabelTextAlign
        {
            set 
            { 
                labelTextAlign = value; 
                reloadLabel(); 
            }
            get { return labelTextAlign; }
        }
        [DefaultValue(false)]
        public bool IsLabel
        {
            set 
            {
                isLabel = value;
                if (isLabel == true)
                {
                    try
                    {
                        reloadLabel();
                    }
                    catch (Exception ex)
                    {
                        ArbGlobal.addError("SolveRix2228", ex);
                    }
                }
                else
                {
                    try
                    {
                        if (labelTitle != null)
                        {
                            labelTitle.Visible = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        ArbGlobal.addError("SolveRix2229", ex);
                    }
                }
            }
            get { return isLabel; }
        }
        [DefaultValue(true)]
        public bool IsTranslate
        {
            set { isTranslate = value; }
            get { return isTranslate; }
        }

        public void reloadLabel()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(reloadLabel2));
            }
            else
            {
                reloadLabel2();
            }
        }
        private void reloadLabel2()
        {
            if (isLabel == false)
            {
                return;
            }
            try
            {
                if (this.Parent != null && isParentAdd == true)
                {
                    isParentAdd = false;
                    this.Parent.Controls.Add(labelTitle);
                }
                if (labelTextAlign == HorizontalAlignment.Center)
                {
                    labelTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
                }
                labelTitle.reloadSetting(this, titleLabel);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2232", ex);
            }
        }

        private void InitializeComponent()
        {
            this.Enter += new EventHandler(ArDateTimePicker_Enter);
            this.Leave += new EventHandler(ArDateTimePicker_Leave);
            this.ParentChanged += new EventHandler(MiderexTextBox_ParentChanged);
            this.LocationChanged += new EventHandler(MiderexTextBox_LocationChanged);
            this.SizeChanged += new EventHandler(MiderexTextBox_SizeChanged);
            this.VisibleChanged += new EventHandler(MiderexTextBox_VisibleChanged);
            this.EnabledChanged += new EventHandler(MiderexTextBox_EnabledChanged);
            this.FontChanged += new EventHandler(MiderexTextBox_FontChanged);
        }
        private void MiderexTextBox_FontChanged(object sender, EventArgs e)
        {
            reloadLabel();
        }
        private void MiderexTextBox_EnabledChanged(object sender, EventArgs e)
        {
            reloadLabel();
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
        void ArDateTimePicker_Enter(object sender, EventArgs e)
        {
            this.BackColor = f_ColorEnter;
        }
        void ArDateTimePicker_Leave(object sender, EventArgs e)
        {
            this.BackColor = f_ColorLeave;
        }

        public void AddTime(DateTime uTime)
        {
            DateTime d = new DateTime(Value.Year, Value.Month, Value.Day, uTime.Hour, uTime.Minute, uTime.Second);
            setDateTime(d);
        }
        public void AddEndTime()
        {
            DateTime d = new DateTime(Value.Year, Value.Month, Value.Day, 23, 59, 59);
            setDateTime(d);
        }
        public void StartDate()
        {
            setDateTime(new DateTime(DateTime.Now.Year, 1, 1));
        }
        public void StartDateTime()
        {
            setDateTime(new DateTime(DateTime.Now.Year, 1, 1, 0, 0, 0, 0));
        }
        public void setTime(int mHour, int mMin)
        {
            setDateTime(new DateTime(DateTime.Now.Year, 1, 1, mHour, mMin, 0, 0));
        }
        public DateTime getDateTime(DateTime date)
        {
            return new DateTime(date.Year, date.Month, date.Day, this.Value.Hour, this.Value.Minute, 0, 0);
        }
        public DateTime getDateTimeEnd(DateTime date)
        {
            return new DateTime(date.Year, date.Month, date.Day, this.Value.Hour, this.Value.Minute, 59, 0);
        }
        public string getTime()
        {
            return this.Value.ToString("HH:mm");
        }
        public void setTime(string h)
        {
            int mhour = 0;
            int mmin = 0;
            try
            {
                int index = h.IndexOf(":");
                if (index > 0)
                {
                    mhour = ArbConvert.StrToInt(h.Substring(0, index), 0);
                    index = index + 1;
                    mmin = ArbConvert.StrToInt(h.Substring(index, h.Length - index), 0);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2048", ex);
                mhour = 0;
                mmin = 0;
            }
            setDateTime(new DateTime(DateTime.Now.Year, 1, 1, mhour , mmin, 0, 0));
        }
        public void IncDay()
        {
            setDateTime(this.Value.AddDays(1));
        }
        public void DecDay()
        {
            setDateTime(this.Value.AddDays(-1));
        }
        public void Now()
        {
            setDateTime(DateTime.Now);
        }
        public void replaceTime(DateTime time)
        {
            setValue(ArbDateTime.ReplaceTime(getValue(), time));
        }
        public void replaceDate(DateTime date)
        {
            setValue(ArbDateTime.ReplaceTime(date, getValue()));
        }
        public void setValue(DateTime value)
        {
            setDateTime(value);
        }
        public void setValue(string value)
        {
            setDateTime(ArbConvert.strToDateTime(value));
        }
        public void setDateTime(string value)
        {
            setDateTime(ArbConvert.strToDateTime(value));
        }
        public void setDateTime(DateTime value)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<DateTime>(setDateTime), value);
            }
            else
            {
                this.Value = value;
            }
        }
        public void setEnabled(bool value)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<bool>(setEnabled), value);
            }
            else
            {
                this.Enabled = value;
            }
        }
        public void setVisible(bool value)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<bool>(setVisible), value);
            }
            else
            {
                this.Visible = value;
            }
        }
        public DateTime getValue()
        {
            if (this.InvokeRequired)
            {
                DateTime res = DateTime.Now;
                this.Invoke(new MethodInvoker(() =>
                {
                    res = this.Value;
                }));
                return res;
            }
            else
            {
                return this.Value;
            }
        }
        public void setBackColor(Color value)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<Color>(setBackColor), value);
            }
            else
            {
                this.BackColor = value;
            }
        }
        public void StartTime()
        {
            setTime(0, 0);
        }
        public void EndTime()
        {
            setTime(23, 59);
        }
    }
}
