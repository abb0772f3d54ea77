/*
 * Specialises frmAnalyticalMaterials for the "Most active material" window, answering the base's
 * isTotalValue query from the two ranking radio buttons its designer adds.
 */
using System.Windows.Forms;
using SolveRix;

namespace RalvoRix
{
	public partial class frmMostActiveMaterial	: frmAnalyticalMaterials
	{
		public frmMostActiveMaterial()
		{
			InitializeComponent();
		}

		/// <summary>
		/// True only for "Total Invoice Value"; the default, "Invoice Quantity", gives false.
		/// </summary>
		protected override bool isTotalValue()  { return radioTotalValue.Checked; }

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}
	}
}
