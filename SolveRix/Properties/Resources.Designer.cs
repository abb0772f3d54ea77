namespace SolveRix.Properties {
    using System;

    /// <summary>Strongly typed access to the images in Resources.resx.</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("SolveRix.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap arrow_down {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("arrow_down", resourceCulture); }
        }

        internal static System.Drawing.Bitmap arrow_next {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("arrow_next", resourceCulture); }
        }

        internal static System.Drawing.Bitmap arrow_prior {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("arrow_prior", resourceCulture); }
        }

        internal static System.Drawing.Bitmap arrow_up {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("arrow_up", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_accounts {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_accounts", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_appointments {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_appointments", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_bill_00 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_bill_00", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_bill_01 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_bill_01", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_bill_02 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_bill_02", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_bill_03 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_bill_03", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_bill_04 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_bill_04", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_bill_05 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_bill_05", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_bill_06 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_bill_06", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_bill_07 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_bill_07", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_bill_08 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_bill_08", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_bill_09 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_bill_09", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_bill_10 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_bill_10", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_bill_11 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_bill_11", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_bill_12 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_bill_12", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_bond_open {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_bond_open", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_branch {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_branch", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_call_center {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_call_center", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_card_appointments {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_card_appointments", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_catalog {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_catalog", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_chart {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_chart", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_chart_mat {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_chart_mat", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_cost {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_cost", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_currency {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_currency", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_customer_screen {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_customer_screen", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_customers {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_customers", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_design {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_design", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_employees {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_employees", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_entry_bond_main {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_entry_bond_main", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_entry_bonds {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_entry_bonds", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_exchange {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_exchange", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_gallery {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_gallery", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_groups {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_groups", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_inventory {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_inventory", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_location {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_location", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_lock {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_lock", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_manufacture_form {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_manufacture_form", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_manufacture_operation {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_manufacture_operation", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_maps {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_maps", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_material {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_material", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_merger {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_merger", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_notes {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_notes", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_offer {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_offer", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_options {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_options", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_parts {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_parts", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_points {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_points", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_prices {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_prices", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_printers {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_printers", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_property {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_property", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_quick {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_quick", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_quick_in {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_quick_in", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_refresh {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_refresh", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_report_00 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_report_00", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_report_01 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_report_01", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_report_02 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_report_02", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_report_03 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_report_03", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_report_04 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_report_04", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_report_05 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_report_05", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_reservation {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_reservation", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_room {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_room", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_sales {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_sales", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_sales_in {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_sales_in", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_search_window {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_search_window", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_showrooms {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_showrooms", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_stores {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_stores", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_tables {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_tables", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_taxes {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_taxes", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_ticket {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_ticket", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_touch {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_touch", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_touch_in {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_touch_in", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_transfer {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_transfer", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_users {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_users", resourceCulture); }
        }

        internal static System.Drawing.Bitmap but_waiter {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("but_waiter", resourceCulture); }
        }

        internal static System.Drawing.Bitmap card_clipboard {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("card_clipboard", resourceCulture); }
        }

        internal static System.Drawing.Bitmap check_false {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("check_false", resourceCulture); }
        }

        internal static System.Drawing.Bitmap check_true {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("check_true", resourceCulture); }
        }

        internal static System.Drawing.Bitmap clear_clipboard {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("clear_clipboard", resourceCulture); }
        }

        internal static System.Drawing.Bitmap confidentiality_allow {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("confidentiality_allow", resourceCulture); }
        }

        internal static System.Drawing.Bitmap confidentiality_block {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("confidentiality_block", resourceCulture); }
        }

        internal static System.Drawing.Bitmap confidentiality_high {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("confidentiality_high", resourceCulture); }
        }

        internal static System.Drawing.Bitmap confidentiality_low {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("confidentiality_low", resourceCulture); }
        }

        internal static System.Drawing.Bitmap confidentiality_medium {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("confidentiality_medium", resourceCulture); }
        }

        internal static System.Drawing.Bitmap copy_clipboard {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("copy_clipboard", resourceCulture); }
        }

        internal static System.Drawing.Bitmap csv_clipboard {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("csv_clipboard", resourceCulture); }
        }

        internal static System.Drawing.Bitmap daily_expenses {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("daily_expenses", resourceCulture); }
        }

        internal static System.Drawing.Bitmap daily_revenue {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("daily_revenue", resourceCulture); }
        }

        internal static System.Drawing.Bitmap delete_clipboard {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("delete_clipboard", resourceCulture); }
        }

        internal static System.Drawing.Bitmap equation {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("equation", resourceCulture); }
        }

        internal static System.Drawing.Bitmap excel_clipboard {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("excel_clipboard", resourceCulture); }
        }

        internal static System.Drawing.Bitmap expenses {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("expenses", resourceCulture); }
        }

        internal static System.Drawing.Bitmap folder_search {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("folder_search", resourceCulture); }
        }

        internal static System.Drawing.Bitmap infobox {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("infobox", resourceCulture); }
        }

        internal static System.Drawing.Bitmap invoice_purchase {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("invoice_purchase", resourceCulture); }
        }

        internal static System.Drawing.Bitmap invoice_purchase_return {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("invoice_purchase_return", resourceCulture); }
        }

        internal static System.Drawing.Bitmap invoice_sales {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("invoice_sales", resourceCulture); }
        }

        internal static System.Drawing.Bitmap invoice_sales_return {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("invoice_sales_return", resourceCulture); }
        }

        internal static System.Drawing.Bitmap journal_voucher {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("journal_voucher", resourceCulture); }
        }

        internal static System.Drawing.Bitmap logo_print {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("logo_print", resourceCulture); }
        }

        internal static System.Drawing.Bitmap miderex_add_row {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("miderex_add_row", resourceCulture); }
        }

        internal static System.Drawing.Bitmap miderex_db_calc {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("miderex_db_calc", resourceCulture); }
        }

        internal static System.Drawing.Bitmap miderex_db_exit {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("miderex_db_exit", resourceCulture); }
        }

        internal static System.Drawing.Bitmap miderex_db_help_default {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("miderex_db_help_default", resourceCulture); }
        }

        internal static System.Drawing.Bitmap miderex_db_options {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("miderex_db_options", resourceCulture); }
        }

        internal static System.Drawing.Bitmap miderex_db_password_edit {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("miderex_db_password_edit", resourceCulture); }
        }

        internal static System.Drawing.Bitmap miderex_db_password_hide {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("miderex_db_password_hide", resourceCulture); }
        }

        internal static System.Drawing.Bitmap miderex_db_search_edit {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("miderex_db_search_edit", resourceCulture); }
        }

        internal static System.Drawing.Bitmap miderex_db_setting {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("miderex_db_setting", resourceCulture); }
        }

        internal static System.Drawing.Bitmap miderex_last_click {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("miderex_last_click", resourceCulture); }
        }

        internal static System.Drawing.Bitmap movement_fund {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("movement_fund", resourceCulture); }
        }

        internal static System.Drawing.Bitmap paste_clipboard {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("paste_clipboard", resourceCulture); }
        }

        internal static System.Drawing.Bitmap payment_voucher {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("payment_voucher", resourceCulture); }
        }

        internal static System.Drawing.Bitmap property {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("property", resourceCulture); }
        }

        internal static System.Drawing.Bitmap qr_android {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("qr_android", resourceCulture); }
        }

        internal static System.Drawing.Bitmap receipt_voucher {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("receipt_voucher", resourceCulture); }
        }

        internal static System.Drawing.Bitmap report_clipboard {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("report_clipboard", resourceCulture); }
        }

        internal static System.Drawing.Bitmap revenue {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("revenue", resourceCulture); }
        }

        internal static System.Drawing.Bitmap role_system {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("role_system", resourceCulture); }
        }

        internal static System.Drawing.Bitmap search_clipboard {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("search_clipboard", resourceCulture); }
        }

        internal static System.Drawing.Bitmap select_clipboard {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("select_clipboard", resourceCulture); }
        }

        internal static System.Drawing.Bitmap subscription {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("subscription", resourceCulture); }
        }

        internal static System.Drawing.Bitmap undo_clipboard {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("undo_clipboard", resourceCulture); }
        }
    }
}
