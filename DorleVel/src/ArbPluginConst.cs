using System;
using System.IO;
using SolveRix;
using QuasaLin;

namespace DorleVel
{
    /// <summary>
    /// الثوابت العامة في النظام
    /// Constant general system
    /// </summary>
    public class ArbPluginConst : QuasaLin.MiderexDBConst
    {
        #region variables
        /// <summary>
        /// This is a static field, not a constant, so it can be reassigned at runtime. Code that
        /// compares against it sees the current value.
        /// </summary>
        public static Guid OpenConnectionGUID = new Guid("2f9fc9b7-8733-4b35-8a87-fdb63cfb43a0");
        /// <summary>
        /// الويب سايت
        /// </summary>
        public const string WebUrl = "accounting-site.example";
        /// <summary>
        /// File extension, including the leading dot, used when building picture file names.
        /// </summary>
        public const string TypePicture = ".jpg";
        /// <summary>
        /// مسار تخزين اعدادات الاتصال بقاعدة البيانات
        /// Path storage connection settings to the database
        /// </summary>
        public const string KeyPath1 = @"Software\ObbevexAccounting\Accounting\";

        /// <summary>
        /// الشهادة
        /// The certificate
        /// </summary>
        public const int Recipes_Certificate = 10;
        /// <summary>
        /// مدينة
        /// City
        /// </summary>
        public const int Recipes_City = 20;
        /// <summary>
        /// تاج التبويب الخاص بالقائمة الفرعية
        /// Sub menu tab tag
        /// </summary>
        public const string ParentMenuTag = "_parent";

