/*
 * Keeps each action's shortcut as editable text in public static strings and converts that text
 * into Windows Forms Keys values when asked. Each get method passes its own field to getShortcuts.
 * getShortcuts upper-cases the text, turns each Ctrl+, Shift+ and Alt+ prefix into a modifier
 * flag, and matches what is left against a fixed set of key names. Nothing is cached, so writing a
 * field or calling setDefault changes the next get result at once. Any code can write any text
 * into a field, and text the parser does not understand quietly yields fewer bits rather than an
 * error.
 */
using System;
using System.Windows.Forms;

namespace SolveRix
{
    /// <summary>
    /// Holds the configurable shortcut text for each action as static fields, and turns that text
    /// into Windows Forms Keys values. The fields are shared process-wide, so a change made
    /// anywhere affects every later get call.
    /// </summary>
    public class ArbShortcuts
    {
        /// <summary>
        /// The initial values here must match the values in setDefault. Otherwise a reset would
        /// give different shortcuts from a fresh start.
        /// </summary>
        public static string New = "F2";
        /// <summary>
        /// Search (F3) and SearchAll (Ctrl+F3) differ only by the Control flag, so Search gives
        /// Keys.F3 (0x72) and SearchAll gives 0x20072. Only a comparison of the whole value tells
        /// them apart.
        /// </summary>
        public static string Search = "F3";
        /// <summary>
        /// BillSuspension (F4) and UsageStatus (Ctrl+F4) form the same kind of pair, separated only
        /// by the Control bit.
        /// </summary>
        public static string BillSuspension = "F4";
        public static string Print = "F6";
        /// <summary>
        /// PrintLatin and Save share the F9 key. Save resolves to Keys.F9 (120, 0x78) and
        /// PrintLatin to Control | F9, which is 0x20078.
        /// </summary>
        public static string PrintLatin = "Ctrl+F9";
        /// <summary>
        /// MoveTable (F7) and ShowCustomer (Ctrl+F7) share a key code and differ only in the
        /// Control flag.
        /// </summary>
        public static string MoveTable = "F7";
        /// <summary>
        /// CloseBill (F8) and BrowseLogs (Ctrl+F8) share a key code in the same way.
        /// </summary>
        public static string CloseBill = "F8";

        public static string Save = "F9";
        /// <summary>
        /// OpenStairs (F10) and Templates (Ctrl+F10) also share a key code and differ only in the
        /// Control flag.
        /// </summary>
        public static string OpenStairs = "F10";
        public static string SaveWithoutNew = "F11";
        /// <summary>
        /// F12 is the highest function key used by these defaults, although getShortcuts also
        /// accepts F13 to F24.
        /// </summary>
        public static string ChangeCharacters = "F12";
        /// <summary>
        /// In Keys, "Add" is the numeric keypad plus key. No name maps to the main-row plus key:
        /// "Ctrl++" leaves "+" after the prefix is removed, matches nothing, and yields
        /// Keys.Control alone.
        /// </summary>
        public static string BalancingBond = "Alt+Add";
        public static string CopyNotes = "Ctrl+N";
        public static string LockProgram = "Ctrl+L";
        public static string ShowCustomer = "Ctrl+F7";
        /// <summary>
        /// DeleteRow gives Control | Delete, while DeleteCell gives Keys.Delete with no modifier
        /// bits. The two values never compare equal.
        /// </summary>
        public static string DeleteRow = "Ctrl+Delete";
        /// <summary>
        /// Letter keys are matched as single characters, so "Ctrl+I" is reduced to "I" and gives
        /// Control | Keys.I.
        /// </summary>
        public static string InsertRow = "Ctrl+I";

