/*
 * Draws the text-and-barcode sticker layouts onto a print page, builds a multi-column sticker
 * table from the checked rows of the materials grid and sends it to the plugin printer, and wires
 * the layout pickers and grid events of the barcode printer form. The drawForms methods read
 * shared form state: barcodeBitmap for the image, and the companyHold, nameHold and notesHold
 * fields for the text lines. drawForms04 and drawForms05 also write back into companyHold. The
 * print path walks gridMaterials row by row and queries viewMaterials for each checked material.
 * It fills DataTable rows slot by slot, and when logo printing is on it calls reloadEncode2 before
 * reading barcodeBitmap, so it shares that bitmap with the draw methods. The price column name
 * comes from getPriceField, which both the print path and the unit-change grid edit use.
 */
namespace QuameRel {
    using QuasaLin;
    using SolveRix;
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using System.Data;
    using DorleVel;
    
    public partial class FormBarcodePrinter : ArbPluginForm {
        
        /// <summary>
        /// Centres the barcode bitmap horizontally on cx with its top at cy, then splits the band
        /// above it, from y 0 down to cy, into equal rows for company, name, price and notes. Two
        /// rows are always counted for name and price, plus one each for a non-empty company or
        /// notes value. A row is drawn only when its text is non-empty, and top only advances after
        /// a drawn row, so an empty name or price leaves an unused row at the bottom of the band
        /// rather than stretching the others.
        /// </summary>
        private void drawForms02(int cx, int cy, string price, PrintPageEventArgs ev) {
            Rectangle rectangle;
            // The left edge is cx minus half the bitmap width, so cx is the horizontal centre;
            // e.g. cx 200 with a 160-wide bitmap gives a left edge of 120, and every text row
            // below also spans 120 to 280.
            rectangle = new Rectangle(cx - (barcodeBitmap.Width / 2), cy, barcodeBitmap.Width, barcodeBitmap.Height);
            // High interpolation is set before DrawImage because it only affects drawing done
            // after it on this Graphics object.
            ev.Graphics.InterpolationMode = InterpolationMode.High;
            ev.Graphics.DrawImage(barcodeBitmap, rectangle);
            // Text rows start at the page top, y 0, and move downward toward the barcode, so the
            // rows above cy are all the space the text gets.
            int top = 0;
            SolidBrush blackBrush = new SolidBrush(Color.Black);
            StringFormat strFormat = new StringFormat();
            // Both alignments are Center, so each string is centred horizontally and vertically
            // inside its own row rectangle, and text that does not fit is wrapped within that
            // rectangle.
            strFormat.Alignment = StringAlignment.Center;
            strFormat.LineAlignment = StringAlignment.Center;
            RectangleF strRect;
            // Starts at 2 for the name and price rows, which are reserved whether or not they end
            // up being drawn.
            int lines = 2;
            if (!companyHold.Equals("")) {
                lines++;
            }
            if (!notesHold.Equals("")) {
                lines++;
            }
            int lineh = (rectangle.Top / lines);
            if (!companyHold.Equals("")) {
                strRect = new RectangleF(rectangle.Left, top, rectangle.Width, lineh);
                ev.Graphics.DrawString(companyHold, fontGeneral, Brushes.Black, strRect, strFormat);
                top += lineh;
            }
            if (!nameHold.Equals("")) {
                strRect = new RectangleF(rectangle.Left, top, rectangle.Width, lineh);
                ev.Graphics.DrawString(nameHold, fontGeneral, Brushes.Black, strRect, strFormat);
                top += lineh;
            }
            if (!price.Equals("")) {
                strRect = new RectangleF(rectangle.Left, top, rectangle.Width, lineh);
                // The price line is the localised Price label, " :", the price string, a space and
                // currencyCodeDef, so a price of 12.50 reads like "Price :12.50 EUR" when the code
                // is EUR.
                ev.Graphics.DrawString((getLang("Price") + (" :" + (price + (" " + currencyCodeDef)))), fontGeneral, Brushes.Black, strRect, strFormat);
                top += lineh;
            }
            if (!notesHold.Equals("")) {
                strRect = new RectangleF(rectangle.Left, top, rectangle.Width, lineh);
                ev.Graphics.DrawString(notesHold, fontGeneral, Brushes.Black, strRect, strFormat);
                top += lineh;
            }
        }
        
