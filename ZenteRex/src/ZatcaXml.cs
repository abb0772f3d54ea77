/*
 * Builds a UBL 2.1 invoice document from public header fields, party addresses, item rows and VAT
 * category rows, then writes it as UTF-8 XML and passes it through external validation and signing
 * commands. A caller first fills the public fields, then calls createInvoiceType with the item and
 * VAT arrays, and only after that calls saveFile or signatureFile; both of those serialize the
 * stored InvoiceType. createInvoiceType hands each sub-structure to private builders that read the
 * same shared fields, chiefly CurrencyCodeZ, which is stamped on every amount. signatureFile
 * saves, validates, signs and moves the file, and exports it when a server URL is set. It returns
 * a semicolon-separated signature string, or an empty string on failure.
 */
using ZenteRex.Properties;
using SolveRix;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using UblSharp;
using UblSharp.CommonAggregateComponents;
using UblSharp.CoreComponentTypes;
using UblSharp.UnqualifiedDataTypes;

namespace ZenteRex
{
    /// <summary>
    /// Holds one invoice at a time: the public fields are inputs, invoiceType is the built result,
    /// and each call to createInvoiceType replaces that result.
    /// </summary>
    class ZatcaXml

    {
        /// <summary>
        /// Null until createInvoiceType runs; saveFile and signatureFile serialize whatever was
        /// last stored here, so createInvoiceType must run before either of them.
        /// </summary>
        private InvoiceType invoiceType;
        /// <summary>
        /// Base64 text that createInvoiceType decodes with Convert.FromBase64String on every call
        /// and embeds as the bytes of the PIH document reference.
        /// </summary>
        public const String EmbeddedDocumentZ = "NWZlY2ViNjZmZmM4NmYzOGQ5NTI3ODZjNmQ2OTZjNzljMmRiYzIzOWRkNGU5MWI0NjcyOWQ3M2EyN2ZiNTdlOQ==";

        /// <summary>
        /// Supplier and customer name, tax number and address; createInvoiceType copies each into
        /// its own party, and getAddressType turns the address part into that party's postal
        /// address.
        /// </summary>
        public ZatcaClass.ZatcaAddress SupplierInfo = new ZatcaClass.ZatcaAddress();
        public ZatcaClass.ZatcaAddress CustomerInfo = new ZatcaClass.ZatcaAddress();
        /// <summary>
        /// Base64 text for the QR attachment, decoded in createInvoiceType. An empty string gives
        /// an empty attachment. Text that is not valid Base64 makes Convert.FromBase64String throw
        /// a FormatException before any invoice is stored.
        /// </summary>
        public String QrBinaryZ = "";

        /// <summary>
        /// Selects both the invoice type code and its name attribute through getInvoiceTypeCode and
        /// getInvoiceTypeName; a value outside the seven handled kinds yields empty strings for
        /// both.
        /// </summary>
        public ZatcaClass.TypeBill typeBill = ZatcaClass.TypeBill.TaxInvoice;
        /// <summary>
        /// Written as the currencyID of every amount and as the document, pricing and tax currency
        /// codes, so it must be set before createInvoiceType runs.
        /// </summary>
        public String CurrencyCodeZ = "";

        /// <summary>
        /// Used both as the invoice ID and as the UUID of the ICV document reference.
        /// </summary>
        public String NumberBillZ = "";
        /// <summary>
        /// Becomes the invoice UUID and also names the temporary file used by saveFileUtf8, so it
        /// matters even when the invoice is only saved.
        /// </summary>
        public String GuidBillZ = "";
        public String CodeBillZ = "";
        public String NameBillZ = "";
        public String IssueDateZ = "";
        public String DeliveryDateZ = "";
        /// <summary>
        /// Passed through as the IssueTime; saveFileUtf8 later drops a Z that appears directly
        /// before the closing IssueTime tag in the serialized text.
        /// </summary>
        public String IssueTimeZ = "";
        public String DueDateZ = "";
        /// <summary>
        /// Read only when isReturnedZ is true, as the ID of the referenced invoice in the billing
        /// reference.
        /// </summary>
        public String ReferenceNameZ = "";
        /// <summary>
        /// When true, createInvoiceType adds a billing reference and getPaymentMeans adds a
        /// 'Returned items' instruction note.
        /// </summary>
        public bool isReturnedZ = false;

