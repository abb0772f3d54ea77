/*
 * Declares plain data classes, nested in frmMain, that carry records as sets of properties.
 * ObbevexDB gathers master records (currencies, users, groups, materials, customers, accounts) and
 * ObbevexDBS gathers sales and entry records (invoices, invoice lines, bonds, entry bonds and
 * their lines). The classes hold no logic and no validation. Records refer to one another only
 * through GUID strings, and nothing here checks that a referenced GUID exists. Being nested and
 * public, each class is named from outside as frmMain.JCurrency, frmMain.Bills and so on.
 */
using QuasaLin;
using DorleVel;
using ZenteRex;
using SolveRix;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Management;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using Newtonsoft.Json;
using Utf8Json;

namespace TorveTix
{
    public partial class frmMain : ArbPluginFormMain
    {
        #region API JSON OBBEVEX.Classes
        #region --------------- Admin -----------
        /// <summary>
        /// Currency master record. CurrencyVal and PartPrecision are double here, while the sales
        /// classes keep their CurrencyVal as float, so copying a rate from this class into a bill
        /// narrows it.
        /// </summary>
        public class JCurrency
        {
            public int Number { get; set; }
            public string GUID { get; set; }
            public string Code { get; set; }
            public string Name { get; set; }
            public string LatinName { get; set; }
            public string PartName { get; set; }
            public string PartLatinName { get; set; }
            public double CurrencyVal { get; set; }
            public double PartPrecision { get; set; }
            /// <summary>
            /// IsDef is an int, not a bool, and nothing here limits it to 0 or 1, so the code that
            /// reads it decides how other values count.
            /// </summary>
            public int IsDef { get; set; }
            public string UserGUID { get; set; }
            /// <summary>
            /// Every class gathered by ObbevexDB has a check property and none of the sales classes
            /// do. Its meaning rests entirely on the code that sets and reads it.
            /// </summary>
            public int check { get; set; }
        }
        /// <summary>
        /// Holds a single balance figure and is not part of ObbevexDB. A default instance has
        /// balance 0, which cannot be told apart from a real zero balance.
        /// </summary>
        public class BalanceAcc
        {
            public double balance { get; set; }
        }


        /// <summary>
        /// User record whose account, cost, store and branch references are separate GUID strings.
        /// An unset reference is simply null, and nothing here requires any of them to be filled.
        /// </summary>
        public class JUsers
        {
            public int Number { get; set; }
            public int Type { get; set; }
            public string GUID { get; set; }
            public string Code { get; set; }
            public string Password { get; set; }
            public string Name { get; set; }
            public string LatinName { get; set; }
            /// <summary>
            /// IsDistribution, IsView and IsAdmin are ints rather than bools, so any integer is
            /// accepted and its meaning depends on the reader.
            /// </summary>
            public int IsDistribution { get; set; }
            public int IsView { get; set; }
            public int IsAdmin { get; set; }
            public string UserGUID { get; set; }
            public string SupplierAccGUID { get; set; }
            public string CustAccGUID { get; set; }
            public string CardAccGUID { get; set; }
            public string BankAccGUID { get; set; }
            public string CashAccGUID { get; set; }
            public string StoreAccGUID { get; set; }
            public string CostGUID { get; set; }
            public string StoreGUID { get; set; }
            public string BranchGUID { get; set; }
            public int check { get; set; }
            public string localPassword { get; set; }
        }

        /// <summary>
        /// ParentGUID and Ord are stored exactly as given. Any ordering by Ord, or linking of
        /// groups through ParentGUID, happens in the code that reads these records.
        /// </summary>
        public class JGroups
        {
            public int Type { get; set; }
            public string GUID { get; set; }
            public string Code { get; set; }
            public string Name { get; set; }
            public string LatinName { get; set; }
            public string ParentGUID { get; set; }
            public int Ord { get; set; }
            public int Color { get; set; }
            public string UserGUID { get; set; }
            public int check { get; set; }

        }

