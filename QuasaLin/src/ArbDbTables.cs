/*
 * Adds Groups and Parts records by name and holds the table names used elsewhere. createGroup and
 * createPart each refuse a name already present as a code, a name or a code-dash-name pair. They
 * then take the next Number, a generated Code and a new GUID, bind each column through a compiled
 * statement and insert one row. Both report success as a bool and log any exception instead of
 * throwing, and the string fields name the database tables, gathered into tablesAll.
 */
using System;

using System.Drawing;
using System.Windows.Forms;


namespace QuasaLin
{
    public class MiderexDbTables
    {
        /// <summary>
        /// Returns false for an empty name, for a name already present in Groups, or on any
        /// exception; it returns true only after executeInsert returns.
        /// </summary>
        public static bool createGroup(ArbConnection con, string name)
        {
            try
            {
                if (name.Equals(""))
                {
                    return false;
                }
                //--------------------
                if (con.getCountE("Groups", "Code=" + ArbDBConvert.quotedStr(name) + " or Name=" + ArbDBConvert.quotedStr(name) + " or Code+'-'+Name=" + ArbDBConvert.quotedStr(name)) > 0)
                {
                    // The duplicate test matches the name against Code, Name and Code+'-'+Name, so
                    // with a group coded 12 named Drinks the names 12, Drinks and 12-Drinks are
                    // all refused; the last form is the label ArbDBTreeView builds when codes are
                    // shown.
                    return false;
                }
                //--------------------
                var vNumberMax = ArbDBGlobal.getMaxNumber(con, "Groups") + 1;
                var vCode = ArbDBGlobal.getCode(con, "Groups", "Code", "", true);
                var vGUID = ArbDBGlobal.newGuid();
                // Values are bound as named parameters, so each placeholder in the values list
                // needs a bind call below with the same name.
                var aStr = " Insert into Groups " +
                   " (Number, Code, Name, LatinName, Notes, Ord, Color, IsViewPos, IsViewWaiters, IsView, IsWeb, IsWeight, ParentGUID, ModifiedDate, UserGUID, GUID) " +
                   " values (@Number, @Code, @Name, @LatinName, @Notes, @Ord, @Color, @IsViewPos, @IsViewWaiters, @IsView, @IsWeb, @IsWeight, @ParentGUID, @ModifiedDate, @UserGUID, @GUID) ";
                var stat = con.compileStatement(aStr);
                stat.bindInt("@Number", vNumberMax);
                stat.bindStr("@Code", vCode);
                stat.bindStr("@Name", name);
                // The name fills both Name and LatinName; IsViewPos, IsViewWaiters, IsView and
                // IsWeight are set, IsWeb is cleared, Ord is 0 and Color is -1.
                stat.bindStr("@LatinName", name);
                stat.bindStr("@Notes", "");
                stat.bindInt("@Ord", 0);
                stat.bindColor("@Color", -1);
                stat.bindBool("@IsViewPos", true);
                stat.bindBool("@IsViewWaiters", true);
                stat.bindBool("@IsView", true);
                stat.bindBool("@IsWeb", false);
                stat.bindBool("@IsWeight", true);
                // This is the same hard-coded GUID string for which ArbDBTreeView's getIndexParent
                // returns -1, so a tree built that way shows the new group at the top level.
                stat.bindGuid("@ParentGUID", "00000000-0000-0000-0000-000000000000");
                // ModifiedDate uses local time from DateTime.Now, and UserGUID comes from the
                // shared ArbDBGlobal.userGUID, so the record carries whichever user is set there
                // at the time of the call.
                stat.bindDateTime("@ModifiedDate", DateTime.Now);
                stat.bindGuid("@UserGUID", ArbDBGlobal.userGUID);
                stat.bindGuid("@GUID", vGUID);
                stat.executeInsert();
                return true;
            }
            catch (Exception e)
            {
                //--------------------
                SolveRix.ArbGlobal.addError("QuasaLin1336", e);
                return false;
            }
        }