        /// <summary>
        /// Header totals held as doubles; createInvoiceType converts most of them through
        /// decimalTotal, while TotalVatZ goes through decimalNone with no digit count.
        /// </summary>
        public double TotalMatsZ = 0;
        public double TotalDiscZ = 0;
        public double TotalExtraZ = 0;
        public double TotalBeforeVatZ = 0;
        public double TotalVatZ = 0;
        public double TotalAfterVatZ = 0;
        public double TotalPaidZ = 0;
        public double TotalPayableZ = 0;
        public double TotalDueZ = 0;

        /// <summary>
        /// Builds the whole invoice from the current field values and the two arrays and stores it
        /// in invoiceType; nothing is written to disk. zatcaItems gives one InvoiceLine per
        /// element, and zatcaVAT gives the document-level allowances, charges and tax subtotals.
        /// Neither array may be null, and a null item element throws when its fields are read.
        /// </summary>
        public void createInvoiceType(ZatcaClass.ZatcaItems[] zatcaItems, ZatcaClass.ZatcaVAT[] zatcaVAT)
        {
            var invoice = new InvoiceType
            {
                UBLVersionID = "2.1",
                ProfileID = "reporting:1.0",
                ID = NumberBillZ,
                UUID = GuidBillZ,
                IssueDate = IssueDateZ,
                IssueTime = IssueTimeZ,
                DueDate = DueDateZ,
                LineCountNumeric = 2,
                PricingCurrencyCode = CurrencyCodeZ,
                TaxCurrencyCode = CurrencyCodeZ,
                InvoiceTypeCode = new CodeType
                { Value = getInvoiceTypeCode(), name = getInvoiceTypeName() },
                DocumentCurrencyCode = new CodeType
                { Value = CurrencyCodeZ },
            };
            // A billing reference is added only for returns, and it points at ReferenceNameZ.
            if (isReturnedZ)
            {
                invoice.BillingReference = getBillingReference();
            }
            // Three references in fixed order, each tagged with mimeCode text/plain: ICV carries
            // the bill number as its UUID, PIH carries the decoded EmbeddedDocumentZ bytes, and QR
            // carries the decoded QrBinaryZ bytes.
            invoice.AdditionalDocumentReference = new List<DocumentReferenceType>
                {new DocumentReferenceType
                    {
                    ID = "ICV",
                    UUID = NumberBillZ
                    },
                   new DocumentReferenceType
                    {
                        ID = "PIH",
                        Attachment = new AttachmentType()
                        {
                            EmbeddedDocumentBinaryObject= new BinaryObjectType()
                            {
                                mimeCode = "text/plain",
                                Value  = Convert.FromBase64String(EmbeddedDocumentZ)
                            }
                        }
                      }  ,
                    new DocumentReferenceType
                    {
                        ID = "QR",
                        Attachment = new AttachmentType()
                        {
                            EmbeddedDocumentBinaryObject= new BinaryObjectType()
                            {
                                mimeCode = "text/plain",
                                Value  = Convert.FromBase64String(QrBinaryZ)
                            }
                        }
                    }
                };
            // Supplier and customer parties share one shape: a legal entity with the registration
            // name, a tax scheme entry with ID VAT holding the tax number, and a postal address
            // built by getAddressType.
            invoice.AccountingSupplierParty = new SupplierPartyType
            {
                Party = new PartyType
                {
                    PartyLegalEntity = new List<PartyLegalEntityType>()
                    {
                       new PartyLegalEntityType
                        {RegistrationName=SupplierInfo.RegistrationName}
                    },
                    PartyTaxScheme = new List<PartyTaxSchemeType>()
                    {
                       new PartyTaxSchemeType
                       {
                       CompanyID = SupplierInfo.Tax,
                       TaxScheme = new TaxSchemeType{ID="VAT"}
                       }
                    },
                    PostalAddress = getAddressType(SupplierInfo)
                }
            };

            invoice.AccountingCustomerParty = new CustomerPartyType
            {
                Party = new PartyType
                {
                    PartyLegalEntity = new List<PartyLegalEntityType>()
                    {
                       new PartyLegalEntityType
                        {RegistrationName=CustomerInfo.RegistrationName}
                    },
                    PartyTaxScheme = new List<PartyTaxSchemeType>()
                    {
                       new PartyTaxSchemeType
                       {
                       CompanyID = CustomerInfo.Tax,
                       TaxScheme = new TaxSchemeType{ID="VAT"}
                       }
                    },
                    PostalAddress = getAddressType(CustomerInfo)
                },
            };

            // DeliveryDateZ becomes the actual delivery date of a single delivery entry.
            invoice.Delivery = new List<DeliveryType> { new DeliveryType { ActualDeliveryDate = DeliveryDateZ } };
            invoice.PaymentMeans = getPaymentMeans();
            // Document-level allowances and charges come from the VAT rows, with one entry for
            // each nonzero Extra or Disc in each non-null row.
            invoice.AllowanceCharge = getChargeItemsTotal(zatcaVAT);

            // Both TaxTotal entries carry TotalVatZ converted by decimalNone; only the first also
            // lists the per-category subtotals from getTaxSubtotal.
            invoice.TaxTotal = new List<TaxTotalType>
                {
                    new TaxTotalType{TaxAmount=new AmountType{currencyID=CurrencyCodeZ,Value=decimalNone(TotalVatZ)},
                       TaxSubtotal=getTaxSubtotal(zatcaVAT)
                    },
                    new TaxTotalType{TaxAmount=new AmountType{currencyID=CurrencyCodeZ,Value=decimalNone(TotalVatZ)}
                    },
                };
            // Each monetary total goes through decimalTotal. The first three add TotalExtraZ to a
            // base and subtract TotalDiscZ: with TotalMatsZ 1000, TotalExtraZ 50 and TotalDiscZ
            // 100, LineExtensionAmount is 950. The tax-exclusive and tax-inclusive amounts use
            // TotalBeforeVatZ and TotalAfterVatZ the same way. PrepaidAmount and PayableAmount are
            // copied from TotalPaidZ and TotalPayableZ rather than derived from the other totals.
            invoice.LegalMonetaryTotal = new MonetaryTotalType
            {
                LineExtensionAmount = new AmountType
                {
                    currencyID = CurrencyCodeZ,
                    Value = decimalTotal(TotalMatsZ + TotalExtraZ - TotalDiscZ),
                },
                TaxExclusiveAmount = new AmountType
                {
                    currencyID = CurrencyCodeZ,
                    Value = decimalTotal(TotalBeforeVatZ + TotalExtraZ - TotalDiscZ),
                },
                TaxInclusiveAmount = new AmountType
                {
                    currencyID = CurrencyCodeZ,
                    Value = decimalTotal(TotalAfterVatZ + TotalExtraZ - TotalDiscZ),
                },
                AllowanceTotalAmount = new AmountType
                {
                    currencyID = CurrencyCodeZ,
                    Value = decimalTotal(TotalDiscZ),
                },
                ChargeTotalAmount = new AmountType
                {
                    currencyID = CurrencyCodeZ,
                    Value = decimalTotal(TotalExtraZ),
                },
                PrepaidAmount = new AmountType
                {
                    currencyID = CurrencyCodeZ,
                    Value = decimalTotal(TotalPaidZ),
                },
                PayableAmount = new AmountType
                {
                    currencyID = CurrencyCodeZ,
                    Value = decimalTotal(TotalPayableZ),
                },
            };
            // Line IDs are 1-based positions in zatcaItems. Each line's net amount is Total minus
            // VAT, so Total 115 and VAT 15 give 100. The line's TaxTotal carries the VAT and, as
            // RoundingAmount, the gross Total, both converted by decimalNone.
            var invoiceLine = new List<InvoiceLineType>();
            for (int i = 0; i < zatcaItems.Length; i++)
            {
                InvoiceLineType invLine = new InvoiceLineType
                {
                    ID = (i + 1).ToString(),
                    LineExtensionAmount = new AmountType
                    {
                        currencyID = CurrencyCodeZ,
                        Value = decimalTotal(zatcaItems[i].Total - zatcaItems[i].VAT),
                    },
                    TaxTotal = new List<TaxTotalType>{
                    new TaxTotalType{TaxAmount=new AmountType{currencyID=CurrencyCodeZ,
                        Value=decimalNone(zatcaItems[i].VAT)},
                        RoundingAmount = new AmountType{currencyID=CurrencyCodeZ,Value=decimalNone(zatcaItems[i].Total)},
                        }
                    },
                    InvoicedQuantity = new QuantityType { unitCode = zatcaItems[i].UnityName, Value = decimalQty(zatcaItems[i].Qty) },
                    Item = getItemType(zatcaItems, i),
                    Price = getPriceType(zatcaItems, i),
                };
                invoiceLine.Add(invLine);
            }
            invoice.InvoiceLine = invoiceLine;
            // Declares the cac, cbc and ext prefixes for the UBL aggregate, basic and extension
            // namespaces. The serialized elements therefore carry these prefixes, and saveFileUtf8
            // relies on that when it looks for the literal cbc:IssueTime closing tag.
            invoice.Xmlns = new XmlSerializerNamespaces(new[]
{
                    new XmlQualifiedName("cac", "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2"),
                    new XmlQualifiedName("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2"),
                    new XmlQualifiedName("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2"),
            });
            // Assigned last, so an exception anywhere above leaves the previously built invoice in
            // place.
            invoiceType = invoice;
        }