        /// <summary>
        /// "NUMBER" is not a key name that getShortcuts recognises, so this value resolves to
        /// Keys.Control alone.
        /// </summary>
        public static string ShortcutCalculatorPOS = "Ctrl+Number";
        public static string SearchAll = "Ctrl+F3";
        public static string CustomerScreen = "Ctrl+Shift+S";
        /// <summary>
        /// DeleteOrder (Ctrl+D) and MoveInputDiscount (Ctrl+Shift+D) share the D key code and
        /// differ only by the Shift flag.
        /// </summary>
        public static string DeleteOrder = "Ctrl+D";
        public static string MoveInputDiscount = "Ctrl+Shift+D";
        public static string MoveInputExtra = "Ctrl+Shift+E";
        /// <summary>
        /// MoveInputQty and CostBill share Q (0x51). MoveInputQty gives 0x10000 | 0x20000 | 0x51 =
        /// 0x30051, and CostBill gives 0x20051.
        /// </summary>
        public static string MoveInputQty = "Ctrl+Shift+Q";
        public static string CostBill = "Ctrl+Q";
        /// <summary>
        /// CopyForm (Ctrl+F2) and New (F2) share a key code and differ only in the Control flag.
        /// </summary>
        public static string CopyForm = "Ctrl+F2";
        public static string UsageStatus = "Ctrl+F4";
        public static string Templates = "Ctrl+F10";
        public static string DeleteCell = "Delete";

        public static string BrowseLogs = "Ctrl+F8";
        /// <summary>
        /// "TAB" is one of the named keys, so this resolves to Control | Keys.Tab.
        /// </summary>
        public static string MoveCustomer = "Ctrl+Tab";

        /// <summary>
        /// Resolves to Control | Keys.W. If two fields hold the same text, they produce equal Keys
        /// values and cannot be told apart by value.
        /// </summary>
        public static string WarehousesQuantity = "Ctrl+W";

        /// <summary>
        /// Restores every shortcut field to the same value as its initializer. Any field added to
        /// the class must also be added here, or a reset will leave it unchanged.
        /// </summary>
        public static void setDefault()
        {
            // Each assignment stands alone, so their order here has no effect. The grouping
            // differs from the declaration order, for example DeleteCell and DeleteOrder are set
            // early, without changing the result.
            New = "F2";
            Search = "F3";
            BillSuspension = "F4";
            Print = "F6";
            PrintLatin = "Ctrl+F9";
            MoveTable = "F7";
            CloseBill = "F8";
            Save = "F9";
            OpenStairs = "F10";
            SaveWithoutNew = "F11";
            ChangeCharacters = "F12";
            BalancingBond = "Alt+Add";
            CopyNotes = "Ctrl+N";
            LockProgram = "Ctrl+L";
            ShowCustomer = "Ctrl+F7";
            DeleteRow = "Ctrl+Delete";
            InsertRow = "Ctrl+I";
            DeleteCell = "Delete";
            DeleteOrder = "Ctrl+D";

            // Reset to the same text, so after a reset getShortcutCalculatorPOS still returns only
            // the Control flag, with no key code bits.
            ShortcutCalculatorPOS = "Ctrl+Number";
            SearchAll = "Ctrl+F3";
            CustomerScreen = "Ctrl+Shift+S";
            MoveInputDiscount = "Ctrl+Shift+D";
            MoveInputExtra = "Ctrl+Shift+E";
            MoveInputQty = "Ctrl+Shift+Q";
            CostBill = "Ctrl+Q";
            CopyForm = "Ctrl+F2";
            UsageStatus = "Ctrl+F4";
            Templates = "Ctrl+F10";

            BrowseLogs = "Ctrl+F8";

            MoveCustomer = "Ctrl+Tab";

            WarehousesQuantity = "Ctrl+W";
        }

        /// <summary>
        /// Each get method reads its field at call time, so it reflects any change made since
        /// startup or by setDefault.
        /// </summary>
        public static Keys getNew()
        {
            // The text is parsed on every call: a trim, an upper-case copy and up to 76 string
            // comparisons. If New has been set to null, this call throws rather than returning
            // Keys.None.
            return ArbShortcuts.getShortcuts(ArbShortcuts.New);
        }
        public static Keys getSearch()
        {
            return ArbShortcuts.getShortcuts(ArbShortcuts.Search);
        }
        public static Keys getSearchAll()
        {
            return ArbShortcuts.getShortcuts(ArbShortcuts.SearchAll);
        }
        public static Keys getBillSuspension()
        {
            return ArbShortcuts.getShortcuts(ArbShortcuts.BillSuspension);
        }
        public static Keys getPrint()
        {
            return ArbShortcuts.getShortcuts(ArbShortcuts.Print);
        }