        /// <summary>
        /// Same steps as createGroup against Parts with fewer columns; a duplicate name or any
        /// exception returns false.
        /// </summary>
        public static bool createPart(ArbConnection con, string name)
        {
            try
            {
                //--------------------
                if (con.getCountE("Parts", "Code=" + ArbDBConvert.quotedStr(name) + " or Name=" + ArbDBConvert.quotedStr(name) + " or Code+'-'+Name=" + ArbDBConvert.quotedStr(name)) > 0)
                {
                    return false;
                }
                //--------------------
                var vNumberMax = ArbDBGlobal.getMaxNumber(con, "Parts") + 1;
                var vCode = ArbDBGlobal.getCode(con, "Parts", "Code", "", true);
                var vGUID = ArbDBGlobal.newGuid();
                var aStr = " Insert into Parts " +
                   " (Number, Code, Name, LatinName, Notes, IsView, PrinterGUID, ParentGUID, ModifiedDate, UserGUID, GUID) " +
                   " values (@Number, @Code, @Name, @LatinName, @Notes, @IsView, @PrinterGUID, @ParentGUID, @ModifiedDate, @UserGUID, @GUID) ";
                var stat = con.compileStatement(aStr);
                stat.bindInt("@Number", vNumberMax);
                stat.bindStr("@Code", vCode);
                stat.bindStr("@Name", name);
                stat.bindStr("@LatinName", name);
                stat.bindStr("@Notes", "");
                stat.bindBool("@IsView", true);
                // Both GUID links take the same hard-coded string that createGroup binds to
                // ParentGUID, not a generated GUID.
                stat.bindGuid("@PrinterGUID", "00000000-0000-0000-0000-000000000000");
                stat.bindGuid("@ParentGUID", "00000000-0000-0000-0000-000000000000");
                stat.bindDateTime("@ModifiedDate", DateTime.Now);
                stat.bindGuid("@UserGUID", ArbDBGlobal.userGUID);
                stat.bindGuid("@GUID", vGUID);
                stat.executeInsert();
                return true;
            }
            catch (Exception e)
            {
                //--------------------
                SolveRix.ArbGlobal.addError("QuasaLin1337", e);
                return false;
            }
        }

        /// <summary>
        /// Public static fields that are neither const nor readonly, so they can be reassigned at
        /// run time, but tablesAll keeps the strings it captured when the class was initialized.
        /// </summary>
        public static String options = "Options";
        public static String accounts = "Accounts";
        public static String customers = "Customers";
        public static String tables = "Tables";
        public static String showrooms = "Showrooms";
        public static String parts = "Parts";
        public static String groups = "Groups";
        public static String materials = "Materials";

        public static String cost = "Cost";

        public static String stores = "Stores";
        public static String notes = "Notes";
        public static String notesCancel = "NotesCancel";
        public static String notesWeb = "NotesWeb";

        public static String taxes = "Taxes";

        public static String hosts = "Hosts";
        public static String printers = "Printers";

        public static String prices = "Prices";
        public static String billsPatterns = "BillsPatterns";
        public static String bondsPatterns = "BondsPatterns";
        public static String bills = "Bills";
        public static String billItems = "BillItems";

        public static String pos = "Pos";
        public static String posPatterns = "PosPatterns";
        public static String posBonds = "PosBonds";
        public static String posBondsPatterns = "PosBondsPatterns";
        public static String posItems = "PosItems";

        public static String entryBonds = "EntryBonds";
        public static String entryBondsItems = "EntryBondsItems";

        public static String bonds = "Bonds";
        public static String users = "Users";
        public static String userPower = "UserPower";

        public static String orders = "Orders";
        public static String orderItems = "OrderItems";

        public static String patients = "Patients";
        public static String appointments = "Appointments";
        public static String typeApp = "TypeApp";
        public static String reviews = "Reviews";

        public static String employees = "Employees";
        public static String salarySystems = "SalarySystems";
        public static String shifts = "Shifts";
        public static String jobs = "Jobs";
        public static String hrParts = "HrParts";
        public static String permanences = "Permanences";
        public static String ordersWeb = "OrdersWeb";
        public static String transferOperation = "TransferOperation";
        public static String manufactForms = "ManufactForms";
        public static String manufactFormItems = "ManufactFormItems";
        public static String manufactFormAccItems = "ManufactFormAccItems";
        public static String manufactOperation = "ManufactOperation";
        public static String ordersItemsWeb = "OrdersItemsWeb";