        /// <summary>
        /// Same layout as drawForms02 with an extra list-price row between price and notes. That
        /// row is counted and drawn only when offer is non-empty, and it uses fontStrikeout instead
        /// of fontGeneral.
        /// </summary>
        private void drawForms03(int cx, int cy, string price, string offer, PrintPageEventArgs ev) {
            Rectangle rectangle;
            rectangle = new Rectangle(cx - (barcodeBitmap.Width / 2), cy, barcodeBitmap.Width, barcodeBitmap.Height);
            ev.Graphics.InterpolationMode = InterpolationMode.High;
            ev.Graphics.DrawImage(barcodeBitmap, rectangle);
            int top = 0;
            SolidBrush blackBrush = new SolidBrush(Color.Black);
            StringFormat strFormat = new StringFormat();
            strFormat.Alignment = StringAlignment.Center;
            strFormat.LineAlignment = StringAlignment.Center;
            RectangleF strRect;
            int lines = 2;
            if (!companyHold.Equals("")) {
                lines++;
            }
            if (!offer.Equals("")) {
                lines++;
            }
            if (!notesHold.Equals("")) {
                lines++;
            }
            int lineh = (rectangle.Top / lines);
            if (!companyHold.Equals("")) {
                strRect = new RectangleF(rectangle.Left, top, rectangle.Width, lineh);
                ev.Graphics.DrawString(companyHold, fontGeneral, Brushes.Black, strRect, strFormat);
                top += lineh;
            }
            if (!nameHold.Equals("")) {
                strRect = new RectangleF(rectangle.Left, top, rectangle.Width, lineh);
                ev.Graphics.DrawString(nameHold, fontGeneral, Brushes.Black, strRect, strFormat);
                top += lineh;
            }
            if (!price.Equals("")) {
                strRect = new RectangleF(rectangle.Left, top, rectangle.Width, lineh);
                ev.Graphics.DrawString((getLang("Price") + (" :" + (price + (" " + currencyCodeDef)))), fontGeneral, Brushes.Black, strRect, strFormat);
                top += lineh;
            }
            if (!offer.Equals("")) {
                strRect = new RectangleF(rectangle.Left, top, rectangle.Width, lineh);
                // The list price uses the localised List Price label and the offer string, with a
                // space before the currency code, like the price line in drawForms02.
                ev.Graphics.DrawString((getLang("List Price") + (" :" + (offer + (" " + currencyCodeDef)))), fontStrikeout, Brushes.Black, strRect, strFormat);
                top += lineh;
            }
            if (!notesHold.Equals("")) {
                strRect = new RectangleF(rectangle.Left, top, rectangle.Width, lineh);
                ev.Graphics.DrawString(notesHold, fontGeneral, Brushes.Black, strRect, strFormat);
                top += lineh;
            }
        }
        
        /// <summary>
        /// Like drawForms02, but when checkShowCode is ticked it can also print the material code
        /// as a Model label. That label goes into the company row when companyHold is empty;
        /// otherwise it shares the price row. Either way it never adds a row of its own, so the row
        /// count stays two plus company and notes.
        /// </summary>
        private void drawForms04(int cx, int cy, string price, PrintPageEventArgs ev) {
            Rectangle rectangle;
            rectangle = new Rectangle((cx - (barcodeBitmap.Width / 2)), cy, barcodeBitmap.Width, barcodeBitmap.Height);
            ev.Graphics.InterpolationMode = InterpolationMode.High;
            ev.Graphics.DrawImage(barcodeBitmap, rectangle);
            int top = 0;
            SolidBrush blackBrush = new SolidBrush(Color.Black);
            StringFormat strFormat = new StringFormat();
            strFormat.Alignment = StringAlignment.Center;
            strFormat.LineAlignment = StringAlignment.Center;
            RectangleF strRect;
            // hold carries the Model label only while it still needs a place of its own; it is
            // emptied once it has been moved into the company row.
            string hold = "";
            if (checkShowCode.isChecked()) {
                hold = editMaterials.getCode();
                // An empty code leaves hold empty, so no label is built and the layout matches
                // drawForms02 apart from the price spacing.
                if (!hold.Equals("")) {
                    hold = (getLang("Model") + (":" + hold));
                }
                // This writes into the companyHold field itself, so the Model label stays in
                // companyHold after this call returns. It runs before the row count below, so the
                // label is counted as the company row.
                if (companyHold.Equals("")) {
                    companyHold = hold;
                    hold = "";
                }
            }
            int lines = 2;
            if (!companyHold.Equals("")) {
                lines++;
            }
            if (!notesHold.Equals("")) {
                lines++;
            }
            int lineh = (rectangle.Top / lines);
            if (!companyHold.Equals("")) {
                strRect = new RectangleF(rectangle.Left, top, rectangle.Width, lineh);
                ev.Graphics.DrawString(companyHold, fontGeneral, Brushes.Black, strRect, strFormat);
                top += lineh;
            }
            if (!nameHold.Equals("")) {
                strRect = new RectangleF(rectangle.Left, top, rectangle.Width, lineh);
                ev.Graphics.DrawString(nameHold, fontGeneral, Brushes.Black, strRect, strFormat);
                top += lineh;
            }
            // When both the code and the price are present they share one row: the same rectangle
            // is drawn twice, the price flush right with Far alignment and the code flush left
            // with Near.
            if ((!hold.Equals("") && !price.Equals(""))) {
                strRect = new RectangleF(rectangle.Left, top, rectangle.Width, lineh);
                strFormat.Alignment = StringAlignment.Far;
                // Here the price and currency code are joined with no space between them, unlike
                // the price line of drawForms02 and drawForms03.
                ev.Graphics.DrawString((getLang("Price") + (" :" + (price + currencyCodeDef))), fontGeneral, Brushes.Black, strRect, strFormat);
                strFormat.Alignment = StringAlignment.Near;
                ev.Graphics.DrawString(hold, fontGeneral, Brushes.Black, strRect, strFormat);
                top += lineh;
            }
            else {
                // With no code to pair, the price takes the row centred; with no price, the code
                // alone takes it. The reserved price row is therefore used by whichever of the two
                // exists.
                if (!price.Equals("")) {
                    strRect = new RectangleF(rectangle.Left, top, rectangle.Width, lineh);
                    ev.Graphics.DrawString((getLang("Price") + (" :" + (price + currencyCodeDef))), fontGeneral, Brushes.Black, strRect, strFormat);
                    top += lineh;
                }
                else {
                    if (!hold.Equals("")) {
                        strRect = new RectangleF(rectangle.Left, top, rectangle.Width, lineh);
                        ev.Graphics.DrawString(hold, fontGeneral, Brushes.Black, strRect, strFormat);
                        top += lineh;
                    }
                }
            }
            // Alignment goes back to Center because the paired branch leaves it at Near, and the
            // notes row must be centred like the others.
            strFormat.Alignment = StringAlignment.Center;
            if (!notesHold.Equals("")) {
                strRect = new RectangleF(rectangle.Left, top, rectangle.Width, lineh);
                ev.Graphics.DrawString(notesHold, fontGeneral, Brushes.Black, strRect, strFormat);
                top += lineh;
            }
        }
        
