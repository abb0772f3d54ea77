/*
 * A modal number-entry dialog that collects a value from an on-screen keypad, banknote picture
 * buttons and the physical keyboard, all of which edit the text in editNumber. The Shown handler
 * seeds that text from inputPrice, and clickEnter parses it back into inputPrice before closing
 * with OK. Keypad presses and their keyboard equivalents go through addNumber or clickBackspace,
 * while banknote clicks go through addMoney, which adds the sender's Tag amount numerically. The
 * loadForm override reads codeCurrncy to pick banknote images and amounts, and the
 * reloadLangBefore override reads TypeWindow to hide the banknotes and narrow the form.
 */
using System;
using System.Windows.Forms;

using System.Drawing;

namespace SolveRix {
	
	/// <summary>
	/// Number pad dialog. The caller sets inputPrice, codeCurrncy and TypeWindow, shows it modally,
	/// and reads inputPrice back after an OK result.
	/// </summary>
	public class ArbFormNumbersWindow : MiderexFormMenu {
		
		/// <summary>
		/// The OK button. The Enter key from the dialog-key handler is routed through this button's
		/// clickEvent.
		/// </summary>
		private ArbButton butEnter;
		
		/// <summary>
		/// The "00" key. Its handler passes "00" to addNumber.
		/// </summary>
		private ArbButton buttonNumRRR;
		
		private ArbButton butNumZero;
		
		private ArbButton buttonNumClear;
		
		private ArbButton butNumSeven;
		
		private ArbButton butNumEight;
		
		private ArbButton butNumNine;
		
		private ArbButton butDecimal;
		
		private ArbButton butNumFour;
		
		private ArbButton butNumFive;
		
		private ArbButton butNumSix;
		
		private ArbButton butNumOne;
		
		private ArbButton butNumTwo;
		
		private ArbButton butNumThree;
		
		private ArbButton butBackspace;
		
		 /// <summary>
		 /// The designer marks this box read-only, so its text changes only through this class's
		 /// handlers or an outside caller.
		 /// </summary>
		 public ArbTextBox editNumber;
		 /// <summary>
		 /// Resolved by ArbConvert.getCurrencies in loadForm. Any currency without its own branch
		 /// there falls to the dollar images.
		 /// </summary>
		 public string codeCurrncy = "";
		 private ArbPictureButton pictureMoney10;
		 private ArbPictureButton pictureMoney5;
		 private ArbPictureButton pictureMoney2;
		 private ArbPictureButton pictureMoney1;
		 private ArbPictureButton pictureMoney20;
		 /// <summary>
		 /// The Qty and Number modes hide the banknotes in reloadLangBefore. Number mode also
		 /// disables the decimal point, and Price mode keeps the full layout.
		 /// </summary>
		 public ArbClass.TNumbersWindow TypeWindow = ArbClass.TNumbersWindow.Price;

		/// <summary>
		/// Serves as both the starting value shown on open and the confirmed result. A value of 0
		/// leaves the box empty rather than showing "0".
		/// </summary>
		public double inputPrice = 0;
		/// <summary>
		/// Created in InitializeComponent and disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		public ArbFormNumbersWindow() {
			// Builds the controls and wires every click, key and form event handler used below.
			InitializeComponent();
		}
		
