using System;
using System.Drawing;
using System.Windows.Forms;

namespace SolveRix
{
    public class ArbLabel : Label
    {
        private Boolean f_EnableButton = false;
        private bool isTranslate = true;

        public ArbLabel() : base()
        {
            InitializeComponent();
        }

        
        [System.ComponentModel.DefaultValue(true)]
        public Boolean IsTranslate
        {
            get
            {
                return isTranslate;
            }
            set
            {
                isTranslate = value;
            }
        }


        [System.ComponentModel.DefaultValue(false)]
        public Boolean IsButton
        {
            get { return f_EnableButton; }
            set { f_EnableButton = value; }
        }

        private void InitializeComponent()
        {
            this.MouseDown += new MouseEventHandler(ArLabel_MouseDown);
            this.MouseUp += new MouseEventHandler(ArLabel_MouseUp);
            this.MouseLeave += new EventHandler(ArLabel_MouseLeave);
            this.MouseMove += new MouseEventHandler(ArLabel_MouseMove);
        }

        private void ArLabel_MouseDown(object sender, MouseEventArgs e)
        {
            if (IsButton)
            {
                this.ForeColor = Color.Green;
            }
        }

        private void ArLabel_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsButton)
            {
                this.ForeColor = Color.Red;
            }
        }

        private void ArLabel_MouseUp(object sender, MouseEventArgs e)
        {
            if (IsButton)
            {
                this.ForeColor = Color.Red;
            }
        }

        private void ArLabel_MouseLeave(object sender, EventArgs e)
        {
            if (IsButton)
            {
                this.ForeColor = Color.Black;
            }
        }

        public void setText(String s)
        {
            setThread(s);
        }
        public void setStr(String value)
        {
            setThread(value);
        }

        private void setThread(String value)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<String>(setThread), new object[] { value });
            }
            else
            {
                this.Text = value;
            }
        }

        public void setEnabled(Boolean value)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<Boolean>(setEnabled), new object[] { value });
            }
            else
            {
                this.Enabled = value;
            }
        }

        public void setVisible(Boolean value)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<Boolean>(setVisible), new object[] { value });
            }
            else
            {
                this.Visible = value;
            }
        }

        public Boolean isEnabled()
        {
            if (InvokeRequired)
            {
                bool res = false;

                Invoke(new MethodInvoker(delegate
                {
                    res = this.Enabled;
                }));
                return res;
            }
            else
            {
                return this.Enabled;
            }
        }

        public String getText()
        {
            if (InvokeRequired)
            {
                String res = "";

                Invoke(new MethodInvoker(delegate
                {
                    res = this.Text;
                }));
                return res;
            }
            else
            {
                return this.Text;
            }
            
        }

    }
}