        /// <summary>
        /// بطاقات
        /// cards
        /// </summary>
        public const string cardsMainID = "cards_main";
        /// <summary>
        /// مطعم
        /// Restaurant
        /// </summary>
        public const string restauranMainID = "restaurant_main";
        /// <summary>
        /// قوالب الفواتير
        /// Bills Patterns
        /// </summary>
        public const string patternsnMainID = "bills_patterns";
        /// <summary>
        /// الموارد البشرية
        /// Human resources
        /// </summary>
        public const string humanResourcesMainID = "humanresources_main";
        /// <summary>
        /// مراكز التكاليف
        /// Cost centers
        /// </summary>
        public const string costMainID = "costcenter_main";
        /// <summary>
        /// تقارير موادني
        /// Reports Materials
        /// </summary>
        public const string reportsMaterialsMainID = "reports_materials_main";
        /// <summary>
        /// تقارير الحسابات
        /// Reports accounts
        /// </summary>
        public const string reportsAccountsMainID = "reports_accounts_main";
        /// <summary>
        /// تقارير الزبائن
        /// Reports customers
        /// </summary>
        public const string reportsCustomersMainID = "reports_customers_main";
        /// <summary>
        /// تقارير يومية
        /// Daily reports.
        /// </summary>
        public const string dailyStoreReportID = "daily_store_report";
        /// <summary>
        /// تقارير يومية
        /// Daily reports.
        /// </summary>
        public const string dailyRestrictionsReportID = "daily_restrictions_report";
        /// <summary>
        /// تقارير يومية
        /// Daily reports.
        /// </summary>
        public const string taxSummaryReportID = "tax_summary_report";
        /// <summary>
        /// نقاط بيع
        /// POS
        /// </summary>
        public const string posMainID = "pos_main";
        /// <summary>
        /// التسوق
        /// Shopping
        /// </summary>
        public const string shoppingMainID = "shopping_main";
        /// <summary>
        /// حركات
        /// Bills
        /// </summary>
        public const string billsMainID = "bills_main";
        /// <summary>
        /// سندات
        /// Bonds
        /// </summary>
        public const string bondsMainID = "bonds_main";
        /// <summary>
        /// تصنيع
        /// Manufacturing
        /// </summary>
        public const string factureMainID = "manufacture_main";
        /// <summary>
        /// أدوات
        /// Tools
        /// </summary>
        public const string toolsMainID = "tools_main";
        /// <summary>
        /// مساعدة
        /// Help
        /// </summary>
        public const string helpMainID = "help_main";
        /// <summary>
        /// النسخ الإحتياطي
        /// Backup
        /// </summary>
        public const string backupID = "backup_main";
        /// <summary>
        /// نظام التوزيع
        /// Distribution system
        /// </summary>
        public const string distributionMainID = "distribution_main";
        /// <summary>
        /// الموقع
        /// Site
        /// </summary>
        public const string subscriptionsMainID = "subscriptions_main";
        /// <summary>
        /// تحديث قاعدة البيانات
        /// Updating the database
        /// </summary>
        public const string updateDatabaseID = "update_the_database";
        /// <summary>
        /// نوع الحساب في الفواتير
        /// Account type
        /// </summary>
        public const string allowTypeHospitalityID = "allow_type_hospitality";
        /// <summary>
        /// ثوابت الشجرة
        /// Tree constants
        /// </summary>
        public const string chartAccountsID = "chart_accounts";
        /// <summary>
        /// ثوابت الشجرة
        /// Tree constants
        /// </summary>
        public const string chartMaterialsID = "chart_materials";
        /// <summary>
        /// قائمة الأصناف
        /// </summary>
        public const string warehouseSettlementID = "list_materials";
        /// <summary>
        /// إدخال جردة مستودع يدوياً للتعديل الشامل
        /// </summary>
        public const string inventoryManualID = "inventory_store";
        /// <summary>
        /// بطاقة حساب
        /// Account card
        /// </summary>
        public const string cardAccountsID = "card_accounts";
        /// <summary>
        /// بطاقة زبون
        /// Customer Card
        /// </summary>
        public const string cardCustomersID = "card_customers";
        /// <summary>
        /// بطاقة النادل
        /// Waiter'sCard
        /// </summary>
        public const string cardCatalogID = "card_waiters";
        /// <summary>
        /// بطاقة نقطة بيع
        /// </summary>
        public const string cardPointsID = "card_points";
        /// <summary>
        /// بطاقة طاولة
        /// </summary>
        public const string cardTablesID = "card_tables";
        /// <summary>
        /// بطاقة صاجة
        /// </summary>
        public const string cardPartsID = "card_parts";
        /// <summary>
        /// تعداد قسم
        /// </summary>
        public const string cardHrPartsID = "card_parts_hr";
        /// <summary>
        /// بطاقة معرض عرض
        /// </summary>
        public const string cardShowroomsID = "card_showrooms";
        /// <summary>
        /// بطاقة العناوين
        /// Card adresses
        /// </summary>
        public const string cardAddressID = "card_address";
        /// <summary>
        /// بطاقة مجموعة
        /// </summary>
        public const string cardGroupsID = "card_groups";
        /// <summary>
        /// بطاقة مادة
        /// Material Card
        /// </summary>
        public const string cardMaterialsID = "card_materials";
        /// <summary>
        /// بطاقة مستودع
        /// Warehouse Card
        /// </summary>
        public const string cardStoresID = "card_stores";
        /// <summary>
        /// بطاقة الضرائب
        /// Tax card
        /// </summary>
        public const string cardTaxesID = "card_taxes";
        /// <summary>
        /// بطاقة أسعار المواد
        /// Material prices card
        /// </summary>
        public const string cardPricesID = "card_prices";
        /// <summary>
        /// بطاقة صور مادة
        /// Material pictures card
        /// </summary>
        public const string cardGalleryID = "card_gallery";
        /// <summary>
        /// مفكرة لمعرفة عدد التسجيلات على جدول للربط بين الفروع والتوزيع
        /// </summary>
        public const string cardNotesWebID = "card_notes_web";
        /// <summary>
        /// بطاقة ملاحظة
        /// Datacard
        /// </summary>
        public const string cardNotesID = "card_notes";
        /// <summary>
        /// بطاقة ملاحظة ملغية
        /// </summary>
        public const string cardNotesCancelID = "card_notes_cancel";
        /// <summary>
        /// بطاقة الطابعات
        /// Printer Card
        /// </summary>
        public const string cardPrintersID = "card_printers";
        /// <summary>
        /// بطاقة الخواص الإضافية
        /// </summary>
        public const string cardPropertyID = "card_property";
        /// <summary>
        /// طباعة ملصق باركود
        /// </summary>
        public const string barcodePrinterID = "barcode_printer";
        /// <summary>
        /// بطاقة أدخال سريع مواد
        /// </summary>
        public const string smartMaterialsID = "smart_materials";
        /// <summary>
        /// بطاقة أدخال سريع حسابات
        /// </summary>
        public const string smartAccountsID = "smart_accounts";
        /// <summary>
        /// بطاقة أدخال سريع قيود
        /// </summary>
        public const string smartInputID = "smart_input";
        /// <summary>
        /// بطاقة المستخدم
        /// User card
        /// </summary>
        public const string cardUsersID = "card_users";
        /// <summary>
        /// بطاقة الفرع
        /// Version card
        /// </summary>
        public const string cardBranchsID = "card_branchs";
        /// <summary>
        /// بطاقة تعريف العملة
        /// Identify the currency card
        /// </summary>
        public const string cardCurrenciesID = "card_currencies";
        /// <summary>
        /// تداول أسعار صرف العملات
        /// Currency exchange rate trading
        /// </summary>
        public const string exchangeCurrenciesID = "exchange_currencies";
        /// <summary>
        /// ربط أسعار صرف العملات
        /// Currency exchange rate linkage
        /// </summary>
        public const string exchangeRatesDifferenceID = "exchange_rates_difference";
        /// <summary>
        /// تقرير الزيارات
        /// Report visits
        /// </summary>
        public const string visitedReportID = "visited_report";
        /// <summary>
        /// تقرير مرصد الموزع
        /// Distributor observatory report
        /// </summary>
        public const string distributorLogReportID = "distributor_log_report";
        /// <summary>
        /// قائمة زيارة
        /// visit list
        /// </summary>
        public const string visitedListID = "visited_list";
        /// <summary>
        /// بطاقة عروض مواد
        /// Band material offers
        /// </summary>
        public const string cardOffersMaterialsID = "offers_materials";
        /// <summary>
        /// قوالب مواد
        /// Patterns Material
        /// </summary>
        public const string defaultTemplatesID = "material_options";
        /// <summary>
        /// تصنيف مواد حسب نوع الحساب
        /// Classify material by account type
        /// </summary>
        public const string materialAccountGroupsID = "material_account_groups";
        /// <summary>
        /// بطاقة مرضى
        /// Patient Card
        /// </summary>
        public const string cardPatientsID = "card_patients";
        /// <summary>
        /// تقرير دوام الموظفين
        /// Report staff Medvar
        /// </summary>
        public const string employeePermanenceID = "employee_permanence";
        /// <summary>
        /// تسجيل وردية
        /// Register shift
        /// </summary>
        public const string permanenceRegistrationID = "permanence_registration";
        /// <summary>
        /// بطاقة موظف
        /// Employee card
        /// </summary>
        public const string cardEmployeesID = "card_employees";
        /// <summary>
        /// بطاقة موعد
        /// </summary>
        public const string cardAppointmentsID = "card_appointments";
        /// <summary>
        /// بطاقة أنواع مواعيد
        /// </summary>
        public const string cardTypeAppointmentsID = "card_type_appointments";
        /// <summary>
        /// بطاقة نظام رواتب
        /// </summary>
        public const string cardSalarySystemID = "card_salary_system";
        /// <summary>
        /// ورديات الحضور والإنصراف
        /// </summary>
        public const string cardPermanencesID = "card_permanences";
        /// <summary>
        /// بطاقة وظيفة
        /// </summary>
        public const string cardJobsID = "card_jobs";
        /// <summary>
        /// بطاقة وردية
        /// Shift card
        /// </summary>
        public const string cardWorkShiftID = "card_work_shift";
        /// <summary>
        /// تقرير دوام الموظفين
        /// Report staff Medvar
        /// </summary>
        public const string permanenceReportID = "permanence_report";
        /// <summary>
        /// تقرير كشفية رواتب
        /// The report bill of salaries
        /// </summary>
        public const string salaryStatementID = "salary_statement";
        /// <summary>
        /// تقرير إحتساب الرواتب
        /// Report calculation of salaries
        /// </summary>
        public const string salaryCalculationReportID = "salary_report";
        /// <summary>
        /// تقرير إحتساب الرواتب
        /// Report calculation of salaries
        /// </summary>
        public const string workHourSalaryCalculationReportID = "salary_calculation_report";
        /// <summary>
        /// تقرير إنتهاء الصلاحية
        /// The report of the expiration date  
        /// </summary>
        public const string expirationReportID = "expiration_report";
        /// <summary>
        /// تقرير خواص المواد
        /// Report properties of the materials
        /// </summary>
        public const string materialPropertiesReportID = "material_properties_report";
        /// <summary>
        /// الإتصال بقاعدة البيانات ااون لاين
        /// Connect Database
        /// </summary>
        public const string connectionDatabaseOnlineID = "expiration_report";
        /// <summary>
        /// عروض مواد عروض
        /// Material offers offer material
        /// </summary>
        public const string shoppingOffersID = "shopping_offers";
        /// <summary>
        /// إظهار كميات المواد من المستودعات له4ا
        /// Show quantities of materials from warehouses it
        /// </summary>
        public const string showWarehouseQuantityPosID = "show_warehouse_quantity_pos";
        /// <summary>
        /// مخطط مركز تكلفة
        /// Cost center layout
        /// </summary>
        public const string manufactureChartID = "manufacture_chart";
        /// <summary>
        /// تقرير نقاط العملاء
        /// Customer Points Report
        /// </summary>
        public const string pointsReportID = "points_report";
        /// <summary>
        /// جدول أرصدة
        /// Balances screen
        /// </summary>
        public const string balancesScreenID = "balances_screen";
        /// <summary>
        /// السماح بالخصومات
        /// Allow discount
        /// </summary>
        public const string allowDiscountID = "allow_discount";
        /// <summary>
        /// السماح بالمبار
        /// Allow extra
        /// </summary>
        public const string allowExtraID = "allow_extra";
        /// <summary>
        /// السماح بإغلاق فاتورة
        /// </summary>
        public const string allowCloseBillID = "allow_close_bill";
        /// <summary>
        /// ما هو الجديد في البرنامج ؟
        /// What's new in the program?
        /// </summary>
        public const string whatNewID = "what_new";
        /// <summary>
        /// صلاحية الكل مداخل نتائج
        /// Powers entries
        /// </summary>
        public const string allowNatureAccount = "allow_nature_account";
        /// <summary>
        /// صلاحية الكل أرصدة حسابات
        /// Powers all accounts balances
        /// </summary>
        public const string allowBalanceAccount = "allow_balance_account";
        /// <summary>
        /// البيع بدون أصناف
        /// </summary>
        public const string allowSaleMaterialNone = "allow_sale_none_material";
        /// <summary>
        /// مدفوع نقدا
        /// Cash paid
        /// </summary>
        public const string allowPaymentCashID = "allow_payment_cash";
        /// <summary>
        /// مدفوعات الأجل
        /// The payment deadline
        /// </summary>
        public const string allowPaymentFuturesID = "allow_futures";
        /// <summary>
        /// مدفوعات البنك
        /// Bank payments
        /// </summary>
        public const string allowPaymentBankID = "allow_payment_bank";
        /// <summary>
        /// بطاقة إئتمان
        /// credit card
        /// </summary>
        public const string allowPaymentCardID = "allow_payment_card";
        /// <summary>
        /// بطاقة هدية
        /// Gift card
        /// </summary>
        public const string allowPaymentGiftID = "allow_payment_gift";
        /// <summary>
        /// باي بال
        /// PayPal
        /// </summary>
        public const string allowPaymentPaypalID = "allow_payment_paypal";
        /// <summary>
        /// إلغاء التوصيل
        /// Cancel delivery
        /// </summary>
        public const string allowCancelOrderID = "allow_cancel_order";
        /// <summary>
        /// مخطط الموارد البشرية
        /// Human resources layout
        /// </summary>
        public const string hrChartID = "hr_chart";
        /// <summary>
        /// بطاقة مركز تكلفة
        /// Cost Center card
        /// </summary>
        public const string cardCostCenterID = "cost_center_card";
        /// <summary>
        /// مخطط مراكز تكلفة
        /// Cost Centers chart
        /// </summary>
        public const string costCentersChartID = "cost_centers_chart";
        /// <summary>
        /// تفاصيل حركات مراكز تكلفة
        /// Cost Centers ledger
        /// </summary>
        public const string cardCostLedgerID = "cost_centers_ledger";
        /// <summary>
        /// أرصدة مراكز التكلفة
        /// </summary>
        public const string cardCostBalanceID = "cost_centers_balance";
        /// <summary>
        /// عرض أرصدة حساب
        /// </summary>
        public const string showAccountBalancesID = "show_account_balances";
        /// <summary>
        /// جدول الحجوزات
        /// </summary>
        public const string reservationsTableID = "reservations_table";
        /// <summary>
        /// نظام الصلاحيات
        /// Permissions System
        /// </summary>
        public const string roleSystemID = "role_system";
        /// <summary>
        /// كشفية حساب تحليلية
        /// </summary>
        public const string analyticalReportsMaterialsID = "analytical_reports";
        /// <summary>
        /// كشفية حساب تحليلية عملاء
        /// Customers Account Analytical Statements
        /// </summary>
        public const string analyticalReportsCustomersID = "analytical_reports_Customers";
        /// <summary>
        /// تقرير الطاولات
        /// Tables report
        /// </summary>
        public const string tablesReportID = "tables_report";
        /// <summary>
        /// تقرير الكاتلوغ
        /// Catalog report
        /// </summary>
        public const string catalogReportID = "waiter_report";
        /// <summary>
        /// تقرير التمويني
        /// the Periodic report
        /// </summary>
        public const string deliveryReportID = "delivery_report";
        /// <summary>
        /// تقرير المستخدمين
        /// Users report
        /// </summary>
        public const string usersReportID = "users_report";
        /// <summary>
        /// تقرير ورديات نقاط البيع
        /// Pos shifts report
        /// </summary>
        public const string shiftsPosReportID = "shifts_pos_report";
        /// <summary>
        /// حالة توصيل
        /// Delivery status
        /// </summary>
        public const string statusDistributionsID = "status_distributions";
        /// <summary>
        /// إظهار كل المستودعات
        /// Show all Stores
        /// </summary>
        public const string showStoresAllID = "store_all_show";
        /// <summary>
        /// إظهار كل مراكز التكلفة
        /// Show all Cost centers
        /// </summary>
        public const string showCostAllID = "cost_all_show";
        /// <summary>
        /// بطاقة تعريف قالب تصنيع
        /// Band Identification manufacturing template
        /// </summary>
        public const string manufacturingFormID = "manufacture_form";
        /// <summary>
        /// عمليات التصنيع
        /// Manufacturing Operations
        /// </summary>
        public const string manufacturingOperationID = "manufacture_operation";
        /// <summary>
        /// أنشطة التصنيع
        /// Manufacturing Activities
        /// </summary>
        public const string manufacturingActivitiesID = "manufacture_activities";
        /// <summary>
        /// الإنحراف في التكلفة المعيارية
        /// Deviation of the standard cost
        /// </summary>
        public const string manufacturingCostDeviationID = "manufacture_cost_deviation";
        /// <summary>
        /// الإنحراف لحظة التصنيع
        /// Deviation of the standard cost
        /// </summary>
        public const string manufacturingBillsDeviationID = "manufacture_bills_deviation";
        /// <summary>
        /// كميات الإنحراف من المواد
        /// Deviation of the standard cost
        /// </summary>
        public const string manufacturingMaterialsDeviationID = "manufacture_materials_deviation";
        /// <summary>
        /// تقويم مواعيد
        /// </summary>
        public const string appointmentsID = "appointments";
        /// <summary>
        /// مراجعات ومتابعات
        /// </summary>
        public const string reviewsID = "reviews";
        /// <summary>
        /// بطاقة تقرير
        /// </summary>
        public const string reviewsReportID = "revisions_report";
        /// <summary>
        /// كشفية حساب
        /// Account Statement
        /// </summary>
        public const string accountStatementID = "account_statement";
        /// <summary>
        /// كشفية حساب شخص و موارد و حسابات اخرى
        /// Account Statement
        /// </summary>
        public const string customerAccountStatementID = "customer_Account_statement";
        /// <summary>
        /// أرصدة العملاء
        /// Customers Balances
        /// </summary>
        public const string balancesCustomersID = "balances_customers";
        /// <summary>
        /// قائمة العملاء
        /// Customers List
        /// </summary>
        public const string customersListID = "customers_list";
        /// <summary>
        /// تقرير العناوين
        /// adresses report
        /// </summary>
        public const string addressReportID = "address_report";
        /// <summary>
        /// تقرير حركة يومية
        /// </summary>
        public const string dailyMovementReportID = "daily_movement_report";
        /// <summary>
        /// تقرير قائمة حركة الأصناف
        /// List of movement of articles report
        /// </summary>
        public const string articleMovementReportID = "article_movement_report";
        /// <summary>
        /// تقرير أرصدة مستودعات
        /// Balances Report of Stores
        /// </summary>
        public const string storesInventoryReportID = "stores_inventory_report";
        /// <summary>
        /// تقرير أرصدة مستودع فرعي
        /// Balances Report of Sub Stores
        /// </summary>
        public const string subInventoryReportID = "sub_inventory_report";
        /// <summary>
        /// تقرير جردة أصناف عمودية
        /// Balances Report of materials
        /// </summary>
        public const string materialsInventoryReportID = "materials_inventory_report";
        /// <summary>
        /// تقرير جردة أصناف أفقية
        /// Balances Report of materials Horizontal
        /// </summary>
        public const string horizontalMaterialsInventoryReportID = "horizontal_materials_inventory_report";
        /// <summary>
        /// تقرير أرصدة موادني حسب أنواعها
        /// </summary>
        public const string groupsInventoryReportID = "groups_inventory_report";
        /// <summary>
        /// تقرير أرباح المواد
        /// Materials Profits Report
        /// </summary>
        public const string materialsProfitsReportID = "materials_profits_report";
        /// <summary>
        /// تقرير أرباح الفواتير
        /// Bills Profits Report
        /// </summary>
        public const string billsProfitsReportID = "bills_profits_report";
        /// <summary>
        /// تقرير حركة فاتورة بيع
        /// Sales Bill Report
        /// </summary>
        public const string salesBillReportID = "sales_bill_report";
        /// <summary>
        /// تقرير أفقي للحركات
        /// </summary>
        public const string horizontalBillsReportID = "horizontal_bills_report";
        /// <summary>
        /// تقرير المستحقات
        /// Paid Bill Report
        /// </summary>
        public const string paidBillReportID = "paid_bill_report";
        /// <summary>
        /// تقرير ضريبة الفواتير
        /// Tax Bill Report
        /// </summary>
        public const string taxBillReportID = "tax_bill_report";
        /// <summary>
        /// تقرير ضريبة السندات
        /// Tax Bond Report
        /// </summary>
        public const string taxBondReportID = "tax_bond_report";
        /// <summary>
        /// حركة مادة مفصلة
        /// Material Details
        /// </summary>
        public const string materialDetailsReportID = "material_details_report";
        /// <summary>
        /// تقرير المستودعات
        /// Stores Report
        /// </summary>
        public const string distributorsReportID = "store_report";
        /// <summary>
        /// تجميع ونقل الفواتير
        /// Merger and send billing
        /// </summary>
        public const string mergerBillingID = "merger_and_send_billing";
        /// <summary>
        /// حذف التجميع ونقل الفواتير
        /// Cancel Merger and send user billing
        /// </summary>
        public const string cancelMergerID = "cancel_merger";
        /// <summary>
        /// تجميع ونقل الفواتير
        /// Merger and send billing
        /// </summary>
        public const string mergerBillingUserID = "merger_and_send_user_billing";
        /// <summary>
        /// تسجيل تسديد مبلغ
        /// Register payment
        /// </summary>
        public const string registerPaymentID = "register_payment";
        /// <summary>
        /// تسجيل توصيل طلبية
        /// Register order
        /// </summary>
        public const string registerOrderID = "register_order";
        /// <summary>
        /// تسجيل عملاء
        /// Register customers
        /// </summary>
        public const string registerCustomersID = "register_customers";
        /// <summary>
        /// تقرير أسعار غير مدققه
        /// Verified prices Report
        /// </summary>
        public const string previewPricesReportID = "preview_prices_report";
        /// <summary>
        /// سندات الدفع والقبض
        /// Receiving and payment bonds
        /// </summary>
        public const string entryBondsID = "entry_bonds";
        /// <summary>
        /// سند قيد إفتتاحي
        /// </summary>
        public const string entryOpenBondID = "entry_open_bond";
        /// <summary>
        /// معالج سندات
        /// Processes Bonds
        /// </summary>
        public const string bondProcessingID = "bond_processing";
        /// <summary>
        /// معالج فواتير
        /// Processes Bills
        /// </summary>
        public const string billProcessingID = "bill_processing";
        /// <summary>
        /// شاشة الزبائن
        /// Customer Screen
        /// </summary>
        public const string customerScreenID = "customer_screen";
        /// <summary>
        /// مركز الإتصال
        /// Call centre
        /// </summary>
        public const string callCentreID = "call_centre";
        /// <summary>
        /// نافذة بحث مركبة
        /// Search window
        /// </summary>
        public const string searchWindowID = "search_window";
        /// <summary>
        /// الطاولة
        /// Table
        /// </summary>
        public const string stateTableID = "state_table";
        /// <summary>
        /// تقرير مبيعات
        /// Sales Report
        /// </summary>
        public const string salesReportID = "sales_report";
        /// <summary>
        /// تقرير مبيعات أفقي
        /// Sales Report (Horizontal)
        /// </summary>
        public const string horizontalSalesReportID = "horizontal_sales_report";
        /// <summary>
        /// تقرير ضريبة مبيعات
        /// Tax Sales Report
        /// </summary>
        public const string taxPosReportID = "tax_pos_report";
        /// <summary>
        /// تقرير تجميع الطلبات
        /// Merge report
        /// </summary>
        public const string mergeReportID = "merge_report";
        /// <summary>
        /// تقرير الفواتير
        /// Reports Bills
        /// </summary>
        public const string billsReportID = "bills_report";
        /// <summary>
        /// تقرير تحليلي للمواد حسب الكميات والأسعار
        /// </summary>
        public const string materialsReportID = "materials_report";
        /// <summary>
        /// تقرير أرقام تسلسلية
        /// </summary>
        public const string serialNumberReportID = "serial_number_report";
        /// <summary>
        /// الطلبات المعلقة
        /// </summary>
        public const string dueBillsReportID = "due_bills_report";
        /// <summary>
        /// دفتر الأستاذ
        /// Report Ledger
        /// </summary>
        public const string reportLedgerID = "report_ledger";
        /// <summary>
        /// دفتر اليومية
        /// Report Journal
        /// </summary>
        public const string reportJournalID = "report_journal";
        /// <summary>
        /// تقرير حركة سند حسابات
        /// </summary>
        public const string bondMovementReportAccID = "bond_movement_report_acc";
        /// <summary>
        /// طباعة حركات نقاط بيع
        /// </summary>
        public const string bondMovementReportPosID = "bond_movement_report_pos";
        /// <summary>
        /// دفتر الأستاذ بحركات وأرصدة
        /// </summary>
        public const string reportLedgerDetailedID = "report_ledger_detailed";
        /// <summary>
        /// ميزان المراجعة
        /// Trial Balance
        /// </summary>
        public const string trialBalanceID = "trial_balance";
        /// <summary>
        /// الحسابات الختامية
        /// Final Accounts
        /// </summary>
        public const string finalAccountsID = "final_accounts";
        /// <summary>
        /// السماح بتغيير الأسعار
        /// </summary>
        public const string allowPriceChangeID = "allow_price_change";
        /// <summary>
        /// إظهار جدول مواد مع تكلفة
        /// </summary>
        public const string costPricesMaterialsID = "show_cost_prices_materials";
        /// <summary>
        /// إظهار تكلفة فاتورة
        /// </summary>
        public const string costPricesBillID = "show_cost_prices_bill";
        /// <summary>
        /// تقرير سندات نقاط البيع
        /// </summary>
        public const string bondReportPosID = "bond_report";
        /// <summary>
        /// تقرير طلبات معلقة
        /// </summary>
        public const string holdBillID = "hold_bill";
        /// <summary>
        /// نافذة الرسوم البيانية
        /// </summary>
        public const string reportGraphID = "report_graph";
        /// <summary>
        /// تسجيل حالة الأستخدام حسب جهاز وجدول من نظام آخر
        /// </summary>
        public const string recordUsageStatusID = "record_usage_status";
        /// <summary>
        /// نشاط المستخدمين اليومي
        /// </summary>
        public const string userActivityLogID = "user_activity_log";
        /// <summary>
        /// تسوية الأرصدة
        /// </summary>
        public const string balanceReconciliationID = "balance_reconciliation";
        /// <summary>
        /// زر مزامنة ويب
        /// </summary>
        public const string syncID = "sync";
        /// <summary>
        /// نافذة مزامنة ويب
        /// </summary>
        public const string syncWebID = "sync_web";
        /// <summary>
        /// زر مزامنة عملاء ويب
        /// </summary>
        public const string syncCustomersID = "sync_customers";
        /// <summary>
        /// الإعدادات العامة
        /// General settings
        /// </summary>
        public const string settingID = "setting";
        /// <summary>
        /// خيارات نقطة البيع
        /// </summary>
        public const string optionsPOSID = "pos_options";
        /// <summary>
        /// خيارات المحل
        /// </summary>
        public const string optionsShopID = "shop_options";
        /// <summary>
        /// خيارات التصنيع
        /// </summary>
        public const string optionsManufactureID = "manufacture_options";
        /// <summary>
        /// خيارات الواجهة
        /// </summary>
        public const string optionsDesktopID = "desktop_options";
        /// <summary>
        /// قوالب حركات
        /// Bills Patterns
        /// </summary>
        public const string billsPatternsID = "bills_patterns";
        /// <summary>
        /// قوالب سندات
        /// Bonds Patterns
        /// </summary>
        public const string bondsPatternsID = "bonds_patterns";
        /// <summary>
        /// قوالب نقاط البيع
        /// POS Patterns
        /// </summary>
        public const string posPatternsID = "pos_patterns";
        /// <summary>
        /// معرف قالب التجميع الافتراضي
        /// </summary>
        public const string assemblePatternsDef = "9DC8CE8C-9277-9CD9-B2DD-88FD4D813CF2";
        /// <summary>
        /// معرف قالب سند القبض الافتراضي
        /// </summary>
        public const string receiptVoucherPatternDef = "8DD7CE8C-6271-6CD1-B2DD-89FD4D713CF2";
        /// <summary>
        /// معرف قالب سند الدفع الافتراضي
        /// </summary>
        public const string paymentVoucherPatternDef = "8DD7CE8C-6272-6CD1-B2DD-89FD4D713CF2";
        /// <summary>
        /// بطاقة اشتراكات
        /// </summary>
        public const string cardSubscriptionsID = "card_subscriptions";
        /// <summary>
        /// قوالب الاشتراكات
        /// </summary>
        public const string subscriptionsPatternsID = "subscriptions_patterns";
        /// <summary>
        /// أنظمة الاشتراكات
        /// </summary>
        public const string systemSubscriptionsID = "system_subscriptions";
        /// <summary>
        /// الاعدادات العامة
        /// </summary>
        public const string settingSubscriptionsID = "setting_subscriptions";
        /// <summary>
        /// تقرير صادرات الاشتراكات
        /// </summary>
        public const string reportSubscriptionsID = "report_subscriptions";
        /// <summary>
        /// تقرير حالة الاشتراكات
        /// </summary>
        public const string reportStatusSubscriptionsID = "report_status_subscriptions";
        /// <summary>
        /// نقل الاشتراكات
        /// </summary>
        public const string migrateSubscriptionsID = "migrate_subscriptions";
        /// <summary>
        /// سلة المحذوفات الحسابات
        /// </summary>
        public const string recycleBinAccID = "recycle_bin_report";
        /// <summary>
        /// سلة المحذوفات نقاط البيع
        /// </summary>
        public const string recycleBinPosID = "recycle_bin_pos_report";

