/*
 * Turns report special fields into either an image or a text value at print time, on top of the
 * general drawing in GeneralPrint. drowSpecialField is the entry point: it first asks
 * getSpecialFieldImage, which routes logo, photo, barcode, QR and card fields to private loaders
 * that read company and branch settings from ArbGlobal, image files through ArbFiles, or columns
 * of the current cursorMain row. When no image results, it asks getSpecialFieldText, which
 * resolves dates, paging, company, branch, user and system values, with isLatinName choosing
 * between primary and Latin values. Every loader logs failures with ArbGlobal.addError and returns
 * null instead of throwing, so a broken image degrades to text. getSpecialField maps a layout
 * field name to its enum value.
 */
using MiderexBarcodeCoder;
using QuasaLin;
using MiderexQRCoder;
using static ZenteRex.ZenteRexClass;
using SolveRix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.IO;

namespace ZenteRex
{
    /// <summary>
    /// Depends on the row that cursorMain is positioned on while printing, so the row-based values
    /// (item number, barcode, bill QR, customer QR, card image) must be resolved while that row is
    /// current.
    /// </summary>
    class SpecialPrint : GeneralPrint
    {
        #region drawText
        /// <summary>
        /// Mutates the field it is given: after an image is drawn, Text stays empty and
        /// IsTransparent stays true on the same TFieldObject, and in the text case Text is
        /// overwritten by the resolved value, so a later call on the same object sees the new Text
        /// as its default.
        /// </summary>
        public void drowSpecialField(Canvas canvas, Rectangle rect, TFieldObject field)
        {
            // Both report-sum fields return before anything is drawn, so neither their image nor
            // their text reaches the canvas.
            if (field.SpecialField == TSpecialField.TitleReportSum || field.SpecialField == TSpecialField.FieldReportSum)
                return; // حذف من عملية الطباعة
            // Text is passed by ref so the image lookup can clear it; every image-type field
            // clears Text before its loader runs, so a logo with no file still ends up with an
            // empty default for the text step.
            Bitmap image = getSpecialFieldImage(field, ref field.Text);
            if (image != null)
            {
                // The bitmap is created by the loader and owned here, so it is disposed right
                // after drawing; file-loaded bitmaps otherwise keep their source file open.
                canvas.drawBitmap(image, rect);
                image.Dispose();
                field.Text = "";
                // Clearing the text and making the box transparent lets the shared drowText call
                // below run without painting a background or text over the image just drawn.
                field.IsTransparent = true;
            }
            else
            {
                // The field's current Text is the fallback, so a non-special field or an image
                // field whose loader returned null keeps that text. For example, a BranchLogo with
                // no file has Text already cleared to empty, getSpecialFieldText returns that
                // empty default, and an empty box is drawn.
                field.Text = getSpecialFieldText(field.SpecialField, field.Text);
            }

            // رسم النص في الصندوق
            drowText(canvas, rect, field);
        }

