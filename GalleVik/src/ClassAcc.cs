namespace GalleVik
{
    /// <summary>
    /// Only holds nested setting and link types of the bills and bonds forms; it has no state of
    /// its own.
    /// </summary>
    public class ClassAcc
    {
        public ClassAcc()
        {
        }

        /// <summary>
        /// Settings of one bill pattern (a BillsPatterns row), held as public fields. The forms
        /// fill them from the row and then narrow them by user rights and active parts. GUID
        /// references are kept as strings and start as the all-zero GUID; 16777215 is white.
        /// </summary>
        public class BillsPatterns
        {
            public string branchGUID = "00000000-0000-0000-0000-000000000000";
            public int color1 = 16777215;
            public int color2 = 16777215;
            public string defBankAccGUID = "00000000-0000-0000-0000-000000000000";
            public string defBillAccGUID = "00000000-0000-0000-0000-000000000000";
            public string defCardAccGUID = "00000000-0000-0000-0000-000000000000";
            public string defCashAccGUID = "00000000-0000-0000-0000-000000000000";
            public string defCostGUID = "00000000-0000-0000-0000-000000000000";
            public int defCostPrice = 0;
            public string defCurrencyGUID = "00000000-0000-0000-0000-000000000000";
            public string defCustGUID = "00000000-0000-0000-0000-000000000000";
            public string defDiscAccGUID = "00000000-0000-0000-0000-000000000000";
            public string defExtraAccGUID = "00000000-0000-0000-0000-000000000000";
            public string defGiftAccGUID = "00000000-0000-0000-0000-000000000000";
            public int defPayType = 0;
            public string defPaypalAccGUID = "00000000-0000-0000-0000-000000000000";
            public string defStoreGUID = "00000000-0000-0000-0000-000000000000";
            public string defTaxAccGUID = "00000000-0000-0000-0000-000000000000";
            public int defTypeRow = 0;
            public string defVatAccGUID = "00000000-0000-0000-0000-000000000000";
            public double discDef = 0;
            public double extraDef = 0;
            public int paymentTermsDays = 0;
            public int paymentTermsType = 0;
            public string priceFieldBill = "";
            public double taxDef = 0;
            public int typeBill = 0;

            public bool isAllowModificationCardMaterial = false;
            public bool isAllowModifiedDate = false;
            public bool isAllowModifiedNumber = false;
            public bool isAllowModifiedTime = false;
            public bool isAllowRepeatNumberRegester = false;
            public bool isAutoEntry = false;
            public bool isAutoWarehouses = false;
            public bool isCalVAT = false;
            public bool isCostCenter = false;
            public bool isDeleteFinal = false;
            public bool isEditFieldTotal = false;
            public bool isEnableExpire = false;
            public bool isEnableSerial = false;
            public bool isFieldBalance = false;
            public bool isFieldBarcode = false;
            public bool isFieldBasePrice = false;
            public bool isFieldBasicQuantity = false;
            public bool isFieldBasisUnity = false;
            public bool isFieldBatchNumber = false;
            public bool isFieldBonusQty = false;
            public bool isFieldColor = false;
            public bool isFieldConsumer = false;
            public bool isFieldCost = false;
            public bool isFieldDiscRate = false;
            public bool isFieldDiscValue = false;
            public bool isFieldDistributor = false;
            public bool isFieldExpiry = false;
            public bool isFieldExport = false;
            public bool isFieldExtraRate = false;
            public bool isFieldExtraValue = false;
            public bool isFieldFact = false;
            public bool isFieldFactory = false;
            public bool isFieldForm = false;
            public bool isFieldGroup = false;
            public bool isFieldLastBuy = false;
            public bool isFieldLastSale = false;
            public bool isFieldMafraq = false;
            public bool isFieldMatCurrency = false;
            public bool isFieldNotes = false;
            public bool isFieldOffer = false;
            public bool isFieldPart = false;
            public bool isFieldPrice = false;
            public bool isFieldPriceFinal = false;
            public bool isFieldPriceNet = false;
            public bool isFieldSerialNum = false;
            public bool isFieldSize = false;
            public bool isFieldStore = false;
            public bool isFieldSupplyDate = false;
            public bool isFieldTotalFinal = false;
            public bool isFieldUnity = false;
            public bool isFieldVATName = false;
            public bool isFieldVATRate = false;
            public bool isFieldVATValue = false;
            public bool isFieldWeigh = false;
            public bool isFieldWholesale = false;
            public bool isFieldWholesaleHalf = false;
            public bool isForceCostCenter = false;
            public bool isImposeCustomer = false;
            public bool isInput = false;
            public bool isMandatoryNumberRegester = false;
            public bool isNotGenerateEntry = false;
            public bool isNotPostWarehouses = false;
            public bool isPaymentTerms = false;
            public bool isRateDisc = false;
            public bool isRateExtra = false;
            public bool isRateTax = false;
            public bool isReadOnlyVAT = false;
            public bool isShowCustInfo = false;
            public bool isShowDeliveryDate = false;
            public bool isShowDisc = false;
            public bool isShowDiscTable = false;
            public bool isShowEditor = false;
            public bool isShowExtra = false;
            public bool isShowExtraTable = false;
            public bool isShowNumberRegester = false;
            public bool isShowPaid = false;
            public bool isShowPayFirstBank = false;
            public bool isShowPayFirstCash = false;
            public bool isShowPayFirstPoints = false;
            public bool isShowSupplyDate = false;
            public bool isShowTax = false;
            public bool isShowTotalQty = false;
            public bool isShowTransferBill = false;
            public bool isTableAdditional1 = false;
            public bool isUserPoint = false;
            public bool isValidationNumberRegester = false;
        }

        /// <summary>
        /// Settings of one bond pattern (a BondsPatterns row). A new instance, as used by the
        /// journal entry form that has no pattern, shows the debit, credit and notes columns and
        /// reloads balances.
        /// </summary>
        public class BondsPatterns
        {
            public int color1 = 16777215;
            public int color2 = 16777215;
            public string defAccFaceGUID = "00000000-0000-0000-0000-000000000000";
            public string defAccGUID = "00000000-0000-0000-0000-000000000000";
            public string defCostGUID = "00000000-0000-0000-0000-000000000000";
            public string defVatAccGUID = "00000000-0000-0000-0000-000000000000";
            public int typeBond = 0;

            public bool isAllowModifiedDate = false;
            public bool isAllowModifiedTime = false;
            public bool isAutoPostingAccounts = false;
            public bool isCalVAT = false;
            public bool isCostAccBoth = false;
            public bool isCostCenter = false;
            public bool isDeleteFinal = false;
            public bool isEnableBalance = true;
            public bool isEntryEachItem = false;
            public bool isFieldBalance = false;
            public bool isFieldContraAcc = false;
            public bool isFieldCredit = true;
            public bool isFieldCurrency = false;
            public bool isFieldDebit = true;
            public bool isFieldEquivalent = false;
            public bool isFieldNotes = true;
            public bool isFieldTie = false;
            public bool isFieldVATRate = false;
            public bool isFieldVATValue = false;
            public bool isMandatoryNumberRegester = false;
            public bool isNewCardAcc = false;
            public bool isNotChangeAccount = false;
            public bool isParentAcc = false;
            public bool isReadOnlyVAT = false;
            public bool isShowAccInfo = false;
            public bool isShowEditor = false;
            public bool isShowNumberRegester = false;
        }

        /// <summary>
        /// Kept in the Tag of a bill processing grid row: the bill, its pattern and whether it
        /// is a return.
        /// </summary>
        public class BillLink
        {
            public string billGUID = "00000000-0000-0000-0000-000000000000";
            public string patternsGUID = "00000000-0000-0000-0000-000000000000";
            public bool isReturnedBill = false;
        }

        /// <summary>
        /// Kept in the Tag of a bond processing grid row: the bond and its pattern.
        /// </summary>
        public class BondLink
        {
            public string bondGUID = "00000000-0000-0000-0000-000000000000";
            public string patternsGUID = "00000000-0000-0000-0000-000000000000";
        }

        /// <summary>
        /// One discount or extra row of an imported bill, as read by AppBills.importBill and
        /// placed into the extra grid by frmBaseBills.importExtraGrid.
        /// </summary>
        public class ExtraItems
        {
            public string accountGUID = "00000000-0000-0000-0000-000000000000";
            public string accCosntraGUID = "00000000-0000-0000-0000-000000000000";
            public string costGUID = "00000000-0000-0000-0000-000000000000";
            public string currencyGUID = "00000000-0000-0000-0000-000000000000";
            public double disc = 0;
            public double discCelsius = 0;
            public double extra = 0;
            public double extraCelsius = 0;
            public string notes = "";
        }
    }
}
