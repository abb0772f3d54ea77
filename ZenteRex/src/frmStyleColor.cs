/*
 * Dialog for picking one color. The caller sets ResultColor before showing it, loadForm seeds the
 * color box with that color, and OK copies the chosen color back, while Cancel leaves ResultColor
 * unchanged.
 */
using QuasaLin;

using System;
using System.Windows.Forms;
using System.Drawing;
using SolveRix;

namespace ZenteRex {
	public partial class frmStyleColor : ArbDbForm {
		public Color ResultColor;

    public frmStyleColor() {
      InitializeComponent();
    }

    protected override void loadForm() {
      base.loadForm();
      try {
        editBorderColor.Execute();
        editBorderColor.ColorValue = ResultColor;
      } catch (Exception er) {
        ArbGlobal.addError("MiderexDBReport0062", er);
      }
    }

    private void buttonOK_Click(object sender, EventArgs e) {
      try {
        ResultColor = editBorderColor.ColorValue;
        DialogResult = DialogResult.OK;
      } catch ( Exception er) {
        ArbGlobal.addError("MiderexDBReport0063", er);
      }
    }

		private void buttonClose_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}
	}
}