        /// <summary>
        /// Returns a new bitmap for image-type special fields and null for everything else; text is
        /// left untouched when the field is not an image type.
        /// </summary>
        private Bitmap getSpecialFieldImage(TFieldObject field, ref string text)
        {
            // Any exception from a loader or from reloadInfoCompany is caught here and logged, and
            // the method falls through to return null, so drawing continues with text.
            try
            {
                if (field.SpecialField == TSpecialField.CompanyLogo)
                {
                    text = "";
                    return ArbDBGlobal.reloadInfoCompany(); // لوجو عام سريع
                }
                if (field.SpecialField == TSpecialField.BranchLogo)
                {
                    text = "";
                    return getBranchLogo();
                }
                if (field.SpecialField == TSpecialField.CompanyScreenLogo)
                {
                    text = "";
                    return getCompanyScreenLogo();
                }
                if (field.SpecialField == TSpecialField.BranchScreenLogo)
                {
                    text = "";
                    return getBranchScreenLogo();
                }
                // The numbered photo fields are offset by one: enum values 01, 02 and 03 call the
                // getters suffixed 00, 01 and 02.
                if (field.SpecialField == TSpecialField.CompanyPhoto01)
                {
                    text = "";
                    return getCompanyPhoto00();
                }
                if (field.SpecialField == TSpecialField.BranchPhoto01)
                {
                    text = "";
                    return getBranchPhoto00();
                }
                if (field.SpecialField == TSpecialField.CompanyPhoto02)
                {
                    text = "";
                    return getCompanyPhoto01();
                }
                if (field.SpecialField == TSpecialField.BranchPhoto02)
                {
                    text = "";
                    return getBranchPhoto01();
                }
                if (field.SpecialField == TSpecialField.CompanyPhoto03)
                {
                    text = "";
                    return getCompanyPhoto02();
                }
                if (field.SpecialField == TSpecialField.BranchPhoto03)
                {
                    text = "";
                    return getBranchPhoto02();
                }
                if (field.SpecialField == TSpecialField.ImageBarcode)
                {
                    text = "";
                    return getImageBarcode();
                }
                if (field.SpecialField == TSpecialField.ImageBillQR)
                {
                    text = "";
                    return getImageBillQR();
                }
                if (field.SpecialField == TSpecialField.ImageInfoQR)
                {
                    text = "";
                    return getImageInfoQR();
                }
                if (field.SpecialField == TSpecialField.ImageCard)
                {
                    text = "";
                    return getImageCard();
                }
                if (field.SpecialField == TSpecialField.CompanyURL)
                {
                    text = "";
                    return getImageCompanyURL();
                }
            }
            catch (Exception err)
            {
                // The code string identifies this call site in the error log; each loader below
                // logs under its own code.
                ArbGlobal.addError("MiderexDBReport0082", err);
            }

            return null;
        }

