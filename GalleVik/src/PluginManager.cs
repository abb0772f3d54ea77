/*
 * Builds the plugin's menu entries from database pattern tables and opens a matching form when an
 * entry is clicked. startSetting runs reloadBills and then reloadBonds. For bill and bond
 * patterns, each reads the visible (IsView = 1) rows through con.rawQuery and walks the cursor
 * twice: first to count patterns and detect submenus, then to register items with addMenu,
 * addProcedural and addSeparator. Each pattern item keeps its pattern GUID in Tag and has a click
 * handler attached. The handlers create a form, copy values such as GuidValue and the pattern GUID
 * from the MenuClick argument onto it, and pass it to showForm.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using SolveRix;
using QuasaLin;
using DorleVel;

namespace GalleVik
{
    public class PluginManager : ArbPluginManager
    {
        /// <summary>
        /// Returns a fixed identifier string. Changing it would give the plugin a different
        /// identity wherever this value is used.
        /// </summary>
        public override string getGUID()
        {
            return "476BB027-4389-4B55-B598-A0C2EC207D35";
        }

        public override string getName()
        {
            return "Acc";
        }

        /// <summary>
        /// Bills are built before bonds, so addMenu and addSeparator receive the bill items first.
        /// </summary>
        public override void startSetting()
        {
            reloadBills();
            reloadBonds();
        }
        // ================================================================================
        private void reloadBills()
        {
            // Set once any bill pattern row is processed. A separator is added after the bill
            // items only when this is true.
            bool billsForm = false;

            // The Name column is whatever field ArbDBGlobal.getFieldName() returns, spliced into
            // the SQL text. Only patterns flagged IsView = 1 are read.
            string cmd = " select Number, GUID, " + ArbDBGlobal.getFieldName() + " as Name, Submenu, Type, BillType, IsInput from BillsPatterns ";
            cmd += " where (IsView = 1) ";

            // If isActiveAcc() is false, only BillType 0 to 3 are listed. The assemble and bond
            // pattern groups further down are also skipped.
            if (!ArbGlobal.frmMain.isActiveAcc())
            {
                cmd += " and (BillType = 0 or BillType = 1 or BillType = 2 or BillType = 3) ";
            }                
            
            // Ordering by Submenu keeps rows of one submenu next to each other, and ordering by
            // Type keeps types together. The header and separator logic in the second pass relies
            // on this adjacency.
            cmd += " order by Submenu, Type, Ord ";

            // Index passed to getButBill. It starts at -1 and rises once per row that reaches the
            // generic image branch with a nonzero Type.
            int billsParentForm = -1;
            // Type of the previous row in non-submenu mode. The value -1 means no row has been
            // seen yet.
            int typeBillForm = -1;

            // The same cursor is walked twice. moveToFirst rewinds it before each pass.
            ArbDbCursor data = con.rawQuery(cmd);

            // Ten slots, indexed by BillType. Each slot holds a count of Type 1 patterns and an
            // isEnable flag for its group header.
            Const.TypePatterns[] typePatterns = new Const.TypePatterns[10];
            for (int i = 0; i < typePatterns.Length; i++)
            {
                typePatterns[i] = new Const.TypePatterns();
            }

            bool isSubmenu = false;

            // Ищем, включено ли подменю
            data.moveToFirst();
            while (!data.isAfterLast())
            {

                // Only Type 1 rows are counted. The count decides whether that BillType needs its
                // own header menu.
                if (data.getInt("Type") == 1)
                    typePatterns[data.getInt("BillType")].count++;
                // A single non-empty Submenu switches the whole build to submenu mode. In that
                // mode the per-type headers and separators are skipped.
                if (!data.getStr("Submenu").Equals(""))
                    isSubmenu = true;

                data.moveToNext();
            }

            // openSubmenu is the submenu name of the previous row. numberSubmenu makes each
            // header's Tag unique.
            string openSubmenu = ""; int numberSubmenu = 0;
            // Parent of each created item. Until the first named submenu appears, items go
            // straight under bills_main.
            string parentSubmenu = "bills_main";

            // Создаём меню
            data.moveToFirst();
            while (!data.isAfterLast())
            {
                billsForm = true;

                if (isSubmenu)
                {
                    // Есть подменю

                    string submenu = data.getStr("Submenu");
                    // A header is added each time the name changes to a non-empty value. For
                    // example, rows with submenus A, A, B create menuBillSubmenu1 for A and
                    // menuBillSubmenu2 for B. Rows with an empty Submenu keep the previous parent.
                    if (!submenu.Equals(openSubmenu) && !submenu.Equals(""))
                    {
                        // Добавяем подменю

                        numberSubmenu++;
                        // Child items use this value as their Parent, and the header stores the
                        // same value in its Tag.
                        parentSubmenu = "menuBillSubmenu" + numberSubmenu.ToString();

                        this.addMenu(new ArbPluginMenu()
                        {
                            Name = "menuBillSubmenuMain",
                            Tag = parentSubmenu,
                            Text = submenu,
                            Parent = "bills_main",
                            isTranslate = false
                        });

                    }

                    // Stored even when empty. An empty name never matches the header test, so no
                    // header is created for it.
                    openSubmenu = submenu;                
                }
                else
                {
                    // Reset on every row so an item is not left under the previous group's header.
                    parentSubmenu = "bills_main";
                    // Нету подменю

                    if (typeBillForm != data.getInt("Type") && typeBillForm != 0 && typeBillForm != -1)
                    {
                        // Reached when Type changes and the previous Type was neither 0 nor -1.
                        // Types 1, 1, 2 put one separator before the Type 2 item; types 0, 1 put
                        // none.
                        this.addSeparator("bills_main");
                    }

                    int billType = data.getInt("BillType");
                    typeBillForm = data.getInt("Type");

                    // A header is used only when a BillType has more than one Type 1 pattern. With
                    // count 3 for BillType 1, the items go under menuBillsPatterns1; with count 1,
                    // the item stays under bills_main.
                    if (typePatterns[billType].count > 1 && data.getInt("Type") == 1)
                    {
                        // Создаём заглавное меню

                        parentSubmenu = "menuBillsPatterns" + billType.ToString();

                        // isEnable is cleared after the header is added, so later rows of the same
                        // BillType reuse it instead of adding another.
                        if (typePatterns[billType].isEnable)
                        {
                            this.addMenu(new ArbPluginMenu()
                            {
                                Name = "menuBillsPatternsMain",
                                Tag = parentSubmenu,
                                Text = ArbGlobal.getLang(ArbPluginConst.itemsBillsPatterns[billType]),
                                Parent = "bills_main",
                                isTranslate = false
                            });

                            typePatterns[billType].isEnable = false;
                        }

                    }
                }

                ArbPluginMenu menu = new ArbPluginMenu();
                menu.Name = "menuBillsPatterns";
                // menuBills_Click reads this Tag back as the form's patternsGUID.
                menu.Tag = data.getGuid("GUID");
                menu.Text = data.getStr("Name");
                menu.Parent = parentSubmenu;
                menu.isTranslate = false;

                // Быстрая кнопка документа, если документ продажи розничной торговли
                if (data.getGuid("GUID").ToUpper().Equals("8DC7CE8C-5271-5CD9-B2DD-89FD4D713CF2"))
                {
                    menu.IsQuickButton = true;
                }
                else if (data.getGuid("GUID").ToUpper().Equals("8DC7CE8C-5272-5CD9-B2DD-89FD4D713CF2"))
                {
                    menu.IsQuickButton = true;
                }

                // Выбираем картинку
                if (data.getInt("BillType") == 0 && data.getInt("Type") == 1)
                {
                    menu.Image = ArbResources.getInvoicePurchase();
                }
                else if (data.getInt("BillType") == 1 && data.getInt("Type") == 1)
                {
                    menu.Image = ArbResources.getInvoiceSales();
                }
                else if (data.getInt("BillType") == 2 && data.getInt("Type") == 1)
                {
                    menu.Image = ArbResources.getInvoicePurchaseReturn();
                }
                else if (data.getInt("BillType") == 3 && data.getInt("Type") == 1)
                {
                    menu.Image = ArbResources.getInvoiceSalesReturn();
                }
                else
                {
                    if (data.getInt("Type") != 0)
                    {
                        // Type 0 rows do not advance the index. They reuse the last value, which
                        // is -1 if no earlier row advanced it. For example, Types 2, 0, 2 in this
                        // branch get indices 0, 0, 1.
                        billsParentForm++;
                    }

                    menu.Image = ArbResources.getButBill(billsParentForm);
                }

                menu.Click += menuBills_Click;


                // Type 0 patterns go to addProcedural. All other types are passed to addMenu.
                if (data.getInt("Type") == 0)
                {
                    this.addProcedural(menu);
                }
                else
                {
                    this.addMenu(menu);
                }

                data.moveToNext();
            }

            if (billsForm)
            {
                this.addSeparator("bills_main");
            }

            // ===================================================================================

            if (ArbGlobal.frmMain.isActiveAcc())
            {
                // The flag is reused so the assemble group gets its own trailing separator only
                // when it produced items.
                billsForm = false;

                // Single pass with no submenus or headers. Every assemble pattern goes directly
                // under bills_main with the transfer image.
                cmd = " select GUID, " + ArbDBGlobal.getFieldName() + " as Name from AssemblePatterns ";
                cmd += " where (IsView = 1) ";
                cmd += " order by Type, Ord ";

                data = con.rawQuery(cmd);
                data.moveToFirst();
                while (!data.isAfterLast())
                {
                    ArbPluginMenu menu = new ArbPluginMenu();
                    menu.Name = "menuAssemblePatterns";
                    menu.Tag = data.getGuid("GUID");
                    menu.Text = data.getStr("Name");
                    menu.Parent = "bills_main";

                    menu.Click += menuAssemblePatterns_Click;
                    menu.Image = ArbResources.getButTransfer();
                    menu.isTranslate = false;

                    this.addMenu(menu);

                    data.moveToNext();
                    billsForm = true;
                }
                if (billsForm)
                {
                    this.addSeparator("bills_main");
                }
            }

            // ===================================================================================

            cmd = " select GUID, " + ArbDBGlobal.getFieldName() + " as Name from TransferPatterns ";
            cmd += " where (IsView = 1) ";
            cmd += " order by Ord ";

            data = con.rawQuery(cmd);
            data.moveToFirst();
            while (!data.isAfterLast())
            {
                ArbPluginMenu menu = new ArbPluginMenu();
                menu.Name = "menuTransferPatterns";
                menu.Tag = data.getGuid("GUID");
                menu.Text = data.getStr("Name");
                menu.Parent = "bills_main";

                menu.Click += menuTransferPatterns_Click;
                menu.Image = ArbResources.getButTransfer();
                menu.isTranslate = false;

                this.addMenu(menu);

                data.moveToNext();
            }

            this.addSeparator("bills_main");

            // A fixed entry is always added at the end of the bill menu, whatever the pattern
            // tables contain.
            ArbPluginMenu billProcessing = new ArbPluginMenu();
            billProcessing.Name = "menuBillProcessing";
            billProcessing.Parent = "bills_main";
            billProcessing.Tag = "bill_processing";
            billProcessing.Text = "Bill Processing";
            billProcessing.Image = ArbResources.getButSetting();
            billProcessing.Click += menuBillProcessing_Click;
            this.addMenu(billProcessing);
        }

        // ===================================================================================
        private void reloadBonds()
        {
            // Any exception in the bond build is logged under a fixed code. Items not yet added by
            // then are left out.
            try
            {
                // The Entry Bonds item is always added, before any bond pattern.
                ArbPluginMenu entryBondsMenu = new ArbPluginMenu();
                entryBondsMenu.Name = "menuEntryBond";
                entryBondsMenu.Parent = "bonds_main";
                entryBondsMenu.Tag = "entry_bonds";
                entryBondsMenu.Text = "Entry Bonds";
                entryBondsMenu.Image = ArbResources.getEntryBondMain();
                entryBondsMenu.Click += menuEntryBond_Click;
                this.addMenu(entryBondsMenu);

                // Open entry bond is offered only when at least one EntryBonds row has
                // IsEntryStart = 1.
                if (con.getCount("EntryBonds", "(IsEntryStart = 1)") > 0)
                {
                    ArbPluginMenu openEntry = new ArbPluginMenu();
                    openEntry.Name = "menuOpenEntryBond";
                    openEntry.Parent = "bonds_main";
                    openEntry.Tag = "entry_open_bond";
                    openEntry.Text = "Open entry bond";
                    openEntry.Image = ArbResources.getBondOpen();
                    openEntry.Click += menuOpenEntryBond_Click;
                    this.addMenu(openEntry);
                }

                if (ArbGlobal.frmMain.isActiveAcc())
                {
                    string cmd = " select GUID, " + ArbDBGlobal.getFieldName() + " as Name, Type, IsEntryEachItem, IsFieldDebit, IsFieldCredit, Submenu from BondsPatterns ";
                    cmd += " where (IsView = 1) ";
                    // Sorting by IsEntryEachItem and the debit and credit flags groups rows of the
                    // same category. Those categories are computed as t below.
                    cmd += " order by Submenu, IsEntryEachItem DESC, Type, IsFieldDebit, IsFieldCredit, Ord ";

                    // Previous bond Type in non-submenu mode. Starting at -1 makes the first row
                    // always trigger a separator.
                    int typeBond = -1;

                    ArbDbCursor data = con.rawQuery(cmd);

                    Const.TypePatterns[] typePatterns = new Const.TypePatterns[10];
                    for (int i = 0; i < typePatterns.Length; i++)
                    {
                        typePatterns[i] = new Const.TypePatterns();
                    }

                    bool isSubmenu = false;

                    // Ищем, включено ли подменю
                    data.moveToFirst();
                    while (!data.isAfterLast())
                    {
                        // Category t: IsEntryEachItem gives 3 and takes precedence; debit and
                        // credit together give 0; debit only gives 1; credit only gives 2; neither
                        // flag leaves 0. For example, IsFieldDebit true and IsFieldCredit false
                        // gives 1.
                        int t = 0;
                        if (data.getBool("IsEntryEachItem"))
                        {
                            t = 3;
                        }
                        else if (data.getBool("IsFieldDebit") && data.getBool("IsFieldCredit"))
                        {
                            t = 0;
                        }
                        else if (data.getBool("IsFieldDebit"))
                        {
                            t = 1;
                        }
                        else if (data.getBool("IsFieldCredit"))
                        {
                            t = 2;
                        }

                        if (!data.getStr("Submenu").Equals(""))
                            isSubmenu = true;

                        // As with bills, only Type 1 rows are counted. Each count selects whether
                        // category t gets a header menu.
                        if (data.getInt("Type") == 1)
                            typePatterns[t].count++;

                        data.moveToNext();
                    }

                    string openSubmenu = ""; int numberSubmenu = 0;
                    string parentSubmenu = "bonds_main";

                    // Создаём меню
                    data.moveToFirst();
                    while (!data.isAfterLast())
                    {
                        // Types 3 and 5 skip the submenu and header logic. They go to
                        // addProcedural with humanresources_main as parent.
                        if (data.getInt("Type") == 3 || data.getInt("Type") == 5)
                        {
                            ArbPluginMenu menu = new ArbPluginMenu();
                            menu.Name = "menuBondsPatterns";
                            menu.Tag = data.getGuid("GUID");
                            menu.Text = data.getStr("Name");
                            menu.Type = data.getInt("Type");
                            menu.Parent = "humanresources_main";

                            menu.Click += menuBonds_Click;
                            menu.Image = ArbResources.getButBill03();
                            menu.isTranslate = false;

                            this.addProcedural(menu);
                        }
                        else
                        {
                            if (isSubmenu)
                            {
                                // Есть подменю

                                string submenu = data.getStr("Submenu");
                                // Same submenu-header rule as for bills, with menuBondSubmenu tags
                                // under bonds_main.
                                if (!submenu.Equals(openSubmenu) && !submenu.Equals(""))
                                {
                                    // Добавяем подменю

                                    numberSubmenu++;
                                    parentSubmenu = "menuBondSubmenu" + numberSubmenu.ToString();

                                    this.addMenu(new ArbPluginMenu()
                                    {
                                        Name = "menuBondSubmenuMain",
                                        Tag = parentSubmenu,
                                        Text = submenu,
                                        Parent = "bonds_main",
                                        isTranslate = false
                                    });

                                }

                                openSubmenu = submenu;
                            }
                            else
                            {
                                // Adds a separator whenever Type differs from the previous row's.
                                // This includes the first row, because typeBond starts at -1.
                                if (typeBond != data.getInt("Type"))
                                {
                                    this.addSeparator("bonds_main");
                                }

                                typeBond = data.getInt("Type");
                                parentSubmenu = "bonds_main";

                                // Recomputes the same category as in the counting pass, so counts
                                // and headers line up.
                                int t = 0;
                                if (data.getBool("IsEntryEachItem"))
                                {
                                    t = 3;
                                }
                                else if (data.getBool("IsFieldDebit") && data.getBool("IsFieldCredit"))
                                {
                                    t = 0;
                                }
                                else if (data.getBool("IsFieldDebit"))
                                {
                                    t = 1;
                                }
                                else if (data.getBool("IsFieldCredit"))
                                {
                                    t = 2;
                                }

                                // Type 1 rows whose category holds more than one pattern are
                                // placed under a shared header, tagged menuBondsPatterns plus t.
                                if (typePatterns[t].count > 1 && data.getInt("Type") == 1)
                                {
                                    // Создаём заглавное меню

                                    parentSubmenu = "menuBondsPatterns" + t.ToString();

                                    if (typePatterns[t].isEnable)
                                    {
                                        ArbPluginMenu menu = new ArbPluginMenu();
                                        menu.Name = "menuBondsPatternsMain";
                                        menu.Tag = parentSubmenu;

                                        // t is always 0 to 3 here, so one of the four translated
                                        // captions is chosen.
                                        string txt = "";
                                        if (t == 0)
                                        {
                                            txt = ArbGlobal.getLang("Journal Voucher");
                                        }
                                        else if (t == 1)
                                        {
                                            txt = ArbGlobal.getLang("Payment Voucher");
                                        }
                                        else if (t == 2)
                                        {
                                            txt = ArbGlobal.getLang("Receipt Voucher");
                                        }
                                        else if (t == 3)
                                        {
                                            txt = ArbGlobal.getLang("Entry");
                                        }

                                        menu.Text = txt;
                                        menu.Parent = "bonds_main";

                                        this.addMenu(menu);

                                        typePatterns[t].isEnable = false;
                                    }

                                }
                            }

                            ArbPluginMenu menu1 = new ArbPluginMenu();
                            menu1.Name = "menuBondsPatterns";
                            menu1.Tag = data.getGuid("GUID");
                            menu1.Text = data.getStr("Name");
                            menu1.Parent = parentSubmenu;
                            // menuBonds_Click chooses which form to open from this Type.
                            menu1.Type = data.getInt("Type");

                            // Быстрая кнопка документа, если документ Auto voucher
                            menu1.IsQuickButton = data.getInt("Type") == 2;

                            menu1.isTranslate = false;

                            menu1.Click += menuBonds_Click;

                            // Типы документов плагина Клиент банк

                            string guidBond = data.getGuid("GUID").ToUpper();

                            // These three GUIDs, compared upper-cased, are made quick buttons
                            // whatever their Type. Other patterns keep the Type == 2 result.
                            if (guidBond.Equals("8DD7CE8C-6271-6CD1-B2DD-89FD4D713CF2") || guidBond.Equals("8DD7CE8C-6272-6CD1-B2DD-89FD4D713CF2") || guidBond.Equals("8DD7CE8C-6273-6CD1-B2DD-89FD4D713CF2"))
                            {
                                menu1.IsQuickButton = true;
                            }

                            // Выбираем картинку
                            bool t1 = data.getBool("IsFieldDebit");
                            bool t2 = data.getBool("IsFieldCredit");

                            // typeBond is only updated in non-submenu mode. In submenu mode it
                            // stays -1, so every row falls to the expenses, revenue or default
                            // image branch.
                            if (typeBond == 1)
                            {
                                // Bonds

                                if (data.getBool("IsEntryEachItem"))
                                {
                                    menu1.Image = ArbResources.getBondOpen();
                                }
                                else if (t1 && t2)
                                {
                                    menu1.Image = ArbResources.getJournalVoucher();
                                }
                                else if (t1)
                                {
                                    menu1.Image = ArbResources.getPaymentVoucher();
                                }
                                else if (t2)
                                {
                                    menu1.Image = ArbResources.getReceiptVoucher();
                                }
                                else
                                {
                                    menu1.Image = ArbResources.getButBill03();
                                }
                            }
                            else if (typeBond == 2)
                            {
                                // Fund        
                                menu1.Image = ArbResources.getMovementFund();
                            }
                            else
                            {
                                if (t1)
                                {
                                    menu1.Image = ArbResources.getExpenses();
                                }
                                else if (t2)
                                {
                                    menu1.Image = ArbResources.getRevenue();
                                }
                                else
                                {
                                    menu1.Image = ArbResources.getButBill00();
                                }
                            }


                            this.addMenu(menu1);
                        }

                        data.moveToNext();
                    }

                    // After all bond patterns, a separator and a fixed Bond Processing entry are
                    // added. This happens only when isActiveAcc() is true.
                    this.addSeparator("bonds_main");

                    ArbPluginMenu bondProcessing = new ArbPluginMenu();
                    bondProcessing.Name = "menuBondProcessing";
                    bondProcessing.Parent = "bonds_main";
                    bondProcessing.Tag = "bond_processing";
                    bondProcessing.Text = "Bond Processing";
                    bondProcessing.Image = ArbResources.getButSetting();
                    bondProcessing.Click += menuBondProcessing_Click;
                    this.addMenu(bondProcessing);
                }
            }
            catch (Exception e)
            {
                // Failures are logged with a fixed code and are not rethrown. The same applies to
                // every click handler below.
                ArbGlobal.addError("GalleVik783", e);
            }
        }
        // ===================================================================================
        // Event

        private void menuBills_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            try
            {
                // The Tag of a bill item is its pattern GUID. It becomes patternsGUID on the form.
                frmBills form = new frmBills();
                form.GuidValue = menuClick.GuidValue;
                form.patternsGUID = menuClick.Tag;

                showForm(form, menuClick.parentForm, menuClick.isDialog);
            }
            catch (Exception er)
            {
                ArbGlobal.addError("GalleVik766", er);
            }
        }

        private void menuBonds_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            try
            {
                string patternsGUID = menuClick.Tag;
                int type = menuClick.Type;

                // Type 0 opens frmSmartBonds, types 1 and 3 open FormBonds, and types 2 and 5 open
                // frmMovementFund. Any other Type opens nothing.
                if (type == 0)
                {
                    frmSmartBonds form = new frmSmartBonds();
                    form.GuidValue = menuClick.GuidValue;
                    form.patternsGUID = patternsGUID;

                    showForm(form, menuClick.parentForm, menuClick.isDialog);
                }
                else if (type == 1 || type == 3)
                {
                    FormBonds form = new FormBonds();
                    form.GuidValue = menuClick.GuidValue;
                    form.patternsGUID = patternsGUID;

                    showForm(form, menuClick.parentForm, menuClick.isDialog);
                }
                else if (type == 2 || type == 5)
                {
                    frmMovementFund form = new frmMovementFund();
                    form.GuidValue = menuClick.GuidValue;
                    form.patternsGUID = patternsGUID;

                    showForm(form, menuClick.parentForm, menuClick.isDialog);
                }
            }
            catch (Exception er)
            {
                ArbGlobal.addError("GalleVik769", er);
            }
        }

        // Transfer      
        private void menuTransferPatterns_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            try
            {
                string patternsGUID = menuClick.Tag;

                // The pattern GUID from Tag and GuidValue are copied onto the form before showForm
                // is called.
                frmTransferOperation form = new frmTransferOperation();
                form.GuidValue = menuClick.GuidValue;
                form.patternsGUID = patternsGUID;

                showForm(form, menuClick.parentForm, menuClick.isDialog);
            }
            catch (Exception er)
            {
                ArbGlobal.addError("GalleVik784", er);
            }
        }

        // Assemble      
        private void menuAssemblePatterns_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            try
            {
                string patternsGUID = menuClick.Tag;

                // Same flow as the transfer handler, but for assemble patterns.
                frmAssembleOperation form = new frmAssembleOperation();
                form.GuidValue = menuClick.GuidValue;
                form.patternsGUID = patternsGUID;

                showForm(form, menuClick.parentForm, menuClick.isDialog);
            }
            catch (Exception er)
            {
                ArbGlobal.addError("GalleVik784", er);
            }
        }
        // ================================================================================
        private void menuBillProcessing_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            try
            {
                // No pattern or GuidValue is passed; a new form is shown as is.
                frmBillProcessing form = new frmBillProcessing();
                showForm(form, menuClick.parentForm, menuClick.isDialog);
            }
            catch (Exception er)
            {
                ArbGlobal.addError("GalleVik785", er);
            }
        }

        private void menuBondProcessing_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            try
            {
                frmBondProcessing form = new frmBondProcessing();
                showForm(form, menuClick.parentForm, menuClick.isDialog);
            }
            catch (Exception er)
            {
                ArbGlobal.addError("GalleVik785", er);
            }
        }

        // ================================================================================

        private void menuEntryBond_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            try
            {
                // Sets the add mode, as opposed to the open mode used by menuOpenEntryBond_Click.
                // Both create the same form type.
                frmEntryBonds form = new frmEntryBonds();
                form.GuidValue = menuClick.GuidValue;
                form.typeEntryBonds = Const.TypeEntryBond.add; // Добавляем новый документ
                showForm(form, menuClick.parentForm, menuClick.isDialog);
            }
            catch (Exception er)
            {
                ArbGlobal.addError("GalleVik785", er);
            }

        }

        private void menuOpenEntryBond_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            try
            {
                // Shares the form type with menuEntryBond_Click and differs only in
                // typeEntryBonds.
                frmEntryBonds form = new frmEntryBonds();
                form.GuidValue = menuClick.GuidValue;
                form.typeEntryBonds = Const.TypeEntryBond.open; // Продолжаем работу с существующим документом
                showForm(form, menuClick.parentForm, menuClick.isDialog);
            }
            catch (Exception er)
            {
                ArbGlobal.addError("GalleVik786", er);
            }
        }
    }
}