        /// <summary>
        /// رقم قائمة خيار وحدة المواد
        /// </summary>
        public const int listOptionsMatUnity = 0;
        /// <summary>
        /// رقم قائمة خيار نوع المواد
        /// </summary>
        public const int listOptionsMatSize = 1;
        /// <summary>
        /// رقم قائمة خيار صنف المواد
        /// </summary>
        public const int listOptionsMatStyle = 2;
        /// <summary>
        /// رقم قائمة خيار مصنع المواد
        /// </summary>
        public const int listOptionsMatFactory = 3;
        /// <summary>
        /// رقم قائمة خيار عناوين العملاء
        /// </summary>
        public const int listOptionsCustAddress = 4;
        /// <summary>
        /// رقم قائمة حقل مخصص للعملاء
        /// </summary>
        public const int listOptionsCustCustomizeField1 = 5;
        /// <summary>
        /// رقم قائمة حقل مخصص للعملاء
        /// </summary>
        public const int listOptionsCustCustomizeField2 = 6;
        /// <summary>
        /// رقم قائمة حقل مخصص للعملاء
        /// </summary>
        public const int listOptionsCustCustomizeField3 = 7;
        /// <summary>
        /// رقم قائمة خيار ملاحظات فواتير
        /// </summary>
        public const int listOptionsNotesBills = 8;
        /// <summary>
        /// رقم قائمة خيار ملاحظات سندات
        /// </summary>
        public const int listOptionsNotesBonds = 9;
        /// <summary>
        /// رقم قائمة خيار ملاحظات نقاط البيع
        /// </summary>
        public const int listOptionsNotesPos = 10;
        /// <summary>
        /// رقم قائمة خيار ملاحظات نقاط البيع
        /// </summary>
        public const int listOptionsNotesBondPos = 11;
        /// <summary>
        /// رقم قائمة خيار ملاحظات بطاقات
        /// </summary>
        public const int listOptionsNotesCard = 12;
        /// <summary>
        /// رقم قائمة خيار ملاحظات فاتورة بند
        /// </summary>
        public const int listOptionsNotesBillItems = 13;
        /// <summary>
        /// رقم قائمة خيار ملاحظات سند بند
        /// </summary>
        public const int listOptionsNotesBondItems = 14;
        /// <summary>
        /// The list numbers 0 to 15 line up with the positions in optionsListGUID. optionsListID
        /// swaps MatStyle (2) and MatSize (1) at positions 1 and 2, so read the two arrays position
        /// by position rather than by value.
        /// </summary>
        public const int listOptionsCity = 15;
      