        /// <summary>
        /// Material record holding prices in pairs (Wholesale/Wholesale2, Distributor/Distributor2,
        /// Consumer/Consumer2) beside two units, Unity and Unit2, and the factor Unit2Fact. The
        /// class itself does not tie any price to a unit.
        /// </summary>
        public class JMaterials
        {
            public double Q { get; set; }
            public int Number { get; set; }
            public int Ord { get; set; }
            public int IsView { get; set; }
            public int IsViewPos { get; set; }
            public int IsWeight { get; set; }
            public int Color { get; set; }
            public string UserGUID { get; set; }
            public int Type { get; set; }
            public double IncQty { get; set; }
            /// <summary>
            /// Q, Qty and QtyPos are three independent doubles. Nothing here keeps them in step
            /// with one another.
            /// </summary>
            public double Qty { get; set; }
            public double QtyPos { get; set; }
            public string TaxGUID { get; set; }
            public string GroupGUID { get; set; }
            public string GUID { get; set; }
            public string Code { get; set; }
            public string Name { get; set; }
            public string LatinName { get; set; }
            /// <summary>
            /// DefUnit is an int while Unity and Unit2 are strings. BillItems.Unity is also an int,
            /// so it matches DefUnit's type rather than these unit names.
            /// </summary>
            public int DefUnit { get; set; }
            public double Wholesale { get; set; }
            public double Wholesale2 { get; set; }
            public double Distributor { get; set; }
            public double Distributor2 { get; set; }
            public double Consumer { get; set; }
            public double Consumer2 { get; set; }
            public double Unit2Fact { get; set; }
            public double Weigh { get; set; }
            public string Barcode { get; set; }
            public string Barcode2 { get; set; }
            public string Unity { get; set; }
            public string Unit2 { get; set; }
            public string CurrencyGUID { get; set; }
            public double CurrencyVal { get; set; }
            public double LastCurrencyVal { get; set; }
            public int check { get; set; }
        }

        /// <summary>
        /// AccountGUID is one string here, and Bills carries CustGUID and CustAccGUID as two
        /// separate strings. Nothing forces an invoice's CustAccGUID to equal its customer's
        /// AccountGUID.
        /// </summary>
        public class JCustomers
        {
            public int Number { get; set; }
            public string GUID { get; set; }
            public string Code { get; set; }
            public string Name { get; set; }
            public string StreetName { get; set; }
            public string AccountGUID { get; set; }
            public string Phone { get; set; }
            public string Mobile { get; set; }
            public string Address { get; set; }
            public string TaxNumber { get; set; }
            public string LatinName { get; set; }
            public string UserGUID { get; set; }
            public int check { get; set; }
        }

        public class JAccounts
        {
            /// <summary>
            /// Credit and Debit are kept as separate doubles. Any balance taken from them is worked
            /// out by readers: for example, Debit 500 and Credit 120 give 380 when subtracted.
            /// </summary>
            public double Credit { get; set; }
            public double Debit { get; set; }
            public string Name { get; set; }
            public string GUID { get; set; }
            public int TypeBalance { get; set; }
            public string Code { get; set; }
            public string ParentGUID { get; set; }
            public int Number { get; set; }
            public string LatinName { get; set; }
            public string CurrencyGUID { get; set; }
            public double CurrencyVal { get; set; }
            public string UserGUID { get; set; }
            public int check { get; set; }
        }


        /// <summary>
        /// Batch of master data with one list per record type. When deserialized from JSON, a
        /// missing key leaves that list null while an empty array gives an empty list, so readers
        /// must handle both cases.
        /// </summary>
        public class ObbevexDB
        {
            public List<JAccounts> MJAccounts { get; set; }
            public List<JCustomers> MJCustomers { get; set; }
            public List<JMaterials> MJMaterials { get; set; }
            public List<JGroups> MJGroups { get; set; }
            public List<JUsers> MJUsers { get; set; }
            public List<JCurrency> MJCurrency { get; set; }
        }

