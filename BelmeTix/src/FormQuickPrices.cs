/*
 * Shows a fixed-size dialog of up to fifteen price buttons for one item and reports which price
 * the user clicks. The caller sets matGUID and calls reloadDetails with a database connection and
 * a price record GUID. reloadDetails reads the Price0 to Price14 columns of that Prices row into
 * the price fields, labels the buttons, gives them an optional item picture and hides the buttons
 * whose price is zero. It returns false when there is no row, when every price is zero, or when an
 * error occurs. reloadLangBefore, a base-class hook, shrinks the form to the slots in use, and
 * each button's click handler copies its price into selectPrice and closes the dialog with OK.
 */
using System;
using SolveRix;
using QuasaLin;
using DorleVel;
using System.Windows.Forms;
using System.Drawing;

namespace BelmeTix
{
    //start class
    public class FormQuickPrices : ArbPluginForm
    {      
        /// <summary>
        /// The buttons form three columns of five: slots 0 to 4 sit at x = 12, slots 5 to 9 at x =
        /// 257 and slots 10 to 14 at x = 504. Each button is 225 by 50 px, and the rows run from y
        /// = 12 down to about y = 250.
        /// </summary>
        private ArbButton butPrice0;
        private ArbButton butPrice1;
        private ArbButton butPrice2;
        private ArbButton butPrice3;
        private ArbButton butPrice4;
        private ArbButton butPrice5;
        private ArbButton butPrice11;
        private ArbButton butPrice10;
        private ArbButton butPrice9;
        private ArbButton butPrice8;
        private ArbButton butPrice7;
        private ArbButton butPrice6;
        private ArbButton butPrice12;
        private ArbButton butPrice13;
        private ArbButton butPrice14;
        /// <summary>
        /// This is the dialog's result for the caller. It stays 0 unless a button is clicked, and
        /// reloadDetails does not reset it, so a reused form keeps the last choice.
        /// </summary>
        public double selectPrice = 0;
        /// <summary>
        /// Slot N is shown on butPriceN and is filled from the column PriceN. A zero value marks an
        /// empty slot, and both the button visibility and the form sizing depend on that.
        /// </summary>
        public double price0 = 0;
        public double price1 = 0;
        public double price2 = 0;
        public double price3 = 0;
        public double price4 = 0;
        public double price5 = 0;
        public double price6 = 0;
        public double price7 = 0;
        public double price8 = 0;
        public double price9 = 0;
        public double price10 = 0;
        public double price11 = 0;
        public double price12 = 0;
        public double price13 = 0;
        public double price14 = 0;
        /// <summary>
        /// Set this before calling reloadDetails, which compares it with its default to decide
        /// whether to load a picture for the buttons.
        /// </summary>
        public string matGUID = "00000000-0000-0000-0000-000000000000";
        
        public FormQuickPrices()
        {
          // Creates the fifteen buttons with placeholder text "0" to "14" and wires each button's
          // Click to the handler for its slot.
          InitializeComponent();
        }