        /// <summary>
        /// الخيارات الإفتراضية
        /// </summary>
        public const string defaultUnitsOptionsID = "default_units_options";
        /// <summary>
        /// أصناف المواد
        /// </summary>
        public const string materialStyleOptionsID = "material_style_options";
        /// <summary>
        /// أنواع المواد
        /// </summary>
        public const string materialSizeOptionsID = "material_size_options";
        /// <summary>
        /// مصانع المواد
        /// </summary>
        public const string materialFactoryOptionsID = "material_factory_options";
        /// <summary>
        /// عناوين العملاء
        /// </summary>
        public const string customerAddressOptionsID = "customer_address_options";
        /// <summary>
        /// عناوين العملاء
        /// </summary>
        public const string custCustomizeField1ID = "customer_customize_field1";
        /// <summary>
        /// عناوين العملاء
        /// </summary>
        public const string custCustomizeField2ID = "customer_customize_field2";
        /// <summary>
        /// عناوين العملاء
        /// </summary>
        public const string custCustomizeField3ID = "customer_customize_field3";
        /// <summary>
        /// خيارات ملاحظات الفواتير
        /// </summary>
        public const string notesBillsOptionsID = "notes_bills_options";
        /// <summary>
        /// خيارات ملاحظات السندات
        /// </summary>
        public const string notesBondsOptionsID = "notes_bonds_options";
        /// <summary>
        /// خيارات ملاحظات نقاط البيع
        /// </summary>
        public const string notesPosOptionsID = "notes_pos_options";
        /// <summary>
        /// خيارات ملاحظات نقاط البيع
        /// </summary>
        public const string notesBondPosOptionsID = "notes_bond_pos_options";
        /// <summary>
        /// خيارات ملاحظات البطاقات
        /// </summary>
        public const string notesCardOptionsID = "notes_card_input_options";
        /// <summary>
        /// خيارات ملاحظات فاتورة بند
        /// </summary>
        public const string notesBillItemsOptionsID = "notes_bill_items_options";
        /// <summary>
        /// خيارات ملاحظات سند بند
        /// </summary>
        public const string notesBondItemsOptionsID = "notes_bond_items_options";
        /// <summary>
        /// أصناف المدن
        /// </summary>
        public const string cityOptionsID = "city_options";