        #endregion
        #region --------------- Sales -----------
        /// <summary>
        /// [Serializable] appears on each sales class and on none of the admin classes, so only the
        /// sales classes can pass through serializers that require the attribute.
        /// </summary>
        [Serializable]
        public class Bills
        {
            /// <summary>
            /// Number is 64-bit here, unlike the int Number of the other classes. Values past
            /// 2,147,483,647 fit in a bill but would overflow when copied into an int.
            /// </summary>
            public Int64 Number { get; set; }
            /// <summary>
            /// Date, DateTime, DeliveryDate, SupplyDate and ModifiedDate are strings, so no format
            /// is enforced. Comparing them as text orders them correctly only if every writer uses
            /// the same fixed-width, year-first format.
            /// </summary>
            public string Date { get; set; }
            public string DateTime { get; set; }
            public string DeliveryDate { get; set; }
            public string Notes { get; set; }
            public string BillsPatternsGUID { get; set; }
            public int PayType { get; set; }
            public string CustGUID { get; set; }
            public string CustAccGUID { get; set; }
            public string StoreGUID { get; set; }
            public string CurrencyGUID { get; set; }
            public float CurrencyVal { get; set; }
            public string CostGUID { get; set; }
            public string ReferenceGUID { get; set; }
            /// <summary>
            /// The amounts are floats, which keep about seven significant digits. For example,
            /// 123456.78 is held as 123456.78125, so large totals can drift by fractions of a unit.
            /// </summary>
            public float TotalMats { get; set; }
            public float Total { get; set; }
            public float TotalFinal { get; set; }
            public float TotalNet { get; set; }
            public float Disc { get; set; }
            public float DiscCelsius { get; set; }
            public float Extra { get; set; }
            public float ExtraCelsius { get; set; }
            public float Tax { get; set; }
            public float TaxCelsius { get; set; }
            /// <summary>
            /// Payment, PayCash, PayBank and PayPoints are independent fields. Nothing here
            /// requires the three parts to add up to Payment or to Paid.
            /// </summary>
            public float Payment { get; set; }
            public int PaymentID { get; set; }
            public float PayCash { get; set; }
            public float PayBank { get; set; }
            public float PayPoints { get; set; }
            /// <summary>
            /// IsPosted is an int rather than a bool, and nothing here limits its values.
            /// </summary>
            public int IsPosted { get; set; }
            public float Paid { get; set; }
            public int Color { get; set; }
            public int Printer { get; set; }
            public float QtyItems { get; set; }
            public int DeviceSave { get; set; }
            public string NumberRegester { get; set; }
            public string SupplyDate { get; set; }
            public string EntryGUID { get; set; }
            public string EditorGUID { get; set; }
            public int SecurityID { get; set; }
            public string Signatures { get; set; }
            public string ModifiedDate { get; set; }
            public string UserGUID { get; set; }
            public string GUID { get; set; }
        }

        /// <summary>
        /// One invoice line. It links to its invoice through ParentGUID, which has to match a
        /// Bills.GUID sent in the same ObbevexDBS batch or already held by the receiver.
        /// </summary>
        [Serializable]
        public class BillItems
        {
            public int Number { get; set; }
            public string GUID { get; set; }
            public string MaterialGUID { get; set; }
            public int Unity { get; set; }
            /// <summary>
            /// TotalFinal is stored, not derived. Qty 3 at Price 2.5 gives 7.5 before Disc, Extra
            /// and VAT, but no code here computes or checks the stored figure.
            /// </summary>
            public float Qty { get; set; }
            public float Price { get; set; }
            public float VAT { get; set; }
            /// <summary>
            /// VAT, VATInclusive, VATExclusive and VATCelsius are four separate floats. Nothing
            /// here keeps them consistent with Price or with each other.
            /// </summary>
            public float VATInclusive { get; set; }
            public float VATExclusive { get; set; }
            public float VATCelsius { get; set; }
            public float BonusQty { get; set; }
            public float Disc { get; set; }
            public float DiscCelsius { get; set; }
            public float Extra { get; set; }
            public float ExtraCelsius { get; set; }
            public float TotalFinal { get; set; }
            public string CostGUID { get; set; }
            public string ExpireDate { get; set; }
            public string SupplyDate { get; set; }
            public string BatchNumber { get; set; }
            public string Size { get; set; }
            public string Color { get; set; }
            public string Notes { get; set; }
            public int Printer { get; set; }
            public string VatGUID { get; set; }
            public string StoreGUID { get; set; }
            public string ParentGUID { get; set; }
            public string ModifiedDate { get; set; }
            public string UserGUID { get; set; }
        }

