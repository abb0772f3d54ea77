/*
 * Shows the base preview for a GUID, then looks up that record's SubscriptionsPatternsGUID in
 * SubscriptionBonds and passes it to ArbPluginGlobal.showForm.
 */
using System;

namespace FensaNo {
	public class frmPreview : DorleVel.ArbPluginFormPreview {
		private System.ComponentModel.IContainer components = null;

		public frmPreview() {
			this.InitializeComponent();
		}

		protected override string getCardName() {
			return "Subscription arrived";
		}

		protected override void showCard(string guid) {
			base.showCard(guid);
			try {
				Guid parsedGuid;
				// If the text is not a GUID, it returns quietly after the base preview.
				if (!Guid.TryParse(guid, out parsedGuid)) {
					return;
				}
				// The filter is built from the parsed value, not the raw input.
				string type = this.conSync().getValueGuid("SubscriptionBonds", "SubscriptionsPatternsGUID", "GUID = '" + parsedGuid.ToString() + "'");
				DorleVel.ArbPluginGlobal.showForm(type, guid, this);
			} catch (Exception ex) {
				// Errors are logged under this code and not rethrown.
				SolveRix.ArbGlobal.addError("FensaNo033", ex);
			}
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (this.components != null)) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.panelReport.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelReport
			// 
			this.panelReport.Size = new System.Drawing.Size(184, 380);
			// 
			// listGraph
			// 
			this.listGraph.Size = new System.Drawing.Size(184, 379);
			// 
			// frmPreview
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(962, 579);
			this.Name = "frmPreview";
			this.Text = "frmPreview";
			this.panelReport.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
