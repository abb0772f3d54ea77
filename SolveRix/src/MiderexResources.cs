namespace SolveRix
{

    /// <summary>
    /// صور المشروع
    /// </summary>
    public class ArbResources
    {
        /// <summary>
        /// Every getter in this class is static and only hands back the matching entry of
        /// Properties.Resources. To rename or replace an image, change that resource entry; callers
        /// keep using the getter name.
        /// </summary>
        public static System.Drawing.Bitmap getAndroidQR()
        {
            return SolveRix.Properties.Resources.qr_android;
        }

        /// <summary>
        /// The miderex_db_ entries are a separate image set from the but_ entries. getButOptions
        /// and getOptions return different images for that reason, so the two are not
        /// interchangeable.
        /// </summary>
        public static System.Drawing.Bitmap getSearchEdit()
        {
            return SolveRix.Properties.Resources.miderex_db_search_edit;
        }
        public static System.Drawing.Bitmap getPassViewEdit()
        {
            return SolveRix.Properties.Resources.miderex_db_password_edit;
        }
        public static System.Drawing.Bitmap getPassHideEdit()
        {
            return SolveRix.Properties.Resources.miderex_db_password_hide;
        }

        /// <summary>
        /// بينغ تقرير
        /// </summary>
        public static System.Drawing.Bitmap getReportClipboard()
        {
            return SolveRix.Properties.Resources.report_clipboard;
        }
        /// <summary>
        /// بينغ بحث
        /// </summary>
        public static System.Drawing.Bitmap getSearchClipboard()
        {
            return SolveRix.Properties.Resources.search_clipboard;
        }
        /// <summary>
        /// بينغ CSV
        /// </summary>
        public static System.Drawing.Bitmap getCSVClipboard()
        {
            return SolveRix.Properties.Resources.csv_clipboard;
        }
        /// <summary>
        /// بينغ EXCEL
        /// </summary>
        public static System.Drawing.Bitmap getExcelClipboard()
        {
            return SolveRix.Properties.Resources.excel_clipboard;
        }
        /// <summary>
        /// بينغ نسخ
        /// </summary>
        public static System.Drawing.Bitmap getCopyClipboard()
        {
            return SolveRix.Properties.Resources.copy_clipboard;
        }
        /// <summary>
        /// تغيير شكل البرنامج
        /// </summary>
        public static System.Drawing.Bitmap getButDesign()
        {
            return SolveRix.Properties.Resources.but_design;
        }
        /// <summary>
        /// مركز الاتصال
        /// </summary>
        public static System.Drawing.Bitmap getButCallCenter()
        {
            return SolveRix.Properties.Resources.but_call_center;
        }
        /// <summary>
        /// شاشة العملاء
        /// </summary>
        public static System.Drawing.Bitmap getButCustomerScreen()
        {
            return SolveRix.Properties.Resources.but_customer_screen;
        }
        /// <summary>
        /// بحث متقدم
        /// </summary>
        public static System.Drawing.Bitmap getButSearchWindow()
        {
            return SolveRix.Properties.Resources.but_search_window;
        }
        /// <summary>
        /// 00
        /// </summary>
        public static System.Drawing.Bitmap getButReport00()
        {
            // Report images run only 00 through 05. No selector wraps them the way getButBill
            // wraps the bill images, so callers pick the exact method.
            return SolveRix.Properties.Resources.but_report_00;
        }
        /// <summary>
        /// 01
        /// </summary>
        public static System.Drawing.Bitmap getButReport01()
        {
            return SolveRix.Properties.Resources.but_report_01;
        }
        /// <summary>
        /// 02
        /// </summary>
        public static System.Drawing.Bitmap getButReport02()
        {
            return SolveRix.Properties.Resources.but_report_02;
        }
        /// <summary>
        /// 03
        /// </summary>
        public static System.Drawing.Bitmap getButReport03()
        {
            return SolveRix.Properties.Resources.but_report_03;
        }
        /// <summary>
        /// 04
        /// </summary>
        public static System.Drawing.Bitmap getButReport04()
        {
            return SolveRix.Properties.Resources.but_report_04;
        }
        /// <summary>
        /// 05
        /// </summary>
        public static System.Drawing.Bitmap getButReport05()
        {
            return SolveRix.Properties.Resources.but_report_05;
        }
        /// <summary>
        /// 00
        /// </summary>
        public static System.Drawing.Bitmap getButBill00()
        {
            // Bill images 00 through 12 make thirteen slots. getButBill maps any int onto one of
            // them, so screens can pass a running count without bounds checks.
            return SolveRix.Properties.Resources.but_bill_00;
        }
        /// <summary>
        /// 01
        /// </summary>
        public static System.Drawing.Bitmap getButBill01()
        {
            return SolveRix.Properties.Resources.but_bill_01;
        }
        /// <summary>
        /// 02
        /// </summary>
        public static System.Drawing.Bitmap getButBill02()
        {
            return SolveRix.Properties.Resources.but_bill_02;
        }
        /// <summary>
        /// 03
        /// </summary>
        public static System.Drawing.Bitmap getButBill03()
        {
            return SolveRix.Properties.Resources.but_bill_03;
        }
        /// <summary>
        /// 04
        /// </summary>
        public static System.Drawing.Bitmap getButBill04()
        {
            return SolveRix.Properties.Resources.but_bill_04;
        }
        /// <summary>
        /// 05
        /// </summary>
        public static System.Drawing.Bitmap getButBill05()
        {
            return SolveRix.Properties.Resources.but_bill_05;
        }
        /// <summary>
        /// 06
        /// </summary>
        public static System.Drawing.Bitmap getButBill06()
        {
            return SolveRix.Properties.Resources.but_bill_06;
        }

        /// <summary>
        /// 07
        /// </summary>
        public static System.Drawing.Bitmap getButBill07()
        {
            return SolveRix.Properties.Resources.but_bill_07;
        }
        /// <summary>
        /// 08
        /// </summary>
        public static System.Drawing.Bitmap getButBill08()
        {
            return SolveRix.Properties.Resources.but_bill_08;
        }
        /// <summary>
        /// 09
        /// </summary>
        public static System.Drawing.Bitmap getButBill09()
        {
            return SolveRix.Properties.Resources.but_bill_09;
        }
        /// <summary>
        /// 10
        /// </summary>
        public static System.Drawing.Bitmap getButBill10()
        {
            return SolveRix.Properties.Resources.but_bill_10;
        }
        /// <summary>
        /// 11
        /// </summary>
        public static System.Drawing.Bitmap getButBill11()
        {
            return SolveRix.Properties.Resources.but_bill_11;
        }
        /// <summary>
        /// 12
        /// </summary>
        public static System.Drawing.Bitmap getButBill12()
        {
            return SolveRix.Properties.Resources.but_bill_12;
        }

        /// <summary>
        /// موقع الجرد
        /// </summary>
        public static System.Drawing.Bitmap getLocation()
        {
            // getLocation has no Card or But prefix, but it returns the but_location button
            // resource.
            return SolveRix.Properties.Resources.but_location;
        }

        /// <summary>
        /// نقل زمني
        /// </summary>
        public static System.Drawing.Bitmap getButTransfer()
        {
            return SolveRix.Properties.Resources.but_transfer;
        }

        /// <summary>
        ///  صورة الفواتير
        /// </summary>
        public static System.Drawing.Bitmap getButBill(int index)
        {
            // Numbers above twelve wrap back into 1..12 by repeated subtraction, so 13 gives 1, 24
            // gives 12 and 25 gives 1 again. A multiple of twelve lands on 12, never on 0. Values
            // of 12 or less, including zero and negatives, pass through unchanged.
            while (index > 12)
                index -= 12;
            // Only 0 reaches the 00 image through its own branch. Negative input matches none of
            // the branches and falls to the final else, which also returns the 00 image, so every
            // int gets an image and none throws. If more numbered bill images are added, the wrap
            // bound above and this chain must change together, or the new images can never be
            // picked.
            if (index == 0)
                return SolveRix.ArbResources.getButBill00();
            else if (index == 1)
                return SolveRix.ArbResources.getButBill01();
            else if (index == 2)
                return SolveRix.ArbResources.getButBill02();
            else if (index == 3)
                return SolveRix.ArbResources.getButBill03();
            else if (index == 4)
                return SolveRix.ArbResources.getButBill04();
            else if (index == 5)
                return SolveRix.ArbResources.getButBill05();
            else if (index == 6)
                return SolveRix.ArbResources.getButBill06();
            else if (index == 7)
                return SolveRix.ArbResources.getButBill07();
            else if (index == 8)
                return SolveRix.ArbResources.getButBill08();
            else if (index == 9)
                return SolveRix.ArbResources.getButBill09();
            else if (index == 10)
                return SolveRix.ArbResources.getButBill10();
            else if (index == 11)
                return SolveRix.ArbResources.getButBill11();
            else if (index == 12)
                return SolveRix.ArbResources.getButBill12();
            else
                return SolveRix.ArbResources.getButBill00();
        }

        /// <summary>
        /// الشكل
        /// </summary>
        public static System.Drawing.Bitmap getCardChart()
        {
            return SolveRix.Properties.Resources.but_chart;
        }
        /// <summary>
        /// مصغر
        /// </summary>
        public static System.Drawing.Bitmap getCardChartMat()
        {
            return SolveRix.Properties.Resources.but_chart_mat;
        }
        /// <summary>
        /// صورة الجرد
        /// </summary>
        public static System.Drawing.Bitmap getButInventory()
        {
            return SolveRix.Properties.Resources.but_inventory;
        }
        /// <summary>
        /// دليل حسابات
        /// </summary>
        public static System.Drawing.Bitmap getCardAccounts()
        {
            return SolveRix.Properties.Resources.but_accounts;
        }
        /// <summary>
        /// صورة العملاء
        /// </summary>
        public static System.Drawing.Bitmap getCardCustomers()
        {
            return SolveRix.Properties.Resources.but_customers;
        }
        /// <summary>
        /// صورة الممتلكات
        /// </summary>
        public static System.Drawing.Bitmap getCardProperty()
        {
            return SolveRix.Properties.Resources.but_property;
        }
        /// <summary>
        /// صورة جرد
        /// </summary>
        public static System.Drawing.Bitmap getCardMaterial()
        {
            return SolveRix.Properties.Resources.but_material;
        }
        /// <summary>
        /// صورة الفروع
        /// </summary>
        public static System.Drawing.Bitmap getCardBranch()
        {
            return SolveRix.Properties.Resources.but_branch;
        }
        /// <summary>
        /// صورة مجموعات الجرد
        /// </summary>
        public static System.Drawing.Bitmap getCardGroups()
        {
            return SolveRix.Properties.Resources.but_groups;
        }
        /// <summary>
        /// صورة المواد
        /// </summary>
        public static System.Drawing.Bitmap getCardParts()
        {
            return SolveRix.Properties.Resources.but_parts;
        }
        /// <summary>
        /// صورة المخاذن
        /// </summary>
        public static System.Drawing.Bitmap getCardStores()
        {
            return SolveRix.Properties.Resources.but_stores;
        }
        /// <summary>
        /// صورة الأسعار
        /// </summary>
        public static System.Drawing.Bitmap getCardPrices()
        {
            return SolveRix.Properties.Resources.but_prices;
        }
        /// <summary>
        /// صورة نسب وأنواع الضرائب
        /// </summary>
        public static System.Drawing.Bitmap getCardTaxes()
        {
            return SolveRix.Properties.Resources.but_taxes;
        }
        /// <summary>
        /// صورة الطباعة
        /// </summary>
        public static System.Drawing.Bitmap getCardPrinters()
        {
            return SolveRix.Properties.Resources.but_printers;
        }
        /// <summary>
        /// صورة العملات القياسية
        /// </summary>
        public static System.Drawing.Bitmap getCardCurrency()
        {
            return SolveRix.Properties.Resources.but_currency;
        }
        /// <summary>
        /// صورة العملات الأجنبية
        /// </summary>
        public static System.Drawing.Bitmap getCardExchange()
        {
            return SolveRix.Properties.Resources.but_exchange;
        }
        /// <summary>
        /// صورة مستندات التصنيع
        /// </summary>
        public static System.Drawing.Bitmap getCardManufactForm()
        {
            return SolveRix.Properties.Resources.but_manufacture_form;
        }
        /// <summary>
        /// صورة عملية التصنيع
        /// </summary>
        public static System.Drawing.Bitmap getCardManufactOperation()
        {
            return SolveRix.Properties.Resources.but_manufacture_operation;
        }
        /// <summary>
        /// صورة المواعيد
        /// </summary>
        public static System.Drawing.Bitmap getAppointments()
        {
            return SolveRix.Properties.Resources.but_appointments;
        }
        /// <summary>
        /// صورة الموظفين
        /// </summary>
        public static System.Drawing.Bitmap getEmployees()
        {
            // getCardEmployees returns this same resource, so changing but_employees changes both
            // screens.
            return SolveRix.Properties.Resources.but_employees;
        }
        /// <summary>
        /// صورة الحوافز
        /// </summary>
        public static System.Drawing.Bitmap getCardPoints()
        {
            return SolveRix.Properties.Resources.but_points;
        }
        /// <summary>
        /// صورة بطاقة المواعيد
        /// </summary>
        public static System.Drawing.Bitmap getCardAppointments()
        {
            return SolveRix.Properties.Resources.but_card_appointments;
        }
        /// <summary>
        /// صورة مستند القيد
        /// </summary>
        public static System.Drawing.Bitmap getEntryBonds()
        {
            return SolveRix.Properties.Resources.but_entry_bonds;
        }
        /// <summary>
        /// صورة بطاقة التكلفة
        /// </summary>
        public static System.Drawing.Bitmap getCardCost()
        {
            return SolveRix.Properties.Resources.but_cost;
        }
        /// <summary>
        /// قيد زمني
        /// </summary>
        public static System.Drawing.Bitmap getEntryBondMain()
        {
            return SolveRix.Properties.Resources.but_entry_bond_main;
        }
        /// <summary>
        /// قيد مفتوح
        /// </summary>
        public static System.Drawing.Bitmap getBondOpen()
        {
            return SolveRix.Properties.Resources.but_bond_open;
        }

        /// <summary>
        /// getOffer has no summary of its own, unlike its neighbours. The image comes from
        /// but_offer.
        /// </summary>
        public static System.Drawing.Bitmap getOffer()
        {
            return SolveRix.Properties.Resources.but_offer;
        }

        /// <summary>
        /// صلاحيات النظام
        /// </summary>
        public static System.Drawing.Bitmap getRoleSystem()
        {
            return SolveRix.Properties.Resources.role_system;
        }

        /// <summary>
        /// صورة المستخدمون
        /// </summary>
        public static System.Drawing.Bitmap getCardUsers()
        {
            return SolveRix.Properties.Resources.but_users;
        }

        /// <summary>
        /// صورة الموظفين
        /// </summary>
        public static System.Drawing.Bitmap getCardEmployees()
        {
            // This is the same resource as getEmployees. The two getters return the same image
            // under different names.
            return SolveRix.Properties.Resources.but_employees;
        }

        /// <summary>
        /// صورة الطاولات
        /// </summary>
        public static System.Drawing.Bitmap getCardTables()
        {
            return SolveRix.Properties.Resources.but_tables;
        }
        /// <summary>
        /// صورة التذاكر
        /// </summary>
        public static System.Drawing.Bitmap getCardTicket()
        {
            return SolveRix.Properties.Resources.but_ticket;
        }
        /// <summary>
        /// صورة الغرف
        /// </summary>
        public static System.Drawing.Bitmap getCardRoom()
        {
            return SolveRix.Properties.Resources.but_room;
        }
        /// <summary>
        /// صورة الحجوزات
        /// </summary>
        public static System.Drawing.Bitmap getCardReservation()
        {
            return SolveRix.Properties.Resources.but_reservation;
        }
        /// <summary>
        /// صورة الندل
        /// </summary>
        public static System.Drawing.Bitmap getCardWaiter()
        {
            return SolveRix.Properties.Resources.but_waiter;
        }
        /// <summary>
        /// صورة الكتالوج
        /// </summary>
        public static System.Drawing.Bitmap getCardCatalog()
        {
            return SolveRix.Properties.Resources.but_catalog;
        }
        /// <summary>
        /// صورة الملاحظات
        /// </summary>
        public static System.Drawing.Bitmap getCardNotes()
        {
            return SolveRix.Properties.Resources.but_notes;
        }
        /// <summary>
        /// صورة مستند العرض
        /// </summary>
        public static System.Drawing.Bitmap getCardShowrooms()
        {
            return SolveRix.Properties.Resources.but_showrooms;
        }
        /// <summary>
        /// صورة مستند السلايد شو
        /// </summary>
        public static System.Drawing.Bitmap getCardGallery()
        {
            return SolveRix.Properties.Resources.but_gallery;
        }
        /// <summary>
        /// صورة مبيعات نقاط البيع
        /// </summary>
        public static System.Drawing.Bitmap getPosSales()
        {
            return SolveRix.Properties.Resources.but_sales;
        }
        /// <summary>
        /// شاشة مبيعات نقاط البيع
        /// </summary>
        public static System.Drawing.Bitmap getPosSalesIn()
        {
            return SolveRix.Properties.Resources.but_sales_in;
        }
        /// <summary>
        /// صورة شاشة اللمس
        /// </summary>
        public static System.Drawing.Bitmap getPosTouch()
        {
            return SolveRix.Properties.Resources.but_touch;
        }
        /// <summary>
        /// صورة داخل شاشة اللمس
        /// </summary>
        public static System.Drawing.Bitmap getPosTouchIn()
        {
            return SolveRix.Properties.Resources.but_touch_in;
        }

        /// <summary>
        /// صورة نقطة البيع السريعة
        /// </summary>
        public static System.Drawing.Bitmap getPosQuick()
        {
            return SolveRix.Properties.Resources.but_quick;
        }
        /// <summary>
        /// صورة داخل نقطة البيع السريعة
        /// </summary>
        public static System.Drawing.Bitmap getPosQuickIn()
        {
            return SolveRix.Properties.Resources.but_quick_in;
        }

        /// <summary>
        /// خيارات متنوعة
        /// </summary>
        public static System.Drawing.Bitmap getOptions()
        {
            return SolveRix.Properties.Resources.but_options;
        }

        /// <summary>
        /// شعار الطباعة
        /// </summary>
        public static System.Drawing.Bitmap getLogoPrint()
        {
            return SolveRix.Properties.Resources.logo_print;
        }

        /// <summary>
        /// سند الممتلكات
        /// </summary>
        public static System.Drawing.Bitmap getProperty()
        {
            // The voucher and invoice images from here on use resource names without a but_
            // prefix. They are document images, not the button cards above.
            return SolveRix.Properties.Resources.property;
        }
        /// <summary>
        /// سند قيد يومية
        /// </summary>
        public static System.Drawing.Bitmap getJournalVoucher()
        {
            return SolveRix.Properties.Resources.journal_voucher;
        }
        /// <summary>
        /// سند سند صرف
        /// </summary>
        public static System.Drawing.Bitmap getPaymentVoucher()
        {
            return SolveRix.Properties.Resources.payment_voucher;
        }
        /// <summary>
        /// سند سند قبض
        /// </summary>
        public static System.Drawing.Bitmap getReceiptVoucher()
        {
            return SolveRix.Properties.Resources.receipt_voucher;
        }
        /// <summary>
        /// سند مصروفات
        /// </summary>
        public static System.Drawing.Bitmap getExpenses()
        {
            return SolveRix.Properties.Resources.expenses;
        }
        /// <summary>
        /// سند إيرادات
        /// </summary>
        public static System.Drawing.Bitmap getRevenue()
        {
            return SolveRix.Properties.Resources.revenue;
        }
        /// <summary>
        /// سند تحويل أموال
        /// </summary>
        public static System.Drawing.Bitmap getMovementFund()
        {
            return SolveRix.Properties.Resources.movement_fund;
        }
        /// <summary>
        /// فاتورة مشتريات
        /// </summary>
        public static System.Drawing.Bitmap getInvoicePurchase()
        {
            return SolveRix.Properties.Resources.invoice_purchase;
        }
        /// <summary>
        /// فاتورة مرتجع المشتريات
        /// </summary>
        public static System.Drawing.Bitmap getInvoicePurchaseReturn()
        {
            return SolveRix.Properties.Resources.invoice_purchase_return;
        }
        /// <summary>
        /// فاتورة فاتورة مبيعات
        /// </summary>
        public static System.Drawing.Bitmap getInvoiceSales()
        {
            return SolveRix.Properties.Resources.invoice_sales;
        }
        /// <summary>
        /// فاتورة مرتجع المبيعات
        /// </summary>
        public static System.Drawing.Bitmap getInvoiceSalesReturn()
        {
            return SolveRix.Properties.Resources.invoice_sales_return;
        }
        /// <summary>
        /// صورة دمج نقاط البيع
        /// </summary>
        public static System.Drawing.Bitmap getMergerPos()
        {
            return SolveRix.Properties.Resources.but_merger;
        }
        /// <summary>
        /// مستند مصروفات
        /// </summary>
        public static System.Drawing.Bitmap getDailyExpenses()
        {
            return SolveRix.Properties.Resources.daily_expenses;
        }
        /// <summary>
        /// مستند إيرادات
        /// </summary>
        public static System.Drawing.Bitmap getDailyRevenue()
        {
            return SolveRix.Properties.Resources.daily_revenue;

        }

        /// <summary>
        ///  ضبط
        /// </summary>
        public static System.Drawing.Bitmap getButSetting()
        {
            return SolveRix.Properties.Resources.miderex_db_setting;
        }
        /// <summary>
        ///  تحديث
        /// </summary>
        public static System.Drawing.Bitmap getButRefresh()
        {
            return SolveRix.Properties.Resources.but_refresh;
        }
        /// <summary>
        ///  خيارات
        /// </summary>
        public static System.Drawing.Bitmap getButOptions()
        {
            return SolveRix.Properties.Resources.miderex_db_options;
        }
        /// <summary>
        ///  حاسبة
        /// </summary>
        public static System.Drawing.Bitmap getButCalc()
        {
            return SolveRix.Properties.Resources.miderex_db_calc;
        }
        /// <summary>
        ///  مساعدة
        /// </summary>
        public static System.Drawing.Bitmap getButHelp()
        {
            // This uses the _default variant of the help image, not a plain miderex_db_help
            // entry.
            return SolveRix.Properties.Resources.miderex_db_help_default;
        }
        /// <summary>
        /// العملية الأخيرة
        /// </summary>
        public static System.Drawing.Bitmap getButLastClick()
        {
            // This image comes from miderex_last_click, which has no _db_ in its name, unlike the
            // other miderex_ buttons here.
            return SolveRix.Properties.Resources.miderex_last_click;
        }
        /// <summary>
        /// صورة خروج
        /// </summary>
        public static System.Drawing.Bitmap getButExit()
        {
            return SolveRix.Properties.Resources.miderex_db_exit;
        }
        /// <summary>
        ///  صورة سهم إلى أسفل
        /// </summary>
        public static System.Drawing.Bitmap getArrowDown()
        {
            return SolveRix.Properties.Resources.arrow_down;
        }
        /// <summary>
        ///  صورة سهم التالي
        /// </summary>
        public static System.Drawing.Bitmap getArrowNext()
        {
            return SolveRix.Properties.Resources.arrow_next;
        }
        /// <summary>
        ///  صورة سهم السابق
        /// </summary>
        public static System.Drawing.Bitmap getArrowPrior()
        {
            return SolveRix.Properties.Resources.arrow_prior;
        }
        /// <summary>
        ///  صورة سهم إلى أعلى
        /// </summary>
        public static System.Drawing.Bitmap getArrowUp()
        {
            return SolveRix.Properties.Resources.arrow_up;
        }
        /// <summary>
        ///  صورة بحث
        /// </summary>
        public static System.Drawing.Bitmap getBrowseFolder()
        {
            // The summary says search, but the resource is folder_search. It is the folder browse
            // image, distinct from getSearchEdit and getSearchClipboard.
            return SolveRix.Properties.Resources.folder_search;
        }

        /// <summary>
        /// صورة سرية عالية
        /// </summary>
        public static System.Drawing.Bitmap getConfidentialityHigh()
        {
            // The five confidentiality images (high, medium, low, block, allow) are separate
            // resources. Callers choose one per level; nothing here maps a level value to an
            // image.
            return SolveRix.Properties.Resources.confidentiality_high;
        }
        /// <summary>
        /// صورة سرية متوسطة
        /// </summary>
        public static System.Drawing.Bitmap getConfidentialityMedium()
        {
            return SolveRix.Properties.Resources.confidentiality_medium;
        }
        /// <summary>
        /// صورة سرية منخفضة
        /// </summary>
        public static System.Drawing.Bitmap getConfidentialityLow()
        {
            return SolveRix.Properties.Resources.confidentiality_low;
        }
        /// <summary>
        /// صورة سرية منعدمة
        /// </summary>
        public static System.Drawing.Bitmap getConfidentialityBlock()
        {
            return SolveRix.Properties.Resources.confidentiality_block;
        }
        /// <summary>
        /// صورة سرية مسموحة
        /// </summary>
        public static System.Drawing.Bitmap getConfidentialityAllow()
        {
            return SolveRix.Properties.Resources.confidentiality_allow;
        }

        /// <summary>
        /// صورة تحديد
        /// </summary>
        public static System.Drawing.Bitmap getCheckTrue()
        {
            // check_true and check_false form a pair. Any screen that toggles between them relies
            // on both resources existing.
            return SolveRix.Properties.Resources.check_true;
        }
        /// <summary>
        /// صورة إلغاء التحديد
        /// </summary>
        public static System.Drawing.Bitmap getCheckFalse()
        {
            return SolveRix.Properties.Resources.check_false;
        }
        /// <summary>
        /// صورة قفل
        /// </summary>
        public static System.Drawing.Bitmap getButLock()
        {
            return SolveRix.Properties.Resources.but_lock;
        }
        /// <summary>
        /// خرائط نشاط العملاء
        /// </summary>
        public static System.Drawing.Bitmap getButMaps()
        {
            return SolveRix.Properties.Resources.but_maps;
        }
        /// <summary>
        /// الإشتراك
        /// </summary>
        public static System.Drawing.Bitmap getSubscription()
        {
            return SolveRix.Properties.Resources.subscription;
        }
    }
}