        /// <summary>
        /// Bond header. Its NumberRegester is a string while Number is an int, so the two need not
        /// agree.
        /// </summary>
        [Serializable]
        public class Bonds
        {
            public string GUID { get; set; }
            public int Number { get; set; }
            public string NumberRegester { get; set; }
            public string Notes { get; set; }
            public string BondsPatternsGUID { get; set; }
            public string AccountGUID { get; set; }
            public string CurrencyGUID { get; set; }
            public float CurrencyVal { get; set; }
            public int DeviceSave { get; set; }
            public string EntryGUID { get; set; }
            public string EditorGUID { get; set; }
            public int SecurityID { get; set; }
            public int Printer { get; set; }
            public string Signatures { get; set; }
            public string ModifiedDate { get; set; }
            public string Date { get; set; }
            public string DateTime { get; set; }
            public string UserGUID { get; set; }
        }

        [Serializable]
        public class EntryBonds
        {
            public int Number { get; set; }
            public string Notes { get; set; }
            public string CurrencyGUID { get; set; }
            public float CurrencyVal { get; set; }
            public int Printer { get; set; }
            public int SecurityID { get; set; }
            public int DeviceSave { get; set; }
            public string ModifiedDate { get; set; }
            public string Date { get; set; }
            public string DateTime { get; set; }
            public string UserGUID { get; set; }
            public string GUID { get; set; }
        }

        /// <summary>
        /// One entry line. Unlike BillItems, it has no Qty or Price, only amounts on accounts.
        /// </summary>
        [Serializable]
        public class EntryBondsItems
        {
            public string GUID { get; set; }
            public int Number { get; set; }
            public string AccountGUID { get; set; }
            public string ContraAccGUID { get; set; }
            /// <summary>
            /// Each line holds both Debit and Credit. Nothing here requires one of them to be zero,
            /// or the lines under one parent to balance.
            /// </summary>
            public float Debit { get; set; }
            public float Credit { get; set; }
            public string ParentVatGUID { get; set; }
            public string CostGUID { get; set; }
            public string CurrencyGUID { get; set; }
            public float CurrencyVal { get; set; }
            public string Notes { get; set; }
            /// <summary>
            /// ParentGUID is a plain string. Both Bonds and EntryBonds have a GUID, and this class
            /// does not say which of the two it points to.
            /// </summary>
            public string ParentGUID { get; set; }
            public string ModifiedDate { get; set; }
            public string UserGUID { get; set; }
        }

        /// <summary>
        /// Sales batch whose headers and lines travel in separate flat lists rather than nested.
        /// The order between the lists carries no meaning, and grouping lines under a header is
        /// done by matching ParentGUID to GUID.
        /// </summary>
        [Serializable]
        public class ObbevexDBS
        {
            public List<Bills> Bills { get; set; }
            public List<BillItems> BillItems { get; set; }
            public List<Bonds> Bonds { get; set; }
            public List<EntryBonds> EntryBonds { get; set; }
            public List<EntryBondsItems> EntryBondsItems { get; set; }

        }
        #endregion
        #endregion
    }
}
