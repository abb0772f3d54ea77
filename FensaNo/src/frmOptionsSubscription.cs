/*
 * Edits a single option, whether to alert when a subscription ends. loadForm copies the stored
 * Setting value into the check box, and OK writes the box back to Setting, persists it with
 * saveSubscription and then closes. Cancel closes without touching Setting, so the stored value
 * changes only through OK. Load errors and save errors are both logged through ArbGlobal.addError
 * under the same code.
 */
using System;

namespace FensaNo {
	public class frmOptionsSubscription : DorleVel.ArbPluginForm {
		private SolveRix.ArbPanel panelButton;
		private SolveRix.ArbButton buttonClose;
		private SolveRix.ArbButton buttonOK;
		private SolveRix.ArbPanel arbPanel2;
		private SolveRix.ArbPanel arbPanel1;
		public QuasaLin.ArbDBCheckBox checkAlertSubscriptionEnds;
		private System.ComponentModel.IContainer components = null;

		public frmOptionsSubscription() {
			this.InitializeComponent();
		}

		/// <summary>
		/// Shows the stored alert setting. If reading it fails, the error is logged and the box
		/// keeps its designer state.
		/// </summary>
		protected override void loadForm() {
			base.loadForm();
			try {
				this.checkAlertSubscriptionEnds.setChecked(Setting.isAlertSubscriptionEnds);
			} catch (Exception ex) {
				SolveRix.ArbGlobal.addError("FensaNo009", ex);
			}
		}

		/// <summary>
		/// Close runs only after saveSubscription returns, so a failed save keeps the dialog open
		/// with the user's choice.
		/// </summary>
		private void buttonOK_Click(object sender, EventArgs e) {
			try {
				// The value is assigned before saveSubscription runs, so the save sees it; if the
				// save throws, Setting still holds the new value while the dialog stays open.
				Setting.isAlertSubscriptionEnds = this.checkAlertSubscriptionEnds.isChecked();
				Setting.saveSubscription();
				this.Close();
			} catch (Exception ex) {
				SolveRix.ArbGlobal.addError("FensaNo009", ex);
			}
		}

		private void buttonClose_Click(object sender, EventArgs e) {
			this.Close();
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (this.components != null)) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOptionsSubscription));
			this.panelButton = new SolveRix.ArbPanel();
			this.buttonClose = new SolveRix.ArbButton();
			this.buttonOK = new SolveRix.ArbButton();
			this.arbPanel2 = new SolveRix.ArbPanel();
			this.arbPanel1 = new SolveRix.ArbPanel();
			this.checkAlertSubscriptionEnds = new QuasaLin.ArbDBCheckBox();
			this.panelButton.SuspendLayout();
			this.arbPanel2.SuspendLayout();
			this.arbPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelButton
			// 
			this.panelButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelButton.Controls.Add(this.buttonClose);
			this.panelButton.Controls.Add(this.buttonOK);
			this.panelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelButton.Location = new System.Drawing.Point(0, 287);
			this.panelButton.Name = "panelButton";
			this.panelButton.Size = new System.Drawing.Size(454, 46);
			this.panelButton.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
			this.panelButton.TabIndex = 1521;
			// 
			// buttonClose
			// 
			this.buttonClose.ColorGradationTopForm = System.Drawing.Color.White;
			this.buttonClose.ColorGradationTopTo = System.Drawing.Color.White;
			this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
			this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonClose.Location = new System.Drawing.Point(357, 8);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(85, 32);
			this.buttonClose.TabIndex = 4;
			this.buttonClose.Text = "Cancel";
			this.buttonClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonClose.TypeImage = SolveRix.ArbClass.TypeImage.Close;
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// buttonOK
			// 
			this.buttonOK.ColorGradationTopForm = System.Drawing.Color.White;
			this.buttonOK.ColorGradationTopTo = System.Drawing.Color.White;
			this.buttonOK.Image = ((System.Drawing.Image)(resources.GetObject("buttonOK.Image")));
			this.buttonOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonOK.Location = new System.Drawing.Point(11, 8);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(85, 32);
			this.buttonOK.TabIndex = 0;
			this.buttonOK.Text = "OK";
			this.buttonOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonOK.TypeImage = SolveRix.ArbClass.TypeImage.Save;
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// arbPanel2
			// 
			this.arbPanel2.Controls.Add(this.arbPanel1);
			this.arbPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.arbPanel2.Location = new System.Drawing.Point(0, 0);
			this.arbPanel2.Name = "arbPanel2";
			this.arbPanel2.Size = new System.Drawing.Size(454, 287);
			this.arbPanel2.TabIndex = 1522;
			// 
			// arbPanel1
			// 
			this.arbPanel1.Controls.Add(this.checkAlertSubscriptionEnds);
			this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.arbPanel1.Location = new System.Drawing.Point(0, 0);
			this.arbPanel1.Name = "arbPanel1";
			this.arbPanel1.Size = new System.Drawing.Size(454, 287);
			this.arbPanel1.TabIndex = 1522;
			// 
			// checkAlertSubscriptionEnds
			// 
			this.checkAlertSubscriptionEnds.FieldData = "IsDeleteFinal";
			this.checkAlertSubscriptionEnds.IsSaveDefault = true;
			this.checkAlertSubscriptionEnds.Location = new System.Drawing.Point(12, 24);
			this.checkAlertSubscriptionEnds.Name = "checkAlertSubscriptionEnds";
			this.checkAlertSubscriptionEnds.Size = new System.Drawing.Size(431, 17);
			this.checkAlertSubscriptionEnds.TabIndex = 16;
			this.checkAlertSubscriptionEnds.Text = "Alert when subscription ends";
			this.checkAlertSubscriptionEnds.UseVisualStyleBackColor = true;
			// 
			// frmOptionsSubscription
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(454, 333);
			this.Controls.Add(this.arbPanel2);
			this.Controls.Add(this.panelButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsConnection = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmOptionsSubscription";
			this.RegName = "OptionsDesktop";
			this.Text = "Subscription settings";
			this.TypeIcon = SolveRix.ArbClass.TypeIcon.Setting;
			this.panelButton.ResumeLayout(false);
			this.arbPanel2.ResumeLayout(false);
			this.arbPanel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