        /// <summary>
        /// Resolves a special field to display text, returning def for any value it does not
        /// handle. Checks run in order and the first match wins.
        /// </summary>
        public override string getSpecialFieldText(TSpecialField specialField, string def)
        {
            // Date and time are read from DateTime.Now on each call, so two time fields on one
            // page are evaluated separately.
            if (specialField == TSpecialField.PrintDate)
                return ArbFormat.dateR(DateTime.Now);
            if (specialField == TSpecialField.PrintTime)
                return ArbFormat.timeR(DateTime.Now);
            if (specialField == TSpecialField.PrintDateTime)
                return ArbFormat.dateTimeR(DateTime.Now);
            // IndexPage and CountPage are used as they stand, joined by the localized words; with
            // IndexPage 2 and CountPage 5 the result is the localized Page, then 2, the localized
            // to, then 5.
            if (specialField == TSpecialField.PrintPageNofM)
                return getLang("Page") + " " + IndexPage.ToString() + " " + getLang("to") + " " + CountPage.ToString(); ;
            // indexRow is zero-based, so the first row prints as 1 and row 9 as 10.
            if (specialField == TSpecialField.NoItems)
                return (cursorMain.indexRow + 1).ToString();
            // When isLatinName is set, the plain and Latin variants swap: the plain field follows
            // the report language and the Latin field shows the other language.
            if (specialField == TSpecialField.CompanyName)
            {
                if (isLatinName)
                    return ZenteRexInfo.getCompanyLatinName();
                return ZenteRexInfo.getCompanyName();
            }
            if (specialField == TSpecialField.CompanyNameLatin)
            {
                if (isLatinName)
                    return ZenteRexInfo.getCompanyName();
                return ZenteRexInfo.getCompanyLatinName();
            }
            if (specialField == TSpecialField.CompanyInformation)
            {
                if (isLatinName)
                    return ZenteRexInfo.getCompanyInformationLatin();
                return ZenteRexInfo.getCompanyInformation();
            }
            if (specialField == TSpecialField.CompanyInformationLatin)
            {
                if (isLatinName)
                    return ZenteRexInfo.getCompanyInformation();
                return ZenteRexInfo.getCompanyInformationLatin();
            }

            if (specialField == TSpecialField.CompanyTaxNumber)
                return ZenteRexInfo.getCompanyTaxNumber();
            if (specialField == TSpecialField.CompanyCommercialRegistry)
                return ZenteRexInfo.getCompanyCommercialRegistry();
            if (specialField == TSpecialField.CompanyVatNumber)
                return ZenteRexInfo.getCompanyVatNumber();
            if (specialField == TSpecialField.CompanyMobile)
                return ZenteRexInfo.getCompanyMobile();
            if (specialField == TSpecialField.CompanyPhone)
                return ZenteRexInfo.getCompanyPhone();
            if (specialField == TSpecialField.CompanyLatitude)
                return ZenteRexInfo.getCompanyLatitude();
            if (specialField == TSpecialField.CompanyLongitude)
                return ZenteRexInfo.getCompanyLongitude();
            if (specialField == TSpecialField.CompanyStreetName)
                return ZenteRexInfo.getCompanyStreetName();
            if (specialField == TSpecialField.CompanyFloor)
                return ZenteRexInfo.getCompanyFloor();
            if (specialField == TSpecialField.CompanyRoom)
                return ZenteRexInfo.getCompanyRoom();
            if (specialField == TSpecialField.CompanyID)
                return ZenteRexInfo.getCompanyID();
            if (specialField == TSpecialField.CompanyAddress)
                return ZenteRexInfo.getCompanyAddress();
            if (specialField == TSpecialField.CompanyPostalCode)
                return ZenteRexInfo.getCompanyPostalCode();
            if (specialField == TSpecialField.CompanyRegion)
                return ZenteRexInfo.getCompanyRegion();
            if (specialField == TSpecialField.CompanyCity)
                return ZenteRexInfo.getCompanyCity();
            if (specialField == TSpecialField.CompanyCountry)
                return ZenteRexInfo.getCompanyCountry();
            if (specialField == TSpecialField.CompanyCountryCode)
                return ZenteRexInfo.getCompanyCountryCode();
            if (specialField == TSpecialField.CompanyPlotIdentification)
                return ZenteRexInfo.getCompanyPlotIdentification();
            if (specialField == TSpecialField.CompanyEmail)
                return ZenteRexInfo.getCompanyEmail();
            // Reads the company region value, as the branch district field below also does.
            if (specialField == TSpecialField.CompanyDistrict)
                return ZenteRexInfo.getCompanyRegion();
            if (specialField == TSpecialField.CompanyBuildingNo)
                return ZenteRexInfo.getCompanyBuildingNo();
            if (specialField == TSpecialField.CompanyNotes)
                return ZenteRexInfo.getCompanyNotes();

            if (specialField == TSpecialField.PrinterInformation)
            {
                if (isLatinName)
                    return ZenteRexInfo.getCompanyPrinterLatinInformation();
                return ZenteRexInfo.getCompanyPrinterInformation();
            }
            if (specialField == TSpecialField.PrinterInformationLatin)
            {
                if (isLatinName)
                    return ZenteRexInfo.getCompanyPrinterInformation();
                return ZenteRexInfo.getCompanyPrinterLatinInformation();
            }

            // Branch names fall back to the non-Latin value whenever the Latin value is empty, so
            // a Latin report never prints an empty branch name.
            if (specialField == TSpecialField.BranchName)
            {
                if (isLatinName && !ArbGlobal.branchInfo.LatinName.Equals(""))
                    return ArbGlobal.branchInfo.LatinName;
                return ArbGlobal.branchInfo.Name;
            }
            if (specialField == TSpecialField.BranchLatinName)
            {
                // Returns the non-Latin name when the report is Latin (the two fields swap) or
                // when no Latin name exists.
                if (isLatinName || ArbGlobal.branchInfo.LatinName.Equals(""))
                    return ArbGlobal.branchInfo.Name;
                return ArbGlobal.branchInfo.LatinName;
            }
            // The remaining branch values are returned directly from ArbGlobal.branchInfo with no
            // language switch or fallback.
            if (specialField == TSpecialField.BranchTaxNumber)
                return ArbGlobal.branchInfo.TaxNumber;
            if (specialField == TSpecialField.BranchVatNumber)
                return ArbGlobal.branchInfo.VatNumber;
            if (specialField == TSpecialField.BranchCommercialRegistry)
                return ArbGlobal.branchInfo.CommercialRegistry;
            if (specialField == TSpecialField.BranchPhone)
                return ArbGlobal.branchInfo.Phone;
            if (specialField == TSpecialField.BranchMobile)
                return ArbGlobal.branchInfo.Mobile;
            if (specialField == TSpecialField.BranchEmail)
                return ArbGlobal.branchInfo.Email;
            if (specialField == TSpecialField.BranchLatitude)
                return ArbGlobal.branchInfo.Latitude;
            if (specialField == TSpecialField.BranchLongitude)
                return ArbGlobal.branchInfo.Longitude;
            // Same swap and empty-Latin fallback as the branch name, applied to the company info
            // text stored on the branch.
            if (specialField == TSpecialField.BranchCompanyInfo)
            {
                if (isLatinName && !ArbGlobal.branchInfo.CompanyLatinInfo.Equals(""))
                    return ArbGlobal.branchInfo.CompanyLatinInfo;
                return ArbGlobal.branchInfo.CompanyInfo;
            }
            if (specialField == TSpecialField.BranchCompanyLatinInfo)
            {
                if (isLatinName || ArbGlobal.branchInfo.CompanyLatinInfo.Equals(""))
                    return ArbGlobal.branchInfo.CompanyInfo;
                return ArbGlobal.branchInfo.CompanyLatinInfo;
            }
            // Same swap and fallback rule, applied to the branch print info.
            if (specialField == TSpecialField.BranchPrintInfo)
            {
                if (isLatinName && !ArbGlobal.branchInfo.PrintLatinInfo.Equals(""))
                    return ArbGlobal.branchInfo.PrintLatinInfo;
                return ArbGlobal.branchInfo.PrintInfo;
            }
            if (specialField == TSpecialField.BranchPrintLatinInfo)
            {
                if (isLatinName || ArbGlobal.branchInfo.PrintLatinInfo.Equals(""))
                    return ArbGlobal.branchInfo.PrintInfo;
                return ArbGlobal.branchInfo.PrintLatinInfo;
            }

            if (specialField == TSpecialField.BranchBuildingNo)
                return ArbGlobal.branchInfo.BuildingNumber;
            if (specialField == TSpecialField.BranchDistrict)
                return ArbGlobal.branchInfo.Region;
            if (specialField == TSpecialField.BranchCity)
                return ArbGlobal.branchInfo.City;
            if (specialField == TSpecialField.BranchCountry)
                return ArbGlobal.branchInfo.Country;
            if (specialField == TSpecialField.BranchCountryCode)
                return ArbGlobal.branchInfo.CountryCode;
            if (specialField == TSpecialField.BranchPlotIdentification)
                return ArbGlobal.branchInfo.PlotIdentification;
            if (specialField == TSpecialField.BranchPostalCode)
                return ArbGlobal.branchInfo.PostalCode;
            if (specialField == TSpecialField.BranchStreetName)
                return ArbGlobal.branchInfo.StreetName;
            if (specialField == TSpecialField.BranchRoom)
                return ArbGlobal.branchInfo.Room;
            if (specialField == TSpecialField.BranchFloor)
                return ArbGlobal.branchInfo.Floor;
            if (specialField == TSpecialField.BranchID)
                return ArbGlobal.branchInfo.ID;
            if (specialField == TSpecialField.BranchAddress)
                return ArbGlobal.branchInfo.Address;
            if (specialField == TSpecialField.BranchNotes)
                return ArbGlobal.branchInfo.Notes;

            if (specialField == TSpecialField.PrintUser)
                return getPrintUser();
            if (specialField == TSpecialField.SystemName)
                return getSystemName();
            // Reached by every special field not matched above, including all image types and
            // None.
            return def;
        }

