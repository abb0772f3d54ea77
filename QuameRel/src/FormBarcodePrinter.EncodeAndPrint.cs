/*
 * Generates, renders, saves and prints product barcode labels for the barcode printer form. The
 * flow starts at checkBarcodeNull or the encode buttons: reloadEncode2 sizes the barcode from the
 * label's millimetre dimensions, fills editData and editAlternateLabel, and asks reloadBarcode to
 * redraw barcodeBitmap, which reloadEncode then shows in pictureBarcode. printDirct copies the
 * form's values into the *Hold fields and chooses indexForms. printForm then starts pdocForm, and
 * pdocForm_PrintPage reads those fields to draw one of the drawForms layouts around barcodeBitmap.
 * The bitmap and the held fields are state shared by all these steps, so encoding and the snapshot
 * must happen before a page is drawn.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Drawing.Printing;
using System.Threading;

using QuasaLin;
using SolveRix;
using DorleVel;

namespace QuameRel
{
    public partial class FormBarcodePrinter : ArbPluginForm
    {
        /// <summary>
        /// Offers to generate a barcode when the barcode box is empty and the material GUID differs
        /// from the all-zero GUID literal. It stores the new value in the Materials column that
        /// matches the selected unit, then re-encodes the image.
        /// </summary>
        private void checkBarcodeNull()
        {
            // isCheckBarcodeNull acts as a re-entry guard, so any call that arrives while one is
            // in progress returns at once; the finally block clears it again even after an error.
            if (isCheckBarcodeNull) return;
            isCheckBarcodeNull = true;
            try
            {
                string guidValue = editMaterials.GuidValue;
                // The unit number is read before any reload because reloadUnity may change the
                // selection; it is restored afterwards with setNumber.
                int no = editUnity.getNumber();
                if (editBarcode.Text.Equals("") && !guidValue.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    if (showQuestion("Do you want to generate barcode automatically"))
                    {
                        // The generated code goes into the box first, so the finally block sees a
                        // non-empty text and encodes it even if the database update below throws.
                        string newBarcode = ArbPluginGlobal.getGeneratingBarcode(con, guidValue);
                        editBarcode.setText(newBarcode);
                        // Unit numbers 1 to 4 map to columns Barcode2 to Barcode5, and any other
                        // number maps to Barcode; for example, no = 3 updates Barcode4. Each
                        // update also requires the column to be '', so a barcode that is already
                        // stored is never overwritten.
                        if (no == 1)
                            con.execSQL("update Materials set Barcode2 = " + ArbDBConvert.quotedStr(newBarcode) + " where Barcode2 = '' and GUID = " + ArbDBConvert.quotedGuid(guidValue));
                        else if (no == 2)
                            con.execSQL("update Materials set Barcode3 = " + ArbDBConvert.quotedStr(newBarcode) + " where Barcode3 = '' and GUID = " + ArbDBConvert.quotedGuid(guidValue));
                        else if (no == 3)
                            con.execSQL("update Materials set Barcode4 = " + ArbDBConvert.quotedStr(newBarcode) + " where Barcode4 = '' and GUID = " + ArbDBConvert.quotedGuid(guidValue));
                        else if (no == 4)
                            con.execSQL("update Materials set Barcode5 = " + ArbDBConvert.quotedStr(newBarcode) + " where Barcode5 = '' and GUID = " + ArbDBConvert.quotedGuid(guidValue));
                        else
                            con.execSQL("update Materials set Barcode = " + ArbDBConvert.quotedStr(newBarcode) + " where Barcode = '' and GUID = " + ArbDBConvert.quotedGuid(guidValue));
                        // Reloads the unit list so it picks up the stored barcode, then puts back
                        // the unit that was selected before.
                        reloadUnity(guidValue);
                        editUnity.setNumber(no);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged only; the user sees no message, and the finally block still
                // runs.
                ArbGlobal.addError("QuameRel686", ex);
            }
            finally
            {
                // Runs whenever the barcode box has text, whether or not a barcode was generated,
                // so leaving an existing barcode also refreshes the preview image.
                if (!editBarcode.Text.Equals("")) reloadEncode();
                isCheckBarcodeNull = false;
            }
        }

        /// <summary>
        /// On the stickers tab it prints the sticker table after a confirmation prompt; on any
        /// other tab it prints the current label directly, on a background thread and without
        /// preview.
        /// </summary>
        private void butPrintTemplate_Click(object sender, EventArgs e)
        {
            if (tabMain.SelectedTab == this.tabPrintingStickers)
            {
                if (!showQuestion("Do you want to print the table in a barcode printer?")) return;
                this.printStickersBarcode(false);
            }
            else
                printDirct(false, true);
        }

        private void buttonEncode_Click(object sender, EventArgs e)
        {
            // Rebuilds barcodeBitmap from the barcode box and shows it in the picture box.
            reloadEncode();
        }

        /// <summary>
        /// Derives the barcode's pixel size from the label size in millimetres, writes it and the
        /// barcode text into the encoder fields, and redraws. Returns false only when reloadBarcode
        /// reports failure; an exception is logged and still yields true.
        /// </summary>
        private bool reloadEncode2(string barcodeM)
        {
            try
            {
                if (barcodeBitmap == null)
                {
                    // The bitmap is created only once and reused, and its resolution is what turns
                    // millimetres into pixels below.
                    barcodeBitmap = new Bitmap(100, 100);
                    // A new bitmap has the screen's 96 dpi on Windows but 0 under Mono; the sizes below read it.
                    barcodeBitmap.SetResolution(96, 96);
                }

                // Both conversions use the horizontal resolution; with the 96 dpi set above,
                // height and width are scaled alike.
                this.widthMain = ArbConvert.millimetreToPixels(this.editWidthPrinter.getInt(), barcodeBitmap.HorizontalResolution);
                this.heightMain = ArbConvert.millimetreToPixels(this.editHeightPrinter.getInt(), barcodeBitmap.HorizontalResolution);

                // The left margin is one fifteenth of the label width, and the barcode fills the
                // width minus two margins and half the height. Example: widthMain 150 and
                // heightMain 80 give leftBarcode 10, width 130 and height 40.
                this.leftBarcode = Convert.ToInt32(widthMain / 15);
                double widthTemp = widthMain - leftBarcode * 2;
                double heightTemp = heightMain / 2;
                int width = Convert.ToInt32(widthTemp);
                int height = Convert.ToInt32(heightTemp);
                this.txtWidth.Text = width.ToString();
                this.txtHeight.Text = height.ToString();
                // The same text is used both as the data to encode and as the human-readable label
                // under the bars.
                this.editData.Text = barcodeM;
                this.editAlternateLabel.Text = barcodeM;
                if (!this.reloadBarcode()) return false;
            }
            catch (Exception e)
            {
                ArbGlobal.addError("QuameRel687", e);
            }

            return true;
        }
        /// <summary>
        /// Encodes the text currently in the barcode box and shows the result. printDirct relies on
        /// its return value to stop printing, but exceptions are logged and still return true, so
        /// only a false result from reloadBarcode stops it.
        /// </summary>
        private bool reloadEncode()
        {
            try
            {
                // Writes a trace message to the global log each time encoding runs.
                ArbGlobal.addMes("reloadEncode");
                string barcodeM = editBarcode.Text;
                if (!this.reloadEncode2(barcodeM)) return false;
                // The picture box shows the shared barcodeBitmap instance itself, so later redraws
                // into that bitmap also change what the picture box displays.
                this.pictureBarcode.Image = barcodeBitmap;
            }
            catch (Exception e)
            {
                ArbGlobal.addError("QuameRel687", e);
            }
            return true;
        }

        /// <summary>
        /// Re-encodes from the barcode box before saving, so the file always matches that box, and
        /// uses the barcode text as the suggested file name.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            reloadEncode();
            this.saveBitmap(this.barcodeBitmap, this.editBarcode.Text);
        }
        /// <summary>
        /// Lets the user choose a path and writes the bitmap there. A null bitmap returns without
        /// showing a dialog, and a cancelled dialog writes nothing.
        /// </summary>
        private void saveBitmap(Bitmap bmp, string fileName)
        {
            try
            {
                if (bmp == null) return;

                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "jpg files (*.jpg)|*.jpg|bmp files (*.bmp)|*.bmp|All files (*.*)|*.*";
                // FilterIndex is 1-based, so 1 preselects the jpg entry.
                saveFileDialog.FilterIndex = 1;
                // RestoreDirectory puts the process's current directory back after the dialog
                // closes, so later relative paths are not affected by where the user browsed.
                saveFileDialog.RestoreDirectory = true;
                saveFileDialog.FileName = fileName;

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string filePath = saveFileDialog.FileName;
                    bmp.Save(filePath);
                }
            }
            catch (Exception ex)
            {
                // Save errors, such as a bad path or a locked file, are logged rather than shown
                // to the user.
                ArbGlobal.addError("QuameRel691", ex);
            }
        }
        /// <summary>
        /// Unlike buttonSave_Click, this handler redraws from the encoder fields as they stand,
        /// which may have been edited by hand, and names the file after editData instead of the
        /// barcode box.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            this.reloadBarcode();
            this.saveBitmap(this.barcodeBitmap, this.editData.Text);
        }

        /// <summary>
        /// Builds a single line of the form "name / Price: price" from the form fields, using the
        /// localized word for Price.
        /// </summary>
        private string getTitle()
        {
            return editName.Text + " / " + ArbGlobal.getLang("Price") + ": " + this.editPrice.Text;
        }

        /// <summary>
        /// Prints the current material's label. It first checks that a record is selected and that
        /// encoding succeeded, then takes a snapshot of the form values into the *Hold fields and
        /// picks the layout. Preview and non-threaded calls print on the caller's thread; otherwise
        /// printing runs on a new background thread.
        /// </summary>
        private void printDirct(bool isPreview, bool isThread)
        {
            try
            {
                if (this.editMaterials.isClear())
                {
                    this.showWarning("Please confirm the record");
                    return;
                }
                // Encoding must come before printing because every layout draws barcodeBitmap and
                // sizes itself from it.
                if (!this.reloadEncode()) return;
                int count = this.editCount.getInt();
                // A zero or negative copy count is treated as one copy.
                if (count <= 0) count = 1;

                // The *Hold fields are a snapshot that pdocForm_PrintPage reads. Taking them here
                // means the page handler, possibly running on the print thread, draws values fixed
                // at the moment of the click.
                nameHold = editName.Text;
                companyHold = editCompany.Text;
                notesHold = editNotes.Text;
                priceHold = editPrice.Text;
                offerHold = editOffer.Text;
                sizeHold = editSize.getNameValue();
                colorHold = editColor.getNameValue();
                taxHold = editTax.getDouble();
                barcodeHold = editBarcode.getStr().Trim();
                productionDateHold = ArbFormat.dateF(pickerProductionDate.Value);
                expiryDateHold = ArbFormat.dateF(pickerExpiryDate.Value);
                string unityHold = editUnity.getText();
                // The localized "First unit" name counts as no unit, so the default unit is never
                // printed.
                if (unityHold.Equals(this.getLang("First unit"))) unityHold = "";
                // With checkShowUnity ticked, unit, size and colour are appended to the notes in
                // that order, separated by " / ", and empty parts are skipped. Example: notes
                // "Fragile", unit "Box", no size and colour "Red" give "Fragile / Box / Red".
                if (checkShowUnity.Checked && (!unityHold.Equals("") || !sizeHold.Equals("") || !colorHold.Equals("")))
                {
                    if (!unityHold.Equals(""))
                    {
                        if (notesHold.Equals(""))
                            notesHold = unityHold;
                        else if (!notesHold.Equals(""))
                            notesHold = notesHold + " / " + unityHold;
                    }
                    if (!sizeHold.Equals(""))
                    {
                        if (notesHold.Equals(""))
                            notesHold = sizeHold;
                        else if (!notesHold.Equals(""))
                            notesHold = notesHold + " / " + sizeHold;
                    }
                    if (!colorHold.Equals(""))
                    {
                        if (notesHold.Equals(""))
                            notesHold = colorHold;
                        else if (!notesHold.Equals(""))
                            notesHold = notesHold + " / " + colorHold;
                    }
                }
                // Maps the radio buttons to indexForms; the first checked one in the order 07 down
                // to 01 wins, and 0 is used when none is checked. The layout methods are numbered
                // differently: 7 draws drawForms09, 6 drawForms08, 5 drawForms07 and 4
                // drawForms06.
                if (this.radioForms07.Checked) indexForms = 7;
                else if (this.radioForms06.Checked) indexForms = 6;
                else if (this.radioForms05.Checked) indexForms = 5;
                else if (this.radioForms04.Checked) indexForms = 4;
                else if (this.radioForms03.Checked) indexForms = 3;
                else if (this.radioForms02.Checked) indexForms = 2;
                else if (this.radioForms01.Checked) indexForms = 1;
                else indexForms = 0;

                if (isPreview)
                {
                    printForm(isPreview, count);
                    return;
                }

                if (!isThread)
                {
                    printForm(isPreview, count);
                    return;
                }

                // A background thread does not keep the process alive, so closing the application
                // can end a print that has not finished.
                Thread printThread;
                printThread = new Thread(new ThreadStart(
                delegate()
                {
                    Thread.CurrentThread.IsBackground = true;
                    try
                    {

                        printForm(isPreview, count);

                        // After printing, the thread waits two more seconds before it ends.
                        Thread.Sleep(2000);
                    }
                    catch (Exception ex)
                    {
                        // Failures on the print thread are only logged, because the outer catch
                        // here cannot see exceptions thrown on another thread.
                        ArbGlobal.addError("QuameRel692", ex);
                    }

                }));
                printThread.Start();
            }
            catch (Exception e)
            {
                // Errors raised while preparing the print are both logged and shown to the user.
                ArbGlobal.addError("QuameRel692", e);
                this.showError(e.Message);
            }
        }
        /// <summary>
        /// Configures pdocForm for the printer chosen in editPrinters and the copy count, then
        /// either opens the preview dialog or prints at once. Casting to short means the count must
        /// fit in a 16-bit value.
        /// </summary>
        private void printForm(bool isPreview, int count)
        {
            string nameP = ArbPluginPrinter.getPrinterName(this.con, this.editPrinters.GuidValue);
            // StandardPrintController prints without the "Printing page" progress dialog that a
            // PrintDocument shows by default.
            PrintController printController = new StandardPrintController();
            pdocForm.PrintController = printController;
            pdocForm.PrinterSettings.PrinterName = nameP;
            pdocForm.PrinterSettings.Copies = (short)count;
            if (isPreview)
                ppdForm.ShowDialog(this);
            else
                pdocForm.Print();
        }
        /// <summary>
        /// Draws one label page. It builds the fonts from the form's font settings, clears the
        /// label area to white, adds tax to the held price and offer, and sends the drawing to the
        /// layout chosen by indexForms, with checkShowCode choosing between two variants for
        /// indexForms 2 and 3.
        /// </summary>
        private void pdocForm_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
        {
            try
            {
                FontStyle fontStyle1 = FontStyle.Regular;
                if (this.checkFontBold.isChecked()) fontStyle1 = FontStyle.Bold;

                // When no font is entered, the form's Name string is used as the font family name.
                string fName = this.Name;
                if (!this.editFont.Text.Equals(""))
                {
                    fName = editFont.Text;
                }
                // The date font is 2 points smaller and the price font is 1.5 times larger, using
                // integer division: size 10 gives 8 and 15, and size 9 gives 7 and 13.
                fontGeneral = new Font(fName, editFontSizeGeneral.getInt(), fontStyle1, GraphicsUnit.Point, 0);
                fontDate = new Font(fName, editFontSizeGeneral.getInt() - 2, fontStyle1, GraphicsUnit.Point, 0);
                fontPrice = new Font(fName, editFontSizeGeneral.getInt() + editFontSizeGeneral.getInt() / 2, fontStyle1, GraphicsUnit.Point, 0);
                fontStrikeout = new Font(fontGeneral, FontStyle.Strikeout);

                // Layouts are centred on the middle of the page margins, while the white fill
                // below starts at the page origin.
                int centerXR = ev.MarginBounds.X + ev.MarginBounds.Width / 2;
                int centerYR = ev.MarginBounds.Y + ev.MarginBounds.Height / 2;

                System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(Color.White);
                // Paints a white rectangle of widthMain by heightMain pixels starting at the
                // top-left corner of the page.
                Rectangle r = new Rectangle(0, 0, (int)widthMain, (int)heightMain);
                Region rg = new Region(r);
                ev.Graphics.FillRegion(brush, rg);

                string priceTemp = priceHold;
                // A non-zero tax is added as a percentage. For example, price 10 with tax 15 gives
                // 10 + 10 × 15 / 100 = 11.5, then formatted by ArbFormat.price. With zero tax the
                // held text is printed unchanged.
                if (taxHold != 0)
                {
                    double priceTemp2 = ArbConvert.StrToDouble(priceTemp);
                    priceTemp = ArbFormat.price(priceTemp2 + priceTemp2 * taxHold / 100);
                }
                string offerTemp = offerHold;
                if (taxHold != 0)
                {
                    double offerTemp2 = ArbConvert.StrToDouble(offerTemp);
                    offerTemp = ArbFormat.price(offerTemp2 + offerTemp2 * taxHold / 100);
                }
                if (indexForms == 7)
                {
                    drawForms09(centerXR, centerYR, priceTemp, ev);
                }
                else if (indexForms == 6)
                {
                    drawForms08(centerXR, centerYR, priceTemp, ev);
                }
                else if (indexForms == 5)
                {
                    drawForms07(centerXR, centerYR, priceTemp, productionDateHold, expiryDateHold, ev);
                }
                else if (indexForms == 4)
                {
                    drawForms06(centerXR, centerYR, priceTemp, ev);
                }
                else if (indexForms == 3)
                {
                    if (checkShowCode.isChecked())
                        drawForms05(centerXR, centerYR, priceTemp, offerTemp, ev);
                    else
                        drawForms03(centerXR, centerYR, priceTemp, offerTemp, ev);
                }
                else if (indexForms == 2)
                {
                    if (checkShowCode.isChecked())
                        drawForms04(centerXR, centerYR, priceTemp, ev);
                    else
                        drawForms02(centerXR, centerYR, priceTemp, ev);
                }
                else if (indexForms == 1)
                    drawForms01(centerXR, centerYR, priceTemp, ev);
                else
                    drawForms00(centerXR, centerYR, priceTemp, ev);
            }
            catch (Exception ex)
            {
                // A drawing error is logged; the page is still emitted with whatever was drawn
                // before the error.
                ArbGlobal.addError("QuameRel690", ex);
            }
        }
        /// <summary>
        /// Places the barcode with its top edge at the vertical centre. It splits the barcode's
        /// height into equal rows, three plus one each for company and notes, and stacks company,
        /// name, price, the date row and notes from y = 0 down. Example: a barcode 100 high with
        /// company and notes gives 5 rows of 20.
        /// </summary>
        private void drawForms07(int cx, int cy, string price, string productionDate, string expiryDate, System.Drawing.Printing.PrintPageEventArgs ev)
        {
            Rectangle rb = new Rectangle(cx - barcodeBitmap.Width / 2, cy, barcodeBitmap.Width, barcodeBitmap.Height);
            ev.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            ev.Graphics.DrawImage(barcodeBitmap, rb);

            int i = 0;
            System.Drawing.SolidBrush blackBrush = new System.Drawing.SolidBrush(Color.Black);
            StringFormat strFormat1 = new StringFormat();
            strFormat1.Alignment = StringAlignment.Center;
            strFormat1.LineAlignment = StringAlignment.Center;
            RectangleF rbName;

            int numberLine = 3;
            if (!companyHold.Equals("")) numberLine++;
            if (!notesHold.Equals("")) numberLine++;
            // Rows start at the top of the page rather than above or below the barcode image.
            int heightLine = rb.Height / numberLine;

            if (!companyHold.Equals(""))
            {
                rbName = new RectangleF(rb.Left, i, rb.Width, heightLine);
                ev.Graphics.DrawString(companyHold, fontGeneral, Brushes.Black, rbName, strFormat1);
                i = i + heightLine;
            }
            if (!nameHold.Equals(""))
            {
                rbName = new RectangleF(rb.Left, i, rb.Width, heightLine);
                ev.Graphics.DrawString(nameHold, fontGeneral, Brushes.Black, rbName, strFormat1);
                i = i + heightLine;
            }
            if (!price.Equals(""))
            {

                rbName = new RectangleF(rb.Left, i, rb.Width, heightLine);
                ev.Graphics.DrawString(this.getLang("Price") + " :" + price + " " + currencyCodeDef, fontGeneral, Brushes.Black, rbName, strFormat1);
                i = i + heightLine;
            }
            // Both dates share one row: the production date is aligned to the far edge and the
            // expiry date to the near edge.
            rbName = new RectangleF(rb.Left, i, rb.Width, heightLine);
            strFormat1.Alignment = StringAlignment.Far;
            strFormat1.LineAlignment = StringAlignment.Center;
            ev.Graphics.DrawString(this.getLang("Production Date") + " :" + productionDate, fontDate, Brushes.Black, rbName, strFormat1);

            strFormat1.Alignment = StringAlignment.Near;
            strFormat1.LineAlignment = StringAlignment.Center;
            ev.Graphics.DrawString(this.getLang("Expiry Date") + " :" + expiryDate, fontDate, Brushes.Black, rbName, strFormat1);

            i = i + heightLine;
            // Notes use the last alignment set, which is near-edge alignment left over from the
            // expiry-date row.
            if (!notesHold.Equals(""))
            {
                rbName = new RectangleF(rb.Left, i, rb.Width, heightLine);
                ev.Graphics.DrawString(notesHold, fontGeneral, Brushes.Black, rbName, strFormat1);
                i = i + heightLine;
            }
        }

        #region  
        /// <summary>
        /// Centres the barcode on the page. The band above it, whose height equals rb.Top, shows
        /// the price and the localized word "Price" at opposite ends, with the company above them
        /// when one is set. The band of the same height below shows the name, the notes and, when
        /// checkShowCode is ticked, the material code.
        /// </summary>
        private void drawForms00(int cx, int cy, string price, System.Drawing.Printing.PrintPageEventArgs ev)
        {
            int heightAllTemp = barcodeBitmap.Height;
            int topPosition = cy - heightAllTemp / 2;
            Rectangle rb = new Rectangle(cx - barcodeBitmap.Width / 2, topPosition, barcodeBitmap.Width, barcodeBitmap.Height);
            ev.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            ev.Graphics.DrawImage(barcodeBitmap, rb);

            int i = 0;
            System.Drawing.SolidBrush blackBrush = new System.Drawing.SolidBrush(Color.Black);
            StringFormat strFormat1 = new StringFormat();
            RectangleF rbName;

            // Without a company, the whole top band is used and the price sits on its bottom edge,
            // just above the bars; with a company, the top band is split in half, with the company
            // in the upper half and the price in the lower.
            if (this.companyHold.Equals(""))
            {
                rbName = new RectangleF(rb.Left, i, rb.Width, rb.Top);
                strFormat1.Alignment = StringAlignment.Near;
                strFormat1.LineAlignment = StringAlignment.Far;
                if (!price.Equals("")) ev.Graphics.DrawString(price, fontGeneral, Brushes.Black, rbName, strFormat1);
                strFormat1.Alignment = StringAlignment.Far;
                if (!price.Equals("")) ev.Graphics.DrawString(this.getLang("Price"), fontGeneral, Brushes.Black, rbName, strFormat1);
            }
            else
            {
                rbName = new RectangleF(rb.Left, i, rb.Width, rb.Top / 2);
                strFormat1.Alignment = StringAlignment.Center;
                strFormat1.LineAlignment = StringAlignment.Near;
                ev.Graphics.DrawString(companyHold, fontGeneral, Brushes.Black, rbName, strFormat1);
                rbName = new RectangleF(rb.Left, i + rb.Top / 2, rb.Width, rb.Top / 2);
                strFormat1.Alignment = StringAlignment.Near;
                strFormat1.LineAlignment = StringAlignment.Far;
                if (!price.Equals("")) ev.Graphics.DrawString(price, fontGeneral, Brushes.Black, rbName, strFormat1);
                strFormat1.Alignment = StringAlignment.Far;
                if (!price.Equals("")) ev.Graphics.DrawString(this.getLang("Price"), fontGeneral, Brushes.Black, rbName, strFormat1);
            }

            // With notes, the band below is halved, with the name in the upper half and the notes
            // in the lower; without notes, the name has the whole band.
            if (this.notesHold.Equals(""))
            {
                rbName = new RectangleF(rb.Left, rb.Bottom, rb.Width, rb.Top);
                strFormat1.Alignment = StringAlignment.Center;
                strFormat1.LineAlignment = StringAlignment.Near;
                ev.Graphics.DrawString(nameHold, fontGeneral, Brushes.Black, rbName, strFormat1);
            }
            else
            {
                rbName = new RectangleF(rb.Left, rb.Bottom, rb.Width, rb.Top / 2);
                strFormat1.Alignment = StringAlignment.Center;
                strFormat1.LineAlignment = StringAlignment.Near;
                ev.Graphics.DrawString(nameHold, fontGeneral, Brushes.Black, rbName, strFormat1);
                rbName = new RectangleF(rb.Left, rb.Bottom + rb.Top / 2, rb.Width, rb.Top / 2);
                strFormat1.LineAlignment = StringAlignment.Near;
                strFormat1.Alignment = StringAlignment.Center;
                ev.Graphics.DrawString(notesHold, fontGeneral, Brushes.Black, rbName, strFormat1);
            }

            // The code is drawn right-aligned in the same band as the name, so a long name and the
            // code can overlap.
            if (this.checkShowCode.isChecked())
            {
                string code = this.editMaterials.getCode();
                rbName = new RectangleF(rb.Left, rb.Bottom, rb.Width, rb.Top);
                strFormat1.LineAlignment = StringAlignment.Near;
                strFormat1.Alignment = StringAlignment.Far;
                if (!code.Equals("")) ev.Graphics.DrawString(code, fontGeneral, Brushes.Black, rbName, strFormat1);
            }
        }
        /// <summary>
        /// Centres the barcode and fills the band above it with the name, or with the company at
        /// the top and the name at the bottom. The band below holds the barcode text plus the price
        /// with the currency and the notes; the layout of that band depends on which of these
        /// values are empty.
        /// </summary>
        private void drawForms01(int cx, int cy, string price, System.Drawing.Printing.PrintPageEventArgs ev)
        {
            int heightAllTemp = barcodeBitmap.Height;
            int topPosition = cy - heightAllTemp / 2;
            Rectangle rb = new Rectangle(cx - barcodeBitmap.Width / 2, topPosition, barcodeBitmap.Width, barcodeBitmap.Height);
            ev.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            ev.Graphics.DrawImage(barcodeBitmap, rb);

            int i = 0;
            System.Drawing.SolidBrush blackBrush = new System.Drawing.SolidBrush(Color.Black);
            // LineLimit only draws lines that fit completely in the layout rectangle, so text too
            // tall for a band is cut at a whole line instead of being clipped halfway.
            StringFormat strFormat1 = new StringFormat(StringFormatFlags.LineLimit);
            RectangleF rbName;

            if (this.companyHold.Equals(""))
            {
                rbName = new RectangleF(rb.Left, i, rb.Width, rb.Top);
                strFormat1.Alignment = StringAlignment.Center;
                strFormat1.LineAlignment = StringAlignment.Center;
                ev.Graphics.DrawString(nameHold, fontGeneral, Brushes.Black, rbName, strFormat1);
            }
            else
            {
                rbName = new RectangleF(rb.Left, i, rb.Width, rb.Top);
                strFormat1.Alignment = StringAlignment.Center;
                strFormat1.LineAlignment = StringAlignment.Near;
                ev.Graphics.DrawString(companyHold, fontGeneral, Brushes.Black, rbName, strFormat1);
                strFormat1.Alignment = StringAlignment.Center;
                strFormat1.LineAlignment = StringAlignment.Far;
                ev.Graphics.DrawString(nameHold, fontGeneral, Brushes.Black, rbName, strFormat1);
            }

            // Three cases: with neither notes nor price, the barcode text is centred; without
            // notes, the barcode text and the price sit at the left and right on the middle line;
            // otherwise, the barcode text and price go on the top edge and the notes are centred
            // horizontally.
            if (notesHold.Equals("") && price.Equals(""))
            {
                rbName = new RectangleF(rb.Left, rb.Bottom, rb.Width, rb.Top);
                strFormat1.Alignment = StringAlignment.Center;
                strFormat1.LineAlignment = StringAlignment.Center;
                ev.Graphics.DrawString(barcodeHold, fontGeneral, Brushes.Black, rbName, strFormat1);
            }
            else if (notesHold.Equals(""))
            {
                rbName = new RectangleF(rb.Left, rb.Bottom, rb.Width, rb.Top);
                strFormat1.Alignment = StringAlignment.Near;
                strFormat1.LineAlignment = StringAlignment.Center;
                ev.Graphics.DrawString(barcodeHold, fontGeneral, Brushes.Black, rbName, strFormat1);
                strFormat1.Alignment = StringAlignment.Far;
                ev.Graphics.DrawString(price + " " + currencyCodeDef, fontGeneral, Brushes.Black, rbName, strFormat1);
            }
            else
            {
                rbName = new RectangleF(rb.Left, rb.Bottom, rb.Width, rb.Top);
                strFormat1.Alignment = StringAlignment.Near;
                strFormat1.LineAlignment = StringAlignment.Near;
                ev.Graphics.DrawString(barcodeHold, fontGeneral, Brushes.Black, rbName, strFormat1);
                strFormat1.Alignment = StringAlignment.Far;
                if (!price.Equals(""))
                    ev.Graphics.DrawString(price + " " + currencyCodeDef, fontGeneral, Brushes.Black, rbName, strFormat1);
                strFormat1.Alignment = StringAlignment.Center;
                // The notes move to the bottom edge when a price line is at the top, and stay
                // vertically centred when there is no price.
                if (!price.Equals(""))
                    strFormat1.LineAlignment = StringAlignment.Far;
                else
                    strFormat1.LineAlignment = StringAlignment.Center;
                ev.Graphics.DrawString(notesHold, fontGeneral, Brushes.Black, rbName, strFormat1);
            }
        }

        /// <summary>
        /// A text-only layout that does not draw barcodeBitmap; only its width sets the columns. It
        /// splits a height of twice the centre y into rows, two plus one each for company and
        /// notes, and fills them from the top. Example: cy 200 with company and notes gives 4 rows
        /// of 100.
        /// </summary>
        void drawForms09(int cx, int cy, string price, System.Drawing.Printing.PrintPageEventArgs ev)
        {
            // The rectangle's height is set to cy, but only Left, Width and Top are read below.
            Rectangle rb = new Rectangle(cx - barcodeBitmap.Width / 2, cy, barcodeBitmap.Width, cy);
            ev.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;

            int i = 0;
            System.Drawing.SolidBrush blackBrush = new System.Drawing.SolidBrush(Color.Black);
            StringFormat strFormat1 = new StringFormat();
            strFormat1.Alignment = StringAlignment.Center;
            strFormat1.LineAlignment = StringAlignment.Center;
            RectangleF rbName;

            int numberLine = 2;
            if (!companyHold.Equals("")) numberLine++;
            if (!notesHold.Equals("")) numberLine++;
            // rb.Top equals cy, so the rows together span from y = 0 down to about 2 × cy, which
            // is roughly the page's margin area.
            int heightLine = rb.Top * 2 / numberLine;
            if (!companyHold.Equals(""))
            {
                rbName = new RectangleF(rb.Left, i, rb.Width, heightLine);
                ev.Graphics.DrawString(companyHold, fontGeneral, Brushes.Black, rbName, strFormat1);
                i = i + heightLine;
            }
            if (!nameHold.Equals(""))
            {
                rbName = new RectangleF(rb.Left, i, rb.Width, heightLine);
                ev.Graphics.DrawString(nameHold, fontGeneral, Brushes.Black, rbName, strFormat1);
                i = i + heightLine;
            }
            if (!price.Equals(""))
            {
                rbName = new RectangleF(rb.Left, i, rb.Width, heightLine);
                ev.Graphics.DrawString(this.getLang("Price") + " :" + price + " " + currencyCodeDef, fontGeneral, Brushes.Black, rbName, strFormat1);
                i = i + heightLine;
            }
            if (!notesHold.Equals(""))
            {
                rbName = new RectangleF(rb.Left, i, rb.Width, heightLine);
                ev.Graphics.DrawString(notesHold, fontGeneral, Brushes.Black, rbName, strFormat1);
                i = i + heightLine;
            }
        }
        /// <summary>
        /// Like drawForms09 but with one more row for the barcode digits printed as text. It has
        /// three base rows plus company and notes, and no barcode image is drawn.
        /// </summary>
        void drawForms08(int cx, int cy, string price, System.Drawing.Printing.PrintPageEventArgs ev)
        {
            Rectangle rb = new Rectangle(cx - barcodeBitmap.Width / 2, cy, barcodeBitmap.Width, cy);
            ev.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;

            int i = 0;
            System.Drawing.SolidBrush blackBrush = new System.Drawing.SolidBrush(Color.Black);
            StringFormat strFormat1 = new StringFormat();
            strFormat1.Alignment = StringAlignment.Center;
            strFormat1.LineAlignment = StringAlignment.Center;
            RectangleF rbName;

            int numberLine = 3;
            if (!companyHold.Equals("")) numberLine++;
            if (!notesHold.Equals("")) numberLine++;
            int heightLine = rb.Top * 2 / numberLine;
            if (!companyHold.Equals(""))
            {
                rbName = new RectangleF(rb.Left, i, rb.Width, heightLine);
                ev.Graphics.DrawString(companyHold, fontGeneral, Brushes.Black, rbName, strFormat1);
                i = i + heightLine;
            }
            if (!nameHold.Equals(""))
            {
                rbName = new RectangleF(rb.Left, i, rb.Width, heightLine);
                ev.Graphics.DrawString(nameHold, fontGeneral, Brushes.Black, rbName, strFormat1);
                i = i + heightLine;
            }
            if (!price.Equals(""))
            {
                rbName = new RectangleF(rb.Left, i, rb.Width, heightLine);
                ev.Graphics.DrawString(this.getLang("Price") + " :" + price + " " + currencyCodeDef, fontGeneral, Brushes.Black, rbName, strFormat1);
                i = i + heightLine;
            }
            if (!notesHold.Equals(""))
            {
                rbName = new RectangleF(rb.Left, i, rb.Width, heightLine);
                ev.Graphics.DrawString(notesHold, fontGeneral, Brushes.Black, rbName, strFormat1);
                i = i + heightLine;
            }
            // The barcode text row is always drawn last, under any notes.
            if (true)
            {
                rbName = new RectangleF(rb.Left, i, rb.Width, heightLine);
                ev.Graphics.DrawString(barcodeHold, fontGeneral, Brushes.Black, rbName, strFormat1);
            }
        }
        /// <summary>
        /// Centres the barcode, puts the company in the band above it (or the name when there is no
        /// company), and prints the price with the currency in the larger price font in the band
        /// below. The notes are not printed in this layout.
        /// </summary>
        void drawForms06(int cx, int cy, string price, System.Drawing.Printing.PrintPageEventArgs ev)
        {
            int heightAllTemp = barcodeBitmap.Height;
            int topPosition = cy - heightAllTemp / 2;
            Rectangle rb = new Rectangle(cx - barcodeBitmap.Width / 2, topPosition, barcodeBitmap.Width, barcodeBitmap.Height);
            ev.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            ev.Graphics.DrawImage(barcodeBitmap, rb);

            int i = 0;
            System.Drawing.SolidBrush blackBrush = new System.Drawing.SolidBrush(Color.Black);
            StringFormat strFormat1 = new StringFormat();
            RectangleF rbName;

            if (this.companyHold.Equals(""))
            {
                rbName = new RectangleF(rb.Left, i, rb.Width, rb.Top);
                strFormat1.Alignment = StringAlignment.Center;
                strFormat1.LineAlignment = StringAlignment.Center;
                ev.Graphics.DrawString(nameHold, fontGeneral, Brushes.Black, rbName, strFormat1);
            }
            else
            {
                rbName = new RectangleF(rb.Left, i, rb.Width, rb.Top);
                strFormat1.Alignment = StringAlignment.Center;
                strFormat1.LineAlignment = StringAlignment.Center;
                ev.Graphics.DrawString(companyHold, fontGeneral, Brushes.Black, rbName, strFormat1);
            }
            strFormat1.Alignment = StringAlignment.Center;
            strFormat1.LineAlignment = StringAlignment.Center;
            // The price band below has the same height as the space above the barcode, rb.Top.
            rbName = new RectangleF(rb.Left, rb.Bottom, rb.Width, rb.Top);
            ev.Graphics.DrawString(price + " " + currencyCodeDef, fontPrice, Brushes.Black, rbName, strFormat1);
        }
        #endregion
    }
}