        //start reloadDetails
        public bool reloadDetails(ArbConnection co, string priceGUID)
        {
            // An exception from the query, from reading the columns or from loading the image is
            // logged below and returns false. In that case some buttons may already have new text
            // or images.
            try
            {
                //check
                int cntPrice = 0;
                // The GUID is spliced into the SQL text, so each single quote is doubled to keep
                // it inside the literal; a null GUID becomes an empty string and matches no row.
                string sql = " select * from Prices where GUID = '" + (priceGUID ?? "").Replace("'", "''") + "'";
                ArbDbCursor ms = co.rawQuery(sql);
                // The cursor is moved to the first row before it is checked, so isAfterLast is
                // true only when the query returned no rows.
                ms.moveToFirst();
                // Only the first matching row is read. With no row every price keeps its previous
                // value and cntPrice stays 0, so the method returns false.
                if (!ms.isAfterLast())
                {
                    // All fifteen fields are overwritten before anything is counted, so a row
                    // whose prices are all zero still clears the previous prices, even though the
                    // method then returns false.
                    this.price0 = ms.getDouble("Price0");
                    this.price1 = ms.getDouble("Price1");
                    this.price2 = ms.getDouble("Price2");
                    this.price3 = ms.getDouble("Price3");
                    this.price4 = ms.getDouble("Price4");
                    this.price5 = ms.getDouble("Price5");
                    this.price6 = ms.getDouble("Price6");
                    this.price7 = ms.getDouble("Price7");
                    this.price8 = ms.getDouble("Price8");
                    this.price9 = ms.getDouble("Price9");
                    this.price10 = ms.getDouble("Price10");
                    this.price11 = ms.getDouble("Price11");
                    this.price12 = ms.getDouble("Price12");
                    this.price13 = ms.getDouble("Price13");
                    this.price14 = ms.getDouble("Price14");
                    // cntPrice only decides between "nothing to show" and "show the dialog"; the
                    // order of these checks does not matter because each non-zero price adds
                    // exactly one.
                    if(this.price0 != 0) cntPrice++;
                    if (this.price1 != 0) cntPrice++;
                    if (this.price2 != 0) cntPrice++;
                    if (this.price3 != 0) cntPrice++;
                    if (this.price4 != 0) cntPrice++;
                    if (this.price6 != 0) cntPrice++;
                    if (this.price7 != 0) cntPrice++;
                    if (this.price8 != 0) cntPrice++;
                    if (this.price9 != 0) cntPrice++;
                    if (this.price5 != 0) cntPrice++;
                    if (this.price10 != 0) cntPrice++;
                    if (this.price11 != 0) cntPrice++;
                    if (this.price12 != 0) cntPrice++;
                    if (this.price13 != 0) cntPrice++;
                    if (this.price14 != 0) cntPrice++;
                }
                // Returning false leaves the buttons untouched, so the caller should not show the
                // dialog when no price is set.
                if (cntPrice <= 0)
                {
                    return false;
                }
                else
                {
                    // Text is set for every slot, including zero ones, and those buttons are
                    // hidden further down.
                    this.butPrice0.Text = ArbFormat.price(this.price0);
                    this.butPrice1.Text = ArbFormat.price(this.price1);
                    this.butPrice2.Text = ArbFormat.price(this.price2);
                    this.butPrice3.Text = ArbFormat.price(this.price3);
                    this.butPrice4.Text = ArbFormat.price(this.price4);
                    this.butPrice5.Text = ArbFormat.price(this.price5);
                    this.butPrice6.Text = ArbFormat.price(this.price6);
                    this.butPrice7.Text = ArbFormat.price(this.price7);
                    this.butPrice8.Text = ArbFormat.price(this.price8);
                    this.butPrice9.Text = ArbFormat.price(this.price9);
                    this.butPrice10.Text = ArbFormat.price(this.price10);
                    this.butPrice11.Text = ArbFormat.price(this.price11);
                    this.butPrice12.Text = ArbFormat.price(this.price12);
                    this.butPrice13.Text = ArbFormat.price(this.price13);
                    this.butPrice14.Text = ArbFormat.price(this.price14);

                    // The all-zero GUID is the default of matGUID and means no item picture was
                    // supplied; in that case the buttons keep text only.
                    if(!this.matGUID.Equals("00000000-0000-0000-0000-000000000000"))
                    {
                        // The picture is two thirds of the button height so it fits beside the
                        // text, e.g. a 50 px button gives 50 - 16 = 34 px.
                        int size = butPrice0.Height - (butPrice0.Height / 3);
                        // The picture is looked up by matGUID and scaled to a size-by-size square,
                        // 34 by 34 px for the designer's 50 px buttons.
                        Bitmap bmOut = ArbImage.resizeImage(size, size, ArbFiles.getFileImage(this.matGUID));
                        // A null result means no picture could be loaded, and the buttons are left
                        // without an image rather than failing.
                        if (bmOut != null)
                        {
                            // All fifteen buttons share one bitmap instance.
                            this.butPrice0.setImage(bmOut);
                            this.butPrice1.setImage(bmOut);
                            this.butPrice2.setImage(bmOut);
                            this.butPrice3.setImage(bmOut);
                            this.butPrice4.setImage(bmOut);
                            this.butPrice5.setImage(bmOut);
                            this.butPrice6.setImage(bmOut);
                            this.butPrice7.setImage(bmOut);
                            this.butPrice8.setImage(bmOut);
                            this.butPrice9.setImage(bmOut);
                            this.butPrice10.setImage(bmOut);
                            this.butPrice11.setImage(bmOut);
                            this.butPrice12.setImage(bmOut);
                            this.butPrice13.setImage(bmOut);
                            this.butPrice14.setImage(bmOut);
                        }
                    }

                    // A zero price means that slot is unused, so its button is hidden; its text
                    // and image were still set above.
                    this.butPrice0.Visible = (this.price0 != 0);
                    this.butPrice1.Visible = (this.price1 != 0);
                    this.butPrice2.Visible = (this.price2 != 0); 
                    this.butPrice3.Visible = (this.price3 != 0);
                    this.butPrice4.Visible = (this.price4 != 0); 
                    this.butPrice5.Visible = (this.price5 != 0);
                    this.butPrice6.Visible = (this.price6 != 0);
                    this.butPrice7.Visible = (this.price7 != 0);
                    this.butPrice8.Visible = (this.price8 != 0); 
                    this.butPrice9.Visible = (this.price9 != 0);
                    this.butPrice10.Visible = (this.price10 != 0);
                    this.butPrice11.Visible = (this.price11 != 0);
                    this.butPrice12.Visible = (this.price12 != 0); 
                    this.butPrice13.Visible = (this.price13 != 0);
                    this.butPrice14.Visible = (this.price14 != 0); 
                    // True tells the caller that at least one button is visible and the dialog can
                    // be shown.
                    return true;
                }
            }
            catch (Exception er)
            {
                // The error is logged under a fixed code, and false makes the caller treat the
                // call the same way as finding no prices.
                ArbGlobal.addError("BelmeTix893", er);
                return false;
            }
        }

