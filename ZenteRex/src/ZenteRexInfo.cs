/*
 * Supplies the company details shown on printed output and builds the code string printed on a
 * bill. Each getter starts from a field on ArbGlobal.companyInfo. It swaps in the same field of
 * ArbGlobal.branchInfo only when ArbDBSetting.isUseBranchInfoPrint is on and that branch field is
 * not empty, so an empty branch field falls back to the company value. The Latin getters first
 * fall back from the company Latin field to the company plain field, then make the branch check.
 * getBillQR reads one bill row from an ArbDbCursor, takes the name and tax number through these
 * same getters, and picks its output format from ArbDBSetting.indexPrintQrType and
 * companyInfo.TaxSystem.
 */
using System;
using QuasaLin;
using SolveRix;

namespace ZenteRex
{
    class ZenteRexInfo
    {
        public static String getCompanyName()
        {
            String name = ArbGlobal.companyInfo.Name;
            // Example: with branch printing on, a branch Name of "" keeps the company Name, and
            // any non-empty branch Name replaces it. With branch printing off, the &&
            // short-circuits and the branch field is never read.
            if (ArbDBSetting.isUseBranchInfoPrint && !ArbGlobal.branchInfo.Name.Equals(""))
                 {
                name = ArbGlobal.branchInfo.Name;
            }
            return name;
        }
        public static String getCompanyLatinName()
        {
            String name = ArbGlobal.companyInfo.LatinName;
            // An empty company LatinName falls back to the company Name. The branch Name is never
            // consulted, so with branch printing on and an empty branch LatinName the result is
            // the company's Latin or plain name, even if the branch has its own Name.
            if (name.Equals(""))
            {
                name = ArbGlobal.companyInfo.Name;
            }
            if (ArbDBSetting.isUseBranchInfoPrint && !ArbGlobal.branchInfo.LatinName.Equals(""))
            {
                name = ArbGlobal.branchInfo.LatinName;
            }
            return name;
        }
        public static String getCompanyTaxNumber()
        {
            String r = ArbGlobal.companyInfo.TaxNumber;
            if (ArbDBSetting.isUseBranchInfoPrint && !ArbGlobal.branchInfo.TaxNumber.Equals(""))
            {
                r = ArbGlobal.branchInfo.TaxNumber;
            }
            return r;
        }
        public static String getCompanyVatNumber()
        {
            String r = ArbGlobal.companyInfo.VatNumber;
            if (ArbDBSetting.isUseBranchInfoPrint && !ArbGlobal.branchInfo.VatNumber.Equals(""))
            {
                r = ArbGlobal.branchInfo.VatNumber;
            }
            return r;
        }
        public static String getCompanyCommercialRegistry()
        {
            String r = ArbGlobal.companyInfo.CommercialRegistry;
            if (ArbDBSetting.isUseBranchInfoPrint && !ArbGlobal.branchInfo.CommercialRegistry.Equals(""))
            {
                r = ArbGlobal.branchInfo.CommercialRegistry;
            }
            return r;
        }
        public static String getCompanyPostalCode()
        {
            String r = ArbGlobal.companyInfo.PostalCode;
            if (ArbDBSetting.isUseBranchInfoPrint && !ArbGlobal.branchInfo.PostalCode.Equals(""))
            {
                r = ArbGlobal.branchInfo.PostalCode;
            }
            return r;
        }
        public static String getCompanyMobile()
        {
            String r = ArbGlobal.companyInfo.Mobile;
            if (ArbDBSetting.isUseBranchInfoPrint && !ArbGlobal.branchInfo.Mobile.Equals(""))
            {
                r = ArbGlobal.branchInfo.Mobile;
            }
            return r;
        }
        public static String getCompanyPhone()
        {
            String r = ArbGlobal.companyInfo.Phone;
            if (ArbDBSetting.isUseBranchInfoPrint && !ArbGlobal.branchInfo.Phone.Equals(""))
            {
                r = ArbGlobal.branchInfo.Phone;
            }
            return r;
        }
        public static String getCompanyLatitude()
        {
            String r = ArbGlobal.companyInfo.Latitude;
            if (ArbDBSetting.isUseBranchInfoPrint && !ArbGlobal.branchInfo.Latitude.Equals(""))
            {
                r = ArbGlobal.branchInfo.Latitude;
            }
            return r;
        }
        public static String getCompanyLongitude()
        {
            String r = ArbGlobal.companyInfo.Longitude;
            if (ArbDBSetting.isUseBranchInfoPrint && !ArbGlobal.branchInfo.Longitude.Equals(""))
            {
                r = ArbGlobal.branchInfo.Longitude;
            }
            return r;
        }
        public static String getCompanyRegion()
        {
            String r = ArbGlobal.companyInfo.Region;
            if (ArbDBSetting.isUseBranchInfoPrint && !ArbGlobal.branchInfo.Region.Equals(""))
            {
                r = ArbGlobal.branchInfo.Region;
            }
            return r;
        }
        public static String getCompanyCity()
        {
            String r = ArbGlobal.companyInfo.City;
            if (ArbDBSetting.isUseBranchInfoPrint && !ArbGlobal.branchInfo.City.Equals(""))
            {
                r = ArbGlobal.branchInfo.City;
            }
            return r;
        }
        