        /// <summary>
        /// Picks the logged-in user's name from ArbDBUser in the report language.
        /// </summary>
        private string getPrintUser()
        {
            if (isLatinName)
                return ArbDBUser.LatinName;
            return ArbDBUser.Name;
        }

        /// <summary>
        /// Returns the localized text for the Windows key through getLang rather than a value read
        /// from the system.
        /// </summary>
        private string getSystemName()
        {
            return getLang("Windows");
        }

        /// <summary>
        /// Encodes the bill QR text produced by ZenteRexInfo.getBillQR from the current row. It
        /// requires a GUID column, so documents without one get no QR, and an empty QR text also
        /// yields no image.
        /// </summary>
        private Bitmap getImageBillQR()
        {
            // The column test happens before the try, so a cursor without a GUID column returns
            // null without logging an error.
            if (!cursorMain.isFieldFound("GUID"))
                return null;
            try
            {
                string guid = ZenteRexInfo.getBillQR(cursorMain);
                // Only an empty string is rejected; any other text from getBillQR is encoded as
                // is.
                if (guid.Equals(""))
                    return null;
                return MiderexQR.getQR(guid);
            }
            catch (Exception err)
            {
                ArbGlobal.addError("MiderexDBReport0098", err);
                return null;
            }
        }

        /// <summary>
        /// Encodes the company web URL as a QR image, returning null with no error when the URL is
        /// empty.
        /// </summary>
        private Bitmap getImageCompanyURL()
        {
            if (ArbGlobal.companyInfo.WebURL.Equals(""))
                return null;
            try
            {
                return MiderexQR.getQR(ArbGlobal.companyInfo.WebURL);
            }
            catch (Exception err)
            {
                ArbGlobal.addError("MiderexDBReport0097", err);
                return null;
            }
        }

