using System;
using System.Drawing;
using System.Windows.Forms;

namespace SolveRix
{
    public class ArbGroupBox : GroupBox
    {
        private Boolean isTranslate = true;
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

        private Boolean myRightToLeftLayout = false;
        [System.ComponentModel.DefaultValue(false)]
	    public Boolean MyRightToLeftLayout 
	    { 
		    get
            {
                return myRightToLeftLayout; 
            }
            set {
                if (!value.Equals(myRightToLeftLayout)) {
                    myRightToLeftLayout = value;
                    foreach (Control item in this.Controls)
                    {
                        try
                        {
                            item.Location = new Point(this.Size.Width - item.Size.Width - item.Location.X, item.Location.Y);
                            if (item.Dock == DockStyle.Right)
                            {
                                item.Dock = DockStyle.Left;
                            }
                            else if (item.Dock == DockStyle.Left)
                            {
                                item.Dock = DockStyle.Right;
                            }
                        }
                        catch
                        {
                        }
                    }                    
                }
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

        public void setEnabled(bool value)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<bool>(setEnabled), new object[] { value });
            }
            else
            {
                this.Enabled = value;
            }
        }
    }
}