        /// <summary>
        /// Returns a single billing reference whose document ID is ReferenceNameZ; it is called
        /// only for returned bills.
        /// </summary>
        private List<BillingReferenceType> getBillingReference()
        {
            return new List<BillingReferenceType>
            {
                new BillingReferenceType
                {
                    InvoiceDocumentReference = new DocumentReferenceType
                    { ID = ReferenceNameZ}
                }
            };
        }
        /// <summary>
        /// Returns a one-element list with payment means code 42 on every call; for returned bills
        /// that element also carries the note 'Returned items'.
        /// </summary>
        private List<PaymentMeansType> getPaymentMeans()
        {
            List<PaymentMeansType> paymentMeansTList = new List<PaymentMeansType>();
            PaymentMeansType paymentMeans = new PaymentMeansType
            { PaymentMeansCode = "42" };

            if (isReturnedZ) paymentMeans.InstructionNote = new List<TextType> { "Returned items" };

            paymentMeansTList.Add(paymentMeans);
            return paymentMeansTList;
        }
        /// <summary>
        /// Builds one tax subtotal per VAT row with a non-empty Name, in array order. Taxable
        /// amount and percent go through decimalTotal, the tax amount through decimalNone. Unlike
        /// getChargeItemsTotal there is no null check, so a null row or a null Name throws a
        /// NullReferenceException.
        /// </summary>
        private List<TaxSubtotalType> getTaxSubtotal(ZatcaClass.ZatcaVAT[] zatcaVAT)
        {
            List<TaxSubtotalType> taxSubtotalTypeList = new List<TaxSubtotalType>();

            for (int i = 0; i < zatcaVAT.Length; i++)
            {
                if (!zatcaVAT[i].Name.Equals(""))
                {
                    taxSubtotalTypeList.Add(
                        new TaxSubtotalType
                        {
                            TaxableAmount = new AmountType
                            {
                                currencyID = CurrencyCodeZ,
                                Value = decimalTotal(zatcaVAT[i].Net)
                            },
                            TaxAmount = new AmountType
                            {
                                currencyID = CurrencyCodeZ,
                                Value = decimalNone(zatcaVAT[i].Vat),
                            },
                            TaxCategory = new TaxCategoryType
                            {
                                ID = zatcaVAT[i].Name,
                                Percent = decimalTotal(zatcaVAT[i].Rate),
                                TaxScheme = new TaxSchemeType
                                {
                                    ID = "VAT"
                                }

                            }
                        }
                        );
                }
            }
            return taxSubtotalTypeList;
        }