        /// <summary>
        /// Builds a QR from customer contact columns of the current row. The CustomerPhone column
        /// acts as the gate: only when it exists are the other customer columns read.
        /// </summary>
        private Bitmap getImageInfoQR()
        {
            if (!cursorMain.isFieldFound("CustomerPhone"))
                return null;

            try
            {
                string phone = cursorMain.getStr("CustomerPhone");
                string mobile = cursorMain.getStr("CustomerMobile");
                string address = cursorMain.getStr("CustomerAddress");
                string address2 = cursorMain.getStr("CustomerAddress2");
                string notes = cursorMain.getStr("CustomerNotes");
                string latitude = cursorMain.getStr("CustomerLatitude");
                string longitude = cursorMain.getStr("CustomerLongitude");

                // Lines are appended in a fixed order (phone, mobile, address, notes), each ending
                // in a newline and each skipped when empty. For example, phone 123 with empty
                // mobile, address and notes gives 123 followed by a newline.
                string content = "";
                if (!phone.Equals(""))
                    content = content + phone + "\n";
                if (!mobile.Equals(""))
                    content = content + mobile + "\n";
                if (!address.Equals(""))
                    content = content + address + "\n";
                if (!notes.Equals(""))
                    content = content + notes + "\n";
                // The maps link is added last and without a trailing newline, and only when both
                // coordinates are present; one coordinate alone adds nothing.
                if (!latitude.Equals("") && !longitude.Equals(""))
                    content = content + "http://maps.google.com/maps?q=loc:" + latitude + "," + longitude;

                // If every part was empty, no QR is produced.
                if (content.Equals(""))
                    return null;
                return MiderexQR.getQR(content);
            }
            catch (Exception err)
            {
                ArbGlobal.addError("MiderexDBReport0111", err);
                return null;
            }
        }

        /// <summary>
        /// Draws a bill barcode from the integer Number column of the current row.
        /// </summary>
        private Bitmap getImageBarcode()
        {
            try
            {
                int number = cursorMain.getInt("Number");
                // A number of 0 yields no barcode rather than an encoded zero.
                if (number == 0)
                    return null;
                return MiderexBarcode.getBarcodeBill(number);
            }
            catch (Exception err)
            {
                ArbGlobal.addError("MiderexDBReport0101", err);
                return null;
            }
        }

