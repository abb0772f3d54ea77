using System.Windows.Forms;
using System;
using System.Drawing;

namespace SolveRix
{
    public class MiderexLabelTitle : System.Windows.Forms.Label
    {
        public Boolean isEnableParent = true;

        ///<summary> Reload Setting Method
        ///</summary>.
        public void reloadSetting(System.Windows.Forms.Control uParent, String titleLabel)
        {
            String s = "";
            try
            {               
                s += "00";
                this.Name = uParent.Name + "_labelTitle";
                s += "01";
                this.TabIndex = 0;
                s += "02";
                this.SendToBack();
                s += "03";
                uParent.BringToFront();
                s += "04";
                this.AutoSize = false;
                s += "05";
                this.Width = uParent.Width;
                s += "06";
                this.Text = titleLabel;
                s += "07";
                if (isEnableParent)
                {
                    this.Enabled = uParent.Enabled;
                }
                s += "08";
                setVisible(uParent.Visible);
                s += "09";
                this.BackColor = Color.Transparent;
                s += "10";
                Size sizeT = System.Windows.Forms.TextRenderer.MeasureText(this.Text, this.Font);
                s += "11";
                this.Location = new System.Drawing.Point(uParent.Location.X, uParent.Location.Y - sizeT.Height - this.Padding.Bottom - 3);
                s += "12";
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2258", ex ,s);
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
    }
}