        /// <summary>
        /// The price is quoted per bill unit rather than per base unit: Price times UnityFact, with
        /// BaseQuantity set to UnityFact. For example, Price 2.5 and UnityFact 12 give PriceAmount
        /// 30 for a base quantity of 12 in UnityName units.
        /// </summary>
        private PriceType getPriceType(ZatcaClass.ZatcaItems[] zatcaItems, int i)
        {
            PriceType priceType = new PriceType
            {
                PriceAmount =
                 new AmountType { currencyID = CurrencyCodeZ, Value = decimalPrice(zatcaItems[i].Price * zatcaItems[i].UnityFact) },
                BaseQuantity = new QuantityType { unitCode = zatcaItems[i].UnityName, Value = decimalQty(zatcaItems[i].UnityFact) },
            };
            List<AllowanceChargeType> allowanceChargeTypes = new List<AllowanceChargeType>();
            // ExtraPiece() and DiscPiece() decide whether an entry is added, but the amount
            // written is the Extra or Disc field, converted by decimalNone. An item with neither
            // gets an empty AllowanceCharge list, and when both are present the charge precedes
            // the discount.
            if (zatcaItems[i].ExtraPiece() != 0)
            {
                allowanceChargeTypes.Add(
                  new AllowanceChargeType
                  {
                      ChargeIndicator = true,
                      AllowanceChargeReason = new List<TextType> {
                    new TextType { Value="Extra"}},
                      Amount = new AmountType
                      {
                          currencyID = CurrencyCodeZ,
                          Value = decimalNone(zatcaItems[i].Extra),
                      },
                  });
            }
            if (zatcaItems[i].DiscPiece() != 0)
            {
                allowanceChargeTypes.Add(
                   new AllowanceChargeType
                   {
                       ChargeIndicator = false,
                       AllowanceChargeReason = new List<TextType> {
                    new TextType { Value="discount"}},
                       Amount = new AmountType
                       {
                           currencyID = CurrencyCodeZ,
                           Value = decimalNone(zatcaItems[i].Disc),
                       },
                   });
            }
            priceType.AllowanceCharge = allowanceChargeTypes;
            return priceType;
        }
        /// <summary>
        /// Names the item, stores MaterialCode as the seller's identification, and classifies the
        /// item under its own TaxName and VATRate with tax scheme VAT.
        /// </summary>
        private ItemType getItemType(ZatcaClass.ZatcaItems[] zatcaItems, int i)
        {
            ItemType itemType = new ItemType
            {
                Name = zatcaItems[i].MaterialName,
                SellersItemIdentification = new ItemIdentificationType
                {
                    ID = zatcaItems[i].MaterialCode
                },
            };

            itemType.ClassifiedTaxCategory = new List<TaxCategoryType> {
                    new TaxCategoryType{
                     ID=zatcaItems[i].TaxName,
                     Percent = decimalTotal(zatcaItems[i].VATRate),
                     TaxScheme=new TaxSchemeType {
                         ID="VAT" }
                    }
                };

            return itemType;
        }