        /// <summary>
        /// ضريبة المدخلات
        /// </summary>
        public const int vatInID = 0;
        /// <summary>
        /// ضريبة المخرجات
        /// </summary>
        public const int vatOutID = 1;
        /// <summary>
        /// تدوير السنة
        /// </summary>
        public const string rotateYearID = "rotate_year";
        /// <summary>
        /// إعادة البناء
        /// </summary>
        public const string rebuildID = "rebuild";
        /// <summary>
        /// الرسائل القصيرة
        /// </summary>
        public const string smsID = "sms";
        /// <summary>
        /// Same text as priceNull, which is the constant itemsPriceField actually uses. Both must
        /// stay equal if either is compared against the other.
        /// </summary>
        public const string priceNullDef = "PriceNull";

        /// <summary>
        /// Unit slots of a material, in the order of the Unity, Unit2 ... Unit5 columns.
        /// </summary>
        public enum EnumUnity { Unity1 = 0, Unity2 = 1, Unity3 = 2, Unity4 = 3, Unity5 = 4 }
        /// <summary>
        /// Sort columns of a report, in the order of OrderReportBox's labels.
        /// </summary>
        public enum COLUMN_REPORT_ORDER { CODE, MATERIAL, GROUP, PART, COST_CENTER, UNITY, QTY, PRICE, TOTAL, COST, BALANCE, PROFIT }
        /// <summary>
        /// Report menu ids of a grid row (EventGridProperty.id); 2 is the materials inventory report.
        /// </summary>
        public enum PROPERTY_ID { MATERIAL_INVENTORY_REPORT = 2 }

        /// <summary>
        /// قائمة 
        /// </summary>
        public static string[] orderMenu = { posMainID, billsMainID, bondsMainID, factureMainID, 
        restauranMainID, cardsMainID, costMainID, reportsMaterialsMainID, reportsAccountsMainID, reportsCustomersMainID, 
        distributionMainID, subscriptionsMainID, shoppingMainID, toolsMainID, helpMainID, ""};
        /// <summary>
        /// قائمة أرقام خيارات واجهة العمل
        /// </summary>
        public static string[] optionsListGUID = { defaultUnitsOptionsID, materialStyleOptionsID, materialSizeOptionsID, 
        materialFactoryOptionsID, customerAddressOptionsID, custCustomizeField1ID, custCustomizeField2ID, custCustomizeField3ID, 
        notesBillsOptionsID, notesBondsOptionsID, notesPosOptionsID, notesBondPosOptionsID, notesCardOptionsID, 
        notesBillItemsOptionsID, notesBondItemsOptionsID, cityOptionsID};
        /// <summary>
        /// قائمة أرقام خيارات واجهة العمل
        /// </summary>
        public static int[] optionsListID = { listOptionsMatUnity, listOptionsMatStyle, listOptionsMatSize,
        listOptionsMatFactory, listOptionsCustAddress, listOptionsCustCustomizeField1, listOptionsCustCustomizeField2, listOptionsCustCustomizeField3, 
        listOptionsNotesBills, listOptionsNotesBonds, listOptionsNotesPos, listOptionsNotesBondPos, listOptionsNotesCard,
         listOptionsNotesBillItems, listOptionsNotesBondItems, listOptionsCity};
        /// <summary>
        /// قائمة الاسعار
        /// </summary>
        public static string[] itemsPrice = { "none", "Wholesale", "Wholesale half", "Distributor", "Export", "Mafraq", "Consumer", "Offer",
        "The last", "Last sale to customer"};
        /// <summary>
        /// قائمة حقول الاسعار
        /// </summary>
        public static string[] itemsPriceField = { priceNull, "Wholesale", "WholesaleHalf", 
        "Distributor", "Export", "Mafraq", fieldConsumer, "Offer", "Last", "LastCustom"};
        /// <summary>
        /// قائمة حقول الكلفة والاسعار
        /// </summary>
        public static string[] itemsPriceCost = { "Cost", "Wholesale", "Wholesale half", "Distributor", "Export", "Mafraq", "Consumer", "Offer"};
        /// <summary>
        /// قائمة تسعير سياسة التسعير الكلفة
        /// </summary>
        public static string[] itemsPricePolicy = { "Maximum", "Middle",
        "Last purchase", "Last buy with deductions and additions", "Default", "The average purchase"};

        /// <summary>
        /// قائمة أسعار
        /// </summary>
        public static string[] itemsPriceAll = { "Maximum", "Middle",
        "Last purchase", "Last buy with deductions and additions", "Default", "The average purchase",
        "Cost", "Wholesale", "Wholesale half", "Distributor", "Export", "Mafraq", "Consumer", "Offer"};

        /// <summary>
        /// قائمة مستوى السماحيات
        /// </summary>
        public static string[] itemsPower = { "Allow", "Warn", "Deny" };
        /// <summary>
        /// قائمة حالات نقاط البيع
        /// </summary>
        public static string[] itemsState = { "Open", "Hold", "Close", "Delete" };
        /// <summary>
        /// قائمة حالات نقاط البيع
        /// </summary>
        public static string[] itemsStateNone = { "None", "Open", "Hold", "Close", "Delete" };
        /// <summary>
        /// قائمة حالة الطاولة
        /// </summary>
        public static string[] itemsStateTable = { "Reservation", "Confirm", "Cancellation" };
        /// <summary>
        /// قائمة طرق الدفع
        /// </summary>
        public static string[] itemsPayment = { "Cash", "Futures", "Bank", "Credit card", "Gift card", "Paypal" };
        /// <summary>
        /// قائمة طرق الدفع
        /// </summary>
        public static string[] itemsPaymentNone = { "None", "Cash", "Futures", "Bank", "Credit card", "Gift card", "Paypal" };
        /// <summary>
        /// قائمة أنواع طلبات نقاط البيع
        /// </summary>
        public static string[] itemsTypeBill = { "Internal", "External", "Hospitality", "Delivery" };
        /// <summary>
        /// قائمة أنواع طلبات نقاط البيع
        /// </summary>
        public static string[] itemsTypeBillNone = { "None", "Internal", "External", "Hospitality", "Delivery" };

        /// <summary>
        /// قائمة خيار قوالب نقاط البيع
        /// </summary>
        public static string[] itemsPosPatterns = { "Quick sales", "Barcode sales", "Touch sales"};
        
        /// <summary>
        /// قائمة خيار قوالب الحركات
        /// </summary>
        public static string[] itemsBillsPatterns = { "Buy", "Sale", "Returned buy",
        "Returned sale", "Input", "Output"};

        /// <summary>
        /// عدد خيارات الوحدات
        /// </summary>
        public static string[] itemsUnits = { "Default unit", "First unit", "Second unit", "Third unit", "Fourth unit", "Five Unit"};
        /// <summary>
        /// قائمة حالة التحديث
        /// </summary>
        public static string[] itemsOperation = { "None", "Add", "Modified", "Delete", "Print" };
        /// <summary>
        /// قياسات الورق
        /// </summary>
        public static string[] itemsSizePaper = { "57mm (A)", "58mm (B)", "80mm (A)", "80mm (B)", "80mm (C)", "80mm (D)", "80mm (E)", "80mm (F)", "100mm (A)", "100mm (B)" };
        /// <summary>
        /// أنواع الرواتب
        /// </summary>
        public static string[] itemsSalary = { "Basic salary", "Overtime salary", "Main salary", "Profession salary" };
        /// <summary>
        /// جهاز التخزين
        /// </summary>
        public static string[] itemsDeviceSave = { "None", "Windows", "Obbevex Accounting", "Business Accounting", "Obbevex POS", "Catalog",
        "Distribution System", "Delivery", "Catalogue", "Smart POS", "Administrator System", "Display Screen", "Orders Screen", "Simplified Accounting"};
        /// <summary>
        /// أيام الأسبوع
        /// </summary>
        public static string[] itemsDays = { "None", "Sunday", "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday" };
        /// <summary>
        /// ظل البيانات طباعة في الاعلى
        /// </summary>
        public static string[] itemsQrPrint = { "None", "Bill number", "Bill code", "Bill info", "Encrypted info" };

        /// <summary>
        /// العضويات
        /// </summary>
        public static string[] pluginManagerGUID = { pluginManagerCardGUID, pluginManagerCostGUID, pluginManagerManufacturingGUID,
        pluginManagerSubscriptionsGUID, pluginManagerPosGUID, pluginManagerMaterialsGUID, pluginManagerReportGUID, pluginManagerHrGUID,
        pluginManagerAccGUID,pluginManagerDemoGUID,pluginManagerSaGUID,pluginManagerBarcodeGUID,pluginManagerToolsGUID,pluginManagerDistributionGUID };