		protected override void loadForm() {
			// The base loading runs before the banknote images and Tags are changed.
			base.loadForm();
			
			// The banknote set depends on codeCurrncy. Only the Lebanon and Iraqi branches
			// overwrite the buttons' Tag amounts. Every other branch keeps the designer Tags "1",
			// "2", "5", "10" and "20", so each button adds the number in its name.
			ArbCurrencyInfo.Currencies thisCurrncy = ArbConvert.getCurrencies(codeCurrncy);
			if (thisCurrncy == ArbCurrencyInfo.Currencies.Lebanon) {
				pictureMoney1.openImage(ArbFiles.PathIcon +"lebanon_1.png");
				pictureMoney2.openImage(ArbFiles.PathIcon +"lebanon_2.png");
				pictureMoney5.openImage(ArbFiles.PathIcon +"lebanon_5.png");
				pictureMoney10.openImage(ArbFiles.PathIcon +"lebanon_10.png");
				pictureMoney20.openImage(ArbFiles.PathIcon +"lebanon_20.png");
				// These int Tags replace the designer strings. pictureMoney5_Click reads Tag
				// through ToString, so both forms parse. For example, Lebanon's pictureMoney10
				// adds 5000.
				pictureMoney1.Tag = 100;
				pictureMoney2.Tag = 500;
				pictureMoney5.Tag = 1000;
				pictureMoney10.Tag = 5000;
				pictureMoney20.Tag = 10000;
			}
			else if (thisCurrncy == ArbCurrencyInfo.Currencies.Iraqi) {
				pictureMoney1.openImage(ArbFiles.PathIcon +"iraq_1.png");
				pictureMoney2.openImage(ArbFiles.PathIcon +"iraq_2.png");
				pictureMoney5.openImage(ArbFiles.PathIcon +"iraq_5.png");
				pictureMoney10.openImage(ArbFiles.PathIcon +"iraq_10.png");
				pictureMoney20.openImage(ArbFiles.PathIcon +"iraq_20.png");
				// For example, pressing Iraqi pictureMoney10 twice on an empty box adds 1000 each
				// time and gives 2000.
				pictureMoney1.Tag = 50;
				pictureMoney2.Tag = 100;
				pictureMoney5.Tag = 250;
				pictureMoney10.Tag = 1000;
				pictureMoney20.Tag = 5000;
			}
			else if (thisCurrncy == ArbCurrencyInfo.Currencies.Euro) {
				// Euro keeps the designer Tags, so euro_10 adds 10.
				pictureMoney1.openImage(ArbFiles.PathIcon +"euro_1.png");
				pictureMoney2.openImage(ArbFiles.PathIcon +"euro_2.png");
				pictureMoney5.openImage(ArbFiles.PathIcon +"euro_5.png");
				pictureMoney10.openImage(ArbFiles.PathIcon +"euro_10.png");
				pictureMoney20.openImage(ArbFiles.PathIcon +"euro_20.png");

			}
			else if (thisCurrncy == ArbCurrencyInfo.Currencies.Lebanon || thisCurrncy == ArbCurrencyInfo.Currencies.Turkish || thisCurrncy == ArbCurrencyInfo.Currencies.Syria) {
				pictureMoney1.openImage(ArbFiles.PathIcon +"lira_1.png");
				pictureMoney2.openImage(ArbFiles.PathIcon +"lira_2.png");
				pictureMoney5.openImage(ArbFiles.PathIcon +"lira_5.png");
				pictureMoney10.openImage(ArbFiles.PathIcon +"lira_10.png");
				pictureMoney20.openImage(ArbFiles.PathIcon +"lira_20.png");
			}
			else if (thisCurrncy == ArbCurrencyInfo.Currencies.SaudiArabia) {
				pictureMoney1.openImage(ArbFiles.PathIcon +"saudi_1.png");
				pictureMoney2.openImage(ArbFiles.PathIcon +"saudi_2.png");
				pictureMoney5.openImage(ArbFiles.PathIcon +"saudi_5.png");
				pictureMoney10.openImage(ArbFiles.PathIcon +"saudi_10.png");
				pictureMoney20.openImage(ArbFiles.PathIcon +"saudi_20.png");
			}
			else if (thisCurrncy == ArbCurrencyInfo.Currencies.UAE) {
				// UAE loads the same saudi images as SaudiArabia and keeps the designer amounts.
				pictureMoney1.openImage(ArbFiles.PathIcon +"saudi_1.png");
				pictureMoney2.openImage(ArbFiles.PathIcon +"saudi_2.png");
				pictureMoney5.openImage(ArbFiles.PathIcon +"saudi_5.png");
				pictureMoney10.openImage(ArbFiles.PathIcon +"saudi_10.png");
				pictureMoney20.openImage(ArbFiles.PathIcon +"saudi_20.png");

			}
			else {
				// The fallback for every currency not matched above.
				pictureMoney1.openImage(ArbFiles.PathIcon +"dollar_1.png");
				pictureMoney2.openImage(ArbFiles.PathIcon +"dollar_2.png");
				pictureMoney5.openImage(ArbFiles.PathIcon +"dollar_5.png");
				pictureMoney10.openImage(ArbFiles.PathIcon +"dollar_10.png");
				pictureMoney20.openImage(ArbFiles.PathIcon +"dollar_20.png");
			}
		}
		
		private void buttonOk_Click(object sender, System.EventArgs e) {
			// The OK click and the Enter key both end in clickEnter.
			clickEnter();
		}
		
		/// <summary>
		/// The value is read before DialogResult is set, because setting it closes the modal dialog
		/// and the caller reads inputPrice right after.
		/// </summary>
		private void clickEnter() {
			inputPrice = editNumber.getDouble();
			DialogResult = DialogResult.OK;
		}
		
		private void buttonClose_Click(object sender, System.EventArgs e) {
			// inputPrice is written only in clickEnter, so after Cancel it still holds the value
			// it had on open.
			DialogResult = DialogResult.Cancel;
		}
		
		private void buttonNum1_Click(object sender, System.EventArgs e) {
			addNumber("1");
		}
		
		private void buttonNum2_Click(object sender, System.EventArgs e) {
			addNumber("2");
		}
		
		private void buttonNum3_Click(object sender, System.EventArgs e) {
			addNumber("3");
		}
		
		private void buttonNum4_Click(object sender, System.EventArgs e) {
			addNumber("4");
		}
		