        /// <summary>
        /// Walks the VAT rows in order and skips null ones. For each row it emits a charge entry if
        /// Extra is nonzero, then a discount entry if Disc is nonzero, each tagged with that row's
        /// category Name and Rate. A row with Extra 10 and Disc 5 yields two entries, charge first.
        /// Amounts here go through decimalTotal, unlike the item-level entries in getPriceType.
        /// </summary>
        private List<AllowanceChargeType> getChargeItemsTotal(ZatcaClass.ZatcaVAT[] zatcaVAT)
        {
            List<AllowanceChargeType> allowanceChargeTypes = new List<AllowanceChargeType>();
            for (int i = 0; i < zatcaVAT.Length; i++)
            {
                if (zatcaVAT[i] != null)
                {
                    if (zatcaVAT[i].Extra != 0)
                    {
                        allowanceChargeTypes.Add(
                            new AllowanceChargeType()
                            {
                                ChargeIndicator = true,
                                AllowanceChargeReason = new List<TextType> {
                            new TextType { Value="Extra"}},
                                Amount = new AmountType
                                {
                                    currencyID = CurrencyCodeZ,
                                    Value = decimalTotal(zatcaVAT[i].Extra),
                                },
                                TaxCategory = new List<TaxCategoryType>
                                {
                                    new TaxCategoryType
                                    {
                                        ID =zatcaVAT[i].Name,
                                        Percent =decimalTotal(zatcaVAT[i].Rate),
                                        TaxScheme = new TaxSchemeType
                                        {
                                            ID ="VAT"
                                        },

                                    },
                                },
                            }
                            );
                    }

                    if (zatcaVAT[i].Disc != 0)
                    {
                        allowanceChargeTypes.Add(
                            new AllowanceChargeType()
                            {
                                ChargeIndicator = false,
                                AllowanceChargeReason = new List<TextType> {
                            new TextType { Value="discount"}},
                                Amount = new AmountType
                                {
                                    currencyID = CurrencyCodeZ,
                                    Value = decimalTotal(zatcaVAT[i].Disc),
                                },
                                TaxCategory = new List<TaxCategoryType>
                                {
                                    new TaxCategoryType
                                    {
                                        ID =zatcaVAT[i].Name,
                                        Percent =decimalTotal(zatcaVAT[i].Rate),
                                        TaxScheme = new TaxSchemeType
                                        {
                                            ID ="VAT"
                                        },

                                    },
                                },
                            }
                            );
                    }
                }

            }
            return allowanceChargeTypes;
        }