        /// <summary>
        /// Combines drawForms04's handling of the code label with drawForms03's fontStrikeout
        /// list-price row. Rows run company (or code), name, price with an optional code on the
        /// same row, list price, then notes.
        /// </summary>
        private void drawForms05(int cx, int cy, string price, string offer, PrintPageEventArgs ev) {
            Rectangle rectangle;
            rectangle = new Rectangle((cx - (barcodeBitmap.Width / 2)), cy, barcodeBitmap.Width, barcodeBitmap.Height);
            ev.Graphics.InterpolationMode = InterpolationMode.High;
            ev.Graphics.DrawImage(barcodeBitmap, rectangle);
            int top = 0;
            SolidBrush blackBrush = new SolidBrush(Color.Black);
            StringFormat strFormat = new StringFormat();
            strFormat.Alignment = StringAlignment.Center;
            strFormat.LineAlignment = StringAlignment.Center;
            RectangleF strRect;
            string hold = "";
            if (checkShowCode.isChecked()) {
                hold = editMaterials.getCode();
                if (!hold.Equals("")) {
                    hold = (getLang("Model") + (":" + hold));
                }
                // As in drawForms04, the companyHold field itself is changed, so the label stays
                // there after this page is drawn.
                if (companyHold.Equals("")) {
                    companyHold = hold;
                    hold = "";
                }
            }
            int lines = 2;
            if (!companyHold.Equals("")) {
                lines++;
            }
            if (!offer.Equals("")) {
                lines++;
            }
            if (!notesHold.Equals("")) {
                lines++;
            }
            int lineh = (rectangle.Top / lines);
            if (!companyHold.Equals("")) {
                strRect = new RectangleF(rectangle.Left, top, rectangle.Width, lineh);
                ev.Graphics.DrawString(companyHold, fontGeneral, Brushes.Black, strRect, strFormat);
                top += lineh;
            }
            if (!nameHold.Equals("")) {
                strRect = new RectangleF(rectangle.Left, top, rectangle.Width, lineh);
                ev.Graphics.DrawString(nameHold, fontGeneral, Brushes.Black, strRect, strFormat);
                top += lineh;
            }
            if ((!hold.Equals("") && !price.Equals(""))) {
                strRect = new RectangleF(rectangle.Left, top, rectangle.Width, lineh);
                strFormat.Alignment = StringAlignment.Far;
                ev.Graphics.DrawString((getLang("Price") + (" :" + (price + currencyCodeDef))), fontGeneral, Brushes.Black, strRect, strFormat);
                strFormat.Alignment = StringAlignment.Near;
                ev.Graphics.DrawString(hold, fontGeneral, Brushes.Black, strRect, strFormat);
                top += lineh;
            }
            else {
                if (!price.Equals("")) {
                    strRect = new RectangleF(rectangle.Left, top, rectangle.Width, lineh);
                    ev.Graphics.DrawString((getLang("Price") + (" :" + (price + currencyCodeDef))), fontGeneral, Brushes.Black, strRect, strFormat);
                    top += lineh;
                }
                else {
                    if (!hold.Equals("")) {
                        strRect = new RectangleF(rectangle.Left, top, rectangle.Width, lineh);
                        ev.Graphics.DrawString(hold, fontGeneral, Brushes.Black, strRect, strFormat);
                        top += lineh;
                    }
                }
            }
            // Alignment is reset from Near after the shared row so that the list-price and notes
            // rows are centred.
            strFormat.Alignment = StringAlignment.Center;
            if (!offer.Equals("")) {
                strRect = new RectangleF(rectangle.Left, top, rectangle.Width, lineh);
                ev.Graphics.DrawString((getLang("List Price") + (" :" + (offer + (" " + currencyCodeDef)))), fontStrikeout, Brushes.Black, strRect, strFormat);
                top += lineh;
            }
            if (!notesHold.Equals("")) {
                strRect = new RectangleF(rectangle.Left, top, rectangle.Width, lineh);
                ev.Graphics.DrawString(notesHold, fontGeneral, Brushes.Black, strRect, strFormat);
                top += lineh;
            }
        }
        
        /// <summary>
        /// Re-runs reloadMatInfo each time the selection in priceFieldBox changes.
        /// </summary>
        private void priceFieldBox_SelectedIndexChanged(object sender, EventArgs e) {
            reloadMatInfo();
        }
        
        private void buttonPreview_Click(object sender, EventArgs e) {
        }
        
        /// <summary>
        /// Clicking a layout picture only checks the matching radio button; that radio's
        /// CheckedChanged handler then stores the layout index, so the index is written in one
        /// place.
        /// </summary>
        private void pictureForms00_Click(object sender, EventArgs e) {
            radioForms00.Checked = true;
        }
        