        /// <summary>
        /// خيار
        /// </summary>
        public const int userGeneralID = 0;
        /// <summary>
        /// User option groups are numbered 0 to 5, with userGeneralID = 0 as the first.
        /// </summary>
        public const int userAccID = 1;
        public const int userHrID = 2;
        public const int userPosID = 3;
        public const int userDistributorID = 4;
        public const int userSearchID = 5;

        /// <summary>
        /// Price indexes 0 to 7 match the positions in itemsPriceCost, so index 0 is "Cost".
        /// priceLastPurchase = 8 lies past the end of that array.
        /// </summary>
        public const int priceCost = 0;
        /// <summary>
        /// سعر الجملة
        /// </summary>
        public const int priceWholesale = 1;
        /// <summary>
        /// سعر نصف جملة
        /// </summary>
        public const int priceWholesaleHalf = 2;
        /// <summary>
        /// سعر موزع
        /// </summary>
        public const int priceDistributor = 3;
        /// <summary>
        /// Index 4 matches "Export" in itemsPrice, itemsPriceField and itemsPriceCost alike.
        /// </summary>
        public const int priceExport = 4;
        /// <summary>
        /// سعر المفرق
        /// </summary>
        public const int priceMafraq = 5;
        /// <summary>
        /// سعر المفرق
        /// </summary>
        public const int priceConsumer = 6;
        /// <summary>
        /// سعر العرض
        /// </summary>
        public const int priceOffer = 7;
        /// <summary>
        /// آخر سعر شراء
        /// </summary>
        public const int priceLastPurchase = 8;

        /// <summary>
        /// خيار
        /// </summary>
        public const int priceCostMaximum = 0;
        /// <summary>
        /// خيار
        /// </summary>
        public const int priceCostMiddle = 1;
        /// <summary>
        /// خيار
        /// </summary>
        public const int priceCostLastPurchase = 2;
        /// <summary>
        /// خيار
        /// </summary>
        public const int priceCostLastDeductionsAdditions = 3;
        /// <summary>
        /// خيار
        /// </summary>
        public const int priceCostDefault1 = 4;
        /// <summary>
        /// خيار
        /// </summary>
        public const int priceCostAveragePurchase = 5;
        /// <summary>
        /// عدد خيارات
        /// </summary>
        public const int addCountCost = 6;
        /// <summary>
        /// عدد خيارات أسعار في تقرير مواد
        /// </summary>
        public const int addCountCostReport = 8;

        /// <summary>
        /// نوع سريع
        /// </summary>
        public const int typePosQuick = 0;
        /// <summary>
        /// نوع مبيعات
        /// </summary>
        public const int typePosSales = 1;
        /// <summary>
        /// نوع لمس
        /// </summary>
        public const int typePosTouch2 = 2;
        /// <summary>
        /// حالة مفتوحة
        /// </summary>
        public const int statePosOpen = 0;
        /// <summary>
        /// حالة موقوفة
        /// </summary>
        public const int statePosHold = 1;
        /// <summary>
        /// حالة مغلقة
        /// </summary>
        public const int statePosClose = 2;
        /// <summary>
        /// حالة محذوفة
        /// </summary>
        public const int statePosDel_old = 3;

        /// <summary>
        /// Bill types start at 1, unlike the POS types, which start at 0.
        /// </summary>
        public const int typeBillGeneral = 1;
        /// <summary>
        /// نوع فاتورة عامة
        /// </summary>
        public const int typeBillStander = 2;
        /// <summary>
        /// نوع تكلفة عادية
        /// </summary>
        public const int typeCostNotrmal = 0;
        /// <summary>
        /// نوع تكلفة تجميعية
        /// </summary>
        public const int typeCostAssembly = 1;
        /// <summary>
        /// نوع تكلفة توزيعية
        /// </summary>
        public const int typeCostDistributive = 2;
        /// <summary>
        /// نوع حساب عادي
        /// </summary>
        public const int typeAccNotrmal = 1;
        /// <summary>
        /// نوع حساب نهائي
        /// </summary>
        public const int typeAccFinal = 2;
        /// <summary>
        /// نوع حساب تجميعي
        /// </summary>
        public const int typeAccAssembly = 3;
        /// <summary>
        /// نوع حساب توزيعي
        /// </summary>
        public const int typeAccDistributive = 4;
        /// <summary>
        /// نوع داخلي
        /// </summary>
        public const int typePosInternal = 0;
        /// <summary>
        /// نوع خارجي
        /// </summary>
        public const int typePosExternal = 1;
        /// <summary>
        /// نوع ضيافة
        /// </summary>
        public const int typePosHospitality = 2;
        /// <summary>
        /// نوع توصيل
        /// </summary>
        public const int typePosDelivery = 3;
        /// <summary>
        /// نوع سند ذكي
        /// </summary>
        public const int typeBondSmart = 0;
        /// <summary>
        /// نوع سند عام
        /// </summary>
        public const int typeBondGeneral = 1;
        /// <summary>
        /// نوع سند حركة
        /// </summary>
        public const int typeBondMovement = 2;
        /// <summary>
        /// نوع سند موظفين
        /// </summary>
        public const int typeBondEmployee = 3;
        /// <summary>
        /// نوع سند حركة موظفين
        /// </summary>
        public const int typeMovementEmployee = 5;
        /// <summary>
        /// قيد عام
        /// </summary>
        public const int typeEntryGeneral = 0;
        /// <summary>
        /// قيد إفتتاحي
        /// </summary>
        public const int typeEntryStart = 1;

        /// <summary>
        /// These four POS bond types, 0 to 3, pair by name with the parentDailyRevenuePOS,
        /// parentDailyExpensesPOS, parentSurplusPOS and parentDisabilityPOS account identifiers.
        /// </summary>
        public const int typeDailyRevenuePos = 0;
        /// <summary>
        /// سند مصروفات يومية
        /// </summary>
        public const int typeDailyExpensesPos = 1;
        /// <summary>
        /// سند فائض
        /// </summary>
        public const int typeSurplusPos = 2;
        /// <summary>
        /// سند عجز
        /// </summary>
        public const int typeDisabilityPos = 3;

        /// <summary>
        /// نوع مادة مستودع
        /// </summary>
        public const int matWarehouseType = 0;
        /// <summary>
        /// نوع مادة خدمة
        /// </summary>
        public const int matServiceType = 1;

        /// <summary>
        /// نقدا
        /// </summary>
        public const int paymentTermsCashID = 1;
        /// <summary>
        /// أجل
        /// </summary>
        public const int paymentTermsFuturesID = 2;
        /// <summary>
        /// مصرف
        /// </summary>
        public const int paymentTermsBankID = 3;
        /// <summary>
        /// عينية
        /// </summary>
        public const int paymentTermsWorthID = 4;
        /// <summary>
        /// نقدا ومصرف
        /// </summary>
        public const int paymentTermsCashBankID = 5;

        /// <summary>
        /// عدد خيارات شروط الدفع
        /// </summary>
        public const int paymentCashID = 0;
        /// <summary>
        /// دفع أجل
        /// </summary>
        public const int paymentFuturesID = 1;
        /// <summary>
        /// دفع مصرف
        /// </summary>
        public const int paymentBankID = 2;
        /// <summary>
        /// دفع بطاقة إئتمان
        /// </summary>
        public const int paymentCardID = 3;
        /// <summary>
        /// دفع بطاقة هدية
        /// </summary>
        public const int paymentGiftID = 4;
        /// <summary>
        /// دفع باي بال
        /// </summary>
        public const int paymentPaypalID = 5;

        /// <summary>
        /// عدد خيارات إشتمال الضريبة
        /// </summary>
        public const int taxIncludeID = 0;
        /// <summary>
        /// عدد خيارات إشتمال الضريبة
        /// </summary>
        public const int taxNotIncludeID = 1;

        /// <summary>
        /// عدد خيارات الطابعات
        /// </summary>
        public const int printerGeneralID = 0;
        /// <summary>
        /// عدد خيارات الطابعات
        /// </summary>
        public const int printerGoldenID = 1;

        /// <summary>
        /// معرف الطابعة الافتراضية
        /// </summary>
        public const string defPrinterGUID = "8DC1CF8C-527C-1CD9-C1DD-E9FD4D713CF2";
        /// <summary>
        /// معرف المخزن الافتراضي
        /// </summary>
        public const string defStoreGUID = "8DC7CF8C-527C-5CD9-C2DD-E9FD4D713CF2";
        /// <summary>
        /// Fixed identifier of the administrator user record, kept in the same string form as the
        /// other fixed GUIDs.
        /// </summary>
        public const string adminGUID = "8DC7CE8C-0271-4CD9-B2DD-89FD4D713CF2";
        /// <summary>
        /// معرف حساب الزبون النقدي
        /// </summary>
        public const string cashCustomerGUID = "E7F21F09-86BA-4784-BE31-7E13BB6A9492";