        /// <summary>
        /// Each handler returns the price behind its button through selectPrice and closes the
        /// modal dialog by setting DialogResult to OK.
        /// </summary>
        private void butUnit1_Click(object sender, EventArgs e)
        {
          // The handlers butUnit1 to butUnit5 serve slots 0 to 4, one below the number in their
          // names. InitializeComponent pairs them with butPrice0 to butPrice4.
          this.selectPrice = this.price0;
          this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void butUnit2_Click(object sender, EventArgs e)
        {
          this.selectPrice = this.price1;
          this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void butUnit3_Click(object sender, EventArgs e)
        {
          this.selectPrice = this.price2;
          this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void butUnit4_Click(object sender, EventArgs e)
        {
          this.selectPrice = this.price3;
          this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void butUnit5_Click(object sender, EventArgs e)
        {
          this.selectPrice = this.price4;
          this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// From slot 5 on, each handler's name matches its slot and its button.
        /// </summary>
        private void butPrice5_Click(object sender, EventArgs e)
        {
            this.selectPrice = this.price5;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void butPrice6_Click(object sender, EventArgs e)
        {
            this.selectPrice = this.price6;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void butPrice7_Click(object sender, EventArgs e)
        {
            this.selectPrice = this.price7;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// These handlers are written in descending slot order. That order has no effect, because
        /// each handler is bound to its own button by name in InitializeComponent.
        /// </summary>
        private void butPrice11_Click(object sender, EventArgs e)
        {
            this.selectPrice = this.price11;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void butPrice10_Click(object sender, EventArgs e)
        {
            this.selectPrice = this.price10;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void butPrice9_Click(object sender, EventArgs e)
        {
            this.selectPrice = this.price9;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void butPrice8_Click(object sender, EventArgs e)
        {
            this.selectPrice = this.price8;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void butPrice12_Click(object sender, EventArgs e)
        {
            this.selectPrice = this.price12;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void butPrice13_Click(object sender, EventArgs e)
        {
            this.selectPrice = this.price13;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void butPrice14_Click(object sender, EventArgs e)
        {
            this.selectPrice = this.price14;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        //load language
        protected override void reloadLangBefore(ArbClass.LanguageType defType)
        {
            // The base hook runs first, and the size changes below are applied after it. They read
            // the price fields, so they only match the loaded prices if reloadDetails has already
            // run.
            base.reloadLangBefore(defType);
            try
            {
                // The height is cut at the bottom of the first button whose price is zero, e.g.
                // prices in slots 0 and 1 only stop at butPrice2.Bottom, 179 px. This assumes the
                // slots are filled in order without gaps.
                if (this.price1 == 0)
                {
                    // Height is the outer form height, so setting it to a button bottom leaves the
                    // title bar and border taking part of that space.
                    this.Height = butPrice1.Bottom;
                }
                else if (this.price2 == 0)
                {
                    // Slots 0 and 1 are used here.
                    this.Height = butPrice2.Bottom;
                }
                else if (this.price3 == 0)
                {
                    // Slots 0 to 2 are used: 189 + 50 = 239 px.
                    this.Height = butPrice3.Bottom;
                }
                else if (this.price4 == 0)
                {
                    // Slots 0 to 3 are used: 250 + 50 = 300 px. When slots 1 to 4 are all
                    // non-zero, no branch matches and the designer height stays.
                    this.Height = butPrice4.Bottom;
                }
                // A zero price5 means only the first column is used: 225 + 45 = 270 px wide. A
                // zero price10 means two columns: 450 + 75 = 525 px. Otherwise the designer width
                // for three columns stays.
                if (this.price5 == 0)
                {
                    // Column one ends at 12 + 225 = 237 px, which fits inside 270. Column two,
                    // which starts at 257, falls outside the form.
                    this.Width = butPrice1.Width + butPrice1.Width / 5;
                }
                else if (this.price10 == 0)
                {
                    // Column two ends at 257 + 225 = 482 px, which fits inside 525. Column three,
                    // which starts at 504, is cut off, and its buttons are hidden anyway when
                    // price10 is zero.
                    this.Width = butPrice1.Width * 2 + butPrice1.Width / 3;
                }
            }
            catch (Exception er)
            {
                // Layout errors are logged and the form keeps its designer size rather than
                // failing to open.
                ArbGlobal.addError("BelmeTix292", er);
            }
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Releases designer components when the form is disposed with disposing set.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not during finalization, and
            // only if the designer created the container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form's dispose runs on every path, after the components are released.
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components = null;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormQuickPrices));
            this.butPrice0 = new SolveRix.ArbButton();
            this.butPrice1 = new SolveRix.ArbButton();
            this.butPrice2 = new SolveRix.ArbButton();
            this.butPrice3 = new SolveRix.ArbButton();
            this.butPrice4 = new SolveRix.ArbButton();
            this.butPrice5 = new SolveRix.ArbButton();
            this.butPrice11 = new SolveRix.ArbButton();
            this.butPrice10 = new SolveRix.ArbButton();
            this.butPrice9 = new SolveRix.ArbButton();
            this.butPrice8 = new SolveRix.ArbButton();
            this.butPrice7 = new SolveRix.ArbButton();
            this.butPrice6 = new SolveRix.ArbButton();
            this.butPrice12 = new SolveRix.ArbButton();
            this.butPrice13 = new SolveRix.ArbButton();
            this.butPrice14 = new SolveRix.ArbButton();
            this.SuspendLayout();
            //butPrice0
            this.butPrice0.ColorGradationTopForm = System.Drawing.Color.White;
            this.butPrice0.ColorGradationTopTo = System.Drawing.Color.White;
            this.butPrice0.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butPrice0.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butPrice0.Location = new System.Drawing.Point(12, 12);
            this.butPrice0.Name = "butPrice0";
            this.butPrice0.Size = new System.Drawing.Size(225, 50);
            this.butPrice0.TabIndex = 132;
            this.butPrice0.Text = "0";
            this.butPrice0.UseVisualStyleBackColor = true;
            this.butPrice0.Click += new System.EventHandler(this.butUnit1_Click);
            //butPrice1
            this.butPrice1.ColorGradationTopForm = System.Drawing.Color.White;
            this.butPrice1.ColorGradationTopTo = System.Drawing.Color.White;
            this.butPrice1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.butPrice1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butPrice1.Location = new System.Drawing.Point(12, 70);
            this.butPrice1.Name = "butPrice1";
            this.butPrice1.Size = new System.Drawing.Size(225, 50);
            this.butPrice1.TabIndex = 133;
            this.butPrice1.Text = "1";
            this.butPrice1.UseVisualStyleBackColor = true;
            this.butPrice1.Click += new System.EventHandler(this.butUnit2_Click);
            //butPrice2
            this.butPrice2.ColorGradationTopForm = System.Drawing.Color.White;
            this.butPrice2.ColorGradationTopTo = System.Drawing.Color.White;
            this.butPrice2.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.butPrice2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butPrice2.Location = new System.Drawing.Point(12, 129);
            this.butPrice2.Name = "butPrice2";
            this.butPrice2.Size = new System.Drawing.Size(225, 50);
            this.butPrice2.TabIndex = 134;
            this.butPrice2.Text = "2";
            this.butPrice2.UseVisualStyleBackColor = true;
            this.butPrice2.Click += new System.EventHandler(this.butUnit3_Click);
            //butPrice3
            this.butPrice3.ColorGradationTopForm = System.Drawing.Color.White;
            this.butPrice3.ColorGradationTopTo = System.Drawing.Color.White;
            this.butPrice3.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.butPrice3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butPrice3.Location = new System.Drawing.Point(12, 189);
            this.butPrice3.Name = "butPrice3";
            this.butPrice3.Size = new System.Drawing.Size(225, 50);
            this.butPrice3.TabIndex = 135;
            this.butPrice3.Text = "3";
            this.butPrice3.UseVisualStyleBackColor = true;
            this.butPrice3.Click += new System.EventHandler(this.butUnit4_Click);
            //butPrice4
            this.butPrice4.ColorGradationTopForm = System.Drawing.Color.White;
            this.butPrice4.ColorGradationTopTo = System.Drawing.Color.White;
            this.butPrice4.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.butPrice4.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butPrice4.Location = new System.Drawing.Point(12, 250);
            this.butPrice4.Name = "butPrice4";
            this.butPrice4.Size = new System.Drawing.Size(225, 50);
            this.butPrice4.TabIndex = 136;
            this.butPrice4.Text = "4";
            this.butPrice4.UseVisualStyleBackColor = true;
            this.butPrice4.Click += new System.EventHandler(this.butUnit5_Click);
            //butPrice5
            this.butPrice5.ColorGradationTopForm = System.Drawing.Color.White;
            this.butPrice5.ColorGradationTopTo = System.Drawing.Color.White;
            this.butPrice5.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.butPrice5.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butPrice5.Location = new System.Drawing.Point(257, 12);
            this.butPrice5.Name = "butPrice5";
            this.butPrice5.Size = new System.Drawing.Size(225, 50);
            this.butPrice5.TabIndex = 137;
            this.butPrice5.Text = "5";
            this.butPrice5.UseVisualStyleBackColor = true;
            this.butPrice5.Click += new System.EventHandler(this.butPrice5_Click);
            //butPrice11
            this.butPrice11.ColorGradationTopForm = System.Drawing.Color.White;
            this.butPrice11.ColorGradationTopTo = System.Drawing.Color.White;
            this.butPrice11.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.butPrice11.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butPrice11.Location = new System.Drawing.Point(504, 71);
            this.butPrice11.Name = "butPrice11";
            this.butPrice11.Size = new System.Drawing.Size(225, 50);
            this.butPrice11.TabIndex = 143;
            this.butPrice11.Text = "11";
            this.butPrice11.UseVisualStyleBackColor = true;
            this.butPrice11.Click += new System.EventHandler(this.butPrice11_Click);
            //butPrice10
            this.butPrice10.ColorGradationTopForm = System.Drawing.Color.White;
            this.butPrice10.ColorGradationTopTo = System.Drawing.Color.White;
            this.butPrice10.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.butPrice10.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butPrice10.Location = new System.Drawing.Point(504, 12);
            this.butPrice10.Name = "butPrice10";
            this.butPrice10.Size = new System.Drawing.Size(225, 50);
            this.butPrice10.TabIndex = 142;
            this.butPrice10.Text = "10";
            this.butPrice10.UseVisualStyleBackColor = true;
            this.butPrice10.Click += new System.EventHandler(this.butPrice10_Click);
            //butPrice9
            this.butPrice9.ColorGradationTopForm = System.Drawing.Color.White;
            this.butPrice9.ColorGradationTopTo = System.Drawing.Color.White;
            this.butPrice9.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.butPrice9.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butPrice9.Location = new System.Drawing.Point(257, 248);
            this.butPrice9.Name = "butPrice9";
            this.butPrice9.Size = new System.Drawing.Size(225, 50);
            this.butPrice9.TabIndex = 141;
            this.butPrice9.Text = "9";
            this.butPrice9.UseVisualStyleBackColor = true;
            this.butPrice9.Click += new System.EventHandler(this.butPrice9_Click);
            //butPrice8
            this.butPrice8.ColorGradationTopForm = System.Drawing.Color.White;
            this.butPrice8.ColorGradationTopTo = System.Drawing.Color.White;
            this.butPrice8.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.butPrice8.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butPrice8.Location = new System.Drawing.Point(257, 188);
            this.butPrice8.Name = "butPrice8";
            this.butPrice8.Size = new System.Drawing.Size(225, 50);
            this.butPrice8.TabIndex = 140;
            this.butPrice8.Text = "8";
            this.butPrice8.UseVisualStyleBackColor = true;
            this.butPrice8.Click += new System.EventHandler(this.butPrice8_Click);
            //butPrice7
            this.butPrice7.ColorGradationTopForm = System.Drawing.Color.White;
            this.butPrice7.ColorGradationTopTo = System.Drawing.Color.White;
            this.butPrice7.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.butPrice7.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butPrice7.Location = new System.Drawing.Point(257, 129);
            this.butPrice7.Name = "butPrice7";
            this.butPrice7.Size = new System.Drawing.Size(225, 50);
            this.butPrice7.TabIndex = 139;
            this.butPrice7.Text = "7";
            this.butPrice7.UseVisualStyleBackColor = true;
            this.butPrice7.Click += new System.EventHandler(this.butPrice7_Click);
            //butPrice6
            this.butPrice6.ColorGradationTopForm = System.Drawing.Color.White;
            this.butPrice6.ColorGradationTopTo = System.Drawing.Color.White;
            this.butPrice6.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.butPrice6.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butPrice6.Location = new System.Drawing.Point(257, 71);
            this.butPrice6.Name = "butPrice6";
            this.butPrice6.Size = new System.Drawing.Size(225, 50);
            this.butPrice6.TabIndex = 138;
            this.butPrice6.Text = "6";
            this.butPrice6.UseVisualStyleBackColor = true;
            this.butPrice6.Click += new System.EventHandler(this.butPrice6_Click);
            // butPrice12
            this.butPrice12.ColorGradationTopForm = System.Drawing.Color.White;
            this.butPrice12.ColorGradationTopTo = System.Drawing.Color.White;
            this.butPrice12.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.butPrice12.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butPrice12.Location = new System.Drawing.Point(504, 129);
            this.butPrice12.Name = "butPrice12";
            this.butPrice12.Size = new System.Drawing.Size(225, 50);
            this.butPrice12.TabIndex = 144;
            this.butPrice12.Text = "12";
            this.butPrice12.UseVisualStyleBackColor = true;
            this.butPrice12.Click += new System.EventHandler(this.butPrice12_Click);
            // butPrice13
            this.butPrice13.ColorGradationTopForm = System.Drawing.Color.White;
            this.butPrice13.ColorGradationTopTo = System.Drawing.Color.White;
            this.butPrice13.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.butPrice13.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butPrice13.Location = new System.Drawing.Point(504, 189);
            this.butPrice13.Name = "butPrice13";
            this.butPrice13.Size = new System.Drawing.Size(225, 50);
            this.butPrice13.TabIndex = 145;
            this.butPrice13.Text = "13";
            this.butPrice13.UseVisualStyleBackColor = true;
            this.butPrice13.Click += new System.EventHandler(this.butPrice13_Click);
            // butPrice14
            this.butPrice14.ColorGradationTopForm = System.Drawing.Color.White;
            this.butPrice14.ColorGradationTopTo = System.Drawing.Color.White;
            this.butPrice14.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.butPrice14.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butPrice14.Location = new System.Drawing.Point(504, 250);
            this.butPrice14.Name = "butPrice14";
            this.butPrice14.Size = new System.Drawing.Size(225, 50);
            this.butPrice14.TabIndex = 146;
            this.butPrice14.Text = "14";
            this.butPrice14.UseVisualStyleBackColor = true;
            this.butPrice14.Click += new System.EventHandler(this.butPrice14_Click);
            //
            //FormQuickPrices
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(745, 318);
            this.Controls.Add(this.butPrice14);
            this.Controls.Add(this.butPrice13);
            this.Controls.Add(this.butPrice12);
            this.Controls.Add(this.butPrice11);
            this.Controls.Add(this.butPrice10);
            this.Controls.Add(this.butPrice9);
            this.Controls.Add(this.butPrice8);
            this.Controls.Add(this.butPrice7);
            this.Controls.Add(this.butPrice6);
            this.Controls.Add(this.butPrice5);
            this.Controls.Add(this.butPrice4);
            this.Controls.Add(this.butPrice3);
            this.Controls.Add(this.butPrice2);
            this.Controls.Add(this.butPrice1);
            this.Controls.Add(this.butPrice0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsReg = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormQuickPrices";
            this.RegVersion = 3;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Price";
            this.TypeIcon = SolveRix.ArbClass.TypeIcon.Card;
            this.ResumeLayout(false);

        }
        #endregion
    //end class  
    }
//end namespace  
}