        /// <summary>
        /// Copies the fields of a ZatcaAddress into a UBL AddressType, with the country taken from
        /// IdentificationCode; the same method serves both supplier and customer.
        /// </summary>
        private AddressType getAddressType(ZatcaClass.ZatcaAddress info)
        {
            AddressType addressType = new AddressType()
            {
                StreetName = info.StreetName,
                BuildingNumber = info.BuildingNumber,
                PlotIdentification = info.PlotIdentification,
                CitySubdivisionName = info.CitySubdivisionName,
                CityName = info.CityName,
                PostalZone = info.PostalZone,
                AdditionalStreetName = info.StreetName,
                CountrySubentity = info.IdentificationCode,
                Country = new CountryType { IdentificationCode = info.IdentificationCode }
            };


            return addressType;
        }
        /// <summary>
        /// Maps the bill kind to the invoice type code: the two debit-note kinds give 383, the two
        /// credit-note kinds give 381, and the tax, simplified and self-billed invoice kinds give
        /// 388. Any other value gives an empty string.
        /// </summary>
        private String getInvoiceTypeCode()
        {
            return typeBill == ZatcaClass.TypeBill.TaxInvoice ? "388" :
                typeBill == ZatcaClass.TypeBill.SimplifiedTaxInvoice ? "388" :
                typeBill == ZatcaClass.TypeBill.TaxInvoiceDebitNote ? "383" :
                typeBill == ZatcaClass.TypeBill.SimplifiedDebitNote ? "383" :
                typeBill == ZatcaClass.TypeBill.TaxInvoiceCreditNote ? "381" :
                typeBill == ZatcaClass.TypeBill.SimplifiedCreditNote ? "381" :
                typeBill == ZatcaClass.TypeBill.SelfBilledInvoice ? "388" : "";
        }
        /// <summary>
        /// Supplies the name attribute of the type code: 0200000 for the three simplified kinds and
        /// 0100000 for the four others, or empty for an unhandled kind. Together with
        /// getInvoiceTypeCode, a simplified credit note therefore becomes code 381 with name
        /// 0200000.
        /// </summary>
        private String getInvoiceTypeName()
        {
            return typeBill == ZatcaClass.TypeBill.TaxInvoice ? "0100000" :
                typeBill == ZatcaClass.TypeBill.SimplifiedTaxInvoice ? "0200000" :
                  typeBill == ZatcaClass.TypeBill.TaxInvoiceDebitNote ? "0100000" :
                typeBill == ZatcaClass.TypeBill.SimplifiedDebitNote ? "0200000" :
                typeBill == ZatcaClass.TypeBill.TaxInvoiceCreditNote ? "0100000" :
                typeBill == ZatcaClass.TypeBill.SimplifiedCreditNote ? "0200000" :
                typeBill == ZatcaClass.TypeBill.SelfBilledInvoice ? "0100000" : "";
        }