        /// <summary>
        /// معرف العملة الوطنية الافتراضية
        /// </summary>
        public const string currencyDefGUID = "9DC7CE8C-8972-9CD9-B2DD-89FD4D793CF9";

        /// <summary>
        /// معرف الحسابات الهامة في النظام
        /// </summary>
        public const string accBudget = "57CD48F6-B213-4717-A425-90068E56EFCD";
        /// <summary>
        /// معرف الحسابات الهامة في النظام
        /// </summary>
        public const string accProfit = "318BF0B0-8266-4F6E-8C9D-D75E3F42C0B2";
        /// <summary>
        /// معرف الحسابات الهامة في النظام
        /// </summary>
        public const string accTrading = "ACA3EDF2-6F7E-4573-A308-ECA595338520";
        /// <summary>
        /// معرف الحسابات الهامة في النظام
        /// </summary>
        public const string accBox = "E6A29055-00C0-4095-BB6E-F2EAD2DA1C6C";
        /// <summary>
        /// معرف الحسابات الهامة في النظام
        /// </summary>
        public const string accBank = "35FEBB40-3C8C-4128-B25F-57DA55DB125A";
        /// <summary>
        /// معرف الحسابات الهامة في النظام
        /// </summary>
        public const string accSalaries = "C5FC8F65-4017-485F-844F-7EF1517702D7";
        /// <summary>
        /// معرف الحسابات الهامة في النظام
        /// </summary>
        public const string accExpenses = "3D3E72A3-3C83-4A33-8F53-4AD92E2D97C3";
        /// <summary>
        /// معرف الحسابات الهامة في النظام
        /// </summary>
        public const string accRevenue = "DC001509-FFD1-41BA-B9CF-8491B711FD3F";
        /// <summary>
        /// معرف الحسابات الهامة في النظام
        /// </summary>
        public const string accTax = "81B2F7D7-938C-4D10-93D9-32B35C188057";
        /// <summary>
        /// معرف الحسابات الهامة في النظام
        /// </summary>
        public const string parentDailyRevenuePOS = "4DD5CE9C-6375-6CD1-B2DD-89FD4D713CF2";
        /// <summary>
        /// معرف الحسابات الهامة في النظام
        /// </summary>
        public const string parentDailyExpensesPOS = "4DD5CE9C-6376-6CD1-B2DD-89FD4D713CF2";
        /// <summary>
        /// معرف الحسابات الهامة في النظام
        /// </summary>
        public const string parentSurplusPOS = "2DD5CE8C-6375-7CD2-B3DD-89FD4D713CF5";
        /// <summary>
        /// معرف الحسابات الهامة في النظام
        /// </summary>
        public const string parentDisabilityPOS = "3DD5CE8C-6376-7CD3-B4DD-89FD4D713CF6";
        /// <summary>
        /// معرف الحسابات الهامة في النظام
        /// </summary>
        public const string accLastTimeGoods = "280C65EE-D462-45F1-A169-5F4AD3ED9210";
        /// <summary>
        /// معرف الحسابات الهامة في النظام
        /// </summary>
        public const string accFirstPeriodInventory = "7A6A6172-8912-405D-92A5-7059E5464F4F";
        /// <summary>
        /// معرف الحسابات الهامة في النظام
        /// </summary>
        public const string accEndPeriodInventory = "95124C29-8EF8-462B-8A56-5540646CA31F";
        /// <summary>
        /// معرف الحسابات الهامة في النظام
        /// </summary>
        public const string parentAccCustomerGUID = "EFBA0AFC-7FAC-43DA-8AEC-3A2FD1419C38";
        /// <summary>
        /// معرف الحسابات الهامة في النظام
        /// </summary>
        public const string parentAccSupplierGUID = "1A1C59D1-7CED-409A-87F6-FA7580CADADB";
        /// <summary>
        /// معرف الحسابات الهامة في النظام
        /// </summary>
        public const string parentAccEmployeeGUID = "EFBA7AFC-7FAC-47DA-8AEC-4A2FD5489C48";

        /// <summary>
        /// معرف نمط فاتورة المبيعات االافتراضي
        /// </summary>
        public const string billPatternsSales = "8DC7CE8C-5272-5CD9-B2DD-89FD4D713CF2";
        /// <summary>
        /// معرف نمط سند القيد الريحي الخسائر االافتراضي
        /// </summary>
        public const string bondPatternsOpening = "8DD7CE8C-6299-6CD1-B2DD-99FD4D713CF2";
        /// <summary>
        /// معرف نمط فاتورة جردة أول المدة االافتراضي
        /// </summary>
        public const string patternsFirstPeriodInventory = "8DC7CE8C-5275-5CD9-B2DD-89FD4D713CF2";
        /// <summary>
        /// معرف نمط فاتورة أمر توريد االافتراضي
        /// </summary>
        public const string patternsStoreIn = "8DC7CE8C-5277-5CD9-B2DD-89FD4D713CF2";
        /// <summary>
        /// معرف نمط فاتورة أمر صرف االافتراضي
        /// </summary>
        public const string patternsStoreOut = "8DC7CE8C-5278-5CD9-B2DD-89FD4D713CF2";
        /// <summary>
        /// معرف نمط فاتورة أمر توريد االافتراضي
        /// </summary>
        public const string patternsStoreInPrice = "8DC7CE8C-527B-5CD9-B2DD-89FD4D713CF2";
        /// <summary>
        /// معرف نمط فاتورة أمر صرف االافتراضي
        /// </summary>
        public const string patternsStoreOutPrice = "8DC7CE8C-527C-5CD9-B2DD-89FD4D713CF2";
        /// <summary>
        /// معرف نمط فاتورة أمر توريد إنتاج االافتراضي
        /// </summary>
        public const string patternsReadyProductIn = "8DC7CE8C-5279-5CD9-B2DD-89FD4D713CF2";
        /// <summary>
        /// معرف نمط فاتورة أمر صرف مواد خام االافتراضي
        /// </summary>
        public const string patternsRawProductsOut = "8DC7CE8C-527A-5CD9-B2DD-89FD4D713CF2";

        /// <summary>
        /// تصدير معارض
        /// </summary>
        public const int ExportGalleries = 0;
        /// <summary>
        /// تصدير مجموعات
        /// </summary>
        public const int ExportGroups = 1;
        /// <summary>
        /// تصدير مواد
        /// </summary>
        public const int ExportMaterials = 2;
        /// <summary>
        /// تصدير زبائن
        /// </summary>
        public const int ExportCustomers = 3;
        /// <summary>
        /// تصدير فروع
        /// </summary>
        public const int ExportBranches = 4;

        /// <summary>
        /// صنف تجميع كشفية رواتب
        /// </summary>
        public const int salaryPatternsType = 1;
        /// <summary>
        /// صنف تجميع كشفية حوافز
        /// </summary>
        public const int incentivesPatternsType = 2;
        /// <summary>
        /// صنف تجميع كشفية سلف
        /// </summary>
        public const int advanceType = 3;
        /// <summary>
        /// صنف تجميع كشفية خصم
        /// </summary>
        public const int discountType = 4;

        /// <summary>
        /// منفذ الإتصال بقاعدة البيانات
        /// </summary>
        public const int portSQL = 3309;
        /// <summary>
        /// منفذ الإتصال بالمضيفات
        /// </summary>
        public const int portHosts = 2528;

        /// <summary>
        /// 57mm (A)
        /// </summary>
        public const int printerSize58A = 0;
        /// <summary>
        /// 58mm (B)
        /// </summary>
        public const int printerSize58B = 1;
        /// <summary>
        /// 80mm (A)
        /// </summary>
        public const int printerSize80A = 2;
        /// <summary>
        /// 80mm (B)
        /// </summary>
        public const int printerSize80B = 3;
        /// <summary>
        /// 80mm (C)
        /// </summary>
        public const int printerSize80C = 4;
        /// <summary>
        /// 80mm (D)
        /// </summary>
        public const int printerSize80D = 5;
        /// <summary>
        /// 80mm (E)
        /// </summary>
        public const int printerSize80E = 6;
 
        /// <summary>
        /// قيمة الصفحة بالبكسل
        /// </summary>
        public static int maxHeightA4 = 1684;
        /// <summary>
        /// قيمة الصفحة بالبكسل
        /// </summary>
        public static int maxWidthA4 = 1190;
        /// <summary>
        /// قيمة الصفحة بالبكسل
        /// </summary>
        public static int spaceHeightA4 = 50;
        /// <summary>
        /// قيمة الصفحة بالبكسل
        /// </summary>
        public static int spaceWidthA4 = 50;
        /// <summary>
        /// قيمة الصف بالبكسل
        /// </summary>
        public static int rowHeightA4 = 45;
        /// <summary>
        /// حجم مرجعي لطباعة الباركود
        /// </summary>
        public static int barcodeWidth = 5;