        public static Keys getPrintLatin()
        {
            return ArbShortcuts.getShortcuts(ArbShortcuts.PrintLatin);
        }

        public static Keys getMoveTable()
        {
            return ArbShortcuts.getShortcuts(ArbShortcuts.MoveTable);
        }
        public static Keys getCloseBill()
        {
            return ArbShortcuts.getShortcuts(ArbShortcuts.CloseBill);
        }
        public static Keys getMoveCustomer()
        {
            // With the default text this returns Control | Keys.Tab.
            return ArbShortcuts.getShortcuts(ArbShortcuts.MoveCustomer);
        }
        public static Keys getWarehousesQuantity()
        {
            return ArbShortcuts.getShortcuts(ArbShortcuts.WarehousesQuantity);
        }

        public static Keys getSave()
        {
            return ArbShortcuts.getShortcuts(ArbShortcuts.Save);
        }
        public static Keys getOpenStairs()
        {
            return ArbShortcuts.getShortcuts(ArbShortcuts.OpenStairs);
        }
        public static Keys getSaveWithoutNew()
        {
            return ArbShortcuts.getShortcuts(ArbShortcuts.SaveWithoutNew);
        }
        public static Keys getChangeCharacters()
        {
            return ArbShortcuts.getShortcuts(ArbShortcuts.ChangeCharacters);
        }
        public static Keys getBalancingBond()
        {
            return ArbShortcuts.getShortcuts(ArbShortcuts.BalancingBond);
        }
        public static Keys getCopyNotes()
        {
            return ArbShortcuts.getShortcuts(ArbShortcuts.CopyNotes);
        }
        public static Keys getLockProgram()
        {
            return ArbShortcuts.getShortcuts(ArbShortcuts.LockProgram);
        }
        public static Keys getShowCustomer()
        {
            return ArbShortcuts.getShortcuts(ArbShortcuts.ShowCustomer);
        }
        public static Keys getDeleteRow()
        {
            return ArbShortcuts.getShortcuts(ArbShortcuts.DeleteRow);
        }
        public static Keys getInsertRow()
        {
            return ArbShortcuts.getShortcuts(ArbShortcuts.InsertRow);
        }
        public static Keys getDeleteCell()
        {
            // With the default text this returns Keys.Delete with no modifier bits, so it matches
            // only an unmodified Delete press.
            return ArbShortcuts.getShortcuts(ArbShortcuts.DeleteCell);
        }
        public static Keys getDeleteOrder()
        {
            return ArbShortcuts.getShortcuts(ArbShortcuts.DeleteOrder);
        }
        public static Keys getCostBill()
        {
            return ArbShortcuts.getShortcuts(ArbShortcuts.CostBill);
        }
        public static Keys getCopyForm()
        {
            return ArbShortcuts.getShortcuts(ArbShortcuts.CopyForm);
        }
        public static Keys getUsageStatus()
        {
            return ArbShortcuts.getShortcuts(ArbShortcuts.UsageStatus);
        }
        public static Keys getTemplates()
        {
            return ArbShortcuts.getShortcuts(ArbShortcuts.Templates);
        }
        public static Keys getBrowseLogs()
        {
            return ArbShortcuts.getShortcuts(ArbShortcuts.BrowseLogs);
        }
        public static Keys getShortcutCalculatorPOS()
        {
            return ArbShortcuts.getShortcuts(ArbShortcuts.ShortcutCalculatorPOS);
        }
        public static Keys getMoveInputDiscount()
        {
            return ArbShortcuts.getShortcuts(ArbShortcuts.MoveInputDiscount);
        }
        public static Keys getMoveInputExtra()
        {
            return ArbShortcuts.getShortcuts(ArbShortcuts.MoveInputExtra);
        }
        public static Keys getMoveInputQty()
        {
            return ArbShortcuts.getShortcuts(ArbShortcuts.MoveInputQty);
        }