        public static String getCompanyBuildingNumber()
        {
            String r = ArbGlobal.companyInfo.BuildingNumber;
            if (ArbDBSetting.isUseBranchInfoPrint && !ArbGlobal.branchInfo.BuildingNumber.Equals(""))
            {
                r = ArbGlobal.branchInfo.BuildingNumber;
            }
            return r;
        }
        
        public static String getCompanyStreetName()
        {
            String r = ArbGlobal.companyInfo.StreetName;
            if (ArbDBSetting.isUseBranchInfoPrint && !ArbGlobal.branchInfo.StreetName.Equals(""))
            {
                r = ArbGlobal.branchInfo.StreetName;
            }
            return r;
        }
        
        public static String getCompanyFloor()
        {
            String r = ArbGlobal.companyInfo.Floor;
            if (ArbDBSetting.isUseBranchInfoPrint && !ArbGlobal.branchInfo.Floor.Equals(""))
            {
                r = ArbGlobal.branchInfo.Floor;
            }
            return r;
        }
        public static String getCompanyRoom()
        {
            String r = ArbGlobal.companyInfo.Room;
            if (ArbDBSetting.isUseBranchInfoPrint && !ArbGlobal.branchInfo.Room.Equals(""))
            {
                r = ArbGlobal.branchInfo.Room;
            }
            return r;
        }
        public static String getCompanyID()
        {
            String r = ArbGlobal.companyInfo.ID;
            if (ArbDBSetting.isUseBranchInfoPrint && !ArbGlobal.branchInfo.ID.Equals(""))
            {
                r = ArbGlobal.branchInfo.ID;
            }
            return r;
        }
        public static String getCompanyAddress()
        {
            String r = ArbGlobal.companyInfo.Address;
            if (ArbDBSetting.isUseBranchInfoPrint && !ArbGlobal.branchInfo.Address.Equals(""))
            {
                r = ArbGlobal.branchInfo.Address;
            }
            return r;
        }
        public static String getCompanyDeviceSerialNumber()
        {
            String r = ArbGlobal.companyInfo.DeviceSerialNumber;
            if (ArbDBSetting.isUseBranchInfoPrint && !ArbGlobal.branchInfo.DeviceSerialNumber.Equals(""))
            {
                r = ArbGlobal.branchInfo.DeviceSerialNumber;
            }
            return r;
        }
        public static String getCompanyActivityCode()
        {
            String r = ArbGlobal.companyInfo.ActivityCode;
            if (ArbDBSetting.isUseBranchInfoPrint && !ArbGlobal.branchInfo.ActivityCode.Equals(""))
            {
                r = ArbGlobal.branchInfo.ActivityCode;
            }
            return r;
        }
        public static String getCompanyPlotIdentification()
        {
            String r = ArbGlobal.companyInfo.PlotIdentification;
            if (ArbDBSetting.isUseBranchInfoPrint && !ArbGlobal.branchInfo.PlotIdentification.Equals(""))
            {
                r = ArbGlobal.branchInfo.PlotIdentification;
            }
            return r;
        }
        public static String getCompanyCountryCode()
        {
            String r = ArbGlobal.companyInfo.CountryCode;
            if (ArbDBSetting.isUseBranchInfoPrint && !ArbGlobal.branchInfo.CountryCode.Equals(""))
            {
                r = ArbGlobal.branchInfo.CountryCode;
            }
            return r;
        }

        public static String getCompanyEmail()
        {
            String r = ArbGlobal.companyInfo.Email;
            if (ArbDBSetting.isUseBranchInfoPrint && !ArbGlobal.branchInfo.Email.Equals(""))
            {
                r = ArbGlobal.branchInfo.Email;
            }
            return r;
        }

        /// <summary>
        /// Reads the same BuildingNumber fields as getCompanyBuildingNumber, so both methods return
        /// the same value.
        /// </summary>
        public static String getCompanyBuildingNo()
        {
            String r = ArbGlobal.companyInfo.BuildingNumber;
            if (ArbDBSetting.isUseBranchInfoPrint && !ArbGlobal.branchInfo.BuildingNumber.Equals(""))
            {
                r = ArbGlobal.branchInfo.BuildingNumber;
            }
            return r;
        }

