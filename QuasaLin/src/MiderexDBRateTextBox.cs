/*
 * Shows a currency or percent symbol on the inherited button of a text box, switching it with
 * IsRate and setting it on the UI thread.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace QuasaLin {
	public class ArbDBRateTextBox : ArbDBButtonTextBox {
		private bool isRate = false;

		[DefaultValue(false)]
		public bool IsRate {
			get { return isRate; }
			set {
				isRate = value;
				if (value) { reloadTextRate("%"); } else { reloadTextRate("$"); }
			}
		}

		/// <summary>
		/// If called from another thread, re-invokes itself through Invoke, so setButtonText only
		/// ever runs on the control's own thread.
		/// </summary>
		private void reloadTextRate(string s) {
			bool ir= InvokeRequired;
			if (ir) { Invoke( new Action<string>(reloadTextRate),new object[] {s}); }
			else { setButtonText(s); }
		}
		public ArbDBRateTextBox() {
			InitializeComponent();

			IsRate = false;

		}

		private void InitializeComponent() {
		}
	}
}