        /// <summary>
        /// Parses text such as "Ctrl+Shift+S" into Keys.Control | Keys.Shift | Keys.S. Matching
        /// ignores case and surrounding spaces. A null argument throws at Trim. Text with no
        /// recognised key name returns only the modifier flags found, or Keys.None. For example,
        /// "Alt+Add" gives Keys.Alt | Keys.Add.
        /// </summary>
        public static Keys getShortcuts(string shortcut)
        {
            // Starting from Keys.None means that empty text, text of only spaces (trimmed to ""),
            // and text with nothing recognised all return 0.
            Keys encode = Keys.None;
            // The input is upper-cased first so that the checks below only need to handle the
            // upper-case forms.
            shortcut = shortcut.Trim().ToUpperInvariant();

            // Each modifier prefix is removed before the key name is compared, so "CTRL+SHIFT+D"
            // is left as "D". Replace removes every occurrence, and a modifier can appear anywhere
            // in the text.
            if (shortcut.IndexOf("CTRL+") >= 0)
            {
                // Only the exact prefix "CTRL+" counts. "Control+F2", or "Ctrl + F2" with spaces
                // inside (Trim removes only the outer ones), keeps its modifier text, so neither a
                // flag nor the key matches and the result is Keys.None.
                shortcut = shortcut.Replace("CTRL+", "");
                // Keys.Control is the flag 0x20000 in the upper bits, so it combines with any key
                // code without overlapping it.
                encode |= Keys.Control;
            }
            // Ctrl+ has already been removed, so modifiers may appear in any order. "Shift+Ctrl+E"
            // becomes "SHIFT+E" after the first step and "E" here, giving the same value as
            // "Ctrl+Shift+E".
            if (shortcut.IndexOf("SHIFT+") >= 0)
            {
                shortcut = shortcut.Replace("SHIFT+", "");
                // OR-ing a flag that is already set changes nothing, so "Shift+Shift+S" gives the
                // same value as "Shift+S".
                encode |= Keys.Shift;
            }
            // Text that ends in modifiers with no key, such as "Ctrl+Alt+", is reduced to "" by
            // this step. It returns Control | Alt with no key code.
            if (shortcut.IndexOf("ALT+") >= 0)
            {
                shortcut = shortcut.Replace("ALT+", "");
                // Keys.Alt is 0x40000. Combined with Add (0x6B), the BalancingBond default gives
                // 0x4006B.
                encode |= Keys.Alt;
            }

            // The remainder must equal one name exactly. Anything else, such as leftover text or
            // an unknown name, adds no key code. Digits map to the top-row keys D0 to D9, and
            // "NUMPADn" maps to the keypad keys.
            if (shortcut.Equals("F1"))
                encode |= Keys.F1;
            else if (shortcut.Equals("F2"))
                encode |= Keys.F2;
            else if (shortcut.Equals("F3"))
                encode |= Keys.F3;
            else if (shortcut.Equals("F4"))
                encode |= Keys.F4;
            else if (shortcut.Equals("F5"))
                encode |= Keys.F5;
            else if (shortcut.Equals("F6"))
                encode |= Keys.F6;
            else if (shortcut.Equals("F7"))
                encode |= Keys.F7;
            else if (shortcut.Equals("F8"))
                encode |= Keys.F8;
            else if (shortcut.Equals("F9"))
                encode |= Keys.F9;
            else if (shortcut.Equals("F10"))
                encode |= Keys.F10;
            else if (shortcut.Equals("F11"))
                encode |= Keys.F11;
            else if (shortcut.Equals("F12"))
                encode |= Keys.F12;
            else if (shortcut.Equals("F13"))
                encode |= Keys.F13;
            else if (shortcut.Equals("F14"))
                encode |= Keys.F14;
            else if (shortcut.Equals("F15"))
                encode |= Keys.F15;
            else if (shortcut.Equals("F16"))
                encode |= Keys.F16;
            else if (shortcut.Equals("F17"))
                encode |= Keys.F17;
            else if (shortcut.Equals("F18"))
                encode |= Keys.F18;
            else if (shortcut.Equals("F19"))
                encode |= Keys.F19;
            else if (shortcut.Equals("F20"))
                encode |= Keys.F20;
            else if (shortcut.Equals("F21"))
                encode |= Keys.F21;
            else if (shortcut.Equals("F22"))
                encode |= Keys.F22;
            else if (shortcut.Equals("F23"))
                encode |= Keys.F23;
            else if (shortcut.Equals("F24"))
                encode |= Keys.F24;
            else if (shortcut.Equals("A"))
                encode |= Keys.A;
            else if (shortcut.Equals("B"))
                encode |= Keys.B;
            else if (shortcut.Equals("C"))
                encode |= Keys.C;
            else if (shortcut.Equals("D"))
                encode |= Keys.D;
            else if (shortcut.Equals("E"))
                encode |= Keys.E;
            else if (shortcut.Equals("F"))
                encode |= Keys.F;
            else if (shortcut.Equals("G"))
                encode |= Keys.G;
            else if (shortcut.Equals("H"))
                encode |= Keys.H;
            else if (shortcut.Equals("I"))
                encode |= Keys.I;
            else if (shortcut.Equals("J"))
                encode |= Keys.J;
            else if (shortcut.Equals("K"))
                encode |= Keys.K;
            else if (shortcut.Equals("L"))
                encode |= Keys.L;
            else if (shortcut.Equals("M"))
                encode |= Keys.M;
            else if (shortcut.Equals("N"))
                encode |= Keys.N;
            else if (shortcut.Equals("O"))
                encode |= Keys.O;
            else if (shortcut.Equals("P"))
                encode |= Keys.P;
            else if (shortcut.Equals("Q"))
                encode |= Keys.Q;
            else if (shortcut.Equals("R"))
                encode |= Keys.R;
            else if (shortcut.Equals("S"))
                encode |= Keys.S;
            else if (shortcut.Equals("T"))
                encode |= Keys.T;
            else if (shortcut.Equals("U"))
                encode |= Keys.U;
            else if (shortcut.Equals("V"))
                encode |= Keys.V;
            else if (shortcut.Equals("W"))
                encode |= Keys.W;
            else if (shortcut.Equals("X"))
                encode |= Keys.X;
            else if (shortcut.Equals("Y"))
                encode |= Keys.Y;
            else if (shortcut.Equals("Z"))
                encode |= Keys.Z;
            else if (shortcut.Equals("NUMPAD0"))
                encode |= Keys.NumPad0;
            else if (shortcut.Equals("NUMPAD1"))
                encode |= Keys.NumPad1;
            else if (shortcut.Equals("NUMPAD2"))
                encode |= Keys.NumPad2;
            else if (shortcut.Equals("NUMPAD3"))
                encode |= Keys.NumPad3;
            else if (shortcut.Equals("NUMPAD4"))
                encode |= Keys.NumPad4;
            else if (shortcut.Equals("NUMPAD5"))
                encode |= Keys.NumPad5;
            else if (shortcut.Equals("NUMPAD6"))
                encode |= Keys.NumPad6;
            else if (shortcut.Equals("NUMPAD7"))
                encode |= Keys.NumPad7;
            else if (shortcut.Equals("NUMPAD8"))
                encode |= Keys.NumPad8;
            else if (shortcut.Equals("NUMPAD9"))
                encode |= Keys.NumPad9;
            else if (shortcut.Equals("0"))
                encode |= Keys.D0;
            else if (shortcut.Equals("1"))
                encode |= Keys.D1;
            else if (shortcut.Equals("2"))
                encode |= Keys.D2;
            else if (shortcut.Equals("3"))
                encode |= Keys.D3;
            else if (shortcut.Equals("4"))
                encode |= Keys.D4;
            else if (shortcut.Equals("5"))
                encode |= Keys.D5;
            else if (shortcut == "6")
                encode |= Keys.D6;
            else if (shortcut.Equals("7"))
                encode |= Keys.D7;
            else if (shortcut.Equals("8"))
                encode |= Keys.D8;
            else if (shortcut.Equals("9"))
                encode |= Keys.D9;
            else if (shortcut.Equals("DELETE"))
                encode |= Keys.Delete;
            else if (shortcut.Equals("ADD"))
                encode |= Keys.Add;
            else if (shortcut.Equals("SUBTRACT"))
                encode |= Keys.Subtract;
            else if (shortcut.Equals("MULTIPLY"))
                encode |= Keys.Multiply;
            else if (shortcut.Equals("DIVIDE"))
                encode |= Keys.Divide;
            else if (shortcut.Equals("TAB"))
                encode |= Keys.Tab;




            // This is a bit combination, not a single key. Compare it with the full KeyData of a
            // key event, including the modifiers.
            return encode;
        }


    }
}