        public static String getCompanyNotes()
        {
            String r = ArbGlobal.companyInfo.Notes;
            if (ArbDBSetting.isUseBranchInfoPrint && !ArbGlobal.branchInfo.Notes.Equals(""))
            {
                r = ArbGlobal.branchInfo.Notes;
            }
            return r;
        }

        public static String getCompanyCountry()
        {
            String r = ArbGlobal.companyInfo.Country;
            if (ArbDBSetting.isUseBranchInfoPrint && !ArbGlobal.branchInfo.Country.Equals(""))
            {
                r = ArbGlobal.branchInfo.Country;
            }
            return r;
        }


        public static String getCompanyInformation()
        {
            String r = ArbGlobal.companyInfo.CompanyInfo;
            if (ArbDBSetting.isUseBranchInfoPrint && !ArbGlobal.branchInfo.CompanyInfo.Equals(""))
            {
                r = ArbGlobal.branchInfo.CompanyInfo;
            }
            return r;
        }
        public static String getCompanyInformationLatin()
        {
            String r = ArbGlobal.companyInfo.CompanyLatinInfo;
            // Uses the same two-step fallback as getCompanyLatinName: an empty CompanyLatinInfo
            // becomes CompanyInfo, then a non-empty branch CompanyLatinInfo overrides it. The
            // branch CompanyInfo is never used here.
            if (r.Equals(""))
            {
                r = ArbGlobal.companyInfo.CompanyInfo;
            }
            if (ArbDBSetting.isUseBranchInfoPrint && !ArbGlobal.branchInfo.CompanyLatinInfo.Equals(""))
            {
                r = ArbGlobal.branchInfo.CompanyLatinInfo;
            }
            return r;
        }

