using System;
using System.Windows.Forms;

namespace SolveRix
{
  ///<summary>ArbCheckBox</summary>
  public class ArbCheckBox : CheckBox
  {
    #region Properites

    private bool isTranslate = true;
    [System.ComponentModel.DefaultValue(true)]
    public bool IsTranslate
    {
      get { return isTranslate; }
      set { isTranslate = value; }
    }

    private bool isReg = false;
    [System.ComponentModel.DefaultValue(false)]
    public bool IsReg
    {
      get { return isReg; }
      set { isReg = value; }
    }


    public bool isChecked()
    {
      if (this.InvokeRequired)
      {
        bool res = false;
        this.Invoke(new MethodInvoker(delegate () { res = this.Checked; }));
        return res;
      }
      else
      {
        return this.Checked;
      }
    }

    public void setChecked(bool value)
    {
      if (this.InvokeRequired)
        this.Invoke(new Action<bool>(setChecked), new object[] { value });
      else
        this.Checked = value;
    }

    public bool isEnabled()
    {
      if (this.InvokeRequired)
      {
        bool res = false;
        this.Invoke(new MethodInvoker(delegate () { res = this.Enabled; }));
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
        this.Invoke(new Action<bool>(setEnabled), new object[] { value });
      else
        this.Enabled = value;
    }

    public void setVisible(bool value)
    {
      if (this.InvokeRequired)
        this.Invoke(new Action<bool>(setVisible), new object[] { value });
      else
        this.Visible = value;
    }

    public string getText()
    {
      if (this.InvokeRequired)
      {
        string res = "";
        this.Invoke(new MethodInvoker(delegate () { res = getText(); }));
        return res;
      }
      else
      {
        return this.Text;
      }
    }
    #endregion

  }
}