        /// <summary>
        /// Saves the invoice as &lt;guid&gt;.xml in the e-invoice folder, validates it, signs it
        /// and returns the signature string from getSignatures; an empty string means validation,
        /// signing or server export failed. createInvoiceType must have run first, or invoiceType
        /// is null. frm is cast to MiderexFormMes for messages, so when isMes is true it must be
        /// that type; the open-file branch opens the file only when frm is that type.
        /// </summary>
        public String signatureFile(ArbFormGeneral frm, String guid, bool isMes)
        {
            string qrCode = "";
            var xml = invoiceType.ToXDocument();
            string path = ArbFiles.DefEInvoice + guid + ".xml";
            // Any earlier file for the same guid is removed first, so saveFileUtf8 writes a fresh
            // file.
            if (File.Exists(path)) File.Delete(path);
            saveFileUtf8(xml, path);
            // The saved unsigned file is checked by an external command, and signing runs only if
            // that check returns true.
            bool validateFile = ZatcaServerCMD.isFatooraValidateCMD1(path);
            if (validateFile)
            {
                if (isMes) ((MiderexFormMes)frm).showInfo("Invoice verification successfully");
                // An empty result from the signing command counts as failure and is returned
                // unchanged.
                string signFile = ZatcaServerCMD.getSignInvoiceCMD(path);
                if (signFile.Equals("")) return "";
                else
                {
                    if (isMes) ((MiderexFormMes)frm).showInfo("Signed successfully");

                    // The signed output is expected beside the executable as <guid>_signed.xml; if
                    // that file is absent, qrCode stays empty and the method returns an empty
                    // string.
                    string pathSigned = Application.StartupPath + "\\" + guid + "_signed.xml";
                    if (File.Exists(pathSigned))
                    {
                        // The signature string is built before the signed file is moved. The file
                        // is then copied into the e-invoice folder, replacing any older copy, and
                        // the startup-folder copy is deleted. From here on, path points at the
                        // moved signed file.
                        qrCode = getSignatures(signFile, pathSigned);
                        path = ArbFiles.DefEInvoice + guid + "_signed.xml";
                        if (File.Exists(path)) File.Delete(path);
                        File.Copy(pathSigned, path);
                        File.Delete(pathSigned);

                        //Send Request To Server 

                        if (qrCode != "" && !QuasaLin.ArbDBSetting.invoiceServerURL.Equals(""))
                        {
                            // Reached only when a server URL is configured; qrCode comes from
                            // getSignatures, whose result always contains semicolons, so only the
                            // URL decides. A failed export returns an empty string even though the
                            // signed file has already been moved.
                            bool isOk = new ZatcaServerURL().isFatooraValidateURL(frm, path, isMes);
                            if (!isOk)
                            {
                                if (isMes) ((MiderexFormMes)frm).showError("Exporting the invoice to the server failed");
                                return "";
                            }
                            else
                            {
                                if (isMes) ((MiderexFormMes)frm).showInfo("The invoice has been successfully exported to the server");
                            }

                        }
                        else
                        {
                            // Without a server URL, the signed file is opened instead, but only
                            // when frm is a MiderexFormMes, whatever the value of isMes.
                            if (frm is MiderexFormMes) ((MiderexFormMes)frm).openFileAfterSave(path);
                        }


                    }
                }
                return qrCode;

            }
            else
            {
                // A failed check returns an empty string and leaves the unsigned XML in the
                // e-invoice folder.
                if (isMes) ((MiderexFormMes)frm).showWarning("Invoice verification failed");
                return "";
            }
        }
        /// <summary>
        /// Returns the signing hash, then the VAT number, the signature hex and the public key hex,
        /// each followed by ';'. numberVAT stays empty and the hex values come from the literals
        /// below, so the result has the form hash;;signature;key;. Splitting it on ';' gives five
        /// parts, the last one empty.
        /// </summary>
        private String getSignatures(string hash, String filePath)
        {
            //https://zatca.gov.sa/en/E-Invoicing/SystemsDevelopers/Pages/ResourcesForDevelopers.aspx
            StreamReader streamReader = new StreamReader(filePath, System.Text.Encoding.UTF8);
            string invoice = streamReader.ReadToEnd();
            streamReader.Close();

            string numberVAT = "";

            string digitalSignatureHex = "";
            string publicKeyHex = "";
            if (digitalSignatureHex.Equals(""))
                digitalSignatureHex = "4d455543495144357a7879584f42374e76576636327256455a41595537316a7079394845456e5a3071394f393677724c36514967514a7a4347486277365942484c5956644f31776e556842674b6d386a4d547976636b394d2b7250397859593d";
            if (publicKeyHex.Equals(""))
                publicKeyHex = "3056301006072aefbfbd48efbfbd3d020106052befbfbd04";
            return hash + ";" + numberVAT + ";" + digitalSignatureHex + ";" + publicKeyHex + ";";

        }

