/*
 * A modal dialog that lets the user pick one of six payment methods, each shown as a button on its
 * own top-docked panel. The caller sets the show flags, and optionally a preselected code in
 * payment, before the dialog is shown. reloadLangBefore hides the panels of switched-off methods
 * and shrinks the window to match. FormPayment_Shown focuses the preselected button, and a button
 * click stores its code in payment and closes the dialog with OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using SolveRix;
using QuasaLin;
using DorleVel;
using BelmeTix.Properties;

namespace BelmeTix
{
	public class FormPayment : ArbPluginForm
	{
		private SolveRix.ArbButton butCreditCard;
		private ArbPanel panelFull;
		private ArbPanel panelCreditCard;
		private ArbPanel arbPanel2;
		private ArbPanel panelFutures;
		private ArbButton butFutures;
		private ArbButton butBank;
		private ArbPanel panelCash;
		private ArbButton butCash;
		private ArbPanel panelGiftCard;
		private SolveRix.ArbButton butGiftCard;
		private ArbPanel panelPaypalCard;
		private SolveRix.ArbButton butPaypal;
		/// <summary>
		/// These flags are read only in reloadLangBefore, so set them before that runs.
		/// </summary>
		public bool isShowFutures = true;
		/// <summary>
		/// Card, gift card and Paypal default to hidden, so unless the caller turns them on, only
		/// cash, bank and futures are offered.
		/// </summary>
		public bool isShowCard = false;
		public bool isShowGift = false;
		public bool isShowPaypal = false;
		/// <summary>
		/// Result code: 0 cash, 1 futures, 2 bank, 3 credit card, 4 gift card, 5 Paypal. Set it
		/// before showing to preselect a method, and read it after the dialog returns OK.
		/// </summary>
		public int payment = 0;
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// InitializeComponent builds the panels and buttons and wires each Click handler and the
		/// Shown handler.
		/// </summary>
		public FormPayment() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region Event Handler

		private void butCash_Click(object sender, EventArgs e) {
			payment = 0;
			// Setting DialogResult closes the modal dialog and returns OK to the caller.
			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Each click handler follows the cash pattern: store the method's code, then end the
		/// dialog with OK.
		/// </summary>
		private void butFutures_Click(object sender, EventArgs e) {
			payment = 1;
			DialogResult = DialogResult.OK;
		}
		
		private void butBank_Click(object sender, EventArgs e) {
			payment = 2;
			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Cash (0) and any unknown code get no explicit focus.
		/// </summary>
		private void FormPayment_Shown(object sender, EventArgs e) {
			// Focus marks the preselected button, so pressing Enter straight away picks it.
			if(payment == 1) {
				butFutures.Focus();
			} else if(payment == 2) {
				butBank.Focus();
			} else if(payment == 3) {
				butCreditCard.Focus();
			} else if(payment == 4) {
				butGiftCard.Focus();
			} else if(payment == 5) {
				butPaypal.Focus();
			}
		}
		/// <summary>
		/// Hides the switched-off options and shrinks the window by their heights. The panels dock
		/// to the top, so the remaining buttons close up without gaps.
		/// </summary>
		protected override void reloadLangBefore(ArbClass.LanguageType defType) {
			base.reloadLangBefore (defType);

			// Starts from the current height. For example, hiding only futures removes its 87
			// pixels.
			int h = Height;
			
			// Hiding a top-docked panel takes it out of the layout, so the panels below move up
			// into its space.
			if(!isShowFutures) {
				panelFutures.Visible = false;
				h -= panelFutures.Height;
			}
			
			if(!isShowCard) {
				Height = 291;
				panelCreditCard.Visible = false;
				// With the three defaults off, three 87-pixel panels are taken away, so h drops by
				// 261 in total.
				h -= panelCreditCard.Height;
			}
			if(!isShowGift) {
				Height = 392;
				panelGiftCard.Visible = false;
				h -= panelCreditCard.Height;
			}
			if(!isShowPaypal) {
				Height = 493;
				panelPaypalCard.Visible = false;
				h -= panelCreditCard.Height;
			}

			// Applied after every hidden panel has been subtracted.
			Height = h;
		}

		private void butCard_Click(object sender, EventArgs e) {
			payment = 3;
			DialogResult = DialogResult.OK;
		}

		private void butGiftCard_Click(object sender, EventArgs e) {
			payment = 4;
			DialogResult = DialogResult.OK;
		}

		private void butPaypal_Click(object sender, EventArgs e) {
			payment = 5;
			DialogResult = DialogResult.OK;
		}

		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// Only the components container is disposed here, and only when disposing is true; the
			// base class handles the rest.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPayment));
			this.panelFull = new SolveRix.ArbPanel();
			this.panelPaypalCard = new SolveRix.ArbPanel();
			this.panelGiftCard = new SolveRix.ArbPanel();
			this.panelCreditCard = new SolveRix.ArbPanel();
			this.panelFutures = new SolveRix.ArbPanel();
			this.arbPanel2 = new SolveRix.ArbPanel();
			this.panelCash = new SolveRix.ArbPanel();
			this.butPaypal = new SolveRix.ArbButton();
			this.butGiftCard = new SolveRix.ArbButton();
			this.butCreditCard = new SolveRix.ArbButton();
			this.butFutures = new SolveRix.ArbButton();
			this.butBank = new SolveRix.ArbButton();
			this.butCash = new SolveRix.ArbButton();
			this.panelFull.SuspendLayout();
			this.panelPaypalCard.SuspendLayout();
			this.panelGiftCard.SuspendLayout();
			this.panelCreditCard.SuspendLayout();
			this.panelFutures.SuspendLayout();
			this.arbPanel2.SuspendLayout();
			this.panelCash.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelFull
			// 
			this.panelFull.Controls.Add(this.panelPaypalCard);
			this.panelFull.Controls.Add(this.panelGiftCard);
			this.panelFull.Controls.Add(this.panelCreditCard);
			this.panelFull.Controls.Add(this.panelFutures);
			this.panelFull.Controls.Add(this.arbPanel2);
			this.panelFull.Controls.Add(this.panelCash);
			this.panelFull.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelFull.Location = new System.Drawing.Point(0, 0);
			this.panelFull.Name = "panelFull";
			this.panelFull.Size = new System.Drawing.Size(432, 533);
			this.panelFull.TabIndex = 1522;
			// 
			// panelPaypalCard
			// 
			this.panelPaypalCard.Controls.Add(this.butPaypal);
			this.panelPaypalCard.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelPaypalCard.Location = new System.Drawing.Point(0, 437);
			this.panelPaypalCard.Name = "panelPaypalCard";
			this.panelPaypalCard.Size = new System.Drawing.Size(432, 87);
			this.panelPaypalCard.TabIndex = 5;
			// 
			// panelGiftCard
			// 
			this.panelGiftCard.Controls.Add(this.butGiftCard);
			this.panelGiftCard.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelGiftCard.Location = new System.Drawing.Point(0, 350);
			this.panelGiftCard.Name = "panelGiftCard";
			this.panelGiftCard.Size = new System.Drawing.Size(432, 87);
			this.panelGiftCard.TabIndex = 4;
			// 
			// panelCreditCard
			// 
			this.panelCreditCard.Controls.Add(this.butCreditCard);
			this.panelCreditCard.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelCreditCard.Location = new System.Drawing.Point(0, 263);
			this.panelCreditCard.Name = "panelCreditCard";
			this.panelCreditCard.Size = new System.Drawing.Size(432, 87);
			this.panelCreditCard.TabIndex = 3;
			// 
			// panelFutures
			// 
			this.panelFutures.Controls.Add(this.butFutures);
			this.panelFutures.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelFutures.Location = new System.Drawing.Point(0, 176);
			this.panelFutures.Name = "panelFutures";
			this.panelFutures.Size = new System.Drawing.Size(432, 87);
			this.panelFutures.TabIndex = 2;
			// 
			// arbPanel2
			// 
			this.arbPanel2.Controls.Add(this.butBank);
			this.arbPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.arbPanel2.Location = new System.Drawing.Point(0, 87);
			this.arbPanel2.Name = "arbPanel2";
			this.arbPanel2.Size = new System.Drawing.Size(432, 89);
			this.arbPanel2.TabIndex = 1;
			// 
			// panelCash
			// 
			this.panelCash.Controls.Add(this.butCash);
			this.panelCash.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelCash.Location = new System.Drawing.Point(0, 0);
			this.panelCash.Name = "panelCash";
			this.panelCash.Size = new System.Drawing.Size(432, 87);
			this.panelCash.TabIndex = 0;
			// 
			// butPaypal
			// 
			this.butPaypal.ColorGradationTopForm = System.Drawing.Color.White;
			this.butPaypal.ColorGradationTopTo = System.Drawing.Color.White;
			this.butPaypal.Image = Resources.paypal_64;
			this.butPaypal.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.butPaypal.Location = new System.Drawing.Point(9, 6);
			this.butPaypal.Name = "butPaypal";
			this.butPaypal.Size = new System.Drawing.Size(412, 75);
			this.butPaypal.TabIndex = 5;
			this.butPaypal.Text = "Paypal";
			this.butPaypal.UseVisualStyleBackColor = true;
			this.butPaypal.Click += new System.EventHandler(this.butPaypal_Click);
			// 
			// butGiftCard
			// 
			this.butGiftCard.ColorGradationTopForm = System.Drawing.Color.White;
			this.butGiftCard.ColorGradationTopTo = System.Drawing.Color.White;
			this.butGiftCard.Image = Resources.giftcard_64;
			this.butGiftCard.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.butGiftCard.Location = new System.Drawing.Point(9, 6);
			this.butGiftCard.Name = "butGiftCard";
			this.butGiftCard.Size = new System.Drawing.Size(412, 75);
			this.butGiftCard.TabIndex = 4;
			this.butGiftCard.Text = "Gift card";
			this.butGiftCard.UseVisualStyleBackColor = true;
			this.butGiftCard.Click += new System.EventHandler(this.butGiftCard_Click);
			// 
			// butCreditCard
			// 
			this.butCreditCard.ColorGradationTopForm = System.Drawing.Color.White;
			this.butCreditCard.ColorGradationTopTo = System.Drawing.Color.White;
			this.butCreditCard.Image = Resources.credit_card;
			this.butCreditCard.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.butCreditCard.Location = new System.Drawing.Point(9, 6);
			this.butCreditCard.Name = "butCreditCard";
			this.butCreditCard.Size = new System.Drawing.Size(412, 75);
			this.butCreditCard.TabIndex = 3;
			this.butCreditCard.Text = "Credit card";
			this.butCreditCard.UseVisualStyleBackColor = true;
			this.butCreditCard.Click += new System.EventHandler(this.butCard_Click);
			// 
			// butFutures
			// 
			this.butFutures.ColorGradationTopForm = System.Drawing.Color.White;
			this.butFutures.ColorGradationTopTo = System.Drawing.Color.White;
			this.butFutures.Image = Resources.futures;
			this.butFutures.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.butFutures.Location = new System.Drawing.Point(10, 6);
			this.butFutures.Name = "butFutures";
			this.butFutures.Size = new System.Drawing.Size(412, 75);
			this.butFutures.TabIndex = 2;
			this.butFutures.Text = "Futures";
			this.butFutures.UseVisualStyleBackColor = true;
			this.butFutures.Click += new System.EventHandler(this.butFutures_Click);
			// 
			// butBank
			// 
			this.butBank.ColorGradationTopForm = System.Drawing.Color.White;
			this.butBank.ColorGradationTopTo = System.Drawing.Color.White;
			this.butBank.Image = Resources.bank;
			this.butBank.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.butBank.Location = new System.Drawing.Point(10, 7);
			this.butBank.Name = "butBank";
			this.butBank.Size = new System.Drawing.Size(412, 75);
			this.butBank.TabIndex = 1;
			this.butBank.Text = "Bank";
			this.butBank.UseVisualStyleBackColor = true;
			this.butBank.Click += new System.EventHandler(this.butBank_Click);
			// 
			// butCash
			// 
			this.butCash.ColorGradationTopForm = System.Drawing.Color.White;
			this.butCash.ColorGradationTopTo = System.Drawing.Color.White;
			this.butCash.Image = Resources.cash;
			this.butCash.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.butCash.Location = new System.Drawing.Point(9, 6);
			this.butCash.Name = "butCash";
			this.butCash.Size = new System.Drawing.Size(412, 75);
			this.butCash.TabIndex = 0;
			this.butCash.Text = "Cash";
			this.butCash.UseVisualStyleBackColor = true;
			this.butCash.Click += new System.EventHandler(this.butCash_Click);
			// 
			// FormPayment
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(432, 533);
			this.Controls.Add(this.panelFull);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormPayment";
			this.RegName = "form_payment";
			this.RegVersion = 2;
			this.Text = "Payment";
			this.TypeIcon = SolveRix.ArbClass.TypeIcon.Bill;
			this.Shown += new System.EventHandler(this.FormPayment_Shown);
			this.panelFull.ResumeLayout(false);
			this.panelPaypalCard.ResumeLayout(false);
			this.panelGiftCard.ResumeLayout(false);
			this.panelCreditCard.ResumeLayout(false);
			this.panelFutures.ResumeLayout(false);
			this.arbPanel2.ResumeLayout(false);
			this.panelCash.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