        /// <summary>
        /// fieldCard names the row column that holds the card image's GUID; an empty name means no
        /// card image is looked up.
        /// </summary>
        private Bitmap getImageCard()
        {
            if (fieldCard.Equals(""))
                return null;
            try
            {
                string guid = cursorMain.getGuid(fieldCard);
                // The GUID is turned into a file path by ArbFiles.getFileImage; a missing file
                // returns null quietly, while a file that exists but cannot be decoded as an image
                // throws and is logged below.
                if (File.Exists(ArbFiles.getFileImage(guid)))
                    return new Bitmap(ArbFiles.getFileImage(guid));
                return null;
            }
            catch (Exception err)
            {
                ArbGlobal.addError("MiderexDBReport0099", err);
                return null;
            }
        }

        /// <summary>
        /// Same pattern as every logo and photo loader below: reject the all-zero GUID string,
        /// resolve the image path, load the file if it exists, otherwise return null, and log any
        /// exception under a loader-specific code.
        /// </summary>
        private Bitmap getBranchLogo()
        {
            // The GUID is compared as a string with this exact text, so only this lowercase,
            // hyphenated form is skipped before touching the file system.
            if (ArbGlobal.branchInfo.GUID.Equals("00000000-0000-0000-0000-000000000000"))
                return null;
            try
            {
                if (File.Exists(ArbFiles.getFileImage(ArbGlobal.branchInfo.GUID)))
                    return new Bitmap(ArbFiles.getFileImage(ArbGlobal.branchInfo.GUID));
                return null;
            }
            catch (Exception err)
            {
                ArbGlobal.addError("MiderexDBReport0100", err);
                return null;
            }
        }

        /// <summary>
        /// Loads the company screen logo from the file linked to companyInfo.ScreenGUID.
        /// </summary>
        private Bitmap getCompanyScreenLogo()
        {
            if (ArbGlobal.companyInfo.ScreenGUID.Equals("00000000-0000-0000-0000-000000000000"))
                return null;
            try
            {
                if (File.Exists(ArbFiles.getFileImage(ArbGlobal.companyInfo.ScreenGUID)))
                    return new Bitmap(ArbFiles.getFileImage(ArbGlobal.companyInfo.ScreenGUID));
                return null;
            }
            catch (Exception err)
            {
                ArbGlobal.addError("MiderexDBReport0109", err);
                return null;
            }
        }

        /// <summary>
        /// Backs the CompanyPhoto01 field, reading companyInfo.Photo00GUID.
        /// </summary>
        private Bitmap getCompanyPhoto00()
        {
            if (ArbGlobal.companyInfo.Photo00GUID.Equals("00000000-0000-0000-0000-000000000000"))
                return null;
            try
            {
                if (File.Exists(ArbFiles.getFileImage(ArbGlobal.companyInfo.Photo00GUID)))
                    return new Bitmap(ArbFiles.getFileImage(ArbGlobal.companyInfo.Photo00GUID));
                return null;
            }
            catch (Exception err)
            {
                ArbGlobal.addError("MiderexDBReport0105", err);
                return null;
            }
        }

        /// <summary>
        /// Backs the BranchPhoto01 field, reading branchInfo.Photo00GUID.
        /// </summary>
        private Bitmap getBranchPhoto00()
        {
            if (ArbGlobal.branchInfo.Photo00GUID.Equals("00000000-0000-0000-0000-000000000000"))
                return null;
            try
            {
                if (File.Exists(ArbFiles.getFileImage(ArbGlobal.branchInfo.Photo00GUID)))
                    return new Bitmap(ArbFiles.getFileImage(ArbGlobal.branchInfo.Photo00GUID));
                return null;
            }
            catch (Exception err)
            {
                ArbGlobal.addError("MiderexDBReport0096", err);
                return null;
            }
        }

