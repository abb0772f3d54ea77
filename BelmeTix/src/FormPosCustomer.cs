/*
 * Drives a customer-facing window that mirrors a till form. The till calls reload() after each
 * change to the sale. reload() lists the bill items, shows the selected item and the net total,
 * and resets two tick counters. timerStart_Tick advances those counters every 50 ms. When the
 * counters run out, or after repeated zero totals, startSettingScree() switches to an idle view,
 * where showMats() steps through the rows array that reloadMats() fills from the Materials table.
 * The same tick also redraws the scrolling message through drawLED() whenever Setting.customerMes
 * is set, and each catch block passes its exception to ArbGlobal.addError with its own code so the
 * form keeps running.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ArbGlobal = SolveRix.ArbGlobal;
using ArbArabic = SolveRix.ArbArabic;
using ArbFormat = SolveRix.ArbFormat;
using ArbConvert = SolveRix.ArbConvert;
using ArbFormLang = SolveRix.ArbFormLang;
using ArbPluginGlobal = DorleVel.ArbPluginGlobal;
using ArbFiles = SolveRix.ArbFiles;
using ArbListBox = SolveRix.ArbListBox;
using ArbPanel = SolveRix.ArbPanel;
using ArbLabel = SolveRix.ArbLabel;
using MiderexDataGridView = SolveRix.MiderexDataGridView;

using ArbDBSetting = QuasaLin.ArbDBSetting;
using ArbDBConvert = QuasaLin.ArbDBConvert;

using ArbBillItems = DorleVel.ArbPluginClass.BillItems;
using SolveRix;
using DorleVel;
using QuasaLin;
using System.IO;

namespace BelmeTix
{
    /// <summary>
    /// Customer-facing display for the till. reload() shows the running sale, and when idle the
    /// form cycles through the products loaded by reloadMats().
    /// </summary>
    public class FormPosCustomer : DorleVel.ArbPluginForm
    {
        public int IndexColName = 0;
        public int IndexColUnity = 1;
        public int IndexColQty = 2;
        public int IndexColPrice = 3;
        public int IndexColTotal = 4;
        public int IndexColNotes = 5;

        /// <summary>
        /// Name of the Materials column that reloadMats() reads as Price. reloadSetting() replaces
        /// this default with ArbPluginGlobal.getPriceField(6). The value is inserted as text into
        /// the select list of the query.
        /// </summary>
        public string priceField = "PriceNull";
        /// <summary>
        /// Frame buffer for the scrolling message, owned by drawLED(). It is disposed and rebuilt
        /// only when pictureLCD changes size, and the same object is handed to pictureLCD on every
        /// tick.
        /// </summary>
        private Bitmap bmpLCD;
        /// <summary>
        /// Created by reloadLCD() only when Setting.customerMes is non-empty. drawLED() uses it
        /// without a null check, and the timer calls drawLED() under the same non-empty test that
        /// reloadLCD() uses.
        /// </summary>
        private DorleVel.ArbViewLCD viewLCD1 = null;

        /// <summary>
        /// Products for the idle cycle, filled by reloadMats() in query order. indexMat points into
        /// this array.
        /// </summary>
        public Row[] rows;
        /// <summary>
        /// Set by startSettingScree() and cleared when reload() shows a sale. timerStart_Tick
        /// rotates products only while it is true.
        /// </summary>
        private bool isScreenRun = false;
        /// <summary>
        /// Counts 50 ms timer ticks since the last till update. Past 600 ticks, about 30 seconds,
        /// the idle screen may return.
        /// </summary>
        private long indexTimeScreen = 0;
        /// <summary>
        /// Counts ticks since the last product change. Past 100 ticks, about 5 seconds, the idle
        /// screen moves to the next product.
        /// </summary>
        private long indexTimeMats = 0;
        /// <summary>
        /// Counts reload() calls in a row that show a zero total after a nonzero total was on
        /// screen.
        /// </summary>
        private long indexTotalClear = 0;
        /// <summary>
        /// Last pictureLCD size the bitmap was built for. A different size forces a new bitmap.
        /// </summary>
        private Int32 widthHold = 0;
        private Int32 heightHold = 0;
        /// <summary>
        /// Starts at -1 because showMats() increments before reading, so the first product shown is
        /// index 0.
        /// </summary>
        private Int32 indexMat = -1;

        /// <summary>
        /// Holds timerStart and menuLogo, both created with this container, so Dispose() releases
        /// them together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Docked left, it holds the bill list, its heading and the bottom total. resizeGrid() sets
        /// its width.
        /// </summary>
        public SolveRix.ArbPanel panelGridFull;
        public SolveRix.ArbPanel panelMatFull;
        public SolveRix.ArbPanel panelMatPhoto;
        private SolveRix.ArbPictureBox pictureMatPhoto;
        public SolveRix.ArbPanel panelName;
        public SolveRix.ArbLabel textName;
        public SolveRix.ArbPanel panelPrice;
        public SolveRix.ArbLabel textPrice;
        public SolveRix.ArbPanel panelTotalTop;
        public SolveRix.ArbLabel textTotalTop;
        private System.Windows.Forms.Timer timerStart;
        public SolveRix.ArbPanel panelTotalBottom;
        public SolveRix.ArbLabel textTotalBottom;
        /// <summary>
        /// Attached to both pictureMatPhoto and pictureLogo, so right-clicking either picture
        /// offers Screen properties and Close.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip menuLogo;
        private System.Windows.Forms.ToolStripMenuItem menuProprties;
        private System.Windows.Forms.ToolStripMenuItem menuClose;
        private SolveRix.ArbPanel panelLCD;
        private SolveRix.ArbPictureBox pictureLCD;
        private SolveRix.ArbPanel panelCenterFull;
        private SolveRix.ArbPictureBox pictureLogo;
        /// <summary>
        /// Docked right in the designer, but loadForm() re-docks it to Fill. When reload() shows it
        /// alone, it therefore covers the whole center area.
        /// </summary>
        public SolveRix.ArbPanel panelTotalFull;
        public SolveRix.ArbLabel textTotalAll;
        public SolveRix.ArbPanel panelDetailsBill;
        public SolveRix.ArbLabel textDetailsBill;
        /// <summary>
        /// reload() refills it with two lines per bill item. Its font is rebuilt from
        /// Reg.tableSizeScreen in reloadSetting().
        /// </summary>
        private SolveRix.ArbListBox editDetailsMats;
        public SolveRix.ArbPanel panelLatinName;
        public SolveRix.ArbLabel textLatinName;

        /// <summary>
        /// One product row as read by reloadMats(). price comes from the column named by
        /// priceField.
        /// </summary>
        public class Row
        {
            /// <summary>
            /// Also names the product's image file through ArbFiles.getFileLogo, and
            /// showMats(string) matches against it.
            /// </summary>
            public string guid;
            public string name;
            public string latinName;
            /// <summary>
            /// Already parsed as a number, so showMats() formats it with ArbFormat.price.
            /// reloadMat(), by contrast, shows the till's price text as given.
            /// </summary>
            public double price;
            public string notes;

        }
        /// <summary>
        /// Builds the controls only. Data, settings and the timer are set up later in loadForm().
        /// </summary>
        public FormPosCustomer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here. reloadSetting() sets priceField before reloadMats() uses it in its
        /// query. startSettingScree() needs rows filled. The timer starts last, so the first tick
        /// sees a finished form.
        /// </summary>
        protected override void loadForm()
        {
            base.loadForm();
            try
            {
                // Marks the display as open and publishes this instance.
                // FormPosCustomer_FormClosing clears the flag again.
                Global.isCustomerShow = true;
                Global.frmCustomer2 = this;
                indexTimeScreen = 0;
                indexTimeMats = 0;
                indexTotalClear = 0;
                panelTotalFull.Visible = false;
                textTotalTop.Text = "";
                textTotalBottom.Text = "";
                // Before any product data is loaded, shows the logo with an empty name and an
                // empty price.
                reloadMat(null, "");
                // Fixed colors for the bottom total and the bill heading replace the green text
                // set in the designer.
                textTotalBottom.ForeColor = ArbConvert.HexToColor("ffffff");
                textTotalBottom.BackColor = ArbConvert.HexToColor("499058");
                panelTotalBottom.BackColor = ArbConvert.HexToColor("499058");
                textDetailsBill.ForeColor = ArbConvert.HexToColor("ffffff");
                textDetailsBill.BackColor = ArbConvert.HexToColor("7788aa");
                // The logo in the message strip uses the same screen-or-company choice as the
                // product panel's fallback image.
                pictureLogo.LoadFile(getFileLogo());
                // Re-docked to Fill so that, when reload() hides the grid and product panels, the
                // big total takes the whole center area.
                panelTotalFull.setDock(DockStyle.Fill);
                panelTotalFull.Visible = false;
                
                reloadSetting();
                reloadMats();
                reloadLCD();
                startSettingScree();
                timerStart.Enabled = true;

                // Prices and totals are kept left-to-right, so digits and the currency code stay
                // in order in a right-to-left layout.
                textPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
                textTotalTop.RightToLeft = System.Windows.Forms.RightToLeft.No;
                textTotalBottom.RightToLeft = System.Windows.Forms.RightToLeft.No;
                textTotalAll.RightToLeft = System.Windows.Forms.RightToLeft.No;

            }
            catch (Exception ex)
            {
                // An exception thrown in this block skips the remaining setup steps, including
                // starting the timer. The called methods catch their own errors, so those do not
                // stop the sequence.
                ArbGlobal.addError("BelmeTix935", ex);
            }
        }

        /// <summary>
        /// The scrolling message shows only when Setting.customerMes is non-empty. The viewer is
        /// built once, on the first call that has a message. Its scroll direction follows whether
        /// the text is Arabic.
        /// </summary>
        private void reloadLCD()
        {
            bool isNotShow = Setting.customerMes.Equals("");
            if (isNotShow)
            {
                panelLCD.setVisible(false);
            }
            else
            {
                try
                {
                    // A later call keeps the existing viewer, so the text, font and colors set
                    // here are not refreshed.
                    if (viewLCD1 == null)
                    {
                        viewLCD1 = new ArbViewLCD();
                        viewLCD1.font = this.Font;
                        viewLCD1.text = Setting.customerMes;
                        viewLCD1.timeMove = 50;
                        viewLCD1.rowCount = 16;
                        viewLCD1.running = true;
                        viewLCD1.isRight = ArbArabic.isArabic(viewLCD1.text);
                        // lightOff is a fixed color. lightOn comes from Setting.colorScreenLCD,
                        // which is stored as an integer and converted with ArbConvert.IntToColor.
                        viewLCD1.lightOff = ArbConvert.HexToColor("47212c");
                        viewLCD1.lightOn = ArbConvert.IntToColor(Setting.colorScreenLCD);
                    }
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("BelmeTix936", ex);
                }
            }
        }
        /// <summary>
        /// Called on every timer tick while a message is set. It draws the next frame of the
        /// scrolling message into bmpLCD.
        /// </summary>
        private void drawLED()
        {
            try
            {
                Int32 w = pictureLCD.Width;
                Int32 h = pictureLCD.Height;
                // A minimized or collapsed box can report a zero size. A Bitmap with a zero
                // dimension throws, so drawing waits until the size is nonzero.
                if ((w != 0) && (h != 0))
                {
                    // The bitmap is rebuilt, and the viewer restarted, only when the box size
                    // changes. Otherwise the same bitmap is redrawn each tick.
                    if ((widthHold != w) || (heightHold != h))
                    {
                        widthHold = w;
                        heightHold = h;
                        if (bmpLCD != null)
                        {
                            bmpLCD.Dispose();
                        }
                        bmpLCD = null;
                        bmpLCD = new Bitmap(pictureLCD.Width, pictureLCD.Height);
                        viewLCD1.restart();
                    }
                    // A Graphics is made and disposed on each tick. The Canvas wraps it with the
                    // bitmap size so the viewer draws across the full frame.
                    Graphics graphics = Graphics.FromImage(bmpLCD);
                    DorleVel.Canvas c = new DorleVel.Canvas(graphics, bmpLCD.Width, bmpLCD.Height);
                    viewLCD1.drawLED(c);
                    graphics.Dispose();
                    // pictureLCD uses StretchImage, so the frame is drawn at the box's own size
                    // without scaling.
                    pictureLCD.Image = bmpLCD;
                    
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix937", ex);
            }
        }

        /// <summary>
        /// Switches to the idle screen: only the product panel shows, the total is hidden, and both
        /// counters restart, so the next product comes about 5 seconds later.
        /// </summary>
        private void startSettingScree()
        {
            try
            {
                isScreenRun = true;
                indexTimeScreen = 0;
                indexTimeMats = 0;
                panelTotalFull.setVisible(false);
                // The bill grid is hidden and the product panel kept, so the output of showMats()
                // fills the center.
                panelGridFull.setVisible(false);
                panelMatFull.setVisible(true);
                panelTotalTop.setVisible(false);
                // Shows a product at once instead of waiting for the next rotation.
                showMats();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix938", ex);
            }
        }

        /// <summary>
        /// Called by the till after each change to the sale. Both counters reset here, so idle time
        /// is counted from the last till update.
        /// </summary>
        public void reload(FormLibraryPos from)
        {
            try
            {
                indexTimeScreen = 0;
                indexTimeMats = 0;
                // getTotalNet() returns text. It is parsed here only to test for zero, and the
                // shown total is formatted later from the same text.
                double total = ArbConvert.StrToDouble(from.getTotalNet());
                // A zero total only counts as a cleared sale if a total was shown before. A zero
                // at start, with textTotalAll still empty, falls through to the sale view.
                bool isClearGrid = (total == 0) && (textTotalAll.Text != "");
                if (isClearGrid)
                {
                    indexTotalClear++;
                    // The first three zero-total calls show the big total panel. The fourth call
                    // in a row returns to the idle screen. Any nonzero total resets the count.
                    if (indexTotalClear > 3)
                    {
                        // startSettingScree() does not reset indexTotalClear, so every further
                        // zero-total call returns to the idle view until a nonzero total arrives.
                        // Example: totals 12, 0, 0, 0, 0 give the sale view, then the big total
                        // three times, then the idle view.
                        startSettingScree();
                    }
                    else
                    {
                        // No text is updated in this branch, so the big panel still shows
                        // textTotalAll as last set, which is the previous nonzero total.
                        panelTotalFull.setVisible(true);
                        panelGridFull.setVisible(false);
                        panelMatFull.setVisible(false);
                    }
                }
                else
                {
                    indexTotalClear = 0;
                    // Stops product rotation while the sale is on screen. Only startSettingScree()
                    // sets it again.
                    isScreenRun = false;
                    panelGridFull.setVisible(true);
                    panelTotalFull.setVisible(false);
                    // The product panel stays visible beside the grid and shows the item selected
                    // on the till.
                    panelMatFull.setVisible(true);
                    panelTotalTop.setVisible(true);

                    bool isFindMat = false;
                    Int32 indexFindMat = -1;
                    // The list is rebuilt from scratch on every call.
                    this.editDetailsMats.Items.Clear();
                    // Each bill item adds two list lines: its name, then "qty  *  price". Rows for
                    // which getMatGrid returns null add nothing.
                    for (Int32 i = 0; i < from.gridItems.getRowsCount(); i++)
                    {
                        ArbBillItems billItems = from.getMatGrid(i);
                        if (billItems != null)
                        {
                            this.editDetailsMats.Items.Add(billItems.matName);
                            // Quantity and price are shown as the grid cells' text, without
                            // reformatting.
                            this.editDetailsMats.Items.Add(from.gridItems[from.IndexColQty, i].Value.ToString() + "  *  " + from.gridItems[from.IndexColPrice, i].Value.ToString());
                            if (from.rowSelectHold == i)
                            {
                                // Points at the "qty  *  price" line of the row selected on the
                                // till, which is the line just added.
                                indexFindMat = editDetailsMats.Items.Count - 1;
                                reloadMat(billItems, from.gridItems[from.IndexColPrice, i].Value.ToString());
                                isFindMat = true;
                            }
                        }
                    }
                    if (indexFindMat != -1)
                    {
                        // Highlights the selected row's price line in the customer's list.
                        editDetailsMats.SelectedIndex = indexFindMat;
                    }
                    // The same formatted text, with the default currency code appended, goes to
                    // all three total labels, so whichever one is visible shows the current total.
                    textTotalTop.setText(ArbFormat.price(from.getTotalNet(), true) + " " + ArbGlobal.infoDB.CurrencyDefCode);
                    textTotalBottom.setText(textTotalTop.Text);
                    textTotalAll.setText(textTotalTop.Text);

                    // If no row is selected on the till, the product panel falls back to the logo
                    // with the price "0".
                    if (!isFindMat)
                    {
                        reloadMat(null, "0");
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix780", ex);
            }
        }

        /// <summary>
        /// A branch screen GUID other than the all-zero GUID overrides the company one.
        /// </summary>
        public string getScreenGUID()
        {
            string screenGUID = ArbGlobal.companyInfo.ScreenGUID;
            if (!ArbGlobal.branchInfo.ScreenGUID.Equals("00000000-0000-0000-0000-000000000000"))
            {
                screenGUID = ArbGlobal.branchInfo.ScreenGUID;
            }
            return screenGUID;
        }
        /// <summary>
        /// Uses the screen logo only when its GUID is set and the file exists. Otherwise it uses
        /// the company logo path, which is not checked here.
        /// </summary>
        private string getFileLogo()
        {
            string fileName =getScreenGUID();
            string ret;
            if (!fileName.Equals("00000000-0000-0000-0000-000000000000")&&(File.Exists(ArbFiles.getFileLogo(fileName,true))))
            {
                ret = ArbFiles.getFileLogo(fileName, true);
            }
            else
            {
                string fileSource = ArbGlobal.companyInfo.GUID;
                ret = ArbFiles.getFileLogo(fileSource, true);
            }
            return ret;

        }

        /// <summary>
        /// Shows one bill item, or the logo with an empty name when billItems is null. The price
        /// text is set as passed and is not formatted here.
        /// </summary>
        public void reloadMat(ArbBillItems billItems, string price)
        {
            try
            {

                // The price is set before the branch, so it also applies when billItems is null.
                textPrice.setText(price);
                if (billItems == null)
                {
                    pictureMatPhoto.LoadFile(getFileLogo());
                    textName.setText("");
                }
                else
                {
                    // Item photos are looked up by matGUID through the same helper used for logos.
                    // A missing file falls back to the screen or company logo.
                    string fileName = ArbFiles.getFileLogo(billItems.matGUID, true);
                    if (System.IO.File.Exists(fileName))
                    {
                        pictureMatPhoto.LoadFile(fileName);
                    }
                    else
                    {
                        pictureMatPhoto.LoadFile(getFileLogo());
                    }
                    string name = billItems.matName;
                    textName.setText(name);
                    // The Latin text is set even when its panel is then hidden.
                    textLatinName.setText(billItems.matLatinName);
                    // The Latin name line shows only when the setting allows it and the name
                    // differs from the main name.
                    if ((!Setting.isShowLatinScreen) || (billItems.matLatinName.Equals(name)))
                    {
                        panelLatinName.setVisible(false);
                    }
                    else
                    {
                        panelLatinName.setVisible(true);
                    }
                }

            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix782", ex);
            }
        }
        /// <summary>
        /// Example: with a form width of 932 and Reg.logoWidthScreen at 300, the grid is 632 wide.
        /// A value of 0 means a fixed 475. The message strip takes a sixth of the form height, so
        /// 504 gives 84.
        /// </summary>
        public void resizeGrid()
        {
            try
            {
                // The setting is subtracted from the form width, so it is the width left for the
                // product side, not the width of the grid.
                if (Reg.logoWidthScreen != 0)
                {
                    panelGridFull.Width = this.Width - Reg.logoWidthScreen;
                }
                else
                {
                    panelGridFull.Width = 475;
                }
                // Integer division truncates: a form height of 500 gives 83.
                panelLCD.Height = this.Height / 6;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix401", ex);
            }
        }

        private void FormPosCustomer_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Lets other code see that the display is closed.
            Global.isCustomerShow = false;
        }

        private void timerStart_Tick(object sender, EventArgs e)
        {
            try
            {
                // Each tick is 50 ms, set by timerStart.Interval.
                indexTimeScreen++;
                // Example: the counter passes 600 on the 601st tick, after about 30 seconds, and
                // is reset to 0 there.
                if(indexTimeScreen> 600)
                {
                    indexTimeScreen = 0;
                    // Even when Reg.isRunSaverScreen is off, the counter still wraps every 30
                    // seconds. It just does not switch screens.
                    if (Reg.isRunSaverScreen)
                    {
                        startSettingScree();
                    }
                }
                indexTimeMats++;
                // reload() resets both counters, so while the till keeps sending updates neither
                // threshold is reached.
                if (indexTimeMats > 100)
                {
                    indexTimeMats = 0;
                    // Products rotate only on the idle screen. reload() clears isScreenRun while a
                    // sale is shown.
                    if (isScreenRun)
                    {
                        showMats();
                    }
                }
                // Checked on every tick, 20 times a second, independently of the two counters.
                if (!Setting.customerMes.Equals(""))
                {
                    drawLED();
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix401", ex);
            }
        }

        /// <summary>
        /// Applies the display options. It runs again after the properties dialog closes with OK.
        /// It does not reload the product list, so a new price field takes effect only on the next
        /// reloadMats().
        /// </summary>
        private void reloadSetting()
        {
            try
            {
                priceField = ArbPluginGlobal.getPriceField(6);
                panelPrice.Visible = !Reg.isHidePriceScreen;
                panelName.Visible = !Reg.isHideNameScreen;
                // A new Font is created on each call, with its point size taken from
                // Reg.tableSizeScreen.
                editDetailsMats.Font = new Font("Tahoma", Reg.tableSizeScreen, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                // Exactly one of the two total panels is made visible here.
                if (Reg.isTotalBottomScreen)
                {
                    panelTotalTop.Visible = false;
                    panelTotalBottom.Visible = true;
                }
                else
                {
                    panelTotalTop.Visible = true;
                    panelTotalBottom.Visible = false;
                }
                // Called here so that a changed logo width applies without waiting for a resize
                // event.
                resizeGrid();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix866", ex);
            }
        }

        private void menuProprties_Click(object sender, EventArgs e)
        {
            showScreenProprties(this);
        }

        public void showScreenProprties(ArbFormLang p)
        {
            try
            {
                FormScreenProperties pos = new FormScreenProperties();
                // Settings are reapplied only on OK. A cancelled dialog leaves the display
                // unchanged.
                if (pos.ShowDialogLang(p) == DialogResult.OK)
                {
                    reloadSetting();
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix864", ex);
            }
        }

        private void menuClose_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, which clears Global.isCustomerShow.
            this.Close();
        }

        private void menuLogo_Opening(object sender, CancelEventArgs e)
        {
        }
        /// <summary>
        /// Loads up to ArbDBSetting.showMaxSearch products marked visible for the till, ordered by
        /// group and then Ord.
        /// </summary>
        public void reloadMats()
        {
            try
            {
                // The configured price column is aliased as Price, so the reader below uses one
                // name whatever priceField holds.
                string totalSql = "select Top " + ArbDBSetting.showMaxSearch.ToString() + " GUID, Name, LatinName, " + priceField + " as Price, Notes, GroupGUID from Materials where (IsView = 1) and (IsViewPos = 1) ";
                // Unless service items are allowed, only rows with Type 0 are listed.
                if (!Setting.isScreenServiceMat)
                {
                    totalSql += " and (Type = 0) ";
                }
                // An all-zero groupsPosDef means no group filter. Otherwise the list is limited
                // to, or excludes, the groups returned by funGetParentGroups, depending on
                // isNotShowGroups.
                if (!Setting.groupsPosDef.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    if (Setting.isNotShowGroups)
                    {
                        // The group GUID passes through ArbDBConvert.quotedGuid before being
                        // placed in the query text.
                        totalSql += " and (Materials.GroupGUID not in (select GUID from dbo.funGetParentGroups("+ ArbDBConvert.quotedGuid(Setting.groupsPosDef)+"))) ";
                    }
                    else
                    {
                        totalSql += " and (Materials.GroupGUID in (select GUID from dbo.funGetParentGroups(" + ArbDBConvert.quotedGuid(Setting.groupsPosDef) + "))) ";
                    }
                }
                // Ordering by GroupGUID, then Ord, keeps each group's products together in the
                // rotation.
                totalSql += " order by GroupGUID, Ord ";

                QuasaLin.ArbDbCursor curMatItems = null;
                try
                {
                    curMatItems = conSync().rawQuery(totalSql);
                    ArbGlobal.addMes("reloadMats Screen: " + curMatItems.getCountRow().ToString());
                    // The array is sized from the row count before reading, and each cursor row
                    // fills the next slot.
                    rows = new Row[curMatItems.getCountRow()];
                    curMatItems.moveToFirst();
                    Int32 index= -1;
                    while (!curMatItems.isAfterLast())
                    {
                        index++;
                        rows[index] = new Row();
                        rows[index].guid = curMatItems.getStr("GUID");
                        rows[index].name = curMatItems.getStr("Name");
                        rows[index].latinName = curMatItems.getStr("LatinName");
                        rows[index].price = curMatItems.getDouble("Price");
                        rows[index].notes = curMatItems.getStr("Notes");
                        curMatItems.moveToNext();
                    }
                }
                finally
                {
                    // Closing in finally releases the cursor even when reading a row throws. The
                    // outer catch then logs the error.
                    if (curMatItems != null)
                    {
                        curMatItems.close();
                    }
                }
                // With no rows the method returns before showMats(), leaving indexMat and the
                // display as they were.
                if (rows.Length == 0)
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix262", ex);
            }
            // Reached after a successful load with rows, and also after a logged exception, since
            // the catch does not return. Starting at -1 makes showMats() show row 0 of the new
            // list.
            indexMat = -1;
            showMats();
        }
        /// <summary>
        /// Moves to the next product, wrapping to the first after the last. Items without a photo
        /// show the logo.
        /// </summary>
        public void showMats()
        {
            try
            {
                // Wraps to 0 once the index passes the end. With 3 rows the order is 0, 1, 2, 0, 1
                // and so on.
                indexMat ++;
                if(indexMat >= (rows.Length))
                {
                    indexMat = 0;
                }
                string fileName = ArbFiles.getFileLogo(rows[indexMat].guid, true);
                if (!File.Exists(fileName))
                {
                    // ImageLocation is set here, whereas reloadMat() uses LoadFile. Both pick the
                    // same fallback logo.
                    pictureMatPhoto.ImageLocation = getFileLogo();
                }
                else
                {
                    pictureMatPhoto.ImageLocation = fileName;
                }
                textName.setText(rows[indexMat].name);
                // Formatted with ArbFormat.price, with no currency code appended, unlike the
                // totals in reload().
                textPrice.setText(ArbFormat.price(rows[indexMat].price,true));
                textLatinName.setText(rows[indexMat].latinName);
                if ((!Setting.isShowLatinScreen) || (rows[indexMat].latinName.Equals(rows[indexMat].name)))
                {
                    panelLatinName.setVisible(false);
                }
                else
                {
                    panelLatinName.setVisible(true);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix262", ex);
            }
        }

        /// <summary>
        /// Uses the first row whose guid matches. The rotation then continues from that product on
        /// later ticks.
        /// </summary>
        public void showMats(string guid)
        {
            try
            {
                for (int r =0; r<rows.Length; r++)
                {
                    if (rows[r].guid.Equals(guid))
                    {
                        // Set one before the match because showMats() increments before it shows.
                        // A GUID that is not found changes nothing.
                        indexMat = r - 1;
                        showMats();
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix262", ex);
            }
        }

        /// <summary>
        /// Raised through the base form's OnReloadSize event, which InitializeComponent wires up.
        /// </summary>
        private void FormPosCustomer_OnReloadSize(object sender, EventArgs e)
        {
            resizeGrid();
        }

        private void textTotalBottom_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the timer and context menu held in components before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a 932 by 504 client area, with panelLCD docked at the bottom and
        /// panelCenterFull filling the rest. timerStart gets a 50 ms interval here, but it is
        /// enabled only at the end of loadForm().
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPosCustomer));
            this.panelGridFull = new SolveRix.ArbPanel();
            this.editDetailsMats = new SolveRix.ArbListBox();
            this.panelTotalBottom = new SolveRix.ArbPanel();
            this.textTotalBottom = new SolveRix.ArbLabel();
            this.panelDetailsBill = new SolveRix.ArbPanel();
            this.textDetailsBill = new SolveRix.ArbLabel();
            this.panelMatFull = new SolveRix.ArbPanel();
            this.panelMatPhoto = new SolveRix.ArbPanel();
            this.pictureMatPhoto = new SolveRix.ArbPictureBox();
            this.menuLogo = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuProprties = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClose = new System.Windows.Forms.ToolStripMenuItem();
            this.panelTotalTop = new SolveRix.ArbPanel();
            this.textTotalTop = new SolveRix.ArbLabel();
            this.panelName = new SolveRix.ArbPanel();
            this.textName = new SolveRix.ArbLabel();
            this.panelLatinName = new SolveRix.ArbPanel();
            this.textLatinName = new SolveRix.ArbLabel();
            this.panelPrice = new SolveRix.ArbPanel();
            this.textPrice = new SolveRix.ArbLabel();
            this.timerStart = new System.Windows.Forms.Timer(this.components);
            this.panelLCD = new SolveRix.ArbPanel();
            this.pictureLCD = new SolveRix.ArbPictureBox();
            this.pictureLogo = new SolveRix.ArbPictureBox();
            this.panelCenterFull = new SolveRix.ArbPanel();
            this.panelTotalFull = new SolveRix.ArbPanel();
            this.textTotalAll = new SolveRix.ArbLabel();
            this.panelGridFull.SuspendLayout();
            this.panelTotalBottom.SuspendLayout();
            this.panelDetailsBill.SuspendLayout();
            this.panelMatFull.SuspendLayout();
            this.panelMatPhoto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureMatPhoto)).BeginInit();
            this.menuLogo.SuspendLayout();
            this.panelTotalTop.SuspendLayout();
            this.panelName.SuspendLayout();
            this.panelLatinName.SuspendLayout();
            this.panelPrice.SuspendLayout();
            this.panelLCD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLCD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLogo)).BeginInit();
            this.panelCenterFull.SuspendLayout();
            this.panelTotalFull.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelGridFull
            // 
            this.panelGridFull.BackColor = System.Drawing.Color.White;
            this.panelGridFull.Controls.Add(this.editDetailsMats);
            this.panelGridFull.Controls.Add(this.panelTotalBottom);
            this.panelGridFull.Controls.Add(this.panelDetailsBill);
            this.panelGridFull.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelGridFull.IsStyleColor = false;
            this.panelGridFull.IsTranslate = false;
            this.panelGridFull.Location = new System.Drawing.Point(0, 0);
            this.panelGridFull.Name = "panelGridFull";
            this.panelGridFull.Size = new System.Drawing.Size(441, 426);
            this.panelGridFull.TabIndex = 22;
            this.panelGridFull.TypeGradient = default(SolveRix.ArbClass.ArTypeGradient);
            // 
            // editDetailsMats
            // 
            this.editDetailsMats.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editDetailsMats.FormattingEnabled = true;
            this.editDetailsMats.ItemHeight = 23;
            this.editDetailsMats.Location = new System.Drawing.Point(0, 35);
            this.editDetailsMats.Name = "editDetailsMats";
            this.editDetailsMats.Size = new System.Drawing.Size(441, 309);
            this.editDetailsMats.TabIndex = 30;
            // 
            // panelTotalBottom
            // 
            this.panelTotalBottom.BackColor = System.Drawing.Color.White;
            this.panelTotalBottom.Controls.Add(this.textTotalBottom);
            this.panelTotalBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTotalBottom.IsStyleColor = false;
            this.panelTotalBottom.IsTranslate = false;
            this.panelTotalBottom.Location = new System.Drawing.Point(0, 344);
            this.panelTotalBottom.Name = "panelTotalBottom";
            this.panelTotalBottom.Size = new System.Drawing.Size(441, 82);
            this.panelTotalBottom.TabIndex = 27;
            this.panelTotalBottom.TypeGradient = default(SolveRix.ArbClass.ArTypeGradient);
            // 
            // textTotalBottom
            // 
            this.textTotalBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textTotalBottom.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textTotalBottom.ForeColor = System.Drawing.Color.Green;
            this.textTotalBottom.Location = new System.Drawing.Point(0, 0);
            this.textTotalBottom.Name = "textTotalBottom";
            this.textTotalBottom.Size = new System.Drawing.Size(441, 82);
            this.textTotalBottom.TabIndex = 83;
            this.textTotalBottom.Text = "Total";
            this.textTotalBottom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.textTotalBottom.Click += new System.EventHandler(this.textTotalBottom_Click);
            // 
            // panelDetailsBill
            // 
            this.panelDetailsBill.BackColor = System.Drawing.Color.White;
            this.panelDetailsBill.Controls.Add(this.textDetailsBill);
            this.panelDetailsBill.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDetailsBill.IsStyleColor = false;
            this.panelDetailsBill.IsTranslate = false;
            this.panelDetailsBill.Location = new System.Drawing.Point(0, 0);
            this.panelDetailsBill.Name = "panelDetailsBill";
            this.panelDetailsBill.Size = new System.Drawing.Size(441, 35);
            this.panelDetailsBill.TabIndex = 28;
            this.panelDetailsBill.TypeGradient = default(SolveRix.ArbClass.ArTypeGradient);
            // 
            // textDetailsBill
            // 
            this.textDetailsBill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textDetailsBill.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textDetailsBill.ForeColor = System.Drawing.Color.Green;
            this.textDetailsBill.Location = new System.Drawing.Point(0, 0);
            this.textDetailsBill.Name = "textDetailsBill";
            this.textDetailsBill.Size = new System.Drawing.Size(441, 35);
            this.textDetailsBill.TabIndex = 83;
            this.textDetailsBill.Text = "Details Bill";
            this.textDetailsBill.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelMatFull
            // 
            this.panelMatFull.Controls.Add(this.panelMatPhoto);
            this.panelMatFull.Controls.Add(this.panelTotalTop);
            this.panelMatFull.Controls.Add(this.panelName);
            this.panelMatFull.Controls.Add(this.panelLatinName);
            this.panelMatFull.Controls.Add(this.panelPrice);
            this.panelMatFull.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMatFull.IsStyleColor = false;
            this.panelMatFull.IsTranslate = false;
            this.panelMatFull.Location = new System.Drawing.Point(441, 0);
            this.panelMatFull.Name = "panelMatFull";
            this.panelMatFull.Size = new System.Drawing.Size(393, 426);
            this.panelMatFull.TabIndex = 25;
            // 
            // panelMatPhoto
            // 
            this.panelMatPhoto.BackColor = System.Drawing.Color.White;
            this.panelMatPhoto.Controls.Add(this.pictureMatPhoto);
            this.panelMatPhoto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMatPhoto.IsStyleColor = false;
            this.panelMatPhoto.IsTranslate = false;
            this.panelMatPhoto.Location = new System.Drawing.Point(0, 82);
            this.panelMatPhoto.Name = "panelMatPhoto";
            this.panelMatPhoto.Size = new System.Drawing.Size(393, 161);
            this.panelMatPhoto.TabIndex = 23;
            // 
            // pictureMatPhoto
            // 
            this.pictureMatPhoto.ContextMenuStrip = this.menuLogo;
            this.pictureMatPhoto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureMatPhoto.IsChangeImage = false;
            this.pictureMatPhoto.IsMenu = false;
            this.pictureMatPhoto.Location = new System.Drawing.Point(0, 0);
            this.pictureMatPhoto.Name = "pictureMatPhoto";
            this.pictureMatPhoto.Size = new System.Drawing.Size(393, 161);
            this.pictureMatPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureMatPhoto.TabIndex = 0;
            this.pictureMatPhoto.TabStop = false;
            // 
            // menuLogo
            // 
            this.menuLogo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuProprties,
            this.menuClose});
            this.menuLogo.Name = "menuLogo";
            this.menuLogo.Size = new System.Drawing.Size(166, 48);
            this.menuLogo.Opening += new System.ComponentModel.CancelEventHandler(this.menuLogo_Opening);
            // 
            // menuProprties
            // 
            this.menuProprties.Name = "menuProprties";
            this.menuProprties.Size = new System.Drawing.Size(165, 22);
            this.menuProprties.Text = "Screen properties";
            this.menuProprties.Click += new System.EventHandler(this.menuProprties_Click);
            // 
            // menuClose
            // 
            this.menuClose.Name = "menuClose";
            this.menuClose.Size = new System.Drawing.Size(165, 22);
            this.menuClose.Text = "Close";
            this.menuClose.Click += new System.EventHandler(this.menuClose_Click);
            // 
            // panelTotalTop
            // 
            this.panelTotalTop.BackColor = System.Drawing.Color.White;
            this.panelTotalTop.Controls.Add(this.textTotalTop);
            this.panelTotalTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTotalTop.IsStyleColor = false;
            this.panelTotalTop.IsTranslate = false;
            this.panelTotalTop.Location = new System.Drawing.Point(0, 0);
            this.panelTotalTop.Name = "panelTotalTop";
            this.panelTotalTop.Size = new System.Drawing.Size(393, 82);
            this.panelTotalTop.TabIndex = 20;
            this.panelTotalTop.TypeGradient = default(SolveRix.ArbClass.ArTypeGradient);
            // 
            // textTotalTop
            // 
            this.textTotalTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textTotalTop.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textTotalTop.ForeColor = System.Drawing.Color.Green;
            this.textTotalTop.Location = new System.Drawing.Point(0, 0);
            this.textTotalTop.Name = "textTotalTop";
            this.textTotalTop.Size = new System.Drawing.Size(393, 82);
            this.textTotalTop.TabIndex = 83;
            this.textTotalTop.Text = "Total";
            this.textTotalTop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelName
            // 
            this.panelName.BackColor = System.Drawing.Color.White;
            this.panelName.Controls.Add(this.textName);
            this.panelName.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelName.IsStyleColor = false;
            this.panelName.IsTranslate = false;
            this.panelName.Location = new System.Drawing.Point(0, 243);
            this.panelName.Name = "panelName";
            this.panelName.Size = new System.Drawing.Size(393, 61);
            this.panelName.TabIndex = 22;
            this.panelName.TypeGradient = default(SolveRix.ArbClass.ArTypeGradient);
            // 
            // textName
            // 
            this.textName.BackColor = System.Drawing.Color.White;
            this.textName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textName.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textName.Location = new System.Drawing.Point(0, 0);
            this.textName.Name = "textName";
            this.textName.Size = new System.Drawing.Size(393, 61);
            this.textName.TabIndex = 85;
            this.textName.Text = "Name";
            this.textName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelLatinName
            // 
            this.panelLatinName.BackColor = System.Drawing.Color.White;
            this.panelLatinName.Controls.Add(this.textLatinName);
            this.panelLatinName.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelLatinName.IsStyleColor = false;
            this.panelLatinName.IsTranslate = false;
            this.panelLatinName.Location = new System.Drawing.Point(0, 304);
            this.panelLatinName.Name = "panelLatinName";
            this.panelLatinName.Size = new System.Drawing.Size(393, 61);
            this.panelLatinName.TabIndex = 24;
            this.panelLatinName.TypeGradient = default(SolveRix.ArbClass.ArTypeGradient);
            // 
            // textLatinName
            // 
            this.textLatinName.BackColor = System.Drawing.Color.White;
            this.textLatinName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textLatinName.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textLatinName.Location = new System.Drawing.Point(0, 0);
            this.textLatinName.Name = "textLatinName";
            this.textLatinName.Size = new System.Drawing.Size(393, 61);
            this.textLatinName.TabIndex = 85;
            this.textLatinName.Text = "LatinName";
            this.textLatinName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelPrice
            // 
            this.panelPrice.BackColor = System.Drawing.Color.White;
            this.panelPrice.Controls.Add(this.textPrice);
            this.panelPrice.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPrice.IsStyleColor = false;
            this.panelPrice.IsTranslate = false;
            this.panelPrice.Location = new System.Drawing.Point(0, 365);
            this.panelPrice.Name = "panelPrice";
            this.panelPrice.Size = new System.Drawing.Size(393, 61);
            this.panelPrice.TabIndex = 21;
            this.panelPrice.TypeGradient = default(SolveRix.ArbClass.ArTypeGradient);
            // 
            // textPrice
            // 
            this.textPrice.BackColor = System.Drawing.Color.White;
            this.textPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textPrice.Font = new System.Drawing.Font("Tahoma", 24F);
            this.textPrice.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.textPrice.Location = new System.Drawing.Point(0, 0);
            this.textPrice.Name = "textPrice";
            this.textPrice.Size = new System.Drawing.Size(393, 61);
            this.textPrice.TabIndex = 84;
            this.textPrice.Text = "Price";
            this.textPrice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timerStart
            // 
            this.timerStart.Interval = 50;
            this.timerStart.Tick += new System.EventHandler(this.timerStart_Tick);
            // 
            // panelLCD
            // 
            this.panelLCD.Controls.Add(this.pictureLCD);
            this.panelLCD.Controls.Add(this.pictureLogo);
            this.panelLCD.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelLCD.IsStyleColor = false;
            this.panelLCD.Location = new System.Drawing.Point(0, 426);
            this.panelLCD.Name = "panelLCD";
            this.panelLCD.Size = new System.Drawing.Size(932, 78);
            this.panelLCD.TabIndex = 1523;
            // 
            // pictureLCD
            // 
            this.pictureLCD.BackColor = System.Drawing.Color.White;
            this.pictureLCD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureLCD.IsChangeImage = false;
            this.pictureLCD.IsMenu = false;
            this.pictureLCD.Location = new System.Drawing.Point(156, 0);
            this.pictureLCD.Name = "pictureLCD";
            this.pictureLCD.Size = new System.Drawing.Size(776, 78);
            this.pictureLCD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureLCD.TabIndex = 14;
            this.pictureLCD.TabStop = false;
            // 
            // pictureLogo
            // 
            this.pictureLogo.ContextMenuStrip = this.menuLogo;
            this.pictureLogo.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureLogo.IsChangeImage = false;
            this.pictureLogo.IsMenu = false;
            this.pictureLogo.Location = new System.Drawing.Point(0, 0);
            this.pictureLogo.Name = "pictureLogo";
            this.pictureLogo.Size = new System.Drawing.Size(156, 78);
            this.pictureLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureLogo.TabIndex = 15;
            this.pictureLogo.TabStop = false;
            // 
            // panelCenterFull
            // 
            this.panelCenterFull.Controls.Add(this.panelMatFull);
            this.panelCenterFull.Controls.Add(this.panelGridFull);
            this.panelCenterFull.Controls.Add(this.panelTotalFull);
            this.panelCenterFull.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCenterFull.IsStyleColor = false;
            this.panelCenterFull.Location = new System.Drawing.Point(0, 0);
            this.panelCenterFull.Name = "panelCenterFull";
            this.panelCenterFull.Size = new System.Drawing.Size(932, 426);
            this.panelCenterFull.TabIndex = 1524;
            // 
            // panelTotalFull
            // 
            this.panelTotalFull.BackColor = System.Drawing.Color.White;
            this.panelTotalFull.Controls.Add(this.textTotalAll);
            this.panelTotalFull.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelTotalFull.IsStyleColor = false;
            this.panelTotalFull.IsTranslate = false;
            this.panelTotalFull.Location = new System.Drawing.Point(834, 0);
            this.panelTotalFull.Name = "panelTotalFull";
            this.panelTotalFull.Size = new System.Drawing.Size(98, 426);
            this.panelTotalFull.TabIndex = 24;
            this.panelTotalFull.TypeGradient = default(SolveRix.ArbClass.ArTypeGradient);
            // 
            // textTotalAll
            // 
            this.textTotalAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textTotalAll.Font = new System.Drawing.Font("Tahoma", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textTotalAll.ForeColor = System.Drawing.Color.Green;
            this.textTotalAll.Location = new System.Drawing.Point(0, 0);
            this.textTotalAll.Name = "textTotalAll";
            this.textTotalAll.Size = new System.Drawing.Size(98, 426);
            this.textTotalAll.TabIndex = 84;
            this.textTotalAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormPosCustomer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 23F);
            this.ClientSize = new System.Drawing.Size(932, 504);
            this.Controls.Add(this.panelCenterFull);
            this.Controls.Add(this.panelLCD);
            this.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsConnection = true;
            this.IsReg = false;
            this.Name = "FormPosCustomer";
            this.Text = "Customer Screen";
            this.OnReloadSize += new SolveRix.ArbClass.EventReloadSize(this.FormPosCustomer_OnReloadSize);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPosCustomer_FormClosing);
            this.panelGridFull.ResumeLayout(false);
            this.panelTotalBottom.ResumeLayout(false);
            this.panelDetailsBill.ResumeLayout(false);
            this.panelMatFull.ResumeLayout(false);
            this.panelMatPhoto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureMatPhoto)).EndInit();
            this.menuLogo.ResumeLayout(false);
            this.panelTotalTop.ResumeLayout(false);
            this.panelName.ResumeLayout(false);
            this.panelLatinName.ResumeLayout(false);
            this.panelPrice.ResumeLayout(false);
            this.panelLCD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureLCD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLogo)).EndInit();
            this.panelCenterFull.ResumeLayout(false);
            this.panelTotalFull.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