		/// <summary>
		/// Wired to butNumFive in the designer.
		/// </summary>
		private void arbButton5_Click(object sender, System.EventArgs e) {
			addNumber("5");
		}
		
		private void buttonNum6_Click(object sender, System.EventArgs e) {
			addNumber("6");
		}
		
		private void buttonNum7_Click(object sender, System.EventArgs e) {
			addNumber("7");
		}
		
		private void buttonNum8_Click(object sender, System.EventArgs e) {
			addNumber("8");
		}
		
		private void buttonNum9_Click(object sender, System.EventArgs e) {
			addNumber("9");
		}
		
		private void buttonNum0_Click(object sender, System.EventArgs e) {
			addNumber("0");
		}
		
		/// <summary>
		/// Builds the text one key at a time. "-" toggles a leading minus sign. A lone "0" is
		/// replaced by the next digit, so no leading zero stays. "00" typed on an empty or "0" box
		/// collapses to "0", while "5" then "00" gives "500". A bare "." becomes "0.".
		/// </summary>
		public void addNumber(string num) {
			try {
				string thisStr = editNumber.Text;
				// A "-" only adds or removes the sign and never goes through the leading-zero
				// rules below.
				if (num.Equals("-")) {
					if (thisStr.IndexOf("-") == 0) {
						// This drops the first character, which the IndexOf check has just shown
						// to be the minus.
						thisStr = thisStr.Substring(1, thisStr.Length - 1);
					} else {
						thisStr = "-" + thisStr;
					}
				} else {
					// With "0" showing, pressing "7" gives "7" instead of "07".
					if (thisStr.Equals("0")) {
						thisStr = num;
					} else {
						thisStr = thisStr + num;
					}
					// On an empty box, "" + "00" is "00", and on a "0" box the branch above also
					// yields "00". Both become "0".
					if (thisStr.Equals("00")) {
						thisStr = "0";
					}
					// Both "" + "." and a "0" box replaced by "." reach this check, so either case
					// ends as "0.".
					if (thisStr.Equals(".")) {
						thisStr = "0.";
					}
				}
				editNumber.Text = thisStr;
				// Focus and moving the caret to the end keep later typing at the end of the number
				// and keep the last digits scrolled into view.
				editNumber.Focus();
				// The caret goes after the last character returned by getStr.
				int thisLength = editNumber.getStr().Length;
				editNumber.SelectionStart = thisLength;
				editNumber.ScrollToCaret();
			} catch (Exception e) {
				// If an exception is raised before the assignment above, the box keeps its old
				// text and the error is only logged.
				ArbGlobal.addError("SolveRix2153", e);
			}
		}
		
		private void buttonNumClear_Click(object sender, System.EventArgs e) {
			// Clear leaves an empty box, not "0", which matches the Backspace behaviour.
			editNumber.Text = "";
		}

		private void buttonNumDel_Click(object sender, System.EventArgs e) {
			clickBackspace();
		}
		
		private void buttonNumDot_Click(object sender, System.EventArgs e) {
			// This allows only one decimal point per number.
			if (editNumber.Text.IndexOf(".") < 0) {
				addNumber(".");
			}
		}
		
		private void buttonNumRRR_Click(object sender, System.EventArgs e) {
			// "5" followed by "00" gives "500", and the "00" collapse rule applies only to an
			// empty or "0" box.
			addNumber("00");
		}
		