        private void pictureForms01_Click(object sender, EventArgs e) {
            radioForms01.Checked = true;
        }
        
        private void pictureForms02_Click(object sender, EventArgs e) {
            radioForms02.Checked = true;
        }
        
        /// <summary>
        /// CheckedChanged fires both for the radio being unchecked and for the one being checked.
        /// The Checked test lets only the newly selected radio write its index into editForms, so
        /// the stored value does not depend on which event arrives last.
        /// </summary>
        private void radioForms00_CheckedChanged(object sender, EventArgs e) {
            if (radioForms00.Checked) {
                editForms.setInt(0);
            }
        }
        
        private void radioForms01_CheckedChanged(object sender, EventArgs e) {
            if (radioForms01.Checked) {
                editForms.setInt(1);
            }
        }
        
        private void radioForms02_CheckedChanged(object sender, EventArgs e) {
            if (radioForms02.Checked) {
                editForms.setInt(2);
            }
        }
        
        private void pictureForms03_Click(object sender, EventArgs e) {
            radioForms03.Checked = true;
        }
        
        private void radioForms03_CheckedChanged(object sender, EventArgs e) {
            if (radioForms03.Checked) {
                editForms.setInt(3);
            }
        }
        
        private void pictureForms04_Click(object sender, EventArgs e) {
            radioForms04.Checked = true;
        }
        
        private void radioForms04_CheckedChanged(object sender, EventArgs e) {
            if (radioForms04.Checked) {
                editForms.setInt(4);
            }
        }
        