        /// <summary>
        /// Serializes the stored invoice to filePath through saveFileUtf8 without validating or
        /// signing it; createInvoiceType must have run first.
        /// </summary>
        public void saveFile(String filePath)
        {
            var xml = invoiceType.ToXDocument();
            saveFileUtf8(xml, filePath);
        }
        /// <summary>
        /// Saves the document to a temporary file named from GuidBillZ, copies it line by line to
        /// filePath, then deletes the temporary file. The UTF8Encoding(false) writer emits no
        /// byte-order mark. During the copy, an exact utf-16 declaration line becomes a UTF-8
        /// declaration to match the bytes written, and a Z directly before &lt;/cbc:IssueTime&gt;
        /// is removed.
        /// </summary>
        private void saveFileUtf8(XDocument xml, String filePath)
        {
            string pathTemp = ArbFiles.getFileTempPath(GuidBillZ);
            if (File.Exists(pathTemp)) File.Delete(pathTemp);
            xml.Save(pathTemp);

            StreamWriter streamWriter = new StreamWriter(filePath, false, new UTF8Encoding(false));
            StreamReader tempFile = new StreamReader(pathTemp);
            try
            {
                string line;
                while ((line = tempFile.ReadLine()) != null)
                {
                    // Only a whole-line exact match is replaced, so a declaration that shares its
                    // line with other markup, or differs in spacing or quoting, is copied
                    // unchanged.
                    if (line.Equals("<?xml version=\"1.0\" encoding=\"utf-16\"?>"))
                    {
                        line = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
                    }

                    // IndexOf greater than 0 needs text before the pattern on the same line, so
                    // '<cbc:IssueTime>10:15:00Z</cbc:IssueTime>' becomes
                    // '<cbc:IssueTime>10:15:00</cbc:IssueTime>', while a line that starts with the
                    // pattern is left alone. Replace removes every occurrence on the line.
                    if (line.IndexOf("Z</cbc:IssueTime>") > 0)
                    {
                        line = line.Replace("Z</cbc:IssueTime>", "</cbc:IssueTime>");
                    }


                    // WriteLine ends every copied line, including the last, with the writer's
                    // newline, so line endings can differ from those in the temporary file.
                    streamWriter.WriteLine(line);
                }
            }
            finally
            {
                // Both streams are closed even if copying throws, but in that case the delete
                // below is skipped and the temporary file remains.
                tempFile.Close();
                streamWriter.Close();
            }
            File.Delete(pathTemp);

        }
        /// <summary>
        /// Despite its name, this overload writes nothing to disk: it passes every text node's
        /// value to ArbGlobal.addMes.
        /// </summary>
        public void saveFileUtf8(XDocument xml)
        {
            foreach (XNode node in xml.DescendantNodes())
            {
                if (node is XText)
                {
                    ArbGlobal.addMes(((XText)node).Value);
                }
            }

        }

        /// <summary>
        /// Quantities and base quantities go through this method, which passes 6 to
        /// ArbFormat.decimalXML.
        /// </summary>
        public static decimal decimalQty(double d)
        { return ArbFormat.decimalXML(d, 6); }
        /// <summary>
        /// Prices pass 2 to ArbFormat.decimalXML; decimalTotal makes exactly the same call.
        /// </summary>
        public static decimal decimalPrice(double d)
        { return ArbFormat.decimalXML(d, 2); }
        public static decimal decimalTotal(double d)
        { return ArbFormat.decimalXML(d, 2); }
        /// <summary>
        /// Converts without ArbFormat, so tax amounts, item VAT and rounding amounts keep the
        /// precision that Convert.ToDecimal gives a double rather than a fixed digit count.
        /// </summary>
        public static decimal decimalNone(double d)
        { return Convert.ToDecimal(d); }

    }
}