		private void editNumber_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			// Key value 13 is Enter, so pressing Enter in the box confirms like OK.
			if (e.KeyValue == 13) {
				clickEnter();
			}
		}
		
		private void FormNumber_Shown(object sender, System.EventArgs e) {
			// The text box is filled only for a nonzero inputPrice.
			if (!inputPrice.Equals(0d)) {
				// Any nonzero value, negatives included, is written through setDouble.
				editNumber.setDouble(inputPrice);
			}
			// These colours are re-applied on Shown using the same values as the designer.
			butNumZero.ForeColor = System.Drawing.Color.Green;
			butNumZero.ForeColor = System.Drawing.Color.Green;
			butNumOne.ForeColor = System.Drawing.Color.Green;
			butNumTwo.ForeColor = System.Drawing.Color.Green;
			butNumThree.ForeColor = System.Drawing.Color.Green;
			butNumFour.ForeColor = System.Drawing.Color.Green;
			butNumFive.ForeColor = System.Drawing.Color.Green;
			butNumSix.ForeColor = System.Drawing.Color.Green;
			butNumSeven.ForeColor = System.Drawing.Color.Green;
			butNumEight.ForeColor = System.Drawing.Color.Green;
			butNumNine.ForeColor = System.Drawing.Color.Green;
			buttonNumRRR.ForeColor = System.Drawing.Color.Green;
			butDecimal.ForeColor = System.Drawing.Color.Green;
			butBackspace.ForeColor = System.Drawing.Color.Brown;
			butEnter.ForeColor = System.Drawing.Color.Navy;
			buttonNumClear.ForeColor = Color.FromArgb(192, 64, 0);
			// The box gets focus so its KeyDown handler receives the Enter key.
			editNumber.Focus();
		}

		/// <summary>
		/// All five banknote buttons share this handler. The amount comes from the sender's Tag,
		/// not the handler's name. For example, Iraqi pictureMoney5 adds 250.
		/// </summary>
		private void pictureMoney5_Click(object sender, System.EventArgs e) {
			try {
				// If the sender is not an ArbPictureButton or its Tag fails to convert, the
				// exception is caught and logged, and nothing is added.
				double thisNum = ArbConvert.StrToDouble(((ArbPictureButton)sender).Tag.ToString());
				addMoney(thisNum);
			} catch (Exception ex) {
				ArbGlobal.addError("SolveRix2154", ex);
			}
		}
		
		/// <summary>
		/// Adds to the current value and rewrites the text in price format. With 1500 showing,
		/// adding 1000 gives 2500.
		/// </summary>
		public void addMoney(double num) {
			try {
				// The sum starts from the parsed text, so digits typed before a banknote are
				// included. With 12 typed, Lebanon's pictureMoney1 gives 112.
				double thisPrice = editNumber.getDouble();
				thisPrice = thisPrice + num;
				// The text is replaced by the price-formatted sum, and later keypad digits are
				// appended to that formatted text.
				editNumber.setText(ArbFormat.price(thisPrice));
			} catch (Exception e) {
				ArbGlobal.addError("SolveRix2154", e);
			}
		}

		protected override void reloadLangBefore(ArbClass.LanguageType defType)
		{
			// The base reload runs first, and then the layout is adjusted for TypeWindow.
			base.reloadLangBefore(defType);
			try {
				// Quantity and whole-number modes hide the banknotes and narrow the form to the
				// keypad column, since the rightmost keypad button ends at x 327. Price mode keeps
				// the banknotes.
				if (TypeWindow == ArbClass.TNumbersWindow.Qty || TypeWindow == ArbClass.TNumbersWindow.Number) {
					pictureMoney2.Visible = false;
					pictureMoney1.Visible = false;
					pictureMoney5.Visible = false;
					pictureMoney10.Visible = false;
					pictureMoney20.Visible = false;
					this.Width = 352;
					// The box starts at x 12, so a width of 315 ends at 327, level with the
					// keypad's right edge.
					editNumber.Width = 315;
					if (TypeWindow == ArbClass.TNumbersWindow.Number) {
						// Whole numbers only, so the on-screen decimal point is turned off.
						butDecimal.Enabled = false;
					}
				}
			} catch (Exception e) {
				ArbGlobal.addError("SolveRix2154", e);
			}
		}

		/// <summary>
		/// Maps both the top-row and numpad digits to the on-screen keys, so keyboard input follows
		/// the same addNumber rules as clicks.
		/// </summary>
		private void ArbFormNumbersWindow_OnEventProcessDialogKey(object sender, Keys keyData)
		{
			try {
				// Each digit key calls clickEvent on the matching on-screen button, whose handler
				// appends the digit.
				if (keyData == Keys.NumPad0 || (keyData == Keys.D0)) {
					butNumZero.clickEvent();
				}
				if (keyData == Keys.NumPad1 || (keyData == Keys.D1)) {
					butNumOne.clickEvent();
				}
				if (keyData == Keys.NumPad2 || (keyData == Keys.D2)) {
					butNumTwo.clickEvent();
				}
				if (keyData == Keys.NumPad3 || (keyData == Keys.D3)) {
					butNumThree.clickEvent();
				}
				if (keyData == Keys.NumPad4 || (keyData == Keys.D4)) {
					butNumFour.clickEvent();
				}
				if (keyData == Keys.NumPad5 || (keyData == Keys.D5)) {
					butNumFive.clickEvent();
				}
				if (keyData == Keys.NumPad6 || (keyData == Keys.D6)) {
					butNumSix.clickEvent();
				}
				if (keyData == Keys.NumPad7 || (keyData == Keys.D7)) {
					butNumSeven.clickEvent();
				}
				if (keyData == Keys.NumPad8 || (keyData == Keys.D8)) {
					butNumEight.clickEvent();
				}
				if (keyData == Keys.NumPad9 || (keyData == Keys.D9)) {
					butNumNine.clickEvent();
				}
				if (keyData == Keys.Decimal) {
					// Checking Enabled keeps the decimal point off in Number mode, even from the
					// keyboard.
					if (butDecimal.Enabled) {
						butDecimal.clickEvent();
					}
				}
				// Enter goes only through butEnter.clickEvent, with no direct call to clickEnter.
				if (keyData == Keys.Enter) {
					butEnter.clickEvent();
				}
				if (keyData == Keys.Back) {
					// Backspace reaches clickBackspace through the "Del" button's handler.
					butBackspace.clickEvent();
				}
			} catch (Exception ex) {
				ArbGlobal.addError("SolveRix2154", ex);
			}
		}
		
		/// <summary>
		/// Removes the last character. An empty box stays empty, and a single character leaves ""
		/// rather than "0".
		/// </summary>
		private void clickBackspace() {
			try {
				string thisStr = editNumber.Text;
				// With "12", the result is "1". With "7", the result is "" and not "0".
				if (thisStr.Length == 1) {
					thisStr = "";
				} else if (thisStr.Length > 1) {
					thisStr = thisStr.Substring(0, thisStr.Length - 1);
				}
				editNumber.Text = thisStr;
			} catch (Exception ex) {
				ArbGlobal.addError("SolveRix2154", ex);
			}
		}
		
		/// <summary>
		/// This handler is wired to Load but does nothing.
		/// </summary>
		private void ArbFormNumbersWindow_Load(object sender, System.EventArgs e) {
		}
		
		protected override void Dispose(bool disposing) {
			// Only the designer container is disposed here. The base class handles the rest.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// The keypad uses 75-pixel keys in columns starting near x 9, 90, 171 and 252. The
		/// banknotes sit at x 334 and 415 and hold the default string Tags "1" to "20". All five
		/// banknotes share pictureMoney5_Click.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.butEnter = new ArbButton();
			this.buttonNumRRR = new ArbButton();
			this.butNumZero = new ArbButton();
			this.buttonNumClear = new ArbButton();
			this.butNumSeven = new ArbButton();
			this.butNumEight = new ArbButton();
			this.butNumNine = new ArbButton();
			this.butDecimal = new ArbButton();
			this.butNumFour = new ArbButton();
			this.butNumFive = new ArbButton();
			this.butNumSix = new ArbButton();
			this.butNumOne = new ArbButton();
			this.butNumTwo = new ArbButton();
			this.butNumThree = new ArbButton();
			this.butBackspace = new ArbButton();
			this.editNumber = new ArbTextBox();
			this.pictureMoney2 = new ArbPictureButton();
			this.pictureMoney1 = new ArbPictureButton();
			this.pictureMoney20 = new ArbPictureButton();
			this.pictureMoney10 = new ArbPictureButton();
			this.pictureMoney5 = new ArbPictureButton();
			((System.ComponentModel.ISupportInitialize)(this.pictureMoney2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureMoney1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureMoney20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureMoney10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureMoney5)).BeginInit();
			this.SuspendLayout();
			// 
			// butEnter
			// 
			this.butEnter.ColorGradationTopForm = System.Drawing.Color.White;
			this.butEnter.ColorGradationTopTo = System.Drawing.Color.White;
			this.butEnter.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold);
			this.butEnter.ForeColor = System.Drawing.Color.Navy;
			this.butEnter.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.butEnter.Location = new System.Drawing.Point(9, 308);
			this.butEnter.Name = "butEnter";
			this.butEnter.Size = new System.Drawing.Size(156, 75);
			this.butEnter.TabIndex = 0;
			this.butEnter.Text = "OK";
			this.butEnter.UseVisualStyleBackColor = true;
			this.butEnter.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// buttonNumRRR
			// 
			this.buttonNumRRR.ColorGradationTopForm = System.Drawing.Color.White;
			this.buttonNumRRR.ColorGradationTopTo = System.Drawing.Color.White;
			this.buttonNumRRR.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold);
			this.buttonNumRRR.ForeColor = System.Drawing.Color.Green;
			this.buttonNumRRR.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonNumRRR.Location = new System.Drawing.Point(252, 308);
			this.buttonNumRRR.Name = "buttonNumRRR";
			this.buttonNumRRR.Size = new System.Drawing.Size(75, 75);
			this.buttonNumRRR.TabIndex = 161;
			this.buttonNumRRR.Text = "00";
			this.buttonNumRRR.UseVisualStyleBackColor = true;
			this.buttonNumRRR.Click += new System.EventHandler(this.buttonNumRRR_Click);
			// 
			// butNumZero
			// 
			this.butNumZero.ColorGradationTopForm = System.Drawing.Color.White;
			this.butNumZero.ColorGradationTopTo = System.Drawing.Color.White;
			this.butNumZero.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold);
			this.butNumZero.ForeColor = System.Drawing.Color.Green;
			this.butNumZero.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.butNumZero.Location = new System.Drawing.Point(171, 308);
			this.butNumZero.Name = "butNumZero";
			this.butNumZero.Size = new System.Drawing.Size(75, 75);
			this.butNumZero.TabIndex = 160;
			this.butNumZero.Text = "0";
			this.butNumZero.UseVisualStyleBackColor = true;
			this.butNumZero.Click += new System.EventHandler(this.buttonNum0_Click);
			// 
			// buttonNumClear
			// 
			this.buttonNumClear.ColorGradationTopForm = System.Drawing.Color.White;
			this.buttonNumClear.ColorGradationTopTo = System.Drawing.Color.White;
			this.buttonNumClear.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.buttonNumClear.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.buttonNumClear.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonNumClear.Location = new System.Drawing.Point(10, 146);
			this.buttonNumClear.Name = "buttonNumClear";
			this.buttonNumClear.Size = new System.Drawing.Size(75, 75);
			this.buttonNumClear.TabIndex = 159;
			this.buttonNumClear.Text = "Clear";
			this.buttonNumClear.UseVisualStyleBackColor = true;
			this.buttonNumClear.Click += new System.EventHandler(this.buttonNumClear_Click);
			// 
			// butNumSeven
			// 
			this.butNumSeven.ColorGradationTopForm = System.Drawing.Color.White;
			this.butNumSeven.ColorGradationTopTo = System.Drawing.Color.White;
			this.butNumSeven.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold);
			this.butNumSeven.ForeColor = System.Drawing.Color.Green;
			this.butNumSeven.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.butNumSeven.Location = new System.Drawing.Point(252, 227);
			this.butNumSeven.Name = "butNumSeven";
			this.butNumSeven.Size = new System.Drawing.Size(75, 75);
			this.butNumSeven.TabIndex = 158;
			this.butNumSeven.Text = "7";
			this.butNumSeven.UseVisualStyleBackColor = true;
			this.butNumSeven.Click += new System.EventHandler(this.buttonNum7_Click);
			// 
			// butNumEight
			// 
			this.butNumEight.ColorGradationTopForm = System.Drawing.Color.White;
			this.butNumEight.ColorGradationTopTo = System.Drawing.Color.White;
			this.butNumEight.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold);
			this.butNumEight.ForeColor = System.Drawing.Color.Green;
			this.butNumEight.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.butNumEight.Location = new System.Drawing.Point(171, 227);
			this.butNumEight.Name = "butNumEight";
			this.butNumEight.Size = new System.Drawing.Size(75, 75);
			this.butNumEight.TabIndex = 157;
			this.butNumEight.Text = "8";
			this.butNumEight.UseVisualStyleBackColor = true;
			this.butNumEight.Click += new System.EventHandler(this.buttonNum8_Click);
			// 
			// butNumNine
			// 
			this.butNumNine.ColorGradationTopForm = System.Drawing.Color.White;
			this.butNumNine.ColorGradationTopTo = System.Drawing.Color.White;
			this.butNumNine.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold);
			this.butNumNine.ForeColor = System.Drawing.Color.Green;
			this.butNumNine.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.butNumNine.Location = new System.Drawing.Point(91, 227);
			this.butNumNine.Name = "butNumNine";
			this.butNumNine.Size = new System.Drawing.Size(75, 75);
			this.butNumNine.TabIndex = 156;
			this.butNumNine.Text = "9";
			this.butNumNine.UseVisualStyleBackColor = true;
			this.butNumNine.Click += new System.EventHandler(this.buttonNum9_Click);
			// 
			// butDecimal
			// 
			this.butDecimal.ColorGradationTopForm = System.Drawing.Color.White;
			this.butDecimal.ColorGradationTopTo = System.Drawing.Color.White;
			this.butDecimal.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold);
			this.butDecimal.ForeColor = System.Drawing.Color.Green;
			this.butDecimal.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.butDecimal.Location = new System.Drawing.Point(10, 227);
			this.butDecimal.Name = "butDecimal";
			this.butDecimal.Size = new System.Drawing.Size(75, 75);
			this.butDecimal.TabIndex = 155;
			this.butDecimal.Text = ".";
			this.butDecimal.UseVisualStyleBackColor = true;
			this.butDecimal.Click += new System.EventHandler(this.buttonNumDot_Click);
			// 
			// butNumFour
			// 
			this.butNumFour.ColorGradationTopForm = System.Drawing.Color.White;
			this.butNumFour.ColorGradationTopTo = System.Drawing.Color.White;
			this.butNumFour.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold);
			this.butNumFour.ForeColor = System.Drawing.Color.Green;
			this.butNumFour.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.butNumFour.Location = new System.Drawing.Point(252, 146);
			this.butNumFour.Name = "butNumFour";
			this.butNumFour.Size = new System.Drawing.Size(75, 75);
			this.butNumFour.TabIndex = 154;
			this.butNumFour.Text = "4";
			this.butNumFour.UseVisualStyleBackColor = true;
			this.butNumFour.Click += new System.EventHandler(this.buttonNum4_Click);
			// 
			// butNumFive
			// 
			this.butNumFive.ColorGradationTopForm = System.Drawing.Color.White;
			this.butNumFive.ColorGradationTopTo = System.Drawing.Color.White;
			this.butNumFive.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold);
			this.butNumFive.ForeColor = System.Drawing.Color.Green;
			this.butNumFive.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.butNumFive.Location = new System.Drawing.Point(171, 146);
			this.butNumFive.Name = "butNumFive";
			this.butNumFive.Size = new System.Drawing.Size(75, 75);
			this.butNumFive.TabIndex = 153;
			this.butNumFive.Text = "5";
			this.butNumFive.UseVisualStyleBackColor = true;
			this.butNumFive.Click += new System.EventHandler(this.arbButton5_Click);
			// 
			// butNumSix
			// 
			this.butNumSix.ColorGradationTopForm = System.Drawing.Color.White;
			this.butNumSix.ColorGradationTopTo = System.Drawing.Color.White;
			this.butNumSix.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold);
			this.butNumSix.ForeColor = System.Drawing.Color.Green;
			this.butNumSix.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.butNumSix.Location = new System.Drawing.Point(91, 146);
			this.butNumSix.Name = "butNumSix";
			this.butNumSix.Size = new System.Drawing.Size(75, 75);
			this.butNumSix.TabIndex = 152;
			this.butNumSix.Text = "6";
			this.butNumSix.UseVisualStyleBackColor = true;
			this.butNumSix.Click += new System.EventHandler(this.buttonNum6_Click);
			// 
			// butNumOne
			// 
			this.butNumOne.ColorGradationTopForm = System.Drawing.Color.White;
			this.butNumOne.ColorGradationTopTo = System.Drawing.Color.White;
			this.butNumOne.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold);
			this.butNumOne.ForeColor = System.Drawing.Color.Green;
			this.butNumOne.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.butNumOne.Location = new System.Drawing.Point(252, 65);
			this.butNumOne.Name = "butNumOne";
			this.butNumOne.Size = new System.Drawing.Size(75, 75);
			this.butNumOne.TabIndex = 150;
			this.butNumOne.Text = "1";
			this.butNumOne.UseVisualStyleBackColor = true;
			this.butNumOne.Click += new System.EventHandler(this.buttonNum1_Click);
			// 
			// butNumTwo
			// 
			this.butNumTwo.ColorGradationTopForm = System.Drawing.Color.White;
			this.butNumTwo.ColorGradationTopTo = System.Drawing.Color.White;
			this.butNumTwo.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold);
			this.butNumTwo.ForeColor = System.Drawing.Color.Green;
			this.butNumTwo.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.butNumTwo.Location = new System.Drawing.Point(171, 65);
			this.butNumTwo.Name = "butNumTwo";
			this.butNumTwo.Size = new System.Drawing.Size(75, 75);
			this.butNumTwo.TabIndex = 149;
			this.butNumTwo.Text = "2";
			this.butNumTwo.UseVisualStyleBackColor = true;
			this.butNumTwo.Click += new System.EventHandler(this.buttonNum2_Click);
			// 
			// butNumThree
			// 
			this.butNumThree.ColorGradationTopForm = System.Drawing.Color.White;
			this.butNumThree.ColorGradationTopTo = System.Drawing.Color.White;
			this.butNumThree.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold);
			this.butNumThree.ForeColor = System.Drawing.Color.Green;
			this.butNumThree.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.butNumThree.Location = new System.Drawing.Point(90, 65);
			this.butNumThree.Name = "butNumThree";
			this.butNumThree.Size = new System.Drawing.Size(75, 75);
			this.butNumThree.TabIndex = 148;
			this.butNumThree.Text = "3";
			this.butNumThree.UseVisualStyleBackColor = true;
			this.butNumThree.Click += new System.EventHandler(this.buttonNum3_Click);
			// 
			// butBackspace
			// 
			this.butBackspace.ColorGradationTopForm = System.Drawing.Color.White;
			this.butBackspace.ColorGradationTopTo = System.Drawing.Color.White;
			this.butBackspace.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.butBackspace.ForeColor = System.Drawing.Color.Brown;
			this.butBackspace.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.butBackspace.Location = new System.Drawing.Point(9, 65);
			this.butBackspace.Name = "butBackspace";
			this.butBackspace.Size = new System.Drawing.Size(75, 75);
			this.butBackspace.TabIndex = 147;
			this.butBackspace.Text = "Del";
			this.butBackspace.UseVisualStyleBackColor = true;
			this.butBackspace.Click += new System.EventHandler(this.buttonNumDel_Click);
			// 
			// editNumber
			// 
			this.editNumber.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.editNumber.Location = new System.Drawing.Point(12, 13);
			this.editNumber.Name = "editNumber";
			this.editNumber.ReadOnly = true;
			this.editNumber.Size = new System.Drawing.Size(478, 46);
			this.editNumber.TabIndex = 146;
			this.editNumber.KeyDown += new System.Windows.Forms.KeyEventHandler( this.editNumber_KeyDown);
			// 
			// pictureMoney2
			// 
			this.pictureMoney2.ErrorImage = null;
			this.pictureMoney2.Location = new System.Drawing.Point(334, 65);
			this.pictureMoney2.Name = "pictureMoney2";
			this.pictureMoney2.Size = new System.Drawing.Size(75, 75);
			this.pictureMoney2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureMoney2.TabIndex = 176;
			this.pictureMoney2.TabStop = false;
			this.pictureMoney2.Tag = "2";
			this.pictureMoney2.Click += new System.EventHandler(this.pictureMoney5_Click);
			// 
			// pictureMoney1
			// 
			this.pictureMoney1.ErrorImage = null;
			this.pictureMoney1.Location = new System.Drawing.Point(415, 65);
			this.pictureMoney1.Name = "pictureMoney1";
			this.pictureMoney1.Size = new System.Drawing.Size(75, 75);
			this.pictureMoney1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureMoney1.TabIndex = 175;
			this.pictureMoney1.TabStop = false;
			this.pictureMoney1.Tag = "1";
			this.pictureMoney1.Click += new System.EventHandler(this.pictureMoney5_Click);
			// 
			// pictureMoney20
			// 
			this.pictureMoney20.ErrorImage = null;
			this.pictureMoney20.Location = new System.Drawing.Point(334, 308);
			this.pictureMoney20.Name = "pictureMoney20";
			this.pictureMoney20.Size = new System.Drawing.Size(156, 75);
			this.pictureMoney20.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureMoney20.TabIndex = 173;
			this.pictureMoney20.TabStop = false;
			this.pictureMoney20.Tag = "20";
			this.pictureMoney20.Click += new System.EventHandler(this.pictureMoney5_Click);
			// 
			// pictureMoney10
			// 
			this.pictureMoney10.ErrorImage = null;
			this.pictureMoney10.Location = new System.Drawing.Point(334, 227);
			this.pictureMoney10.Name = "pictureMoney10";
			this.pictureMoney10.Size = new System.Drawing.Size(156, 75);
			this.pictureMoney10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureMoney10.TabIndex = 172;
			this.pictureMoney10.TabStop = false;
			this.pictureMoney10.Tag = "10";
			this.pictureMoney10.Click += new System.EventHandler(this.pictureMoney5_Click);
			// 
			// pictureMoney5
			// 
			this.pictureMoney5.ErrorImage = null;
			this.pictureMoney5.Location = new System.Drawing.Point(334, 146);
			this.pictureMoney5.Name = "pictureMoney5";
			this.pictureMoney5.Size = new System.Drawing.Size(156, 75);
			this.pictureMoney5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureMoney5.TabIndex = 171;
			this.pictureMoney5.TabStop = false;
			this.pictureMoney5.Tag = "5";
			this.pictureMoney5.Click += new System.EventHandler(this.pictureMoney5_Click);
			// 
			// ArbFormNumbersWindow
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(501, 395);
			this.Controls.Add(this.pictureMoney2);
			this.Controls.Add(this.pictureMoney1);
			this.Controls.Add(this.pictureMoney20);
			this.Controls.Add(this.pictureMoney10);
			this.Controls.Add(this.pictureMoney5);
			this.Controls.Add(this.butEnter);
			this.Controls.Add(this.buttonNumRRR);
			this.Controls.Add(this.butNumZero);
			this.Controls.Add(this.buttonNumClear);
			this.Controls.Add(this.butNumSeven);
			this.Controls.Add(this.butNumEight);
			this.Controls.Add(this.butNumNine);
			this.Controls.Add(this.butDecimal);
			this.Controls.Add(this.butNumFour);
			this.Controls.Add(this.butNumFive);
			this.Controls.Add(this.butNumSix);
			this.Controls.Add(this.butNumOne);
			this.Controls.Add(this.butNumTwo);
			this.Controls.Add(this.butNumThree);
			this.Controls.Add(this.butBackspace);
			this.Controls.Add(this.editNumber);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ArbFormNumbersWindow";
			this.RegName = "calculator_windows";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Calculator";
			this.TypeIcon = ArbClass.TypeIcon.Calculator;
			this.OnEventProcessDialogKey += new SolveRix.ArbFormBasic.EventProcessDialogKey(this.ArbFormNumbersWindow_OnEventProcessDialogKey);
			this.Load += new System.EventHandler(this.ArbFormNumbersWindow_Load);
			this.Shown += new System.EventHandler(this.FormNumber_Shown);
			((System.ComponentModel.ISupportInitialize)(this.pictureMoney2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureMoney1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureMoney20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureMoney10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureMoney5)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