        /// <summary>
        /// Backs the CompanyPhoto02 field, reading companyInfo.Photo01GUID.
        /// </summary>
        private Bitmap getCompanyPhoto01()
        {
            if (ArbGlobal.companyInfo.Photo01GUID.Equals("00000000-0000-0000-0000-000000000000"))
                return null;
            try
            {
                if (File.Exists(ArbFiles.getFileImage(ArbGlobal.companyInfo.Photo01GUID)))
                    return new Bitmap(ArbFiles.getFileImage(ArbGlobal.companyInfo.Photo01GUID));
                return null;
            }
            catch (Exception err)
            {
                ArbGlobal.addError("MiderexDBReport0103", err);
                return null;
            }
        }

        /// <summary>
        /// Backs the BranchPhoto02 field, reading branchInfo.Photo01GUID.
        /// </summary>
        private Bitmap getBranchPhoto01()
        {
            if (ArbGlobal.branchInfo.Photo01GUID.Equals("00000000-0000-0000-0000-000000000000"))
                return null;
            try
            {
                if (File.Exists(ArbFiles.getFileImage(ArbGlobal.branchInfo.Photo01GUID)))
                    return new Bitmap(ArbFiles.getFileImage(ArbGlobal.branchInfo.Photo01GUID));
                return null;
            }
            catch (Exception err)
            {
                ArbGlobal.addError("MiderexDBReport0107", err);
                return null;
            }
        }

        /// <summary>
        /// Backs the CompanyPhoto03 field, reading companyInfo.Photo02GUID.
        /// </summary>
        private Bitmap getCompanyPhoto02()
        {
            if (ArbGlobal.companyInfo.Photo02GUID.Equals("00000000-0000-0000-0000-000000000000"))
                return null;
            try
            {
                if (File.Exists(ArbFiles.getFileImage(ArbGlobal.companyInfo.Photo02GUID)))
                    return new Bitmap(ArbFiles.getFileImage(ArbGlobal.companyInfo.Photo02GUID));
                return null;
            }
            catch (Exception err)
            {
                ArbGlobal.addError("MiderexDBReport0104", err);
                return null;
            }
        }

        /// <summary>
        /// Backs the BranchPhoto03 field, reading branchInfo.Photo02GUID.
        /// </summary>
        private Bitmap getBranchPhoto02()
        {
            if (ArbGlobal.branchInfo.Photo02GUID.Equals("00000000-0000-0000-0000-000000000000"))
                return null;
            try
            {
                if (File.Exists(ArbFiles.getFileImage(ArbGlobal.branchInfo.Photo02GUID)))
                    return new Bitmap(ArbFiles.getFileImage(ArbGlobal.branchInfo.Photo02GUID));
                return null;
            }
            catch (Exception err)
            {
                ArbGlobal.addError("MiderexDBReport0108", err);
                return null;
            }
        }

        /// <summary>
        /// Loads the branch screen logo from the file linked to branchInfo.ScreenGUID.
        /// </summary>
        private Bitmap getBranchScreenLogo()
        {
            if (ArbGlobal.branchInfo.ScreenGUID.Equals("00000000-0000-0000-0000-000000000000"))
                return null;
            try
            {
                if (File.Exists(ArbFiles.getFileImage(ArbGlobal.branchInfo.ScreenGUID)))
                    return new Bitmap(ArbFiles.getFileImage(ArbGlobal.branchInfo.ScreenGUID));
                return null;
            }
            catch (Exception err)
            {
                ArbGlobal.addError("MiderexDBReport0110", err);
                return null;
            }
        }

        #endregion

        /// <summary>
        /// Matches a layout field name against each enum member's name, case-sensitively and in
        /// full; PrintDate maps to TSpecialField.PrintDate, while printdate or an unknown name maps
        /// to None.
        /// </summary>
        public override TSpecialField getSpecialField(string fieldName)
        {
            // The list of enum values is rebuilt on every call and scanned linearly; the first
            // member whose name equals fieldName is returned.
            List<TSpecialField> lst = Enum.GetValues(typeof(TSpecialField)).Cast<TSpecialField>().ToList();
            for (int i = 0; i < lst.Count; i++)
                if (lst[i].ToString().Equals(fieldName))
                    return lst[i];
            return TSpecialField.None;
        }
    }
}
