/*
 * Defines plain data types with no methods, so any checks on their values happen in the code that
 * reads them. PosPatterns is a flat settings record for one sales point, with a default set per
 * field. WebsitePage receives the template sections that CreateWebsite.getWeb collects line by
 * line, and CreateWebsite.export stitches them into one page, repeating the group and material
 * sections once per row. The other types are a GUID pair, references to shop controls and a
 * two-value pattern kind.
 */
using SolveRix;
using QuasaLin;
using DorleVel;
using System.Windows.Forms;

namespace BelmeTix
{
    /// <summary>
    /// Only holds nested setting and data types; it has no state of its own.
    /// </summary>
    public class ClassPOS
    {
        /// <summary>
        /// The nested types are reached as ClassPOS.PosPatterns and so on and need no ClassPOS
        /// instance, so constructing one does nothing.
        /// </summary>
        public ClassPOS()
        {
        }


        /// <summary>
        /// Settings for one sales point, held as public fields with their defaults. GUID references
        /// are kept as strings. posName, defCustGUID and priceField0-3 have no initializer, so they
        /// start null; callers must handle that before using them.
        /// </summary>
        public class PosPatterns
        {
            public string posName;
            public string billsPatternsGUID = "00000000-0000-0000-0000-000000000000";
            public string posReturnGUID = "00000000-0000-0000-0000-000000000000";

            /// <summary>
            /// All three payment options start disabled; a sales point must turn each one on.
            /// </summary>
            public bool isCardPayment = false;
            public bool isGiftPayment = false;
            public bool isPaypalPayment = false;

            /// <summary>
            /// isShowMerge and isChangePrice start true, while isShowBarcode and the other flags
            /// with no initializer start false by the C# default for bool.
            /// </summary>
            public bool isShowMerge = true;
            public bool isShowBarcode;
            public bool isChangePrice = true;
            public bool isTableUsed;
            public bool isShowCurrencySecond = false;

            public bool isUseQuickPrice;
            public bool isPrintOrdersAuto = true;
            public bool isShowUserOnlyBills;
            public bool isShowHoldBills;
            public bool isShowCloseBills;

            public bool isCloseAfterPrint;
            public bool isCloseAfterSave;
            public bool isShowGroupMaster;
            public bool isShowQuickPrint;
            public bool isShowDefinitionCust;
            public bool isShowBillNotes;
            public bool isShowSerachDetails = false;

            public bool isShowStateBill;
            public bool isShowCustomer;
            public bool isShowNumberRegester;
            public bool isValidationNumberRegester;
            public bool isShowTable;
            public bool isShowHost;

            public bool isShowType;
            public bool isShowDateDelivery;
            public bool isMandatoryTable;
            public bool isFieldUnity = true;
            /// <summary>
            /// With no initializer this starts at 0, which is also the value of TPOSPattern.Sale.
            /// </summary>
            public int typeMerge;
            public bool isShowAddress;
            public bool isShowOrder;
            public bool isShowPayType;
            public bool isShowDate;
            public bool isShowLocation;
            public bool isShowSearch;
            public bool isShowState;
            public bool isShowGift;
            public bool isButDelivery;
            public bool isNewAfterOrder;
            public bool isShowTransferBill;
            public bool isDeleteFinal;
            /// <summary>
            /// Both payment term values start at 0, and isPaymentTerms below starts false.
            /// </summary>
            public int paymentTermsDays = 0;
            public int paymentTermsType = 0;
            public bool isFieldNotes = true;
            public bool isFieldBalance = false;

            public int defCostPrice = 0;
            public bool isAllowCancel = true;
            public bool isShowShop = false;
            public bool isFieldSize = false;
            public bool isFieldColor = false;
            public bool isPaymentTerms = false;
            public bool isUserPoint = false;

            public bool isFieldExpiry = false;

            /// <summary>
            /// This block of isField and isShow flags all starts false, so these columns are hidden
            /// until enabled.
            /// </summary>
            public bool isShowEditor = false;
            public bool isFieldVATValue = false;
            public bool isFieldVATRate = false;
            public bool isFieldBarcode = false;
            public bool isFieldGroup = false;
            public bool isFieldPart = false;
            public bool isFieldVATName = false;
            public bool isFieldWeigh = false;
            public bool isFieldForm = false;
            public bool isFieldFactory = false;
            public bool isFieldSerialNum = false;
            public bool isFieldBonusQty = false;
            public bool isFieldBatchNumber = false;

            public bool isCalVAT = false;
            public bool isReadOnlyVAT = false;
            public bool isRateTaxSetting = true;
            /// <summary>
            /// Tax, discount and extra each pair an isRate flag with a double default of 0. The tax
            /// and discount flags start true, and the extra flag starts false.
            /// </summary>
            public double taxDefSetting = 0;

            public bool isRateDiscSetting = true;
            public double discDefSetting = 0;

            public string defEditorGUID = "00000000-0000-0000-0000-000000000000";

            public bool isRateExtraSetting = false;
            public double extraDefSetting = 0;

            public string defCustGUID;