        public static String getCompanyPrinterInformation()
        {
            String r = ArbGlobal.companyInfo.PrintInfo;
            if (ArbDBSetting.isUseBranchInfoPrint && !ArbGlobal.branchInfo.PrintInfo.Equals(""))
            {
                r = ArbGlobal.branchInfo.PrintInfo;
            }
            return r;
        }
        public static String getCompanyPrinterLatinInformation()
        {
            String r = ArbGlobal.companyInfo.PrintLatinInfo;
            // An empty PrintLatinInfo falls back to the company PrintInfo before the branch check,
            // so the branch PrintInfo never reaches the Latin output.
            if (r.Equals(""))
            {
                r = ArbGlobal.companyInfo.PrintInfo;
            }
            if (ArbDBSetting.isUseBranchInfoPrint && !ArbGlobal.branchInfo.PrintLatinInfo.Equals(""))
            {
                r = ArbGlobal.branchInfo.PrintLatinInfo;
            }
            return r;
        }
        /// <summary>
        /// Returns "" in three cases: the cursor lacks a GUID or Number field, no format applies,
        /// or a read or conversion throws. In the last case the exception is logged first.
        /// </summary>
        public static String getBillQR(ArbDbCursor c)
        {
            // Both fields are required even though only the Number format reads Number, so a
            // cursor without Number yields "" in every format.
            if (!c.isFieldFound("GUID") || !c.isFieldFound("Number"))
            {
                return "";
            }
            try
            {
                string qrCode = "";
                // The name and tax number go through the getters above, so the branch override
                // also applies inside the code.
                string name = getCompanyName();
                string taxnumber = getCompanyTaxNumber();
                string datetime = "";
                string total = "";
                string tax = "";
                // Upper-cased once here, and every format that includes the GUID uses this form.
                String guid = c.getStr("GUID").ToUpper();
                // TaxSystem 1 or 2 forces isv1 on, whatever indexPrintQrType says. isv1 is tested
                // before isv0 below, so setting 3 with TaxSystem 1 yields the encoded form rather
                // than the plain-text lines.
                bool isv0 = ArbDBSetting.indexPrintQrType == 3;
                bool isv1 = ArbDBSetting.indexPrintQrType == 4;
                if(ArbGlobal.companyInfo.TaxSystem==1)
                {
                    isv1 = true;
                }
                if (ArbGlobal.companyInfo.TaxSystem == 2)
                {
                    isv1 = true;
                }
                if (isv0 || isv1)
                {
                    // Date, total and tax are gathered only for the two formats that print them;
                    // the GUID and Number formats never read these fields.
                    datetime = ArbFormat.dateTimeQR(c.getStr("DateTime"));
                    total = ArbFormat.priceQR(c.getStr("TotalFinal"));
                    // tb stays 0 when the bill has no TaxValueBill field, which sends the code to
                    // VATValueItemsTotal. Example with isTaxPrintQr on: TaxValueBill 0 prints
                    // VATValueItemsTotal, and TaxValueBill 15 prints TaxValueBill.
                    double tb = 0;
                    if (c.isFieldFound("TaxValueBill"))
                        tb = c.getDouble("TaxValueBill");
                    if (ArbDBSetting.isTaxPrintQr && tb != 0)
                    {
                        tax = ArbFormat.priceQR(c.getStr("TaxValueBill"));
                    }
                    else
                    {
                        tax = ArbFormat.priceQR(c.getStr("VATValueItemsTotal"));
                    }
                }
                if (isv1)
                {
                    // Signatures feeds the extra tags only under TaxSystem 2. With TaxSystem 1, or
                    // with an empty Signatures, the shorter six-tag form below is built.
                    string sig = c.getStr("Signatures");
                    if (ArbGlobal.companyInfo.TaxSystem == 2 && !sig.Equals(""))
                    {
                        // sig is passed by ref, so each call can consume part of it and hand on
                        // the rest. The order of these four calls therefore decides which value
                        // lands under tags 6 to 9.
                        string n0 = MiderexString.DecoderCode(ref sig);
                        string n1 = MiderexString.DecoderCode(ref sig);
                        string n2 = MiderexString.DecoderCode(ref sig);
                        string n3 = MiderexString.DecoderCode(ref sig);
                        qrCode = "";
                        // Tags 1 to 6 and 10 go through StrToHexBill, while tags 7 to 9 go through
                        // StrToBill. The whole concatenation is then passed once to
                        // Base64Encode_Hex. In this form the GUID sits at tag 10 instead of 6.
                        qrCode += ArbDBConvert.StrToHexBill(1, name);
                        qrCode += ArbDBConvert.StrToHexBill(2, taxnumber);
                        qrCode += ArbDBConvert.StrToHexBill(3, datetime);
                        qrCode += ArbDBConvert.StrToHexBill(4, total);
                        qrCode += ArbDBConvert.StrToHexBill(5, tax);
                        qrCode += ArbDBConvert.StrToHexBill(6, n0);
                        qrCode += ArbDBConvert.StrToBill(7, n1);
                        qrCode += ArbDBConvert.StrToBill(8, n2);
                        qrCode += ArbDBConvert.StrToBill(9, n3);
                        qrCode += ArbDBConvert.StrToHexBill(10, guid);
                        qrCode = ArbConvert.Base64Encode_Hex(qrCode);
                    }
                    else
                    {
                        // Six-tag form: the same first five values, the GUID at tag 6, and the
                        // same final Base64Encode_Hex step.
                        qrCode = "";
                        qrCode += ArbDBConvert.StrToHexBill(1, name);
                        qrCode += ArbDBConvert.StrToHexBill(2, taxnumber);
                        qrCode += ArbDBConvert.StrToHexBill(3, datetime);
                        qrCode += ArbDBConvert.StrToHexBill(4, total);
                        qrCode += ArbDBConvert.StrToHexBill(5, tax);
                        qrCode += ArbDBConvert.StrToHexBill(6, guid);
                        qrCode = ArbConvert.Base64Encode_Hex(qrCode);
                    }

                }
                else
                {
                    if (isv0)
                    {
                        // Plain-text form: six values, each followed by Environment.NewLine. The
                        // string therefore ends with a line break, and its line-break characters
                        // depend on the platform.
                        qrCode = "";
                        qrCode += name + Environment.NewLine;
                        qrCode += taxnumber + Environment.NewLine;
                        qrCode += datetime + Environment.NewLine;
                        qrCode += total + Environment.NewLine;
                        qrCode += tax + Environment.NewLine;
                        qrCode += guid + Environment.NewLine;
                    }
                    else
                    {
                        // Setting 2 prints the upper-cased GUID alone, with no line break.
                        bool isvFree = ArbDBSetting.indexPrintQrType == 2;
                        if (isvFree)
                        {
                            qrCode = guid;
                        }
                        else
                        {
                            // Setting 1 left-pads the bill number with zeros to nine characters,
                            // so "123" becomes "000000123"; a number of nine or more characters is
                            // kept as is. Any other setting without TaxSystem 1 or 2 leaves qrCode
                            // as "" and returns it.
                            bool isvBar = ArbDBSetting.indexPrintQrType == 1;
                            if(isvBar)
                            {
                                qrCode = c.getStr("Number");
                                while (qrCode.Length < 9)
                                    qrCode = "0" + qrCode;
                            }
                        }
                    }
                }
                return qrCode;
            }
            catch (Exception ex)
            {
                // The code is a literal with the same text as ZenteRexMes.Error0102.
                ArbGlobal.addError("ArbDBReport0102", ex);
                return "";
            }
        }

    }
}