        /// <summary>
        /// Builds one DataTable row per line of stickers, each holding up to countCol stickers in
        /// numbered column sets (no suffix for slot 1, then 2 to 5), and hands it to
        /// ArbPluginPrinter.printTable. Each checked grid row contributes one sticker per unit of
        /// its quantity. Slots fill left to right, a row is added to the table when the next
        /// sticker would overflow it, and the last partial row is added after the loop.
        /// </summary>
        private void butAddMat_OnClickPrint(object sender, EventArgs e, ArbDBClass.PrintOption printState) {
            try {
                // isViewMesError is false for the whole build-and-print and is set back to true in
                // the finally block. That block also runs for the early returns below, since they
                // sit inside the try.
                isViewMesError = false;
                bool isLogoPrinting;
                isLogoPrinting = checkBarcodeLogoPrinting.Checked;
                int countCol;
                // e.g. a column count of 8 is cut to 5, while 3 gives three stickers per table
                // row.
                countCol = editColCountStickers.getInt();
                // The table has columns for slots 1 to 5 only, so a row never holds more than five.
                if ((countCol > 5)) {
                    countCol = 5;
                }
                // A column count of zero or less prints nothing.
                if ((countCol <= 0)) {
                    return;
                }
                // A getNumber() of -1 stops printing before getPriceField is asked to map that
                // number to a column.
                if ((compoPriceStickers.getNumber() == -1)) {
                    return;
                }
                // A grid with one row or fewer prints nothing.
                if ((gridMaterials.RowCount <= 1)) {
                    return;
                }
                DataTable tblPrint;
                tblPrint = new DataTable();
                // CurrencyCode, PriceName and the two date caption columns exist once per row and
                // are set only when slot 1 is filled. The material columns after them repeat for
                // slots 2 to 5 with a numeric suffix.
                tblPrint.Columns.Add(new DataColumn("CurrencyCode", typeof(string)));
                tblPrint.Columns.Add(new DataColumn("PriceName", typeof(string)));
                tblPrint.Columns.Add(new DataColumn("ExpiryDateText", typeof(string)));
                tblPrint.Columns.Add(new DataColumn("ProductionDateText", typeof(string)));
                tblPrint.Columns.Add(new DataColumn("GroupName", typeof(string)));
                tblPrint.Columns.Add(new DataColumn("PartName", typeof(string)));
                tblPrint.Columns.Add(new DataColumn("MaterialCode", typeof(string)));
                tblPrint.Columns.Add(new DataColumn("MaterialName", typeof(string)));
                tblPrint.Columns.Add(new DataColumn("UnityName", typeof(string)));
                tblPrint.Columns.Add(new DataColumn("Barcode", typeof(string)));
                tblPrint.Columns.Add(new DataColumn("Price", typeof(double)));
                tblPrint.Columns.Add(new DataColumn("ExpiryDate", typeof(DateTime)));
                tblPrint.Columns.Add(new DataColumn("ProductionDate", typeof(DateTime)));
                tblPrint.Columns.Add(new DataColumn("GroupName2", typeof(string)));
                tblPrint.Columns.Add(new DataColumn("PartName2", typeof(string)));
                tblPrint.Columns.Add(new DataColumn("MaterialCode2", typeof(string)));
                tblPrint.Columns.Add(new DataColumn("MaterialName2", typeof(string)));
                tblPrint.Columns.Add(new DataColumn("UnityName2", typeof(string)));
                tblPrint.Columns.Add(new DataColumn("Barcode2", typeof(string)));
                tblPrint.Columns.Add(new DataColumn("Price2", typeof(double)));
                tblPrint.Columns.Add(new DataColumn("ExpiryDate2", typeof(DateTime)));
                tblPrint.Columns.Add(new DataColumn("ProductionDate2", typeof(DateTime)));
                tblPrint.Columns.Add(new DataColumn("GroupName3", typeof(string)));
                tblPrint.Columns.Add(new DataColumn("PartName3", typeof(string)));
                tblPrint.Columns.Add(new DataColumn("MaterialCode3", typeof(string)));
                tblPrint.Columns.Add(new DataColumn("MaterialName3", typeof(string)));
                tblPrint.Columns.Add(new DataColumn("UnityName3", typeof(string)));
                tblPrint.Columns.Add(new DataColumn("Barcode3", typeof(string)));
                tblPrint.Columns.Add(new DataColumn("Price3", typeof(double)));
                tblPrint.Columns.Add(new DataColumn("ExpiryDate3", typeof(DateTime)));
                tblPrint.Columns.Add(new DataColumn("ProductionDate3", typeof(DateTime)));
                tblPrint.Columns.Add(new DataColumn("GroupName4", typeof(string)));
                tblPrint.Columns.Add(new DataColumn("PartName4", typeof(string)));
                tblPrint.Columns.Add(new DataColumn("MaterialCode4", typeof(string)));
                tblPrint.Columns.Add(new DataColumn("MaterialName4", typeof(string)));
                tblPrint.Columns.Add(new DataColumn("UnityName4", typeof(string)));
                tblPrint.Columns.Add(new DataColumn("Barcode4", typeof(string)));
                tblPrint.Columns.Add(new DataColumn("Price4", typeof(double)));
                tblPrint.Columns.Add(new DataColumn("ExpiryDate4", typeof(DateTime)));
                tblPrint.Columns.Add(new DataColumn("ProductionDate4", typeof(DateTime)));
                tblPrint.Columns.Add(new DataColumn("GroupName5", typeof(string)));
                tblPrint.Columns.Add(new DataColumn("PartName5", typeof(string)));
                tblPrint.Columns.Add(new DataColumn("MaterialCode5", typeof(string)));
                tblPrint.Columns.Add(new DataColumn("MaterialName5", typeof(string)));
                tblPrint.Columns.Add(new DataColumn("UnityName5", typeof(string)));
                tblPrint.Columns.Add(new DataColumn("Barcode5", typeof(string)));
                tblPrint.Columns.Add(new DataColumn("Price5", typeof(double)));
                tblPrint.Columns.Add(new DataColumn("ExpiryDate5", typeof(DateTime)));
                tblPrint.Columns.Add(new DataColumn("ProductionDate5", typeof(DateTime)));
                // The image columns exist only when logo printing is ticked, so the table's column
                // set depends on that checkbox.
                if (isLogoPrinting) {
                    // add columns image
                    DataColumn dcol = new DataColumn("BarcodeImage");
                    // System.Type.GetType("System.Byte[]") yields the byte array type, so each
                    // cell holds the raw bytes returned by imageToStream.
                    dcol.DataType = System.Type.GetType("System.Byte[]");
                    tblPrint.Columns.Add(dcol);
                    dcol = new DataColumn("BarcodeImage2");
                    dcol.DataType = System.Type.GetType("System.Byte[]");
                    tblPrint.Columns.Add(dcol);
                    dcol = new DataColumn("BarcodeImage3");
                    dcol.DataType = System.Type.GetType("System.Byte[]");
                    tblPrint.Columns.Add(dcol);
                    dcol = new DataColumn("BarcodeImage4");
                    dcol.DataType = System.Type.GetType("System.Byte[]");
                    tblPrint.Columns.Add(dcol);
                    dcol = new DataColumn("BarcodeImage5");
                    dcol.DataType = System.Type.GetType("System.Byte[]");
                    tblPrint.Columns.Add(dcol);
                }
                // fill table
                string fieldPrice;
                // Read once before the loop; it names the viewMaterials column used as the
                // fallback price when a grid row's price is 0.
                fieldPrice = getPriceField();
                DataRow curTbl;
                // curTbl is the row being filled and curCol the last slot used in it. Both carry
                // over between grid rows, so stickers of different materials can share one table
                // row.
                curTbl = null;
                int curCol;
                curCol = 0;
                for (int row = 0; (row < gridMaterials.RowCount); row++) {
                    // Only rows whose column 0 holds a DBRow and whose column 6 check is on are
                    // printed; empty rows and unchecked rows are skipped.
                    if ((gridMaterials[0, row].Value != null)) {
                        if ((gridMaterials[0, row].Value is ArbDBClass.DBRow)) {
                            if (gridMaterials.getBool(6, row)) {
                                ArbDBClass.DBRow drow;
                                drow = ((ArbDBClass.DBRow)(gridMaterials[0, row].Value));
                                double qty;
                                // Quantity comes from column 2, price from column 3, unit from
                                // column 1 and expiry from column 4 of the same grid row. The
                                // production date comes from the picker and is the same for every
                                // sticker.
                                qty = gridMaterials.getQty(2, row);
                                double price;
                                price = gridMaterials.getPrice(3, row);
                                ArbPluginClass.UnityItems unity;
                                unity = gridMaterials.getUnityItems(1, row, drow.NameShow, false);
                                DateTime expiry;
                                expiry = ArbConvert.Date(gridMaterials[4, row].Value);
                                DateTime productionDate;
                                productionDate = pickerProductionDate.Value;
                                string barcode;
                                barcode = "";
                                string sql;
                                // Fetches the material's viewMaterials record by its quoted GUID.
                                // If the query returns no row, that material prints no stickers
                                // and curCol is left as it was.
                                sql = (" select * from viewMaterials\r\n                                     where MaterialGUID = " + ArbDBConvert.quotedGuid(drow.GuidValue));
                                sql = (sql
                                            + " order by MaterialCode ");
                                ArbDbCursor tmp;
                                tmp = con.rawQuery(sql);
                                tmp.moveToFirst();
                                if (!tmp.isAfterLast()) {
                                    // qty is a double, so the copy count is qty rounded up: 2.5
                                    // runs cpy 0, 1 and 2, giving three stickers, while 0 or a
                                    // negative quantity gives none.
                                    for (int cpy = 0; (cpy < qty); cpy++) {
                                        // When the slot passes countCol, the filled row is added
                                        // and the slot wraps to 1. Starting from an empty row with
                                        // countCol 3 and 7 copies, slots run 1,2,3,1,2,3,1: two
                                        // full rows are added here and one partial row after the
                                        // loop.
                                        curCol++;
                                        if ((curCol > countCol)) {
                                            // curTbl is null only before the first sticker, when
                                            // there is no row to add yet.
                                            if ((curTbl != null)) {
                                                tblPrint.Rows.Add(curTbl);
                                            }
                                            curCol = 1;
                                        }
                                        // unity.id picks the barcode column: 1 gives Barcode2, 2
                                        // Barcode3, 3 Barcode4, 4 Barcode5, and any other id the
                                        // plain Barcode column. The choice depends only on the
                                        // grid row, though it is made again for each copy.
                                        if ((unity.id == 1)) {
                                            barcode = tmp.getStr("Barcode2");
                                        }
                                        else {
                                            if ((unity.id == 2)) {
                                                barcode = tmp.getStr("Barcode3");
                                            }
                                            else {
                                                if ((unity.id == 3)) {
                                                    barcode = tmp.getStr("Barcode4");
                                                }
                                                else {
                                                    if ((unity.id == 4)) {
                                                        barcode = tmp.getStr("Barcode5");
                                                    }
                                                    else {
                                                        barcode = tmp.getStr("Barcode");
                                                    }
                                                }
                                            }
                                        }
                                        // Slot 1 starts a new DataRow, which stays outside the
                                        // table until it is added on overflow or after the loop.
                                        // It also fills the per-row captions and currency along
                                        // with the first sticker's data.
                                        if ((curCol == 1)) {
                                            curTbl = tblPrint.NewRow();
                                            curTbl["CurrencyCode"] = currencyCodeDef;
                                            curTbl["PriceName"] = getLang("Price");
                                            curTbl["ExpiryDateText"] = getLang("Expiry Date");
                                            curTbl["ProductionDateText"] = getLang("Production Date");
                                            curTbl["GroupName"] = tmp.getStr("GroupName");
                                            curTbl["PartName"] = tmp.getStr("PartName");
                                            curTbl["MaterialCode"] = tmp.getStr("MaterialCode");
                                            curTbl["MaterialName"] = tmp.getStr("MaterialName");
                                            curTbl["UnityName"] = unity.name;
                                            curTbl["Barcode"] = barcode;
                                            curTbl["ExpiryDate"] = expiry;
                                            curTbl["ProductionDate"] = productionDate;
                                            // A non-zero grid price is used as is; a price of
                                            // exactly 0 falls back to the price-list column of the
                                            // viewMaterials record.
                                            if ((price != 0)) {
                                                curTbl["Price"] = price;
                                            }
                                            else {
                                                curTbl["Price"] = tmp.getDouble(fieldPrice);
                                            }
                                            // With logo printing on, reloadEncode2 is called with
                                            // this sticker's barcode and the shared barcodeBitmap
                                            // field is turned into bytes. If reloadEncode2 returns
                                            // false or the bitmap is null, the image cell is left
                                            // unset.
                                            if (isLogoPrinting) {
                                                if (reloadEncode2(barcode)) {
                                                    if ((barcodeBitmap != null)) {
                                                        byte[] buffer;
                                                        buffer = ArbDbStatement.imageToStream(barcodeBitmap);
                                                        curTbl["BarcodeImage"] = buffer;
                                                    }
                                                }
                                            }
                                        }
                                        else {
                                            // Slots 2 to 5 only add material data to the row slot
                                            // 1 created, each under its own suffixed names; the
                                            // captions stay those written for slot 1.
                                            if ((curCol == 2)) {
                                                curTbl["GroupName2"] = tmp.getStr("GroupName");
                                                curTbl["PartName2"] = tmp.getStr("PartName");
                                                curTbl["MaterialCode2"] = tmp.getStr("MaterialCode");
                                                curTbl["MaterialName2"] = tmp.getStr("MaterialName");
                                                curTbl["UnityName2"] = unity.name;
                                                curTbl["Barcode2"] = barcode;
                                                if ((price != 0)) {
                                                    curTbl["Price2"] = price;
                                                }
                                                else {
                                                    curTbl["Price2"] = tmp.getDouble(fieldPrice);
                                                }
                                                curTbl["ExpiryDate2"] = expiry;
                                                curTbl["ProductionDate2"] = productionDate;
                                                if (isLogoPrinting) {
                                                    if (reloadEncode2(barcode)) {
                                                        if ((barcodeBitmap != null)) {
                                                            byte[] buffer;
                                                            buffer = ArbDbStatement.imageToStream(barcodeBitmap);
                                                            curTbl["BarcodeImage2"] = buffer;
                                                        }
                                                    }
                                                }
                                            }
                                            else {
                                                if ((curCol == 3)) {
                                                    curTbl["GroupName3"] = tmp.getStr("GroupName");
                                                    curTbl["PartName3"] = tmp.getStr("PartName");
                                                    curTbl["MaterialCode3"] = tmp.getStr("MaterialCode");
                                                    curTbl["MaterialName3"] = tmp.getStr("MaterialName");
                                                    curTbl["UnityName3"] = unity.name;
                                                    curTbl["Barcode3"] = barcode;
                                                    if ((price != 0)) {
                                                        curTbl["Price3"] = price;
                                                    }
                                                    else {
                                                        curTbl["Price3"] = tmp.getDouble(fieldPrice);
                                                    }
                                                    curTbl["ExpiryDate3"] = expiry;
                                                    curTbl["ProductionDate3"] = productionDate;
                                                    if (isLogoPrinting) {
                                                        if (reloadEncode2(barcode)) {
                                                            if ((barcodeBitmap != null)) {
                                                                byte[] buffer;
                                                                buffer = ArbDbStatement.imageToStream(barcodeBitmap);
                                                                curTbl["BarcodeImage3"] = buffer;
                                                            }
                                                        }
                                                    }
                                                }
                                                else {
                                                    if ((curCol == 4)) {
                                                        curTbl["GroupName4"] = tmp.getStr("GroupName");
                                                        curTbl["PartName4"] = tmp.getStr("PartName");
                                                        curTbl["MaterialCode4"] = tmp.getStr("MaterialCode");
                                                        curTbl["MaterialName4"] = tmp.getStr("MaterialName");
                                                        curTbl["UnityName4"] = unity.name;
                                                        curTbl["Barcode4"] = barcode;
                                                        if ((price != 0)) {
                                                            curTbl["Price4"] = price;
                                                        }
                                                        else {
                                                            curTbl["Price4"] = tmp.getDouble(fieldPrice);
                                                        }
                                                        curTbl["ExpiryDate4"] = expiry;
                                                        curTbl["ProductionDate4"] = productionDate;
                                                        if (isLogoPrinting) {
                                                            if (reloadEncode2(barcode)) {
                                                                if ((barcodeBitmap != null)) {
                                                                    byte[] buffer;
                                                                    buffer = ArbDbStatement.imageToStream(barcodeBitmap);
                                                                    curTbl["BarcodeImage4"] = buffer;
                                                                }
                                                            }
                                                        }
                                                    }
                                                    else {
                                                        if ((curCol == 5)) {
                                                            curTbl["GroupName5"] = tmp.getStr("GroupName");
                                                            curTbl["PartName5"] = tmp.getStr("PartName");
                                                            curTbl["MaterialCode5"] = tmp.getStr("MaterialCode");
                                                            curTbl["MaterialName5"] = tmp.getStr("MaterialName");
                                                            curTbl["UnityName5"] = unity.name;
                                                            curTbl["Barcode5"] = barcode;
                                                            if ((price != 0)) {
                                                                curTbl["Price5"] = price;
                                                            }
                                                            else {
                                                                curTbl["Price5"] = tmp.getDouble(fieldPrice);
                                                            }
                                                            curTbl["ExpiryDate5"] = expiry;
                                                            curTbl["ProductionDate5"] = productionDate;
                                                            if (isLogoPrinting) {
                                                                if (reloadEncode2(barcode)) {
                                                                    if ((barcodeBitmap != null)) {
                                                                        byte[] buffer;
                                                                        buffer = ArbDbStatement.imageToStream(barcodeBitmap);
                                                                        curTbl["BarcodeImage5"] = buffer;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Adds the last, possibly partly filled row; its unused slots keep unset values.
                // If no sticker was made, curTbl is still null and the empty table is still sent
                // to the printer.
                if ((curTbl != null)) {
                    tblPrint.Rows.Add(curTbl);
                }
                // printing
                string printerGUID;
                // The printer GUID and name come from editPrinterStickers. The other options are
                // copied from printState, except isMes, isThread and fileName, which are fixed
                // here.
                printerGUID = editPrinterStickers.GuidValue;
                string printerName;
                printerName = ArbPluginPrinter.getPrinterName(con, printerGUID);
                ArbDBClass.PrintOption printOption = new ArbDBClass.PrintOption();
                printOption.printerGUID = printerGUID;
                printOption.printerName = printerName;
                printOption.isPreview = printState.isPreview;
                printOption.isLatin = printState.isLatin;
                printOption.isSendEmail = printState.isSendEmail;
                printOption.isMes = true;
                printOption.countPrint = printState.countPrint;
                printOption.isPrintA4 = printState.isPrintA4;
                printOption.specialGUID = printState.specialGUID;
                printOption.isSpecialPrinting = printState.isSpecialPrinting;
                printOption.fieldCard = printState.fieldCard;
                printOption.isExportPDF = printState.isExportPDF;
                printOption.isPrintCardImage = printState.isPrintCardImage;
                printOption.isThread = false;
                printOption.fileName = "PrintingStickers";
                // The DataTable is wrapped in an ArbDbCursor so that printTable receives it in the
                // same cursor form as a query result.
                ArbDbCursor tcursor = new ArbDbCursor(tblPrint);
                ArbPluginPrinter.printTable(this, con, tcursor, printOption);
            }
            catch (Exception ex) {
                // Any exception is logged under QuameRel682, the code every handler in this file
                // uses, and nothing after the failing step runs.
                ArbGlobal.addError("QuameRel682", ex);
            }
            finally {
                isViewMesError = true;
            }
        }
        
        /// <summary>
        /// Reports this form as parent and the GUID of the material on the requested grid row. It
        /// starts from the all-zero GUID and replaces it only with a DBRow GUID that differs from
        /// it, so empty rows and cells without a DBRow report the all-zero GUID.
        /// </summary>
        private void gridMaterials_OnGetGUID(object sender, EventArgs e, ref ArbClass.EventGridProperty property, ref ArbDbForm parentForm, ref string guid) {
            try {
                parentForm = this;
                guid = "00000000-0000-0000-0000-000000000000";
                if ((gridMaterials[0, property.row].Value != null)) {
                    if ((gridMaterials[0, property.row].Value is ArbDBClass.DBRow)) {
                        ArbDBClass.DBRow curRow = ((ArbDBClass.DBRow)(gridMaterials[0, property.row].Value));
                        if ((curRow != null)) {
                            if (!curRow.GuidValue.Equals("00000000-0000-0000-0000-000000000000")) {
                                guid = curRow.GuidValue;
                            }
                        }
                    }
                }
            }
            catch (Exception ex) {
                ArbGlobal.addError("QuameRel682", ex);
            }
        }
        
        /// <summary>
        /// Returns a size factor per grid column: column 0, which holds the material DBRow, gets
        /// 2.0, column 6, the print check read when printing, gets 0.5, and every other column gets
        /// 1.
        /// </summary>
        private double gridMaterials_OnColSize(object sender, EventArgs e, int col) {
            if ((0 == col)) {
                return 2.0;
            }
            else {
                if ((6 == col)) {
                    return 0.5;
                }
                else {
                    return 1;
                }
            }
        }
        
        /// <summary>
        /// Calls gridMaterials.resizeGrid on every resize of the form.
        /// </summary>
        private void FormBarcodePrinter_Resize(object sender, EventArgs e) {
            gridMaterials.resizeGrid();
        }
        
        /// <summary>
        /// Acts on a finished cell edit by column: column 0 resolves the entry into materials,
        /// column 1 calls changeUnity, and column 4 normalises the expiry text. Other columns get
        /// no follow-up.
        /// </summary>
        private void gridAssembled_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
            try {
                int col;
                col = e.ColumnIndex;
                int row;
                row = e.RowIndex;
                if ((col == 0)) {
                    ArbDBClass.DBRow[] rows;
                    // changeColumnMaterials can return several DBRows for one entry. Each one with
                    // a GUID other than all-zero is added at row plus its index, so they land on
                    // consecutive rows starting at the edited one, and its Hold string is parsed
                    // to an int for the last argument.
                    rows = gridMaterials.changeColumnMaterials(con, row, col);
                    if ((rows != null)) {
                        for (int ik = 0; (ik < rows.Length); ik++) {
                            if (!rows[ik].GuidValue.Equals("00000000-0000-0000-0000-000000000000")) {
                                addMaterialStickers((row + ik), rows[ik].GuidValue, "00000000-0000-0000-0000-000000000000", "00000000-0000-0000-0000-000000000000", "00000000-0000-0000-0000-000000000000", false, ArbConvert.StrToInt(rows[ik].Hold));
                            }
                        }
                    }
                }
                if ((col == 1)) {
                    // changeUnity receives the edited row and the column name getPriceField
                    // returns for the current compoPriceStickers selection.
                    changeUnity(row, getPriceField());
                }
                if ((col == 4)) {
                    ArbGlobal.addMes("IndexColExpiry");
                    string hold;
                    // Reads the typed expiry text and writes back what fixDateInput returns.
                    // Column 4 therefore holds that form by the time butAddMat_OnClickPrint
                    // converts it with ArbConvert.Date.
                    hold = ArbConvert.Str(gridMaterials[4, row].Value);
                    gridMaterials[4, row].Value = ArbConvert.fixDateInput(hold);
                }
            }
            catch (Exception ex) {
                ArbGlobal.addError("QuameRel682", ex);
            }
        }
        
        /// <summary>
        /// Maps the compoPriceStickers number to a column name. butAddMat_OnClickPrint reads
        /// fallback prices from the viewMaterials column of that name and returns early on -1
        /// before calling this.
        /// </summary>
        private string getPriceField() {
            return ArbPluginGlobal.getPriceField(compoPriceStickers.getNumber());
        }
        
        /// <summary>
        /// Adds materials by group, by part or by both. With neither chosen, meaning both GUIDs are
        /// all-zero, nothing happens. Otherwise -1 is passed as the row, with all-zero material and
        /// fourth GUIDs, and checkEmptyTable's state is passed through.
        /// </summary>
        private void butAdd_Click(object sender, EventArgs e) {
            string guidGroup;
            guidGroup = editGroupsStickers.GuidValue;
            string guidPart;
            guidPart = editPartsStickers.GuidValue;
            if ((!guidGroup.Equals("00000000-0000-0000-0000-000000000000")
                        || !guidPart.Equals("00000000-0000-0000-0000-000000000000"))) {
                addMaterialStickers(-1, "00000000-0000-0000-0000-000000000000", guidGroup, guidPart, "00000000-0000-0000-0000-000000000000", checkEmptyTable.Checked, 0);
            }
        }
    }
}
