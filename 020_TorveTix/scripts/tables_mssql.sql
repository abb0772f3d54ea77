-- Tables of a company database, run by the new-database screen (ArbFormDatabaseNew) before the seed scripts.
-- Each statement ends with a line holding only GO (ArbConnection.executeFile).

CREATE TABLE [AccountItems] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [ParentGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [AccountGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Rate] float DEFAULT 0
)
GO
CREATE TABLE [Accounts] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [ParentGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [FinalGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Type] int DEFAULT 0,
  [TypeBalance] int DEFAULT 0,
  [CurrencyGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [CurrencyVal] float DEFAULT 1,
  [Debit] float DEFAULT 0,
  [Credit] float DEFAULT 0,
  [MaxBalance] float DEFAULT 0,
  [WarnBalance] int DEFAULT 0,
  [CostGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [TaxGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [TaxNumber] nvarchar(250) DEFAULT '',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [CashAccGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [CustAccGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [ID] float DEFAULT 0,
  [IsForceCostCenter] bit DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [IsUseTieDef] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [SecurityID] int DEFAULT 0,
  [SupplierAccGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [UseCurrencyID] int DEFAULT 0,
  [UseTieID] int DEFAULT 0,
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [Addy] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [ParentGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [BranchGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [IsRecycleBin] bit DEFAULT 0,
  [MinimumOrder] float DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [SecurityID] int DEFAULT 0,
  [Shipping] float DEFAULT 0,
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [Appointments] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [SecurityID] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [AssembleMaterial] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [ParentGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [IsFlexible] bit DEFAULT 0,
  [IsRequired] bit DEFAULT 0,
  [MaterialGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [ModifiedDate] datetime DEFAULT getdate(),
  [Qty] float DEFAULT 0,
  [Unity] int DEFAULT 0,
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [SecurityID] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0
)
GO
CREATE TABLE [AssembleOperation] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [AssemblePatternsGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [BillInGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [BillOutGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Date] datetime DEFAULT getdate(),
  [IsOffline] bit DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [Notes] nvarchar(max) DEFAULT '',
  [Payment] float DEFAULT 0,
  [PaymentID] int DEFAULT 0,
  [SecurityID] int DEFAULT 0,
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [DateTime] datetime DEFAULT getdate()
)
GO
CREATE TABLE [AssemblePatterns] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [PatternsInGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [PatternsOutGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [IsAllowModify] bit DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [IsTypeAseem] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [SecurityID] int DEFAULT 0,
  [Type] int DEFAULT 0,
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [BalanceReconciliation] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [AccountGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [CostGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Credit] float DEFAULT 0,
  [CurrencyGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [CurrencyVal] float DEFAULT 1,
  [Date] datetime DEFAULT getdate(),
  [Debit] float DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [Notes] nvarchar(max) DEFAULT '',
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [SecurityID] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0
)
GO
CREATE TABLE [Banknotes] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [Qty] int DEFAULT 0,
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [BarcodeMat] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Barcode] nvarchar(250) DEFAULT '',
  [DefUnit] int DEFAULT 0,
  [MaterialGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Price] float DEFAULT 0,
  [SecurityID] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [BillExtra] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [ParentGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [AccountGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [ContraAccGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [CostGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [CurrencyGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [CurrencyVal] float DEFAULT 1,
  [Disc] float DEFAULT 0,
  [DiscCelsius] float DEFAULT 0,
  [Extra] float DEFAULT 0,
  [ExtraCelsius] float DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [Notes] nvarchar(max) DEFAULT '',
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [SecurityID] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0
)
GO
CREATE TABLE [BillItems] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [ParentGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [BatchNumber] nvarchar(250) DEFAULT '',
  [BonusQty] float DEFAULT 0,
  [Color] nvarchar(250) DEFAULT '',
  [CostGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Disc] float DEFAULT 0,
  [DiscCelsius] float DEFAULT 0,
  [ExpireDate] datetime DEFAULT getdate(),
  [Extra] float DEFAULT 0,
  [ExtraCelsius] float DEFAULT 0,
  [MaterialGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [ModifiedDate] datetime DEFAULT getdate(),
  [Notes] nvarchar(max) DEFAULT '',
  [Price] float DEFAULT 0,
  [Printer] int DEFAULT 0,
  [Qty] float DEFAULT 0,
  [Size] nvarchar(250) DEFAULT '',
  [StoreGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [TotalFinal] float DEFAULT 0,
  [Unity] int DEFAULT 0,
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [VAT] float DEFAULT 0,
  [VATCelsius] float DEFAULT 0,
  [VATExclusive] float DEFAULT 0,
  [VATInclusive] float DEFAULT 0,
  [VatGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [SecurityID] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [SupplyDate] datetime DEFAULT getdate()
)
GO
CREATE TABLE [BillPayment] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [ParentGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [EntryBondsItemGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [SecurityID] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [Bills] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [BillsPatternsGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Color] int DEFAULT 0,
  [CostGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [CurrencyGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [CurrencyVal] float DEFAULT 1,
  [CustAccGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [CustGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Date] datetime DEFAULT getdate(),
  [DeviceSave] int DEFAULT 0,
  [Disc] float DEFAULT 0,
  [DiscCelsius] float DEFAULT 0,
  [EditorGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [EntryGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Extra] float DEFAULT 0,
  [ExtraCelsius] float DEFAULT 0,
  [IsImport] bit DEFAULT 0,
  [IsOffline] bit DEFAULT 0,
  [IsPosted] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [Notes] nvarchar(max) DEFAULT '',
  [NumberRegester] nvarchar(250) DEFAULT '',
  [Paid] float DEFAULT 0,
  [PayBank] float DEFAULT 0,
  [PayCash] float DEFAULT 0,
  [PayPoints] float DEFAULT 0,
  [PayType] int DEFAULT 0,
  [Payment] float DEFAULT 0,
  [PaymentID] int DEFAULT 0,
  [Printer] int DEFAULT 0,
  [QtyItems] float DEFAULT 0,
  [ReferenceGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [SecurityID] int DEFAULT 0,
  [Signatures] nvarchar(max) DEFAULT '',
  [StoreGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [SupplyDate] datetime DEFAULT getdate(),
  [Tax] float DEFAULT 0,
  [TaxCelsius] float DEFAULT 0,
  [Total] float DEFAULT 0,
  [TotalFinal] float DEFAULT 0,
  [TotalMats] float DEFAULT 0,
  [TotalNet] float DEFAULT 0,
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [DateTime] datetime DEFAULT getdate(),
  [DeliveryDate] datetime DEFAULT getdate()
)
GO
CREATE TABLE [BillsPatterns] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Type] int DEFAULT 0,
  [BillType] int DEFAULT 0,
  [IsInput] bit DEFAULT 0,
  [Submenu] nvarchar(250) DEFAULT '',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [BondType] int DEFAULT 0,
  [BranchGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Color1] int DEFAULT 16777215,
  [Color2] int DEFAULT 16777215,
  [CostGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [DefAccFaceGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [DefAccGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [DefBankAccGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [DefBillAccGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [DefCardAccGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [DefCashAccGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [DefCostAccGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [DefCostGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [DefCostPrice] int DEFAULT 0,
  [DefCurrencyGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [DefDiscAccGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [DefExtraAccGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [DefGiftAccGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [DefGroupGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [DefPaypalAccGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [DefPrice] int DEFAULT 0,
  [DefStoreAccGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [DefStoreGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [DefTaxAccGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [DefVatAccGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [IsAffectCostPrice] bit DEFAULT 0,
  [IsAffectCustPrice] bit DEFAULT 0,
  [IsAffectLastPrice] bit DEFAULT 0,
  [IsAffectProfit] bit DEFAULT 0,
  [IsAllowModifiedDate] bit DEFAULT 0,
  [IsAllowModifiedTime] bit DEFAULT 0,
  [IsAutoEntry] bit DEFAULT 0,
  [IsAutoPostingAccounts] bit DEFAULT 0,
  [IsAutoWarehouses] bit DEFAULT 0,
  [IsBarcode] bit DEFAULT 0,
  [IsCalVAT] bit DEFAULT 0,
  [IsCloseAfterSave] bit DEFAULT 0,
  [IsCostAccBoth] bit DEFAULT 0,
  [IsCostBelongsAccTotal] bit DEFAULT 0,
  [IsCostBelongsAccTotalContra] bit DEFAULT 0,
  [IsCostBelongsCustomer] bit DEFAULT 0,
  [IsCostBelongsItems] bit DEFAULT 0,
  [IsCostCenter] bit DEFAULT 0,
  [IsCostCenterItems] bit DEFAULT 0,
  [IsDeleteFinal] bit DEFAULT 0,
  [IsDiscRate] bit DEFAULT 0,
  [IsDiscValue] bit DEFAULT 0,
  [IsEntryEachItem] bit DEFAULT 0,
  [IsExpireDate] bit DEFAULT 0,
  [IsExtraRate] bit DEFAULT 0,
  [IsExtraValue] bit DEFAULT 0,
  [IsFieldAccount] bit DEFAULT 0,
  [IsFieldBalance] bit DEFAULT 0,
  [IsFieldBasePrice] bit DEFAULT 0,
  [IsFieldBasicQuantity] bit DEFAULT 0,
  [IsFieldBonusQty] bit DEFAULT 0,
  [IsFieldColor] bit DEFAULT 0,
  [IsFieldConsumer] bit DEFAULT 0,
  [IsFieldContraAcc] bit DEFAULT 0,
  [IsFieldCredit] bit DEFAULT 0,
  [IsFieldCurrency] bit DEFAULT 0,
  [IsFieldDebit] bit DEFAULT 0,
  [IsFieldDistributor] bit DEFAULT 0,
  [IsFieldEquivalent] bit DEFAULT 0,
  [IsFieldExport] bit DEFAULT 0,
  [IsFieldLast] bit DEFAULT 0,
  [IsFieldMafraq] bit DEFAULT 0,
  [IsFieldNotes] bit DEFAULT 0,
  [IsFieldOffer] bit DEFAULT 0,
  [IsFieldSize] bit DEFAULT 0,
  [IsFieldTie] bit DEFAULT 0,
  [IsFieldVATRate] bit DEFAULT 0,
  [IsFieldVATValue] bit DEFAULT 0,
  [IsFieldWholesale] bit DEFAULT 0,
  [IsFieldWholesaleHalf] bit DEFAULT 0,
  [IsForceCostCenter] bit DEFAULT 0,
  [IsMandatoryNumberRegester] bit DEFAULT 0,
  [IsNotChangeAccount] bit DEFAULT 0,
  [IsNotGenerateEntry] bit DEFAULT 0,
  [IsNotPostWarehouses] bit DEFAULT 0,
  [IsNotes] bit DEFAULT 0,
  [IsPaymentTerms] bit DEFAULT 0,
  [IsPerpetualInventory] bit DEFAULT 0,
  [IsPrice] bit DEFAULT 0,
  [IsReadOnlyVAT] bit DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [IsShowDisc] bit DEFAULT 0,
  [IsShowEditor] bit DEFAULT 0,
  [IsShowExtra] bit DEFAULT 0,
  [IsShowNumberRegester] bit DEFAULT 0,
  [IsShowPaid] bit DEFAULT 0,
  [IsShowPayFirst] bit DEFAULT 0,
  [IsShowPayFirstBank] bit DEFAULT 0,
  [IsShowTax] bit DEFAULT 0,
  [IsTableAdditional] bit DEFAULT 0,
  [IsTotalAll] bit DEFAULT 0,
  [IsUnity] bit DEFAULT 0,
  [IsUseDiscRatio] bit DEFAULT 0,
  [IsUseExtraRatio] bit DEFAULT 0,
  [IsUseTaxRatio] bit DEFAULT 0,
  [IsUserPoint] bit DEFAULT 0,
  [IsVAT] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [PrintInfo] nvarchar(max) DEFAULT '',
  [SecurityID] int DEFAULT 0,
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [DefCustGUID] uniqueidentifier DEFAULT 00000000-0000-0000-0000-000000000000,
  [DefDisc] float DEFAULT 0,
  [DefExtra] float DEFAULT 0,
  [DefPayType] int DEFAULT 0,
  [DefTax] float DEFAULT 0,
  [IsAllowModificationCardMaterial] bit DEFAULT 0,
  [IsAllowModifiedNumber] bit DEFAULT 0,
  [IsAllowRepeatNumberRegester] bit DEFAULT 0,
  [IsEditTotal] bit DEFAULT 0,
  [IsFieldBasisUnity] bit DEFAULT 0,
  [IsFieldBatchNumber] bit DEFAULT 0,
  [IsFieldFact] bit DEFAULT 0,
  [IsFieldFactory] bit DEFAULT 0,
  [IsFieldForm] bit DEFAULT 0,
  [IsFieldGroup] bit DEFAULT 0,
  [IsFieldLastSale] bit DEFAULT 0,
  [IsFieldMatCurrency] bit DEFAULT 0,
  [IsFieldPart] bit DEFAULT 0,
  [IsFieldPriceFinal] bit DEFAULT 0,
  [IsFieldPriceNet] bit DEFAULT 0,
  [IsFieldSerialNum] bit DEFAULT 0,
  [IsFieldStore] bit DEFAULT 0,
  [IsFieldSupplyDate] bit DEFAULT 0,
  [IsFieldVATName] bit DEFAULT 0,
  [IsFieldWeigh] bit DEFAULT 0,
  [IsImposeCustomer] bit DEFAULT 0,
  [IsShowCustInfo] bit DEFAULT 0,
  [IsShowDeliveryDate] bit DEFAULT 0,
  [IsShowDiscTable] bit DEFAULT 0,
  [IsShowExtraTable] bit DEFAULT 0,
  [IsShowPayFirstPoints] bit DEFAULT 0,
  [IsShowSupplyDate] bit DEFAULT 0,
  [IsShowTotalQty] bit DEFAULT 0,
  [IsShowTransferBill] bit DEFAULT 0,
  [IsVATRate] bit DEFAULT 0,
  [IsValidationNumberRegester] bit DEFAULT 0,
  [IsMergingEntry] bit DEFAULT 0,
  [IsGenerateContraAccount] bit DEFAULT 0,
  [IsIncludeCustCashEntry] bit DEFAULT 0,
  [DefBonusPrice] int DEFAULT 0,
  [DefPointsAccGUID] uniqueidentifier DEFAULT 00000000-0000-0000-0000-000000000000,
  [DefBonusAccGUID] uniqueidentifier DEFAULT 00000000-0000-0000-0000-000000000000,
  [DefBonusContraAccGUID] uniqueidentifier DEFAULT 00000000-0000-0000-0000-000000000000
)
GO
CREATE TABLE [Bonds] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [AccountGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [BondsPatternsGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [CurrencyGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [CurrencyVal] float DEFAULT 1,
  [Date] datetime DEFAULT getdate(),
  [DeviceSave] int DEFAULT 0,
  [EditorGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [EntryGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [IsOffline] bit DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [Notes] nvarchar(max) DEFAULT '',
  [NumberRegester] nvarchar(250) DEFAULT '',
  [Printer] int DEFAULT 0,
  [SecurityID] int DEFAULT 0,
  [Signatures] nvarchar(max) DEFAULT '',
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [DateTime] datetime DEFAULT getdate(),
  [Total] float DEFAULT 0
)
GO
CREATE TABLE [BondsPatterns] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Type] int DEFAULT 0,
  [BondType] int DEFAULT 0,
  [IsEntryEachItem] bit DEFAULT 0,
  [IsFieldDebit] bit DEFAULT 0,
  [IsFieldCredit] bit DEFAULT 0,
  [Submenu] nvarchar(250) DEFAULT '',
  [DefAccGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [AccountGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Color1] int DEFAULT 16777215,
  [Color2] int DEFAULT 16777215,
  [DefAccFaceGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [DefCostGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [DefVatAccGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Delay] float DEFAULT 0,
  [Extra] float DEFAULT 0,
  [IsAllowModifiedDate] bit DEFAULT 0,
  [IsAllowModifiedTime] bit DEFAULT 0,
  [IsAutoPostingAccounts] bit DEFAULT 0,
  [IsCalVAT] bit DEFAULT 0,
  [IsCostAccBoth] bit DEFAULT 0,
  [IsCostCenter] bit DEFAULT 0,
  [IsDeleteFinal] bit DEFAULT 0,
  [IsFieldBalance] bit DEFAULT 0,
  [IsFieldContraAcc] bit DEFAULT 0,
  [IsFieldCurrency] bit DEFAULT 0,
  [IsFieldEquivalent] bit DEFAULT 0,
  [IsFieldNotes] bit DEFAULT 0,
  [IsFieldTie] bit DEFAULT 0,
  [IsFieldVATRate] bit DEFAULT 0,
  [IsFieldVATValue] bit DEFAULT 0,
  [IsMandatoryNumberRegester] bit DEFAULT 0,
  [IsNotChangeAccount] bit DEFAULT 0,
  [IsReadOnlyVAT] bit DEFAULT 0,
  [IsShowAccInfo] bit DEFAULT 0,
  [IsShowEditor] bit DEFAULT 0,
  [IsShowNumberRegester] bit DEFAULT 0,
  [Salary] float DEFAULT 0,
  [SecurityID] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [IsFieldAccount] bit DEFAULT 0,
  [PrintInfo] nvarchar(max) DEFAULT ''
)
GO
CREATE TABLE [Branchs] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [ParentGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [StoreGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [ActivityCode] nvarchar(250) DEFAULT '',
  [Address] nvarchar(250) DEFAULT '',
  [BranchID] nvarchar(250) DEFAULT '',
  [BuildingNo] nvarchar(250) DEFAULT '',
  [City] nvarchar(250) DEFAULT '',
  [ClientID] nvarchar(250) DEFAULT '',
  [ClientSecret] nvarchar(250) DEFAULT '',
  [CommercialRegistry] nvarchar(250) DEFAULT '',
  [CompanyInfo] nvarchar(max) DEFAULT '',
  [CompanyLatinInfo] nvarchar(max) DEFAULT '',
  [Country] nvarchar(250) DEFAULT '',
  [CountryCode] nvarchar(250) DEFAULT '',
  [DeviceSerialNumber] nvarchar(250) DEFAULT '',
  [DialingCode] nvarchar(250) DEFAULT '',
  [District] nvarchar(250) DEFAULT '',
  [Email] nvarchar(250) DEFAULT '',
  [IsRecycleBin] bit DEFAULT 0,
  [Latitude] nvarchar(250) DEFAULT '',
  [License] nvarchar(250) DEFAULT '',
  [Longitude] nvarchar(250) DEFAULT '',
  [Mobile] nvarchar(250) DEFAULT '',
  [ModifiedDate] datetime DEFAULT getdate(),
  [Phone] nvarchar(250) DEFAULT '',
  [Photo00GUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Photo01GUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Photo02GUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [PlotIdentification] nvarchar(250) DEFAULT '',
  [PostalCode] nvarchar(250) DEFAULT '',
  [PrintInfo] nvarchar(max) DEFAULT '',
  [PrintLatinInfo] nvarchar(max) DEFAULT '',
  [Floor] nvarchar(250) DEFAULT '',
  [Room] nvarchar(250) DEFAULT '',
  [ScreenGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [SecurityID] int DEFAULT 0,
  [StreetName] nvarchar(250) DEFAULT '',
  [TaxNumber] nvarchar(250) DEFAULT '',
  [TaxSystem] int DEFAULT 0,
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [VatNumber] nvarchar(250) DEFAULT '',
  [WebURL] nvarchar(250) DEFAULT ''
)
GO
CREATE TABLE [CallLog] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [SecurityID] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [Cost] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [ParentGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Credit] float DEFAULT 0,
  [Debit] float DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [SecurityID] int DEFAULT 0,
  [Type] int DEFAULT 0,
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [CostItems] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [ParentGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [CostGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Rate] float DEFAULT 0
)
GO
CREATE TABLE [Currency] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [PartName] nvarchar(250) DEFAULT '',
  [PartLatinName] nvarchar(250) DEFAULT '',
  [PartPrecision] float DEFAULT 0,
  [CurrencyVal] float DEFAULT 1,
  [IsDef] bit DEFAULT 0,
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [SecurityID] int DEFAULT 0,
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [CurrencyBulletin] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [CurrencyGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [CurrencyVal] float DEFAULT 1,
  [Date] datetime DEFAULT getdate(),
  [ModifiedDate] datetime DEFAULT getdate(),
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [SecurityID] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0
)
GO
CREATE TABLE [Customers] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [AccountGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [Address] nvarchar(250) DEFAULT '',
  [Address2] nvarchar(250) DEFAULT '',
  [Addy2GUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [AddyGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Barcode] nvarchar(250) DEFAULT '',
  [BuildingNumber] nvarchar(250) DEFAULT '',
  [BuildingNumber2] nvarchar(250) DEFAULT '',
  [City] nvarchar(250) DEFAULT '',
  [City2] nvarchar(250) DEFAULT '',
  [CommercialRegistry] nvarchar(250) DEFAULT '',
  [CostGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [CountryCode] nvarchar(250) DEFAULT '',
  [CustomizeField1] nvarchar(250) DEFAULT '',
  [CustomizeField2] nvarchar(250) DEFAULT '',
  [CustomizeField3] nvarchar(250) DEFAULT '',
  [DateJoin] datetime DEFAULT getdate(),
  [DefDiscount] float DEFAULT 0,
  [DefExtra] float DEFAULT 0,
  [DefPrice] int DEFAULT 0,
  [Email] nvarchar(250) DEFAULT '',
  [Fingerprint] nvarchar(250) DEFAULT '',
  [Floor] nvarchar(250) DEFAULT '',
  [Floor2] nvarchar(250) DEFAULT '',
  [IsRecycleBin] bit DEFAULT 0,
  [IsViewPos] bit DEFAULT 0,
  [IsWeb] bit DEFAULT 0,
  [Latitude] nvarchar(250) DEFAULT '',
  [Longitude] nvarchar(250) DEFAULT '',
  [Mobile] nvarchar(250) DEFAULT '',
  [ModifiedDate] datetime DEFAULT getdate(),
  [Password] nvarchar(250) DEFAULT '',
  [Phone] nvarchar(250) DEFAULT '',
  [PlotIdentification] nvarchar(250) DEFAULT '',
  [PlotIdentification2] nvarchar(250) DEFAULT '',
  [Postbox] nvarchar(250) DEFAULT '',
  [Postbox2] nvarchar(250) DEFAULT '',
  [Room] nvarchar(250) DEFAULT '',
  [Room2] nvarchar(250) DEFAULT '',
  [SecurityID] int DEFAULT 0,
  [StreetName] nvarchar(250) DEFAULT '',
  [StreetName2] nvarchar(250) DEFAULT '',
  [TaxNumber] nvarchar(250) DEFAULT '',
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [Employees] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [AbsenceDayDisc] float DEFAULT 0,
  [AccountGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Address] nvarchar(250) DEFAULT '',
  [Barcode] nvarchar(250) DEFAULT '',
  [BasicSalary] float DEFAULT 0,
  [Birthday] datetime DEFAULT getdate(),
  [BloodCode] nvarchar(250) DEFAULT '',
  [Color] int DEFAULT 0,
  [CostGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [DailyWorkHours] float DEFAULT 0,
  [DateEnd] datetime DEFAULT getdate(),
  [DatePassportExpiration] datetime DEFAULT getdate(),
  [DateRegister] datetime DEFAULT getdate(),
  [DateResidence] datetime DEFAULT getdate(),
  [DateStart] datetime DEFAULT getdate(),
  [DayHoliday1] int DEFAULT 0,
  [DayHoliday2] int DEFAULT 0,
  [Document00GUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Document01GUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Document02GUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Driver] nvarchar(250) DEFAULT '',
  [Education] nvarchar(250) DEFAULT '',
  [Email] nvarchar(250) DEFAULT '',
  [Expertise] nvarchar(250) DEFAULT '',
  [FamilyStatus] int DEFAULT 0,
  [FatherName] nvarchar(250) DEFAULT '',
  [FingerprintCode] nvarchar(250) DEFAULT '',
  [Gender] int DEFAULT 0,
  [Guarantee] nvarchar(250) DEFAULT '',
  [HolidayMonth] float DEFAULT 0,
  [HrPartGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [IsHolidayVariable] bit DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [JobGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [JobTitle] nvarchar(250) DEFAULT '',
  [LateHourDisc] float DEFAULT 0,
  [MainSalary] float DEFAULT 0,
  [Mobile] nvarchar(250) DEFAULT '',
  [ModifiedDate] datetime DEFAULT getdate(),
  [MonthlyWorkHours] float DEFAULT 0,
  [MotherName] nvarchar(250) DEFAULT '',
  [Nationality] nvarchar(250) DEFAULT '',
  [OvertimeHourFare] float DEFAULT 0,
  [OvertimeSalary] float DEFAULT 0,
  [Phone] nvarchar(250) DEFAULT '',
  [ProfessionSalary] float DEFAULT 0,
  [Religion] nvarchar(250) DEFAULT '',
  [Salary] float DEFAULT 0,
  [SalarySystemGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [SecurityID] int DEFAULT 0,
  [ShiftGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [EntryBonds] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Date] datetime DEFAULT getdate(),
  [Notes] nvarchar(max) DEFAULT '',
  [CurrencyGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [CurrencyVal] float DEFAULT 1,
  [IsPosted] bit DEFAULT 0,
  [DeviceSave] int DEFAULT 0,
  [IsEntryStart] bit DEFAULT 0,
  [IsOffline] bit DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [Printer] int DEFAULT 0,
  [SecurityID] int DEFAULT 0,
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [DateTime] datetime DEFAULT getdate()
)
GO
CREATE TABLE [EntryBondsItems] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [ParentGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [AccountGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [ContraAccGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [CostGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Debit] float DEFAULT 0,
  [Credit] float DEFAULT 0,
  [CurrencyGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [CurrencyVal] float DEFAULT 1,
  [Notes] nvarchar(max) DEFAULT '',
  [Date] datetime DEFAULT getdate(),
  [ModifiedDate] datetime DEFAULT getdate(),
  [ParentVatGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [SecurityID] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0
)
GO
CREATE TABLE [Fav] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [SecurityID] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [Files] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Data] image,
  [Name] nvarchar(250) DEFAULT ''
)
GO
CREATE TABLE [Gallery] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [GroupGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [IsRecycleBin] bit DEFAULT 0,
  [MaterialGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [ModifiedDate] datetime DEFAULT getdate(),
  [SecurityID] int DEFAULT 0,
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [GroupItems] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [ParentGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [GroupGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [MaterialGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [SecurityID] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [Groups] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [ParentGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [Color] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [IsViewPos] bit DEFAULT 0,
  [IsViewWaiters] bit DEFAULT 0,
  [IsWeb] bit DEFAULT 0,
  [IsWeight] bit DEFAULT 0,
  [MaterialAccountGroupGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [MaterialsCells] int DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [SecurityID] int DEFAULT 0,
  [Type] int DEFAULT 0,
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [Hosts] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [BranchGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [CommissionRate] float DEFAULT 0,
  [IsCancelOrder] bit DEFAULT 0,
  [IsClose] bit DEFAULT 0,
  [IsDelivery] bit DEFAULT 0,
  [IsEdit] bit DEFAULT 0,
  [IsPayment] bit DEFAULT 0,
  [IsPrint] bit DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [IsSetting] bit DEFAULT 0,
  [IsViewPos] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [Password] nvarchar(250) DEFAULT '',
  [Phone] nvarchar(250) DEFAULT '',
  [PosPatterns2GUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [PosPatternsGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [SecurityID] int DEFAULT 0,
  [UserBillGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [HrParts] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [ParentGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [BranchGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [ClientIP] nvarchar(250) DEFAULT '',
  [IsMaster] bit DEFAULT 0,
  [IsOrderScreen] bit DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [IsWithoutPrint] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [PrinterGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [SecurityID] int DEFAULT 0,
  [Type] int DEFAULT 0,
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [Images] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Data] image
)
GO
CREATE TABLE [ImagesPrint] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0
)
GO
CREATE TABLE [InventoryStore] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [CostGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [MaterialGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [ModifiedDate] datetime DEFAULT getdate(),
  [Qty] float DEFAULT 0,
  [StoreGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Unity] int DEFAULT 0,
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [SecurityID] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0
)
GO
CREATE TABLE [Jobs] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [SecurityID] int DEFAULT 0,
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [ListOptions] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [ModifiedDate] datetime DEFAULT getdate(),
  [Type] int DEFAULT 0,
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Value] float DEFAULT 0,
  [SecurityID] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0
)
GO
CREATE TABLE [LocationUser] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Latitude] nvarchar(250) DEFAULT '',
  [Longitude] nvarchar(250) DEFAULT '',
  [ModifiedDate] datetime DEFAULT getdate(),
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [SecurityID] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0
)
GO
CREATE TABLE [ManufactFormAccItems] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [ParentGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [AccountGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Price] float DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [SecurityID] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [ManufactFormItems] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [ParentGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Type] int DEFAULT 0,
  [MaterialGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Qty] float DEFAULT 0,
  [Unity] int DEFAULT 0,
  [Factor] float DEFAULT 1,
  [Percent] float DEFAULT 0,
  [Price] float DEFAULT 0,
  [SecurityID] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [ManufactForms] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [AccountInGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [AccountMeInGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [AccountMeOutGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [AccountOutGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [CostInGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [CostOutGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [CurrencyGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [CurrencyVal] float DEFAULT 1,
  [IsFactorQty] bit DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [SecurityID] int DEFAULT 0,
  [StoreInGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [StoreOutGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [TotalCost] float DEFAULT 0,
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [ManufactOperation] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [AccountInGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [AccountMeInGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [AccountMeOutGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [AccountOutGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [BatchNumber] nvarchar(250) DEFAULT '',
  [BillInGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [BillOutGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [CostInGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [CostOutGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [CountForms] float DEFAULT 0,
  [CurrencyGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [CurrencyVal] float DEFAULT 1,
  [Date] datetime DEFAULT getdate(),
  [IsFactorQty] bit DEFAULT 0,
  [IsOffline] bit DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [ManufactFormsGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [ModifiedDate] datetime DEFAULT getdate(),
  [Notes] nvarchar(max) DEFAULT '',
  [PricePolicy] int DEFAULT 0,
  [ProductionTime] int DEFAULT 0,
  [SecurityID] int DEFAULT 0,
  [StageNumber] nvarchar(250) DEFAULT '',
  [StoreInGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [StoreOutGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [TotalCost] float DEFAULT 0,
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [ManufactureForm] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [SecurityID] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [ManufactureOperation] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [SecurityID] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [MaterialAccountGroupItems] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [SecurityID] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [MaterialAccountGroups] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [SecurityID] int DEFAULT 0,
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [Materials] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [Barcode] nvarchar(250) DEFAULT '',
  [Barcode2] nvarchar(250) DEFAULT '',
  [Barcode3] nvarchar(250) DEFAULT '',
  [Barcode4] nvarchar(250) DEFAULT '',
  [Barcode5] nvarchar(250) DEFAULT '',
  [CodeID] nvarchar(250) DEFAULT '',
  [Color] int DEFAULT 0,
  [ColorGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Consumer] float DEFAULT 0,
  [Consumer2] float DEFAULT 0,
  [Consumer3] float DEFAULT 0,
  [Consumer4] float DEFAULT 0,
  [Consumer5] float DEFAULT 0,
  [CostGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [CurrencyGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [CurrencyVal] float DEFAULT 1,
  [DefUnit] nvarchar(250) DEFAULT '',
  [Distributor] float DEFAULT 0,
  [Distributor2] float DEFAULT 0,
  [Distributor3] float DEFAULT 0,
  [Distributor4] float DEFAULT 0,
  [Distributor5] float DEFAULT 0,
  [Export] float DEFAULT 0,
  [Export2] float DEFAULT 0,
  [Export3] float DEFAULT 0,
  [Export4] float DEFAULT 0,
  [Export5] float DEFAULT 0,
  [Factory] nvarchar(250) DEFAULT '',
  [Form] nvarchar(250) DEFAULT '',
  [GroupGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [IncQty] float DEFAULT 0,
  [IsAssemble] bit DEFAULT 0,
  [IsColorProperties] bit DEFAULT 0,
  [IsExpire] bit DEFAULT 0,
  [IsExpireIn] bit DEFAULT 0,
  [IsExpireOut] bit DEFAULT 0,
  [IsPriceFromDetail] bit DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [IsSerial] bit DEFAULT 0,
  [IsSerialIn] bit DEFAULT 0,
  [IsSerialOut] bit DEFAULT 0,
  [IsSizeProperties] bit DEFAULT 0,
  [IsViewPos] bit DEFAULT 0,
  [IsViewWaiters] bit DEFAULT 0,
  [IsWeb] bit DEFAULT 0,
  [IsWeight] bit DEFAULT 0,
  [Last] float DEFAULT 0,
  [Last2] float DEFAULT 0,
  [Last3] float DEFAULT 0,
  [Last4] float DEFAULT 0,
  [Last5] float DEFAULT 0,
  [LastCurrencyVal] float DEFAULT 0,
  -- Always 0: the last-sale-to-customer price list of the price boxes, for screens with no customer (stickers).
  [LastCustom] float DEFAULT 0,
  [LastCustom2] float DEFAULT 0,
  [LastCustom3] float DEFAULT 0,
  [LastCustom4] float DEFAULT 0,
  [LastCustom5] float DEFAULT 0,
  [Mafraq] float DEFAULT 0,
  [Mafraq2] float DEFAULT 0,
  [Mafraq3] float DEFAULT 0,
  [Mafraq4] float DEFAULT 0,
  [Mafraq5] float DEFAULT 0,
  [MaterialAccountGroupGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [MaxLimit] float DEFAULT 0,
  [MinLimit] float DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [Offer] float DEFAULT 0,
  [Offer2] float DEFAULT 0,
  [Offer3] float DEFAULT 0,
  [Offer4] float DEFAULT 0,
  [Offer5] float DEFAULT 0,
  [OrderLimit] float DEFAULT 0,
  [PartGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [PointGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [PriceGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  -- Always 0: the price the material search list shows for bills whose pattern has no price field (2-5: the other units,
  -- as the sticker screen reads them for "none").
  [PriceNull] float DEFAULT 0,
  [PriceNull2] float DEFAULT 0,
  [PriceNull3] float DEFAULT 0,
  [PriceNull4] float DEFAULT 0,
  [PriceNull5] float DEFAULT 0,
  [Qty] float DEFAULT 0,
  [QtyPos] float DEFAULT 0,
  [SecurityID] int DEFAULT 0,
  [Size] nvarchar(250) DEFAULT '',
  [SizeGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [TaxGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Type] int DEFAULT 0,
  [Unit2] nvarchar(250) DEFAULT '',
  [Unit2Fact] int DEFAULT 0,
  [Unit3] nvarchar(250) DEFAULT '',
  [Unit3Fact] int DEFAULT 0,
  [Unit4] nvarchar(250) DEFAULT '',
  [Unit4Fact] int DEFAULT 0,
  [Unit5] nvarchar(250) DEFAULT '',
  [Unit5Fact] int DEFAULT 0,
  [Unity] nvarchar(250) DEFAULT '',
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Weigh] float DEFAULT 0,
  [Wholesale] float DEFAULT 0,
  [Wholesale2] float DEFAULT 0,
  [Wholesale3] float DEFAULT 0,
  [Wholesale4] float DEFAULT 0,
  [Wholesale5] float DEFAULT 0,
  [WholesaleHalf] float DEFAULT 0,
  [WholesaleHalf2] float DEFAULT 0,
  [WholesaleHalf3] float DEFAULT 0,
  [WholesaleHalf4] float DEFAULT 0,
  [WholesaleHalf5] float DEFAULT 0
)
GO
CREATE TABLE [Network] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [BranchGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [IsEnable] bit DEFAULT 0,
  [IsLatin] bit DEFAULT 0,
  [KeyName] nvarchar(250) DEFAULT '',
  [ModifiedDate] datetime DEFAULT getdate(),
  [Name] nvarchar(250) DEFAULT '',
  [PrintGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [PrinterGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [Notes] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [Color] int DEFAULT 0,
  [GroupGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [IsRecycleBin] bit DEFAULT 0,
  [MaterialGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [ModifiedDate] datetime DEFAULT getdate(),
  [Price] float DEFAULT 0,
  [SecurityID] int DEFAULT 0,
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [NotesCancel] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [Color] int DEFAULT 0,
  [GroupGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [IsRecycleBin] bit DEFAULT 0,
  [MaterialGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [ModifiedDate] datetime DEFAULT getdate(),
  [SecurityID] int DEFAULT 0,
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [NotesWeb] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [Color] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [SecurityID] int DEFAULT 0,
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [OffersForm] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [DiscOffer] int DEFAULT 0,
  [FromDate] datetime DEFAULT getdate(),
  [GroupGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [IsDiscRate] bit DEFAULT 0,
  [IsFullDate] bit DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [IsUseOfferItems] bit DEFAULT 0,
  [MaterialGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [ModifiedDate] datetime DEFAULT getdate(),
  [Qty] int DEFAULT 0,
  [SecurityID] int DEFAULT 0,
  [ToDate] datetime DEFAULT getdate(),
  [Type] int DEFAULT 0,
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [OffersFormItems] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [ParentGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [MaterialGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [ModifiedDate] datetime DEFAULT getdate(),
  [Price] float DEFAULT 0,
  [Qty] float DEFAULT 0,
  [Unity] int DEFAULT 0,
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [SecurityID] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0
)
GO
CREATE TABLE [OffersFormSource] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [ParentGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [ModifiedDate] datetime DEFAULT getdate(),
  [PatternGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [SecurityID] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0
)
GO
CREATE TABLE [OffersFormWithout] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [ParentGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [MaterialGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [ModifiedDate] datetime DEFAULT getdate(),
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [SecurityID] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0
)
GO
CREATE TABLE [OffersWeb] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [MaterialGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Price] float DEFAULT 0,
  [SecurityID] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [Offline] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [KeyName] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [SystemID] nvarchar(250) DEFAULT '',
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [Options] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [KeyName] nvarchar(250) DEFAULT '',
  [Name] nvarchar(max) DEFAULT '',
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [SystemID] nvarchar(250) DEFAULT ''
)
GO
CREATE TABLE [OrderItems] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [SecurityID] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [Orders] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [SecurityID] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [OrdersItemsWeb] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [ParentGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Color] nvarchar(250) DEFAULT '',
  [MaterialGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [ModifiedDate] datetime DEFAULT getdate(),
  [Notes] nvarchar(max) DEFAULT '',
  [Price] float DEFAULT 0,
  [Printer] int DEFAULT 0,
  [Qty] float DEFAULT 0,
  [Size] nvarchar(250) DEFAULT '',
  [Unity] int DEFAULT 0,
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [VAT] float DEFAULT 0,
  [VATCelsius] float DEFAULT 0,
  [VATExclusive] float DEFAULT 0,
  [VATInclusive] float DEFAULT 0,
  [VatGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [SecurityID] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0
)
GO
CREATE TABLE [OrdersWeb] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [AddressID] int DEFAULT 0,
  [BillGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [CustomerGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Date] datetime DEFAULT getdate(),
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [PayType] int DEFAULT 0,
  [SecurityID] int DEFAULT 0,
  [TableGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [TypeBill] int DEFAULT 0,
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [WebID] int DEFAULT 0
)
GO
CREATE TABLE [PartItems] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [ParentGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [PartGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [SecurityID] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [Parts] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [ParentGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [ModifiedDate] datetime DEFAULT getdate(),
  [PrinterGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [SecurityID] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [Type] int DEFAULT 0,
  [ClientIP] nvarchar(250) DEFAULT '',
  [BranchGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [IsOrderScreen] bit DEFAULT 0,
  [IsMaster] bit DEFAULT 0,
  [IsWithoutPrint] bit DEFAULT 0
)
GO
CREATE TABLE [Patients] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [SecurityID] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [PaymentsWeb] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [SecurityID] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [PaymentTerms] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [AccountGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Date] datetime DEFAULT getdate(),
  [Days] int DEFAULT 0,
  [RefGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Type] int DEFAULT 0
)
GO
CREATE TABLE [Permanences] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Date] datetime DEFAULT getdate(),
  [DateTime] datetime DEFAULT getdate(),
  [EmployeeGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [IsActive] bit DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [Notes] nvarchar(max) DEFAULT '',
  [SecurityID] int DEFAULT 0,
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [Points] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [SecurityID] int DEFAULT 0,
  [Type] int DEFAULT 0,
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [ValueMain] float DEFAULT 0,
  [ValueUnit1] float DEFAULT 0,
  [ValueUnit2] float DEFAULT 0,
  [ValueUnit3] float DEFAULT 0,
  [ValueUnit4] float DEFAULT 0,
  [ValueUnit5] float DEFAULT 0
)
GO
CREATE TABLE [PointsHistory] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Amount] float DEFAULT 0,
  [CustomerGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [MaterialGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [ModifiedDate] datetime DEFAULT getdate(),
  [OperationGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [SecurityID] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [Pos] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [AddressID] nvarchar(250) DEFAULT '',
  [CloseType] nvarchar(250) DEFAULT '',
  [CurrencyGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [CurrencyVal] float DEFAULT 1,
  [CustName] nvarchar(250) DEFAULT '',
  [CustPhone] nvarchar(250) DEFAULT '',
  [CustomerGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Date] datetime DEFAULT getdate(),
  [DateTime] datetime DEFAULT getdate(),
  [DeliveryDate] datetime DEFAULT getdate(),
  [DeviceSave] int DEFAULT 0,
  [Disc] float DEFAULT 0,
  [DiscCelsius] float DEFAULT 0,
  [EditorGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [ExportGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Extra] float DEFAULT 0,
  [ExtraCelsius] float DEFAULT 0,
  [HostGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [IsExport] bit DEFAULT 0,
  [IsOffline] bit DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [NumberDay] nvarchar(250) DEFAULT '',
  [NumberRegester] nvarchar(250) DEFAULT '',
  [Paid] float DEFAULT 0,
  [PayBank] float DEFAULT 0,
  [PayCash] float DEFAULT 0,
  [PayPoints] float DEFAULT 0,
  [PayType] int DEFAULT 0,
  [Payment] float DEFAULT 0,
  [PaymentID] int DEFAULT 0,
  [PosPatternsGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Printer] nvarchar(250) DEFAULT '',
  [QtyItems] float DEFAULT 0,
  [ReferenceGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [SecurityID] int DEFAULT 0,
  [Signatures] nvarchar(max) DEFAULT '',
  [StateBill] int DEFAULT 0,
  [TableGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Tax] float DEFAULT 0,
  [TaxCelsius] float DEFAULT 0,
  [TaxID] int DEFAULT 0,
  [Total] float DEFAULT 0,
  [TotalFinal] float DEFAULT 0,
  [TotalMats] float DEFAULT 0,
  [TotalNet] float DEFAULT 0,
  [TypeBill] int DEFAULT 0,
  [UserCreateGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [WebGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [PosBonds] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [AccountGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [BondsPatternsGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [ContraAccGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Credit] float DEFAULT 0,
  [Date] datetime DEFAULT getdate(),
  [DateTime] datetime DEFAULT getdate(),
  [Debit] float DEFAULT 0,
  [DeviceSave] int DEFAULT 0,
  [EditorGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [ExportGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [IsExport] bit DEFAULT 0,
  [IsOffline] bit DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [NumberRegester] nvarchar(250) DEFAULT '',
  [Printer] int DEFAULT 0,
  [SecurityID] int DEFAULT 0,
  [Signatures] nvarchar(max) DEFAULT '',
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [VAT] float DEFAULT 0,
  [VATCelsius] float DEFAULT 0,
  [VATExclusive] float DEFAULT 0,
  [VATInclusive] float DEFAULT 0
)
GO
CREATE TABLE [PosBondsPatterns] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Type] int DEFAULT 0,
  [Submenu] nvarchar(250) DEFAULT '',
  [IsFieldDebit] bit DEFAULT 0,
  [DefAccGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [DefAccFaceGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [DefVatAccGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [IsCalVAT] bit DEFAULT 0,
  [IsDeleteFinal] bit DEFAULT 0,
  [IsFieldCredit] bit DEFAULT 0,
  [IsFieldNotes] bit DEFAULT 0,
  [IsFieldVATRate] bit DEFAULT 0,
  [IsFieldVATValue] bit DEFAULT 0,
  [IsNotChangeAccount] bit DEFAULT 0,
  [IsReadOnlyVAT] bit DEFAULT 0,
  [IsShowEditor] bit DEFAULT 0,
  [IsShowNumberRegester] bit DEFAULT 0,
  [SecurityID] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [IsFieldAccount] bit DEFAULT 0,
  [IsCloseAfterSave] bit DEFAULT 0,
  [PrintInfo] nvarchar(max) DEFAULT ''
)
GO
CREATE TABLE [PosItems] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [ParentGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [BatchNumber] nvarchar(250) DEFAULT '',
  [BonusQty] float DEFAULT 0,
  [Color] nvarchar(250) DEFAULT '',
  [Disc] float DEFAULT 0,
  [DiscCelsius] float DEFAULT 0,
  [Extra] float DEFAULT 0,
  [ExtraCelsius] float DEFAULT 0,
  [ExpireDate] datetime DEFAULT getdate(),
  [IndexOffer] int DEFAULT 0,
  [MaterialGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [ModifiedDate] datetime DEFAULT getdate(),
  [Notes] nvarchar(max) DEFAULT '',
  [NumberOrder] int DEFAULT 0,
  [Price] float DEFAULT 0,
  [Printer] int DEFAULT 0,
  [Qty] float DEFAULT 0,
  [Size] nvarchar(250) DEFAULT '',
  [TotalFinal] float DEFAULT 0,
  [Unity] int DEFAULT 0,
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [VAT] float DEFAULT 0,
  [VATCelsius] float DEFAULT 0,
  [VATExclusive] float DEFAULT 0,
  [VATInclusive] float DEFAULT 0,
  [VatGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [SecurityID] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0
)
GO
CREATE TABLE [PosPatterns] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Type] int DEFAULT 0,
  [TypeMerge] int DEFAULT 0,
  [Submenu] nvarchar(250) DEFAULT '',
  [BillsPatternsGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [IsShowOrder] bit DEFAULT 0,
  [IsUserPoint] bit DEFAULT 0,
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [BranchGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [DefCostPrice] int DEFAULT 0,
  [DefCurrencyGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [DefCustGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [DefDisc] float DEFAULT 0,
  [DefEditorGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [DefExtra] float DEFAULT 0,
  [DefGroupGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [DefPayCust] int DEFAULT 0,
  [DefPayType] int DEFAULT 0,
  [DefPrice0] int DEFAULT 0,
  [DefPrice1] int DEFAULT 0,
  [DefPrice2] int DEFAULT 0,
  [DefPrice3] int DEFAULT 0,
  [DefStateBill] int DEFAULT 0,
  [DefStateExternal] int DEFAULT 0,
  [DefTax] float DEFAULT 0,
  [DefTypeBill] int DEFAULT 0,
  [DefTypeBillHost] int DEFAULT 0,
  [DeliveryFieldGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [InternalVatGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [IsAddress] bit DEFAULT 0,
  [IsAllowCancel] bit DEFAULT 0,
  [IsAllowRepeatNumberRegester] bit DEFAULT 0,
  [IsBarcode] bit DEFAULT 0,
  [IsButDelivery] bit DEFAULT 0,
  [IsCalVAT] bit DEFAULT 0,
  [IsChangePrice] bit DEFAULT 0,
  [IsCloseAfterPrint] bit DEFAULT 0,
  [IsCloseAfterSave] bit DEFAULT 0,
  [IsDeleteFinal] bit DEFAULT 0,
  [IsDiscRate] bit DEFAULT 0,
  [IsDiscValue] bit DEFAULT 0,
  [IsEditTotal] bit DEFAULT 0,
  [IsExpireDate] bit DEFAULT 0,
  [IsExtraRate] bit DEFAULT 0,
  [IsExtraValue] bit DEFAULT 0,
  [IsFieldBalance] bit DEFAULT 0,
  [IsFieldBasePrice] bit DEFAULT 0,
  [IsFieldBasicQuantity] bit DEFAULT 0,
  [IsFieldBasisUnity] bit DEFAULT 0,
  [IsFieldBatchNumber] bit DEFAULT 0,
  [IsFieldBonusQty] bit DEFAULT 0,
  [IsFieldColor] bit DEFAULT 0,
  [IsFieldConsumer] bit DEFAULT 0,
  [IsFieldDistributor] bit DEFAULT 0,
  [IsFieldExport] bit DEFAULT 0,
  [IsFieldFact] bit DEFAULT 0,
  [IsFieldFactory] bit DEFAULT 0,
  [IsFieldForm] bit DEFAULT 0,
  [IsFieldGroup] bit DEFAULT 0,
  [IsFieldLast] bit DEFAULT 0,
  [IsFieldLastSale] bit DEFAULT 0,
  [IsFieldMafraq] bit DEFAULT 0,
  [IsFieldMatCurrency] bit DEFAULT 0,
  [IsFieldOffer] bit DEFAULT 0,
  [IsFieldPart] bit DEFAULT 0,
  [IsFieldSerialNum] bit DEFAULT 0,
  [IsFieldSize] bit DEFAULT 0,
  [IsFieldVATName] bit DEFAULT 0,
  [IsFieldWeigh] bit DEFAULT 0,
  [IsFieldWholesale] bit DEFAULT 0,
  [IsFieldWholesaleHalf] bit DEFAULT 0,
  [IsListWarehouse] bit DEFAULT 0,
  [IsMandatoryNumberRegester] bit DEFAULT 0,
  [IsNewAfterOrder] bit DEFAULT 0,
  [IsNotes] bit DEFAULT 0,
  [IsPaymentTerms] bit DEFAULT 0,
  [IsPrintOrdersAuto] bit DEFAULT 0,
  [IsReadOnlyVAT] bit DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [IsShowBarcode] bit DEFAULT 0,
  [IsShowBillNotes] bit DEFAULT 0,
  [IsShowCloseBills] bit DEFAULT 0,
  [IsShowCurrencySecond] bit DEFAULT 0,
  [IsShowCustInfo] bit DEFAULT 0,
  [IsShowCustomer] bit DEFAULT 0,
  [IsShowDate] bit DEFAULT 0,
  [IsShowDefinitionCust] bit DEFAULT 0,
  [IsShowDelivery] bit DEFAULT 0,
  [IsShowDisc] bit DEFAULT 0,
  [IsShowDiscTable] bit DEFAULT 0,
  [IsShowEditor] bit DEFAULT 0,
  [IsShowExtra] bit DEFAULT 0,
  [IsShowExtraTable] bit DEFAULT 0,
  [IsShowGift] bit DEFAULT 0,
  [IsShowGroupMaster] bit DEFAULT 0,
  [IsShowHoldBills] bit DEFAULT 0,
  [IsShowHost] bit DEFAULT 0,
  [IsShowLocation] bit DEFAULT 0,
  [IsShowMerge] bit DEFAULT 0,
  [IsShowNumberRegester] bit DEFAULT 0,
  [IsShowPayFirst] bit DEFAULT 0,
  [IsShowPayFirstBank] bit DEFAULT 0,
  [IsShowPayFirstPoints] bit DEFAULT 0,
  [IsShowPayType] bit DEFAULT 0,
  [IsShowPrint] bit DEFAULT 0,
  [IsShowSearch] bit DEFAULT 0,
  [IsShowSerachDetails] bit DEFAULT 0,
  [IsShowShop] bit DEFAULT 0,
  [IsShowState] bit DEFAULT 0,
  [IsShowStateBill] bit DEFAULT 0,
  [IsShowTable] bit DEFAULT 0,
  [IsShowTax] bit DEFAULT 0,
  [IsShowTotalQty] bit DEFAULT 0,
  [IsShowTransferBill] bit DEFAULT 0,
  [IsShowType] bit DEFAULT 0,
  [IsShowUserOnlyBills] bit DEFAULT 0,
  [IsTable] bit DEFAULT 0,
  [IsTableUsed] bit DEFAULT 0,
  [IsTotalAll] bit DEFAULT 0,
  [IsUnity] bit DEFAULT 0,
  [IsUseDiscRatio] bit DEFAULT 0,
  [IsUseExtraRatio] bit DEFAULT 0,
  [IsUseQuickPrice] bit DEFAULT 0,
  [IsUseTaxRatio] bit DEFAULT 0,
  [IsVAT] bit DEFAULT 0,
  [IsVATRate] bit DEFAULT 0,
  [IsValidationNumberRegester] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [PosReturnGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [PrintInfo] nvarchar(max) DEFAULT '',
  [PrinterGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [PrinterMasterGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [SecurityID] int DEFAULT 0,
  [ServiceFieldGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [StoreGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [PosSeparate] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [SecurityID] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [PriceBranch] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [BranchGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [MaterialGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [PriceID] int DEFAULT 0,
  [PriceUnit1] float DEFAULT 0,
  [PriceUnit2] float DEFAULT 0,
  [PriceUnit3] float DEFAULT 0,
  [PriceUnit4] float DEFAULT 0,
  [PriceUnit5] float DEFAULT 0,
  [SecurityID] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [Prices] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [Price0] float DEFAULT 0,
  [Price1] float DEFAULT 0,
  [Price10] float DEFAULT 0,
  [Price11] float DEFAULT 0,
  [Price12] float DEFAULT 0,
  [Price13] float DEFAULT 0,
  [Price14] float DEFAULT 0,
  [Price2] float DEFAULT 0,
  [Price3] float DEFAULT 0,
  [Price4] float DEFAULT 0,
  [Price5] float DEFAULT 0,
  [Price6] float DEFAULT 0,
  [Price7] float DEFAULT 0,
  [Price8] float DEFAULT 0,
  [Price9] float DEFAULT 0,
  [SecurityID] int DEFAULT 0,
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [Printers] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [Company] int DEFAULT 0,
  [Contact] int DEFAULT 0,
  [Footer] int DEFAULT 0,
  [IsBuzzer] bit DEFAULT 0,
  [IsOpenDrawer] bit DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [Model] int DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [SecurityID] int DEFAULT 0,
  [Server] nvarchar(250) DEFAULT '',
  [Size] int DEFAULT 0,
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [Property] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [SecurityID] int DEFAULT 0,
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [PropertyItems] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [ParentGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Color] int DEFAULT 0,
  [Price] float DEFAULT 0,
  [SecurityID] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [Reservations] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Amount] float DEFAULT 0,
  [CustomerGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Date] datetime DEFAULT getdate(),
  [EndTime] datetime DEFAULT getdate(),
  [ModifiedDate] datetime DEFAULT getdate(),
  [Notes] nvarchar(max) DEFAULT '',
  [StartTime] datetime DEFAULT getdate(),
  [State] int DEFAULT 0,
  [TableGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [SecurityID] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0
)
GO
CREATE TABLE [Reviews] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [SecurityID] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [RoleSystem] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [State] int DEFAULT 0,
  [SecurityID] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [DateTime] datetime DEFAULT getdate()
)
GO
CREATE TABLE [SalarySystems] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [EarlyOvertime] float DEFAULT 0,
  [ExcusedDaysAbsence] float DEFAULT 0,
  [ExcusedHoursAbsence] float DEFAULT 0,
  [FirstOvertime] float DEFAULT 0,
  [FourthOvertime] float DEFAULT 0,
  [IsCalcAbsence] bit DEFAULT 0,
  [IsCalcOvertime] bit DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [OfficialHolidayOvertime] float DEFAULT 0,
  [PathologicalDaysAbsence] float DEFAULT 0,
  [PathologicalHoursAbsence] float DEFAULT 0,
  [SecondOvertime] float DEFAULT 0,
  [SecurityID] int DEFAULT 0,
  [ThirdOvertime] float DEFAULT 0,
  [Type] int DEFAULT 0,
  [UnexcusedDaysAbsence] float DEFAULT 0,
  [UnexcusedHoursAbsence] float DEFAULT 0,
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [Serial] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [SecurityID] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [SerialNumbers] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [ItemsGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [MaterialGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [OutGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [PosGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Serial] nvarchar(250) DEFAULT '',
  [SecurityID] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [Shifts] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [BeginWorkTime] datetime DEFAULT getdate(),
  [BreakHours] float DEFAULT 0,
  [DelayHours] float DEFAULT 0,
  [DelayTime1] datetime DEFAULT getdate(),
  [DelayTime2] datetime DEFAULT getdate(),
  [EarlyExitTime1] datetime DEFAULT getdate(),
  [EarlyExitTime2] datetime DEFAULT getdate(),
  [EarlyOverTime1] datetime DEFAULT getdate(),
  [EarlyOverTime2] datetime DEFAULT getdate(),
  [EndWorkTime] datetime DEFAULT getdate(),
  [ExitTime1] datetime DEFAULT getdate(),
  [ExitTime2] datetime DEFAULT getdate(),
  [ExtraHours] float DEFAULT 0,
  [ExtraTime1] datetime DEFAULT getdate(),
  [ExtraTime2] datetime DEFAULT getdate(),
  [HourlyValue1] float DEFAULT 0,
  [HourlyValue2] float DEFAULT 0,
  [IsActiveShifts1] bit DEFAULT 0,
  [IsActiveShifts2] bit DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [IsSystem24Hours] bit DEFAULT 0,
  [LackMovements] int DEFAULT 0,
  [LoginTime1] datetime DEFAULT getdate(),
  [LoginTime2] datetime DEFAULT getdate(),
  [ModifiedDate] datetime DEFAULT getdate(),
  [NumberHours] float DEFAULT 0,
  [SecurityID] int DEFAULT 0,
  [Type] int DEFAULT 0,
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [Showrooms] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [ParentGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Color] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [IsWeb] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [SecurityID] int DEFAULT 0,
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [Stores] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [ParentGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [SecurityID] int DEFAULT 0,
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [StoresInventory] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [StoreGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [MaterialGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Qty] float DEFAULT 0
)
GO
CREATE TABLE [StoresPos] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [StoreGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [MaterialGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Qty] float DEFAULT 0
)
GO
CREATE TABLE [SubscriptionBondItems] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [ParentGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [DateFrom] datetime DEFAULT getdate(),
  [DateTo] datetime DEFAULT getdate(),
  [Disc] float DEFAULT 0,
  [DiscCelsius] float DEFAULT 0,
  [Extra] float DEFAULT 0,
  [ExtraCelsius] float DEFAULT 0,
  [Notes] nvarchar(max) DEFAULT '',
  [Price] float DEFAULT 0,
  [Qty] float DEFAULT 0,
  [SubscriptionGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [TotalFinal] float DEFAULT 0,
  [VAT] float DEFAULT 0,
  [VATCelsius] float DEFAULT 0,
  [VATExclusive] float DEFAULT 0,
  [VATInclusive] float DEFAULT 0,
  [SecurityID] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [SubscriptionBonds] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [CustomerGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Date] datetime DEFAULT getdate(),
  [EditorGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [ExportGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [IsExport] bit DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [Notes] nvarchar(max) DEFAULT '',
  [PayType] int DEFAULT 0,
  [SecurityID] int DEFAULT 0,
  [SubscriptionsPatternsGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Total] float DEFAULT 0,
  [TotalNet] float DEFAULT 0,
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [DateTime] datetime DEFAULT getdate()
)
GO
CREATE TABLE [Subscriptions] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [Price] float DEFAULT 0,
  [Qty] int DEFAULT 0,
  [SecurityID] int DEFAULT 0,
  [TaxGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Type] int DEFAULT 0,
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [SubscriptionsPatterns] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [DefBankAccGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [DefCashAccGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [DefDisc] float DEFAULT 0,
  [DefExtra] float DEFAULT 0,
  [DefTax] float DEFAULT 0,
  [DefTaxAccGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [DefVatAccGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [IsDeleteFinal] bit DEFAULT 0,
  [IsFieldDiscRate] bit DEFAULT 0,
  [IsFieldDiscValue] bit DEFAULT 0,
  [IsFieldExtraRate] bit DEFAULT 0,
  [IsFieldExtraValue] bit DEFAULT 0,
  [IsFieldNotes] bit DEFAULT 0,
  [IsFieldTotal] bit DEFAULT 0,
  [IsFieldTotalFinal] bit DEFAULT 0,
  [IsFieldVATRate] bit DEFAULT 0,
  [IsFieldVATValue] bit DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [IsShowDiscTable] bit DEFAULT 0,
  [IsShowExtraTable] bit DEFAULT 0,
  [IsUseDiscRatio] bit DEFAULT 0,
  [IsUseExtraRatio] bit DEFAULT 0,
  [IsUseTaxRatio] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [SecurityID] int DEFAULT 0,
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [SubscriptionSystem] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [CustomerGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Date] datetime DEFAULT getdate(),
  [ModifiedDate] datetime DEFAULT getdate(),
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [SecurityID] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [DateTime] datetime DEFAULT getdate()
)
GO
CREATE TABLE [Tables] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [HostGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [IsMaterialOpen] bit DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [IsWeb] bit DEFAULT 0,
  [MinimumOrder] float DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [Persons] int DEFAULT 0,
  [SecurityID] int DEFAULT 0,
  [ShowroomGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [Taxes] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [Price] float DEFAULT 0,
  [SecurityID] int DEFAULT 0,
  [Type] int DEFAULT 0,
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [TransferOperation] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [BillInGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [BillOutGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Date] datetime DEFAULT getdate(),
  [IsOffline] bit DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [Notes] nvarchar(max) DEFAULT '',
  [Payment] float DEFAULT 0,
  [PaymentID] int DEFAULT 0,
  [SecurityID] int DEFAULT 0,
  [TransferPatternsGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [DateTime] datetime DEFAULT getdate()
)
GO
CREATE TABLE [TransferPatterns] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [PatternsInGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [PatternsOutGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [IsRecycleBin] bit DEFAULT 0,
  [IsShowSuppliers] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [SecurityID] int DEFAULT 0,
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [Translation] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Name] nvarchar(250) DEFAULT '',
  [Value] nvarchar(max) DEFAULT '',
  [ModifiedDate] datetime DEFAULT getdate(),
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [TypeApp] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [SecurityID] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [UserAcc] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [AccountGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [UserPower] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [ParentGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [KeyName] nvarchar(250) DEFAULT '',
  [ViewID] int DEFAULT 0,
  [AddID] int DEFAULT 0,
  [ModifiedID] int DEFAULT 0,
  [DeleteID] int DEFAULT 0,
  [BrowseID] int DEFAULT 0,
  [NewID] int DEFAULT 0,
  [IsAdmin] bit DEFAULT 0,
  [IsOfflineWorkOnly] bit DEFAULT 0,
  [Password] nvarchar(250) DEFAULT '',
  [Type] int DEFAULT 0
)
GO
CREATE TABLE [Users] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Password] nvarchar(250) DEFAULT '',
  [PasswordOffline] nvarchar(250) DEFAULT '',
  [IsAdmin] bit DEFAULT 0,
  [Type] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [IsOfflineWorkOnly] bit DEFAULT 0,
  [NFC] nvarchar(250) DEFAULT '',
  [StoreGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [CostGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [BranchGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [CustAccGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [SupplierAccGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [CashAccGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [BankAccGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [CardAccGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [GroupGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [StoreAccGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [PrinterGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [IsShowAccountOnly] bit DEFAULT 0,
  [IsShowPatternsOnly] bit DEFAULT 0,
  [IsUserCustomization] bit DEFAULT 0,
  [AlertPrice] int DEFAULT 0,
  [BanPrice] int DEFAULT 0,
  [MaxDiscRate] float DEFAULT 0,
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [Address] nvarchar(250) DEFAULT '',
  [IsDistribution] bit DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [Mac] nvarchar(250) DEFAULT '',
  [ModifiedDate] datetime DEFAULT getdate(),
  [SecurityID] int DEFAULT 0,
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [UsersLog] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [NamePC] nvarchar(250) DEFAULT '',
  [State] int DEFAULT 0,
  [Date] datetime DEFAULT getdate()
)
GO
CREATE TABLE [UserStatus] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [SecurityID] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
CREATE TABLE [VisitsList] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [SecurityID] int DEFAULT 0,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Date] datetime DEFAULT getdate(),
  [CustomerGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000',
  [Notes] nvarchar(max) DEFAULT '',
  [Latitude] nvarchar(250) DEFAULT '',
  [Longitude] nvarchar(250) DEFAULT '',
  [IsConform] bit DEFAULT 0
)
GO
-- Views the program selects from.
CREATE VIEW [viewSearchAccounts] AS
SELECT a.*, ISNULL(c.Code, '') AS CurrencyCode,
  ISNULL((SELECT SUM(i.Debit - i.Credit) FROM EntryBondsItems i WHERE i.AccountGUID = a.GUID), 0) AS BalanceDef,
  ISNULL((SELECT SUM((i.Debit - i.Credit) / i.CurrencyVal) FROM EntryBondsItems i WHERE i.AccountGUID = a.GUID AND i.CurrencyVal <> 0), 0) AS BalanceAcc
FROM Accounts a LEFT JOIN Currency c ON c.GUID = a.CurrencyGUID
GO
CREATE VIEW [viewSearchCustomers] AS
SELECT a.GUID, a.Number, a.Code, cu.Name, cu.LatinName, a.CurrencyGUID, ISNULL(c.Code, '') AS CurrencyCode, a.GUID AS AccountGUID,
  cu.GUID AS CustomerGUID, cu.Phone, cu.Mobile, cu.CostGUID, cu.IsView, a.ParentGUID, a.Type,
  ISNULL((SELECT SUM(i.Debit - i.Credit) FROM EntryBondsItems i WHERE i.AccountGUID = a.GUID), 0) AS BalanceDef,
  ISNULL((SELECT SUM((i.Debit - i.Credit) / i.CurrencyVal) FROM EntryBondsItems i WHERE i.AccountGUID = a.GUID AND i.CurrencyVal <> 0), 0) AS BalanceAcc
FROM Customers cu INNER JOIN Accounts a ON a.GUID = cu.AccountGUID LEFT JOIN Currency c ON c.GUID = a.CurrencyGUID
GO
CREATE VIEW [viewBillsPatterns] AS
-- Each pattern with, for every default account, its GUID, type, whether it forces a cost center and that cost center
-- (Acc<Name>GUID, Acc<Name>Type, Acc<Name>IsForce, Acc<Name>CostGUID), as the bill entries read them.
SELECT p.*,
  p.DefCashAccGUID AS AccCashGUID, ISNULL(a0.Type, 0) AS AccCashType, ISNULL(a0.IsForceCostCenter, 0) AS AccCashIsForce, ISNULL(a0.CostGUID, '00000000-0000-0000-0000-000000000000') AS AccCashCostGUID,
  p.DefBankAccGUID AS AccBankGUID, ISNULL(a1.Type, 0) AS AccBankType, ISNULL(a1.IsForceCostCenter, 0) AS AccBankIsForce, ISNULL(a1.CostGUID, '00000000-0000-0000-0000-000000000000') AS AccBankCostGUID,
  p.DefCardAccGUID AS AccCardGUID, ISNULL(a2.Type, 0) AS AccCardType, ISNULL(a2.IsForceCostCenter, 0) AS AccCardIsForce, ISNULL(a2.CostGUID, '00000000-0000-0000-0000-000000000000') AS AccCardCostGUID,
  p.DefGiftAccGUID AS AccGiftGUID, ISNULL(a3.Type, 0) AS AccGiftType, ISNULL(a3.IsForceCostCenter, 0) AS AccGiftIsForce, ISNULL(a3.CostGUID, '00000000-0000-0000-0000-000000000000') AS AccGiftCostGUID,
  p.DefPaypalAccGUID AS AccPaypalGUID, ISNULL(a4.Type, 0) AS AccPaypalType, ISNULL(a4.IsForceCostCenter, 0) AS AccPaypalIsForce, ISNULL(a4.CostGUID, '00000000-0000-0000-0000-000000000000') AS AccPaypalCostGUID,
  p.DefPointsAccGUID AS AccPointsGUID, ISNULL(a5.Type, 0) AS AccPointsType, ISNULL(a5.IsForceCostCenter, 0) AS AccPointsIsForce, ISNULL(a5.CostGUID, '00000000-0000-0000-0000-000000000000') AS AccPointsCostGUID,
  p.DefBillAccGUID AS AccBillGUID, ISNULL(a6.Type, 0) AS AccBillType, ISNULL(a6.IsForceCostCenter, 0) AS AccBillIsForce, ISNULL(a6.CostGUID, '00000000-0000-0000-0000-000000000000') AS AccBillCostGUID,
  p.DefDiscAccGUID AS AccDiscGUID, ISNULL(a7.Type, 0) AS AccDiscType, ISNULL(a7.IsForceCostCenter, 0) AS AccDiscIsForce, ISNULL(a7.CostGUID, '00000000-0000-0000-0000-000000000000') AS AccDiscCostGUID,
  p.DefExtraAccGUID AS AccExtraGUID, ISNULL(a8.Type, 0) AS AccExtraType, ISNULL(a8.IsForceCostCenter, 0) AS AccExtraIsForce, ISNULL(a8.CostGUID, '00000000-0000-0000-0000-000000000000') AS AccExtraCostGUID,
  p.DefTaxAccGUID AS AccTaxGUID, ISNULL(a9.Type, 0) AS AccTaxType, ISNULL(a9.IsForceCostCenter, 0) AS AccTaxIsForce, ISNULL(a9.CostGUID, '00000000-0000-0000-0000-000000000000') AS AccTaxCostGUID,
  p.DefVatAccGUID AS AccVatGUID, ISNULL(a10.Type, 0) AS AccVatType, ISNULL(a10.IsForceCostCenter, 0) AS AccVatIsForce, ISNULL(a10.CostGUID, '00000000-0000-0000-0000-000000000000') AS AccVatCostGUID,
  p.DefCostAccGUID AS AccCostGUID, ISNULL(a11.Type, 0) AS AccCostType, ISNULL(a11.IsForceCostCenter, 0) AS AccCostIsForce, ISNULL(a11.CostGUID, '00000000-0000-0000-0000-000000000000') AS AccCostCostGUID,
  p.DefStoreAccGUID AS AccStoreGUID, ISNULL(a12.Type, 0) AS AccStoreType, ISNULL(a12.IsForceCostCenter, 0) AS AccStoreIsForce, ISNULL(a12.CostGUID, '00000000-0000-0000-0000-000000000000') AS AccStoreCostGUID,
  p.DefBonusAccGUID AS AccBonusGUID, ISNULL(a13.Type, 0) AS AccBonusType, ISNULL(a13.IsForceCostCenter, 0) AS AccBonusIsForce, ISNULL(a13.CostGUID, '00000000-0000-0000-0000-000000000000') AS AccBonusCostGUID,
  p.DefBonusContraAccGUID AS AccBonusContraGUID, ISNULL(a14.Type, 0) AS AccBonusContraType, ISNULL(a14.IsForceCostCenter, 0) AS AccBonusContraIsForce, ISNULL(a14.CostGUID, '00000000-0000-0000-0000-000000000000') AS AccBonusContraCostGUID
FROM BillsPatterns p
  LEFT JOIN Accounts a0 ON a0.GUID = p.DefCashAccGUID
  LEFT JOIN Accounts a1 ON a1.GUID = p.DefBankAccGUID
  LEFT JOIN Accounts a2 ON a2.GUID = p.DefCardAccGUID
  LEFT JOIN Accounts a3 ON a3.GUID = p.DefGiftAccGUID
  LEFT JOIN Accounts a4 ON a4.GUID = p.DefPaypalAccGUID
  LEFT JOIN Accounts a5 ON a5.GUID = p.DefPointsAccGUID
  LEFT JOIN Accounts a6 ON a6.GUID = p.DefBillAccGUID
  LEFT JOIN Accounts a7 ON a7.GUID = p.DefDiscAccGUID
  LEFT JOIN Accounts a8 ON a8.GUID = p.DefExtraAccGUID
  LEFT JOIN Accounts a9 ON a9.GUID = p.DefTaxAccGUID
  LEFT JOIN Accounts a10 ON a10.GUID = p.DefVatAccGUID
  LEFT JOIN Accounts a11 ON a11.GUID = p.DefCostAccGUID
  LEFT JOIN Accounts a12 ON a12.GUID = p.DefStoreAccGUID
  LEFT JOIN Accounts a13 ON a13.GUID = p.DefBonusAccGUID
  LEFT JOIN Accounts a14 ON a14.GUID = p.DefBonusContraAccGUID
GO
CREATE VIEW [viewMaterials] AS
SELECT m.*, m.GUID AS MaterialGUID, m.Code AS MaterialCode, m.Name AS MaterialName,
  ISNULL(g.Name, '') AS GroupName, ISNULL(g.LatinName, '') AS GroupLatinName, ISNULL(g.Code, '') AS GroupCode, ISNULL(p.Name, '') AS PartName
FROM Materials m LEFT JOIN Groups g ON g.GUID = m.GroupGUID LEFT JOIN Parts p ON p.GUID = m.PartGUID
GO
CREATE VIEW [viewPropertyItems] AS
SELECT pi.*, ISNULL(p.Name, '') AS PropertyName FROM PropertyItems pi LEFT JOIN Property p ON p.GUID = pi.ParentGUID
GO
CREATE VIEW [viewSourceBill] AS
-- Each bill with its pattern and what it comes from: the assemble, transfer and manufacturing operations whose
-- input or output bill it is (GUID, number, pattern) and the number of its entry.
SELECT b.*, ISNULL(p.Name, '') AS PatternsName, ISNULL(p.LatinName, '') AS PatternsLatinName, p.BillType,
  ISNULL((SELECT TOP 1 o.GUID FROM AssembleOperation o WHERE o.BillInGUID = b.GUID AND o.IsRecycleBin = 0), '00000000-0000-0000-0000-000000000000') AS AssembleOperationInGUID,
  ISNULL((SELECT TOP 1 o.Number FROM AssembleOperation o WHERE o.BillInGUID = b.GUID AND o.IsRecycleBin = 0), 0) AS AssembleOperationInNumber,
  ISNULL((SELECT TOP 1 o.AssemblePatternsGUID FROM AssembleOperation o WHERE o.BillInGUID = b.GUID AND o.IsRecycleBin = 0), '00000000-0000-0000-0000-000000000000') AS AssemblePatternsInGUID,
  ISNULL((SELECT TOP 1 tp.Name FROM AssembleOperation o INNER JOIN AssemblePatterns tp ON tp.GUID = o.AssemblePatternsGUID WHERE o.BillInGUID = b.GUID AND o.IsRecycleBin = 0), '') AS AssemblePatternsInName,
  ISNULL((SELECT TOP 1 o.GUID FROM AssembleOperation o WHERE o.BillOutGUID = b.GUID AND o.IsRecycleBin = 0), '00000000-0000-0000-0000-000000000000') AS AssembleOperationOutGUID,
  ISNULL((SELECT TOP 1 o.Number FROM AssembleOperation o WHERE o.BillOutGUID = b.GUID AND o.IsRecycleBin = 0), 0) AS AssembleOperationOutNumber,
  ISNULL((SELECT TOP 1 o.AssemblePatternsGUID FROM AssembleOperation o WHERE o.BillOutGUID = b.GUID AND o.IsRecycleBin = 0), '00000000-0000-0000-0000-000000000000') AS AssemblePatternsOutGUID,
  ISNULL((SELECT TOP 1 tp.Name FROM AssembleOperation o INNER JOIN AssemblePatterns tp ON tp.GUID = o.AssemblePatternsGUID WHERE o.BillOutGUID = b.GUID AND o.IsRecycleBin = 0), '') AS AssemblePatternsOutName,
  ISNULL((SELECT TOP 1 o.GUID FROM TransferOperation o WHERE o.BillInGUID = b.GUID AND o.IsRecycleBin = 0), '00000000-0000-0000-0000-000000000000') AS TransferOperationInGUID,
  ISNULL((SELECT TOP 1 o.Number FROM TransferOperation o WHERE o.BillInGUID = b.GUID AND o.IsRecycleBin = 0), 0) AS TransferOperationInNumber,
  ISNULL((SELECT TOP 1 o.TransferPatternsGUID FROM TransferOperation o WHERE o.BillInGUID = b.GUID AND o.IsRecycleBin = 0), '00000000-0000-0000-0000-000000000000') AS TransferPatternsInGUID,
  ISNULL((SELECT TOP 1 tp.Name FROM TransferOperation o INNER JOIN TransferPatterns tp ON tp.GUID = o.TransferPatternsGUID WHERE o.BillInGUID = b.GUID AND o.IsRecycleBin = 0), '') AS TransferPatternsInName,
  ISNULL((SELECT TOP 1 o.GUID FROM TransferOperation o WHERE o.BillOutGUID = b.GUID AND o.IsRecycleBin = 0), '00000000-0000-0000-0000-000000000000') AS TransferOperationOutGUID,
  ISNULL((SELECT TOP 1 o.Number FROM TransferOperation o WHERE o.BillOutGUID = b.GUID AND o.IsRecycleBin = 0), 0) AS TransferOperationOutNumber,
  ISNULL((SELECT TOP 1 o.TransferPatternsGUID FROM TransferOperation o WHERE o.BillOutGUID = b.GUID AND o.IsRecycleBin = 0), '00000000-0000-0000-0000-000000000000') AS TransferPatternsOutGUID,
  ISNULL((SELECT TOP 1 tp.Name FROM TransferOperation o INNER JOIN TransferPatterns tp ON tp.GUID = o.TransferPatternsGUID WHERE o.BillOutGUID = b.GUID AND o.IsRecycleBin = 0), '') AS TransferPatternsOutName,
  ISNULL((SELECT TOP 1 o.GUID FROM ManufactOperation o WHERE o.BillInGUID = b.GUID AND o.IsRecycleBin = 0), '00000000-0000-0000-0000-000000000000') AS ManufactOperationInGUID,
  ISNULL((SELECT TOP 1 o.Number FROM ManufactOperation o WHERE o.BillInGUID = b.GUID AND o.IsRecycleBin = 0), 0) AS ManufactOperationInNumber,
  ISNULL((SELECT TOP 1 o.GUID FROM ManufactOperation o WHERE o.BillOutGUID = b.GUID AND o.IsRecycleBin = 0), '00000000-0000-0000-0000-000000000000') AS ManufactOperationOutGUID,
  ISNULL((SELECT TOP 1 o.Number FROM ManufactOperation o WHERE o.BillOutGUID = b.GUID AND o.IsRecycleBin = 0), 0) AS ManufactOperationOutNumber,
  ISNULL((SELECT TOP 1 e.Number FROM EntryBonds e WHERE e.GUID = b.EntryGUID), 0) AS EntryBondsNumber
FROM Bills b LEFT JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID
GO
CREATE VIEW [viewSearchBills] AS
SELECT b.*, ISNULL(cu.Name, '') AS CustomerName, ISNULL(p.Name, '') AS PatternsName,
  b.Number AS Code, ISNULL(cu.Name, '') AS Name, ISNULL(cu.LatinName, '') AS LatinName, b.TotalNet AS Total2
FROM Bills b LEFT JOIN Customers cu ON cu.GUID = b.CustGUID LEFT JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID
GO
CREATE VIEW [viewSearchBonds] AS
SELECT b.*, ISNULL(a.Name, '') AS AccountName, ISNULL(p.Name, '') AS PatternsName,
  b.Number AS Code, ISNULL(a.Name, '') AS Name, ISNULL(a.LatinName, '') AS LatinName,
  ISNULL((SELECT SUM(i.Debit) FROM EntryBondsItems i WHERE i.ParentGUID = b.EntryGUID AND i.IsRecycleBin = 0), 0) AS Total2
FROM Bonds b LEFT JOIN Accounts a ON a.GUID = b.AccountGUID LEFT JOIN BondsPatterns p ON p.GUID = b.BondsPatternsGUID
GO
CREATE VIEW [viewSearchEntry] AS
SELECT e.*, ISNULL((SELECT SUM(i.Debit) FROM EntryBondsItems i WHERE i.ParentGUID = e.GUID), 0) AS Total,
  e.Number AS Code,
  ISNULL((SELECT TOP 1 p.Name FROM Bills b INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID WHERE b.EntryGUID = e.GUID),
    ISNULL((SELECT TOP 1 p.Name FROM Bonds b INNER JOIN BondsPatterns p ON p.GUID = b.BondsPatternsGUID WHERE b.EntryGUID = e.GUID), '')) AS Name,
  ISNULL((SELECT TOP 1 p.LatinName FROM Bills b INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID WHERE b.EntryGUID = e.GUID),
    ISNULL((SELECT TOP 1 p.LatinName FROM Bonds b INNER JOIN BondsPatterns p ON p.GUID = b.BondsPatternsGUID WHERE b.EntryGUID = e.GUID), '')) AS LatinName,
  ISNULL((SELECT SUM(i.Debit) FROM EntryBondsItems i WHERE i.ParentGUID = e.GUID), 0) AS Total2
FROM EntryBonds e
GO
CREATE VIEW [viewSearchTransfer] AS
SELECT t.*, ISNULL(p.Name, '') AS PatternsName FROM TransferOperation t LEFT JOIN TransferPatterns p ON p.GUID = t.TransferPatternsGUID
GO
CREATE VIEW [viewSearchAssembleOperation] AS
SELECT t.*, ISNULL(p.Name, '') AS PatternsName FROM AssembleOperation t LEFT JOIN AssemblePatterns p ON p.GUID = t.AssemblePatternsGUID
GO
CREATE VIEW [viewSearchPos] AS
SELECT s.*, ISNULL(cu.Name, '') AS CustomerName, ISNULL(p.Name, '') AS PatternsName
FROM Pos s LEFT JOIN Customers cu ON cu.GUID = s.CustomerGUID LEFT JOIN PosPatterns p ON p.GUID = s.PosPatternsGUID
GO
CREATE VIEW [viewSearchPosBonds] AS
SELECT b.*, ISNULL(a.Name, '') AS AccountName, ISNULL(p.Name, '') AS PatternsName
FROM PosBonds b LEFT JOIN Accounts a ON a.GUID = b.AccountGUID LEFT JOIN PosBondsPatterns p ON p.GUID = b.BondsPatternsGUID
GO
CREATE VIEW [viewSearchSubscriptionBonds] AS
SELECT b.*, ISNULL(cu.Name, '') AS CustomerName FROM SubscriptionBonds b LEFT JOIN Customers cu ON cu.GUID = b.CustomerGUID
GO
CREATE VIEW [viewTableMap] AS
-- Each table with its open bill (StateBill below 2): the bill and its pattern (zero GUIDs for a free table), its net total
-- and time, and a colour (RGB) for a busy table: red while open, yellow once printed.
SELECT t.*, ISNULL(s.Name, '') AS ShowroomName, ISNULL(h.Name, '') AS HostName,
  ISNULL(p.GUID, '00000000-0000-0000-0000-000000000000') AS PosGUID,
  ISNULL(p.PosPatternsGUID, '00000000-0000-0000-0000-000000000000') AS PosPatternsGUID,
  p.TotalNet AS Price, p.DateTime AS Time, CASE WHEN p.StateBill = 1 THEN 16777088 WHEN p.GUID IS NOT NULL THEN 16744576 END AS Color
FROM Tables t LEFT JOIN Showrooms s ON s.GUID = t.ShowroomGUID LEFT JOIN Hosts h ON h.GUID = t.HostGUID
  LEFT JOIN Pos p ON p.GUID = (SELECT TOP 1 o.GUID FROM Pos o WHERE o.TableGUID = t.GUID AND o.StateBill < 2 AND o.IsRecycleBin = 0 ORDER BY o.DateTime DESC)
GO
CREATE VIEW [viewPosOffers] AS
SELECT o.*, ISNULL(m.Name, '') AS MaterialName, ISNULL(m.LatinName, '') AS MaterialLatinName
FROM OffersForm o LEFT JOIN Materials m ON m.GUID = o.MaterialGUID
GO
CREATE VIEW [viewCallLog] AS
SELECT l.*, ISNULL(cu.Name, '') AS CustomerName FROM CallLog l LEFT JOIN Customers cu ON cu.Phone = l.Code
GO
CREATE VIEW [viewCallCentre] AS
-- Each customer with the region (Addy) and branch of its two addresses.
SELECT cu.*, ISNULL(a.Name, '') AS AddyName, ISNULL(a.Name, '') AS Region, ISNULL(a2.Name, '') AS Region2,
  ISNULL(a.BranchGUID, '00000000-0000-0000-0000-000000000000') AS BranchGUID, ISNULL(a2.BranchGUID, '00000000-0000-0000-0000-000000000000') AS Branch2GUID
FROM Customers cu LEFT JOIN Addy a ON a.GUID = cu.AddyGUID LEFT JOIN Addy a2 ON a2.GUID = cu.Addy2GUID
GO
CREATE VIEW [viewRoleSystem] AS
-- The role board: the point-of-sale bills of the day, numbered, with the customer and the time; a bill pressed on the
-- board has its RoleSystem row (same GUID) and shows green with the time it was called.
SELECT p.Number, p.GUID, CAST(p.Number AS nvarchar(250)) AS Code, p.Number AS Ord,
  CASE WHEN p.CustName <> '' THEN p.CustName ELSE ISNULL(cu.Name, '') END AS Name,
  CASE WHEN p.CustName <> '' THEN p.CustName ELSE ISNULL(cu.LatinName, '') END AS LatinName,
  ISNULL(r.DateTime, p.DateTime) AS Time, r.DateTime, ISNULL(r.State, -1) AS State, CASE WHEN r.GUID IS NOT NULL THEN 8454016 END AS Color
FROM Pos p LEFT JOIN Customers cu ON cu.GUID = p.CustomerGUID LEFT JOIN RoleSystem r ON r.GUID = p.GUID
WHERE p.IsRecycleBin = 0 AND DATEDIFF(day, p.Date, getdate()) = 0
GO