        /// <summary>
        /// عضوية مدراء النظام
        /// </summary>
        public const string pluginManagerCardGUID = "476BB025-4389-4B51-B594-A0C2EC207D31";
        /// <summary>
        /// عضوية مدراء النظام
        /// </summary>
        public const string pluginManagerPosGUID = "476BB026-4389-4B52-B595-A0C2EC207D32";
        /// <summary>
        /// عضوية مدراء النظام
        /// </summary>
        public const string pluginManagerReportGUID = "476BB027-4389-4B53-B596-A0C2EC207D33";
        /// <summary>
        /// عضوية مدراء النظام
        /// </summary>
        public const string pluginManagerCostGUID = "476BB027-4398-4B54-B597-A0C3EC207D34";
        /// <summary>
        /// عضوية مدراء النظام
        /// </summary>
        public const string pluginManagerHrGUID = "476BB027-4388-4B54-B597-A0C2EC207D34";
        /// <summary>
        /// عضوية مدراء النظام
        /// </summary>
        public const string pluginManagerAccGUID = "476BB027-4389-4B55-B598-A0C2EC207D35";
        /// <summary>
        /// عضوية مدراء النظام
        /// </summary>
        public const string pluginManagerToolsGUID = "476BB028-4389-4B56-B598-A1C2EC207D36";
        /// <summary>
        /// عضوية مدراء النظام
        /// </summary>
        public const string pluginManagerBarcodeGUID = "476BB548-4497-4B56-B698-A1C2EC207D37";
        /// <summary>
        /// عضوية مدراء النظام
        /// </summary>
        public const string pluginManagerDistributionGUID = "476BB029-4639-4B56-B838-A1C2EC221D36";
        /// <summary>
        /// عضوية مدراء النظام
        /// </summary>
        public const string pluginManagerSubscriptionsGUID = "476BB029-4839-4C56-C838-A1C2EC221D36";
        /// <summary>
        /// عضوية مدراء النظام
        /// </summary>
        public const string pluginManagerMaterialsGUID = "476BB027-C389-CB53-C596-A8C2FC207D33";
        /// <summary>
        /// عضوية مدراء النظام
        /// </summary>
        public const string pluginManagerManufacturingGUID = "476BB037-C389-C798-C598-A8C8FC207D33";
        /// <summary>
        /// عضوية مدراء النظام
        /// </summary>
        public const string pluginManagerDemoGUID = "1316F443-A1BF-4100-871F-3A6058AD9D66";
        /// <summary>
        /// عضوية مدراء النظام
        /// </summary>
        public const string pluginManagerSaGUID = "25FA7A57-E100-4726-BDBD-933936AB3B85";

        #endregion

        #region get,set
        public static string KeyPathDB
        {
            // The registry path for connection settings is per database: the base key followed by
            // the main database name, so each database keeps its own settings. This depends on
            // ArbDBGlobal.databaseMain being set before the property is read.
            get { return KeyPath1 + ArbDBGlobal.databaseMain.DBName; }
        }
        #endregion variables

        /// <summary>
        /// عرض الصفحة بدون الهوامش بالبكسل
        /// </summary>
        /// <returns></returns>
        public static int pageWidthA4()
        {
            // Printable width is the page width minus a margin on each side: 1190 - 50 * 2 = 1090
            // pixels with the default values. The fields are static and not readonly, so changing
            // them at runtime changes the result.
            return maxWidthA4 - spaceWidthA4 * 2;
        }
        /// <summary>
        /// ارتفاع الصفحة بدون الهوامش بالبكسل
        /// </summary>
        /// <returns></returns>
        public static int pageHeightA4()
        {
            // Printable height: 1684 - 50 * 2 = 1584 pixels with the default values, which fits 35
            // rows of rowHeightA4 (45 pixels) with 9 pixels to spare.
            return maxHeightA4 - spaceHeightA4 * 2;
        }

        /// <summary>
        /// This string is the first entry of itemsPriceField, so index 0 there stands for "no
        /// price". priceNullDef holds the same text.
        /// </summary>
        public const string priceNull = "PriceNull";
        /// <summary>
        /// Field name used at index 6 of itemsPriceField, which lines up with priceConsumer = 6.
        /// </summary>
        public const string fieldConsumer = "Consumer";
        public const string priceWholesaleID = "priceWholesale";
        public const string priceWholesaleHalfID = "priceWholesaleHalf";
        public const string priceDistributorID = "priceDistributor";
        public const string priceExportID = "priceExport";
        public const string priceMafraqID = "priceMafraq";
        public const string priceConsumerID = "priceConsumer";
        public const string priceOfferID = "priceOffer";
        public const string priceCostMaximumID = "priceCostMaximum";
        public const string priceCostMiddleID = "priceCostMiddle";
        public const string priceCostLastPurchaseID = "priceCostLastPurchase";
        public const string priceCostLastDeductionsAdditionsID = "priceCostLastDeductionsAdditions";
        public const string priceCostDefault1ID = "priceCostDefault1";
        public const string priceCostAveragePurchaseID = "priceCostAveragePurchase";
        /// <summary>
        /// Account filter used when no user restriction applies: only visible accounts of type 1
        /// that are leaves, meaning no other account names them as ParentGuid. Parent accounts are
        /// excluded so postings land only on accounts with no children.
        /// </summary>
        public const string whereAccountDef = @" (IsView = 1) and (Type = 1) and (Accounts.GUID not in (select ParentGuid from Accounts)) ";
        /// <summary>
        /// Same filter as whereAccountDef but also admits type 4 accounts, which match
        /// typeAccDistributive, so distributive accounts can be chosen where the caller asks for
        /// them.
        /// </summary>
        public const string whereAccountDistributiveDef = @" (IsView = 1) and (Type = 1 or Type = 4) and (Accounts.GUID not in (select ParentGuid from Accounts)) ";
        
        /// <summary>
        /// الشروط على الحسابات
        /// </summary>
        /// <returns></returns>
        public static string whereAccountUsers()
        {
            return whereAccountUsers(false);
        }
        /// <summary>
        /// الشروط على الحسابات
        /// </summary>
        /// <returns></returns>
        public static string whereAccountUsers(bool isDistributive)
        {
            // The base condition is picked first and every user restriction below is appended to
            // it with "and", so a restricted user never sees more than an unrestricted one would.
            string where;
            if (isDistributive)
                where = whereAccountDistributiveDef;
            else
                where = whereAccountDef;

            string ret;
            // Administrators and users without the show-account-only flag get the base filter
            // unchanged. The admin check wins even when IsShowAccountOnly is set.
            if (!ArbDBUser.IsShowAccountOnly || ArbDBUser.isAdmin)
                ret = where;
            else if (!ArbDBUser.CostGUID.Equals("00000000-0000-0000-0000-000000000000"))
            {
                // The base strings are never empty, so the joining "and" is always added here. The
                // check only matters if an empty base is ever passed in.
                if (!where.Equals(""))
                    where += " and ";
                where += " (CostGUID = " + ArbDBConvert.quotedGuid("00000000-0000-0000-0000-000000000000")
                    + " or CostGUID in (select GUID from dbo.funGetParentCost(" + ArbDBConvert.quotedGuid(ArbDBUser.CostGUID) + ")))";
                // A user tied to a cost centre sees accounts with the all-zero CostGUID, meaning
                // no cost centre, plus accounts whose cost centre is among the rows
                // funGetParentCost returns for the user's own cost centre. This branch is tried
                // before the customer account branch, so a user with both set is filtered by cost
                // centre only.
                ret = where;
            }
            else if (!ArbDBUser.CustAccGUID.Equals("00000000-0000-0000-0000-000000000000"))
            {
                where += " and (";
                where += " GUID = '" + sqlText(ArbDBUser.CustAccGUID) + "' or ParentGUID = '" + sqlText(ArbDBUser.CustAccGUID) + "' ";
                where += " or GUID in (select AccountGUID from UserAcc where UserGUID = '" + sqlText(ArbDBUser.GuidValue) + "') ";
                // Reached only when the user has no cost centre but has a customer account. The
                // user then sees that account, its direct children (ParentGUID match), and any
                // accounts linked to the user in UserAcc.
                if (!ArbDBUser.CashAccGUID.Equals("00000000-0000-0000-0000-000000000000"))
                    where += " or GUID = '" + sqlText(ArbDBUser.CashAccGUID) + "' ";
                // The user's cash and bank accounts are added only when set, meaning not the
                // all-zero GUID. An unset one adds no clause at all, so no zero-GUID match is ever
                // appended to the filter.
                if (!ArbDBUser.BankAccGUID.Equals("00000000-0000-0000-0000-000000000000"))
                    where += " or GUID = '" + sqlText(ArbDBUser.BankAccGUID) + "' ";
                where += " ) ";
                // The opening parenthesis before GUID and this closing one keep every "or" inside
                // one group. Without them the "or" terms would escape the base "and" conditions
                // and expose accounts that are not visible or not leaves.
                ret = where;
            }
            else
                ret = where;
            // A restricted user with neither a cost centre nor a customer account falls through to
            // the plain base filter, so the restriction has no effect for that user.
            return ret;
        }

        /// <summary>
        /// تهيئة قيمة نصية لإدراجها بين علامتي تنصيص في الاستعلام
        /// </summary>
        /// <returns></returns>
        private static string sqlText(object value)
        {
            // Doubling single quotes keeps a value inside its quoted SQL literal; for example
            // O'Neil becomes O''Neil. A null value gives an empty string, which then matches no
            // GUID.
            return value == null ? "" : value.ToString().Replace("'", "''");
        }
    }
}
