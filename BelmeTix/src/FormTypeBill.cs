/*
 * Lets the user pick a bill type: each button stores its code in indexType and closes the dialog
 * with OK. A caller can preset indexType before showing the dialog so focus starts on that button.
 */
namespace BelmeTix {
  using System;
  using System.Windows.Forms;

  public partial class FormTypeBill : DorleVel.ArbPluginForm {
    /// <summary>
    /// Codes set by the buttons are 0 internal, 1 external and 3 delivery.
    /// </summary>
    public int indexType = 0;

    public FormTypeBill() {
      InitializeComponent();
    }
    private void butInternal_Click(object sender, EventArgs e) {
      this.indexType = 0;
      this.DialogResult = DialogResult.OK;
    }
    private void butExternal_Click(object sender, EventArgs e) {
      this.indexType = 1;
      this.DialogResult = DialogResult.OK;
    }
    private void butDelivery_Click(object sender, EventArgs e) {
      this.indexType = 3;
      this.DialogResult = DialogResult.OK;
    }

    /// <summary>
    /// Code 0 or any other value leaves focus where the form puts it.
    /// </summary>
    private void FormTypeBill_Shown(object sender, EventArgs e) {
      if (this.indexType == 1) {
        this.butExternal.Focus();
      } else if (this.indexType == 3) {
        this.butDelivery.Focus();
      }
    }
  }
}
