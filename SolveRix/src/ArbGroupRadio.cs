using System;
using System.Windows.Forms;

namespace SolveRix
{
    public class MiderexGroupRadio : ArbGroupBox
    {
        private Boolean isHorizontal = true;
        [System.ComponentModel.DefaultValue(true)]
        public Boolean IsHorizontal
        {
            get
            {
                return isHorizontal;
            }
            set
            {
                isHorizontal = value;
                execute();
            }
        }

        public String f_Items = "";
        [System.ComponentModel.Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design", "System.Drawing.Design.UITypeEditor")]
        [System.ComponentModel.DefaultValue("")]
        public String Items
        {
            get {return f_Items; }
            set {f_Items = value; execute();}
        }
       
        
        public MiderexGroupRadio() : base()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            
        }        

        public void execute()
        {
            try
            {                
                String[] lines = ArbGlobal.getArray(Items);
                if (lines != null)
                {
                    this.Controls.Clear();
                    if (isHorizontal)
                    {
                        int h = this.Height / (lines.Length + 1);
                        int top = h / 2;

                        int w = this.Width / 10;
                        for (int i = 0; i < lines.Length; i++)
                        {
                            ArbRadioButton uRadio = new ArbRadioButton();
                            uRadio.Text = ArbGlobal.getLang(lines[i]);
                            uRadio.Checked = i == 0;
                            uRadio.AutoSize = false;
                            uRadio.Top = top;
                            uRadio.Left = w;
                            uRadio.Width = this.Width - w * 2;
                            uRadio.Height = h;
                            this.Controls.Add(uRadio);
                            top += h;
                        }
                    }
                    else
                    {
                        int w = this.Width / (lines.Length + 1);
                        int left = w / 2;
                        int h = this.Height / 10;
                        if (this.RightToLeft == RightToLeft.Yes)
                        {
                            for (int i = lines.Length - 1; i >= 0; i--)
                            {
                                ArbRadioButton uRadio = new ArbRadioButton();
                                uRadio.Text = ArbGlobal.getLang(lines[i]);
                                uRadio.Checked = i == 0;
                                uRadio.AutoSize = false;
                                uRadio.Top = h;
                                uRadio.Left = left;
                                uRadio.Width = w;
                                uRadio.Height = this.Height - h * 2;
                                this.Controls.Add(uRadio);
                                left += w;
                            }
                        }
                        else
                        {
                            for (int i = 0; i < lines.Length; i++)
                            {
                                ArbRadioButton uRadio = new ArbRadioButton();
                                uRadio.Text = ArbGlobal.getLang(lines[i]);
                                uRadio.Checked = i == 0;
                                uRadio.AutoSize = false;
                                uRadio.Top = h;
                                uRadio.Left = left;
                                uRadio.Width = w;
                                uRadio.Height = this.Height - h * 2;
                                this.Controls.Add(uRadio);
                                left += w;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2169", ex);
            }
        }

        public int getIndex()
        {
            try
            {
                for (int i = 0; i < this.Controls.Count; i++)
                {
                    ArbRadioButton uRadio = (ArbRadioButton)this.Controls[i];
                    if (uRadio.Checked)
                    {
                        return i;
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2170", ex);
            }
            return -1;
        }

        public void setIndex(int index)
        {
            try
            {
                for (int i = 0; i < this.Controls.Count; i++)
                {
                    ArbRadioButton uRadio = (ArbRadioButton)this.Controls[i];
                    uRadio.Checked = index == i;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2174", ex);
            }
        }
    }
}