        public static String serial = "Serial";
        public static String gallery = "Gallery";
        public static String paymentsWeb = "PaymentsWeb";
        public static String network = "Network";
        public static String userAcc = "UserAcc";
        public static String userStatus = "UserStatus";
        public static String storesInventory = "StoresInventory";
        public static String storesPos = "StoresPos";
        public static String currency = "Currency";
        public static String currencyBulletin = "CurrencyBulletin";
        public static String locationUser = "LocationUser";
        public static String offersForm = "OffersForm";
        public static String offersFormItems = "OffersFormItems";
        public static String offersFormWithout = "OffersFormWithout";
        public static String offersFormSource = "OffersFormSource";
        public static String branchs = "Branchs";
        public static String transferPatterns = "TransferPatterns";
        public static String assemblePatterns = "AssemblePatterns";

        public static String fav = "Fav";
        public static String priceBranch = "PriceBranch";
        public static String addy = "Addy";
        public static String assembleMaterial = "AssembleMaterial";
        public static String reservations = "Reservations";
        public static String billExtra = "BillExtra";
        public static String billPayment = "BillPayment";
        public static String subscriptions = "Subscriptions";
        public static String subscriptionBonds = "SubscriptionBonds";
        public static String subscriptionBondItems = "SubscriptionBondItems";
        public static String subscriptionSystem = "SubscriptionSystem";
        public static String posSeparate = "PosSeparate";
        public static String assembleOperation = "AssembleOperation";
        public static String barcodeMat = "BarcodeMat";
        public static String banknotes = "Banknotes";
        public static String costItems = "CostItems";
        public static String balanceReconciliation = "BalanceReconciliation";
        public static String roleSystem = "RoleSystem";
        public static String paymentTerms = "PaymentTerms";
        public static String listOptions = "ListOptions";
        public static String translation = "Translation";
        public static String accountItems = "AccountItems";
        public static String groupItems = "GroupItems";
        public static String partItems = "PartItems";
        public static String property = "Property";
        public static String propertyItems = "PropertyItems";

        public static String materialAccountGroups = "MaterialAccountGroups";
        public static String materialAccountGroupItems = "MaterialAccountGroupItems";
        public static String visitsList = "VisitsList";
        public static String offline = "Offline";
        public static String inventoryStore = "InventoryStore";
        public static String offersWeb = "OffersWeb";
        public static String points = "Points";
        public static String subscriptionsPatterns = "SubscriptionsPatterns";
        /// <summary>
        /// Static initializers run in textual order, so this array must stay below every field it
        /// lists, or it would hold nulls; its order differs from the declarations above, starting
        /// with users and currency, and the trailing comma adds no element.
        /// </summary>
        public static String[] tablesAll = new String[] { users, currency,  accounts, customers, hosts, tables, showrooms, printers, prices, parts, groups, materials, cost, stores, notes, notesCancel, notesWeb, gallery, taxes,
                serial, billsPatterns, bondsPatterns, posPatterns, posBondsPatterns, subscriptionsPatterns, entryBonds, entryBondsItems, bills, billItems, pos, posItems,  posBonds, bonds,
                transferPatterns, transferOperation, manufactForms, manufactFormItems, manufactFormAccItems, manufactOperation,
                userPower, orders, orderItems, patients, appointments, typeApp, reviews, salarySystems, shifts, jobs, hrParts, employees, permanences, ordersWeb , ordersItemsWeb, paymentsWeb , currencyBulletin, userStatus , options , userAcc , network,storesInventory,storesPos,locationUser,offersForm,offersFormItems,offersFormWithout,offersFormSource,branchs,assemblePatterns,
                fav,priceBranch,addy,assembleMaterial,reservations,billExtra,billPayment, subscriptions , subscriptionBonds , subscriptionBondItems , subscriptionSystem , posSeparate ,
                assembleOperation,barcodeMat,banknotes,costItems,balanceReconciliation,roleSystem,paymentTerms,listOptions,translation,accountItems,groupItems,partItems, property,propertyItems,
                materialAccountGroups,materialAccountGroupItems,visitsList,offline,inventoryStore,offersWeb,points,
        };
    }
}