            /// <summary>
            /// The four price field names start null, unlike the preset GUID strings.
            /// </summary>
            public string priceField0;
            public string priceField1;
            public string priceField2;
            public string priceField3;

            public bool isShowDisc = true;
            public bool isShowNet = true;
            public bool isShowExtra = true;
            public bool isShowTax = true;
            public bool isShowDiscTable = false;
            public bool isShowExtraTable = false;
            public bool isMandatoryNumberRegester = false;
            public bool isAllowRepeatNumberRegester = true;
            public bool isShowPayFirstCash = false;
            public bool isShowPayFirstBank = false;
            public bool isShowPayFirstPoints = false;
            public bool isFieldTotalFinal = false;
            public bool isEditFieldTotal = true;

            public string defPrinterGUID = "00000000-0000-0000-0000-000000000000";
            public string defGroupGUID = "00000000-0000-0000-0000-000000000000";
            public string defCurrencyGUID = "00000000-0000-0000-0000-000000000000";
            public string branchGUID = "00000000-0000-0000-0000-000000000000";
            public string deliveryFieldGUID = "00000000-0000-0000-0000-000000000000";
            public string serviceFieldGUID = "00000000-0000-0000-0000-000000000000";

            /// <summary>
            /// Starts at 1 rather than 0, and isUseCurrency starts false.
            /// </summary>
            public double defCurrencyVal = 1;
            public bool isUseCurrency = false;
            public int posType = 0;

            public int defPayType = 0;
            public int defPayCust = 0;
            public int defTypeBill = 0;
            public int defStateBill = 0;
            /// <summary>
            /// Defaults to -1, unlike the other def integers, which start at 0.
            /// </summary>
            public int defStateExternal = -1;
            /// <summary>
            /// Starts as an empty string rather than null, unlike posName and the price fields.
            /// </summary>
            public string calculatorCode = "";

            public string defStoreGUID = "00000000-0000-0000-0000-000000000000";
            public string defInternalVatGUID = "00000000-0000-0000-0000-000000000000";

            public bool isFieldDisc = false;
            public bool isFieldDiscCelsius = false;

            public bool isFieldExtra = false;
            public bool isFieldExtraCelsius = false;

            public bool isShowCustInfo = false;
            public bool isListWarehouse = false;

            public bool isFieldBasicQuantity = false;
            public bool isFieldBasePrice = false;

            /// <summary>
            /// These price-column flags all start false.
            /// </summary>
            public bool isFieldConsumer = false;
            public bool isFieldWholesale = false;
            public bool isFieldWholesaleHalf = false;
            public bool isFieldDistributor = false;
            public bool isFieldExport = false;
            public bool isFieldMafraq = false;
            public bool isFieldOffer = false;
            public bool isFieldLastBuy = false;
            public bool isFieldLastSale = false;
            public bool isFieldBasisUnity = false;
            public bool isFieldFact = false;
        }


        /// <summary>
        /// The five template sections filled by CreateWebsite.getWeb. All start empty, so appending
        /// works and a missing template gives empty page parts.
        /// </summary>
        public class WebsitePage
        {
            /// <summary>
            /// Takes every line before the start_groups marker, with a newline after each.
            /// Replacing company_name, menu_name and the other tokens here fills the page top once.
            /// </summary>
            public string head = "";
            /// <summary>
            /// Runs from the start_groups marker line, which it includes, up to start_materials.
            /// export copies it once per group and replaces group_name and group_notes in each
            /// copy.
            /// </summary>
            public string groupStart = "";
            /// <summary>
            /// Runs from end_materials up to end_groups and is appended after each group's
            /// materials. If a template has start_groups, start_materials, end_materials and
            /// end_groups once each, two groups give head, group, materials, end, group, materials,
            /// end, footer.
            /// </summary>
            public string groupEnd = "";
            /// <summary>
            /// Copied once per material, with material_name, material_notes, material_price and,
            /// when an image file exists, material_image replaced in each copy.
            /// </summary>
            public string material = "";
            /// <summary>
            /// Runs from end_groups to the end of the file. export replaces the company name,
            /// update date and credit tokens here once.
            /// </summary>
            public string footer = "";
        }


        /// <summary>
        /// A group GUID paired with a material GUID, both preset as strings.
        /// </summary>
        public class OfferSetting
        {
            public string groupGUID = "00000000-0000-0000-0000-000000000000";
            public string materialGUID = "00000000-0000-0000-0000-000000000000";
        }

        /// <summary>
        /// Holds references to a shop panel and its three buttons; no logic lives here.
        /// </summary>
        public class ShopState
        {
            /// <summary>
            /// None of these has an initializer, so all four references start null until the caller
            /// assigns them.
            /// </summary>
            public ArbPanel panel;
            public ArbButton butCustomers;
            public ArbButton butBills;
            public ArbButton butOrderStatus;
        }

        /// <summary>
        /// Kind of a sales point pattern, as stored in PosPatterns.TypeMerge.
        /// </summary>
        public enum TPOSPattern
        {
            /// <summary>
            /// Matches the default value of an int, so an unset int cast to this enum gives Sale.
            /// </summary>
            Sale = 0,
            ReturnedSale = 1
        }
    }
}
