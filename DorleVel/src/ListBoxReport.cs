/*
 * Holds the column layout of a report and shows it as a checked list in which the user picks which
 * columns appear. Callers reset the layout with startColBody and startColTotal, then register body
 * and total columns through the add methods, which fill two fixed arrays from slot 1 upward, each
 * with its own counter. reloadBox copies the visible, non-companion body columns into Items.
 * writeBox, writeReg, readReg and deleteReg then move each item's check state between the list,
 * the column arrays and the registry. The isView methods tell, per slot, whether a column is
 * shown, folding in the "CurrencyDef" companion columns that the currency methods insert just
 * before their main column.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Data;
using System.Data.SqlClient;

using SolveRix;
using QuasaLin;
using System.Drawing;

namespace DorleVel
{
    public class ListBoxReport : MiderexCheckedListBox
    {
        /// <summary>
        /// Index of the last filled slot in colBody, not a count: each add method increments it
        /// before storing, so slot 0 stays null and the first column lands in slot 1. A value of 0
        /// means no body column has been added, which OnDrawItem checks.
        /// </summary>
        public int indexColBody = 0;
        /// <summary>
        /// Same rule as indexColBody, for colTotal; writeBox scans slots 0 through this value
        /// inclusive.
        /// </summary>
        public int indexColTotal = 0;
        /// <summary>
        /// Set to true only by addColumnColor, once the hidden BackColor and FontColor columns are
        /// stored.
        /// </summary>
        public bool isColorRow = false;
        /// <summary>
        /// Read by isViewBody and isViewTotal: while false, every "CurrencyDef" companion slot
        /// reports as not shown, whatever the state of its main column.
        /// </summary>
        public bool isShowCurrencyDef = false;

        /// <summary>
        /// Fixed at 100 slots; with slot 0 unused, at most 99 body columns fit, and an add that
        /// would write slot 100 throws IndexOutOfRangeException, which the add methods do not
        /// catch. After reloadBox the same entry objects sit in Items, so flags written through
        /// either side are seen by both.
        /// </summary>
        public ArbDBClass.FieldReport[] colBody = new ArbDBClass.FieldReport[100];
        /// <summary>
        /// Total columns, with the same 100-slot limit; they are never put in the list, and their
        /// isView is driven by the listed body item whose Field equals their FieldHold.
        /// </summary>
        public ArbDBClass.FieldReport[] colTotal = new ArbDBClass.FieldReport[100];

        /// <summary>
        /// The explicit base() call runs the MiderexCheckedListBox constructor before the empty
        /// InitializeComponent.
        /// </summary>
        public ListBoxReport():base()
        {
            InitializeComponent();
        }
        private void InitializeComponent()
        {
        }
        /// <summary>
        /// Stores without bounds checks or counter updates; the add methods call it after
        /// incrementing indexColBody, and a direct call with a higher index leaves the counter
        /// behind, so loops that scan up to indexColBody skip that slot.
        /// </summary>
        public void AddColsBody(int col, ArbDBClass.FieldReport dbCol)
        {
            colBody[col] = dbCol;
        }
        /// <summary>
        /// Total-side counterpart of AddColsBody, with the same behaviour toward indexColTotal.
        /// </summary>
        public void AddColsTotal(int col, ArbDBClass.FieldReport dbCol)
        {
            colTotal[col] = dbCol;
        }
        /// <summary>
        /// Run before building a new body layout: it rewinds the counter to 0 and nulls every slot,
        /// so columns from an earlier layout cannot survive in slots the new one does not reach.
        /// Items already in the list stay until reloadBox is called.
        /// </summary>
        public void startColBody()
        {
            indexColBody = 0;
            for (int i = 0; i < colBody.Length; i++)
            {
                colBody[i] = null;
            }
        }
        /// <summary>
        /// Clears the total layout the same way; call it before a fresh series of addTotal calls.
        /// </summary>
        public void startColTotal()
        {
            indexColTotal = 0;
            for (int i = 0; i < colTotal.Length; i++)
            {
                colTotal[i] = null;
            }
        }

        /// <summary>
        /// Registers a hidden key column: isVisible false and width 0 keep it out of reloadBox and
        /// writeBox and make isViewBody report false for it. Text is the raw field name rather than
        /// a getLang result. The stored entry is returned, so callers can set further properties on
        /// the same object held in colBody.
        /// </summary>
        public ArbDBClass.FieldReport addColumnGuid(string field)
        {
            indexColBody++;
            ArbDBClass.FieldReport dbColFieldStr = new ArbDBClass.FieldReport();
            dbColFieldStr.Field = field;
            dbColFieldStr.Text = field;
            dbColFieldStr.TypeField = ArbDBClass.TypeFieldReport.Text;
            dbColFieldStr.isVisible = false;
            dbColFieldStr.Width = 0;
            AddColsBody(indexColBody, dbColFieldStr);
            return dbColFieldStr;
        }
        public ArbDBClass.FieldReport addColumnPos(string field)
        {
            indexColBody++;
            ArbDBClass.FieldReport dbColFieldStr = new ArbDBClass.FieldReport();
            dbColFieldStr.Field = field;
            dbColFieldStr.Text = field;
            dbColFieldStr.TypeField = ArbDBClass.TypeFieldReport.PosGUID;
            dbColFieldStr.isVisible = false;
            dbColFieldStr.Width = 0;
            AddColsBody(indexColBody, dbColFieldStr);
            return dbColFieldStr;
        }
        /// <summary>
        /// This and each add method down to addColumnBondPos repeat the hidden pattern of
        /// addColumnGuid, differing only in the TypeField stored; each takes the next slot, so call
        /// order sets slot order in colBody.
        /// </summary>
        public ArbDBClass.FieldReport addColumnBill(string field)
        {
            indexColBody++;
            ArbDBClass.FieldReport dbColFieldStr = new ArbDBClass.FieldReport();
            dbColFieldStr.Field = field;
            dbColFieldStr.Text = field;
            dbColFieldStr.TypeField = ArbDBClass.TypeFieldReport.BillGUID;
            dbColFieldStr.isVisible = false;
            dbColFieldStr.Width = 0;
            AddColsBody(indexColBody, dbColFieldStr);
            return dbColFieldStr;
        }
        public ArbDBClass.FieldReport addColumnManufacturingForm(string field)
        {
            indexColBody++;
            ArbDBClass.FieldReport dbColFieldStr = new ArbDBClass.FieldReport();
            dbColFieldStr.Field = field;
            dbColFieldStr.Text = field;
            dbColFieldStr.TypeField = ArbDBClass.TypeFieldReport.ManufacturingFormGUID;
            dbColFieldStr.isVisible = false;
            dbColFieldStr.Width = 0;
            AddColsBody(indexColBody, dbColFieldStr);
            return dbColFieldStr;
        }
        public ArbDBClass.FieldReport addColumnManufacturingOperation(string field)
        {
            indexColBody++;
            ArbDBClass.FieldReport dbColFieldStr = new ArbDBClass.FieldReport();
            dbColFieldStr.Field = field;
            dbColFieldStr.Text = field;
            dbColFieldStr.TypeField = ArbDBClass.TypeFieldReport.ManufacturingOperationGUID;
            dbColFieldStr.isVisible = false;
            dbColFieldStr.Width = 0;
            AddColsBody(indexColBody, dbColFieldStr);
            return dbColFieldStr;
        }
        public ArbDBClass.FieldReport addColumnFieldCustomize(string field)
        {
            indexColBody++;
            ArbDBClass.FieldReport dbColFieldStr = new ArbDBClass.FieldReport();
            dbColFieldStr.Field = field;
            dbColFieldStr.Text = field;
            dbColFieldStr.TypeField = ArbDBClass.TypeFieldReport.FieldCustomizeGUID;
            dbColFieldStr.isVisible = false;
            dbColFieldStr.Width = 0;
            AddColsBody(indexColBody, dbColFieldStr);
            return dbColFieldStr;
        }
        public ArbDBClass.FieldReport addColumnMat(string field)
        {
            indexColBody++;
            ArbDBClass.FieldReport dbColFieldStr = new ArbDBClass.FieldReport();
            dbColFieldStr.Field = field;
            dbColFieldStr.Text = field;
            dbColFieldStr.TypeField = ArbDBClass.TypeFieldReport.MatGUID;
            dbColFieldStr.isVisible = false;
            dbColFieldStr.Width = 0;
            AddColsBody(indexColBody, dbColFieldStr);
            return dbColFieldStr;
        }
        public ArbDBClass.FieldReport addColumnAcc(string field)
        {
            indexColBody++;
            ArbDBClass.FieldReport dbColFieldStr = new ArbDBClass.FieldReport();
            dbColFieldStr.Field = field;
            dbColFieldStr.Text = field;
            dbColFieldStr.TypeField = ArbDBClass.TypeFieldReport.AccGUID;
            dbColFieldStr.isVisible = false;
            dbColFieldStr.Width = 0;
            AddColsBody(indexColBody, dbColFieldStr);
            return dbColFieldStr;
        }
        public ArbDBClass.FieldReport addColumnReconciliation(string field)
        {
            indexColBody++;
            ArbDBClass.FieldReport dbColFieldStr = new ArbDBClass.FieldReport();
            dbColFieldStr.Field = field;
            dbColFieldStr.Text = field;
            dbColFieldStr.TypeField = ArbDBClass.TypeFieldReport.ReconciliationGUID;
            dbColFieldStr.isVisible = false;
            dbColFieldStr.Width = 0;
            AddColsBody(indexColBody, dbColFieldStr);
            return dbColFieldStr;
        }
        public ArbDBClass.FieldReport addColumnCust(string field)
        {
            indexColBody++;
            ArbDBClass.FieldReport dbColFieldStr = new ArbDBClass.FieldReport();
            dbColFieldStr.Field = field;
            dbColFieldStr.Text = field;
            dbColFieldStr.TypeField = ArbDBClass.TypeFieldReport.CustGUID;
            dbColFieldStr.isVisible = false;
            dbColFieldStr.Width = 0;
            AddColsBody(indexColBody, dbColFieldStr);
            return dbColFieldStr;
        }
        public ArbDBClass.FieldReport addColumnLocation(string field)
        {
            indexColBody++;
            ArbDBClass.FieldReport dbColFieldStr = new ArbDBClass.FieldReport();
            dbColFieldStr.Field = field;
            dbColFieldStr.Text = field;
            dbColFieldStr.TypeField = ArbDBClass.TypeFieldReport.Location;
            dbColFieldStr.isVisible = false;
            dbColFieldStr.Width = 0;
            AddColsBody(indexColBody, dbColFieldStr);
            return dbColFieldStr;
        }
        public ArbDBClass.FieldReport addColumnCard(string field)
        {
            indexColBody++;
            ArbDBClass.FieldReport dbColFieldStr = new ArbDBClass.FieldReport();
            dbColFieldStr.Field = field;
            dbColFieldStr.Text = field;
            dbColFieldStr.TypeField = ArbDBClass.TypeFieldReport.CardGUID;
            dbColFieldStr.isVisible = false;
            dbColFieldStr.Width = 0;
            AddColsBody(indexColBody, dbColFieldStr);
            return dbColFieldStr;
        }
        public ArbDBClass.FieldReport addColumnEmployee(string field)
        {
            indexColBody++;
            ArbDBClass.FieldReport dbColFieldStr = new ArbDBClass.FieldReport();
            dbColFieldStr.Field = field;
            dbColFieldStr.Text = field;
            dbColFieldStr.TypeField = ArbDBClass.TypeFieldReport.EmployeeGUID;
            dbColFieldStr.isVisible = false;
            dbColFieldStr.Width = 0;
            AddColsBody(indexColBody, dbColFieldStr);
            return dbColFieldStr;
        }
        public ArbDBClass.FieldReport addColumnPermanence10(string field)
        {
            indexColBody++;
            ArbDBClass.FieldReport dbColFieldStr = new ArbDBClass.FieldReport();
            dbColFieldStr.Field = field;
            dbColFieldStr.Text = field;
            dbColFieldStr.TypeField = ArbDBClass.TypeFieldReport.Permanence10GUID;
            dbColFieldStr.isVisible = false;
            dbColFieldStr.Width = 0;
            AddColsBody(indexColBody, dbColFieldStr);
            return dbColFieldStr;
        }
        public ArbDBClass.FieldReport addColumnPermanence11(string field)
        {
            indexColBody++;
            ArbDBClass.FieldReport dbColFieldStr = new ArbDBClass.FieldReport();
            dbColFieldStr.Field = field;
            dbColFieldStr.Text = field;
            dbColFieldStr.TypeField = ArbDBClass.TypeFieldReport.Permanence11GUID;
            dbColFieldStr.isVisible = false;
            dbColFieldStr.Width = 0;
            AddColsBody(indexColBody, dbColFieldStr);
            return dbColFieldStr;
        }
        public ArbDBClass.FieldReport addColumnPermanence20(string field)
        {
            indexColBody++;
            ArbDBClass.FieldReport dbColFieldStr = new ArbDBClass.FieldReport();
            dbColFieldStr.Field = field;
            dbColFieldStr.Text = field;
            dbColFieldStr.TypeField = ArbDBClass.TypeFieldReport.Permanence20GUID;
            dbColFieldStr.isVisible = false;
            dbColFieldStr.Width = 0;
            AddColsBody(indexColBody, dbColFieldStr);
            return dbColFieldStr;
        }
        public ArbDBClass.FieldReport addColumnPermanence21(string field)
        {
            indexColBody++;
            ArbDBClass.FieldReport dbColFieldStr = new ArbDBClass.FieldReport();
            dbColFieldStr.Field = field;
            dbColFieldStr.Text = field;
            dbColFieldStr.TypeField = ArbDBClass.TypeFieldReport.Permanence21GUID;
            dbColFieldStr.isVisible = false;
            dbColFieldStr.Width = 0;
            AddColsBody(indexColBody, dbColFieldStr);
            return dbColFieldStr;
        }
        public ArbDBClass.FieldReport addColumnEntry(string field)
        {
            indexColBody++;
            ArbDBClass.FieldReport dbColFieldStr = new ArbDBClass.FieldReport();
            dbColFieldStr.Field = field;
            dbColFieldStr.Text = field;
            dbColFieldStr.TypeField = ArbDBClass.TypeFieldReport.EntryGUID;
            dbColFieldStr.isVisible = false;
            dbColFieldStr.Width = 0;
            AddColsBody(indexColBody, dbColFieldStr);
            return dbColFieldStr;
        }
        /// <summary>
        /// Registers a hidden BondGUID column like the other key methods; the code stores a column
        /// and deletes nothing.
        /// </summary>
        public ArbDBClass.FieldReport addColumnBond_Delete(string field)
        {
            indexColBody++;
            ArbDBClass.FieldReport dbColFieldStr = new ArbDBClass.FieldReport();
            dbColFieldStr.Field = field;
            dbColFieldStr.Text = field;
            dbColFieldStr.TypeField = ArbDBClass.TypeFieldReport.BondGUID;
            dbColFieldStr.isVisible = false;
            dbColFieldStr.Width = 0;
            AddColsBody(indexColBody, dbColFieldStr);
            return dbColFieldStr;
        }
        public ArbDBClass.FieldReport addColumnBondPos(string field)
        {
            indexColBody++;
            ArbDBClass.FieldReport dbColFieldStr = new ArbDBClass.FieldReport();
            dbColFieldStr.Field = field;
            dbColFieldStr.Text = field;
            dbColFieldStr.TypeField = ArbDBClass.TypeFieldReport.BondPosGUID;
            dbColFieldStr.isVisible = false;
            dbColFieldStr.Width = 0;
            AddColsBody(indexColBody, dbColFieldStr);
            return dbColFieldStr;
        }
        /// <summary>
        /// Adds two hidden columns in a fixed order, BackColor in slot n+1 and FontColor in n+2,
        /// and returns neither. The field names are fixed, so a second call stores another pair
        /// with the same names. Example: after three columns the pair lands in slots 4 and 5 and
        /// indexColBody becomes 5.
        /// </summary>
        public void addColumnColor()
        {
            indexColBody++;
            ArbDBClass.FieldReport dbColFieldStr = new ArbDBClass.FieldReport();
            dbColFieldStr.Field = "BackColor";
            dbColFieldStr.Text = "BackColor";
            dbColFieldStr.TypeField = ArbDBClass.TypeFieldReport.BackColor;
            dbColFieldStr.isVisible = false;
            dbColFieldStr.Width = 0;
            AddColsBody(indexColBody, dbColFieldStr);
            indexColBody++;
            ArbDBClass.FieldReport dbColFieldStr2 = new ArbDBClass.FieldReport();
            dbColFieldStr2.Field = "FontColor";
            dbColFieldStr2.Text = "FontColor";
            dbColFieldStr2.TypeField = ArbDBClass.TypeFieldReport.FontColor;
            dbColFieldStr2.isVisible = false;
            dbColFieldStr2.Width = 0;
            AddColsBody(indexColBody, dbColFieldStr2);
            isColorRow = true;
        }
        /// <summary>
        /// Visible columns differ from hidden ones: Title keeps the raw title, Text holds
        /// ArbGlobal.getLang(title) for display in the list, and the caller's width is stored.
        /// isView is not set here, so the first check state shown by reloadBox is whatever
        /// FieldReport starts with.
        /// </summary>
        public ArbDBClass.FieldReport addColumnInt(double width, string field, string title)
        {
            indexColBody++;
            ArbDBClass.FieldReport dbColFieldStr = new ArbDBClass.FieldReport();
            dbColFieldStr.Field = field;
            dbColFieldStr.Title = title;
            dbColFieldStr.Text = SolveRix.ArbGlobal.getLang(title);
            dbColFieldStr.TypeField = ArbDBClass.TypeFieldReport.Int;
            dbColFieldStr.isVisible = true;
            dbColFieldStr.Width = width;
            AddColsBody(indexColBody, dbColFieldStr);
            return dbColFieldStr;
        }
        /// <summary>
        /// This and the visible add methods through addColumnPrice follow addColumnInt exactly,
        /// changing only TypeField (Text, Lang, Date, Time, IntToTime, TimeS, Qty and Price).
        /// </summary>
        public ArbDBClass.FieldReport addColumnStr(double width, string field, string title)
        {
            indexColBody++;
            ArbDBClass.FieldReport dbColFieldStr = new ArbDBClass.FieldReport();
            dbColFieldStr.Field = field;
            dbColFieldStr.Title = title;
            dbColFieldStr.Text = SolveRix.ArbGlobal.getLang(title);
            dbColFieldStr.TypeField = ArbDBClass.TypeFieldReport.Text;
            dbColFieldStr.isVisible = true;
            dbColFieldStr.Width = width;
            AddColsBody(indexColBody, dbColFieldStr);
            return dbColFieldStr;
        }
        public ArbDBClass.FieldReport addColumnLang1(double width, string field, string title)
        {
            indexColBody++;
            ArbDBClass.FieldReport dbColFieldStr = new ArbDBClass.FieldReport();
            dbColFieldStr.Field = field;
            dbColFieldStr.Title = title;
            dbColFieldStr.Text = SolveRix.ArbGlobal.getLang(title);
            dbColFieldStr.TypeField = ArbDBClass.TypeFieldReport.Lang;
            dbColFieldStr.isVisible = true;
            dbColFieldStr.Width = width;
            AddColsBody(indexColBody, dbColFieldStr);
            return dbColFieldStr;
        }
        public ArbDBClass.FieldReport addColumnDate(double width, string field, string title)
        {
            indexColBody++;
            ArbDBClass.FieldReport dbColFieldStr = new ArbDBClass.FieldReport();
            dbColFieldStr.Field = field;
            dbColFieldStr.Title = title;
            dbColFieldStr.Text = SolveRix.ArbGlobal.getLang(title);
            dbColFieldStr.TypeField = ArbDBClass.TypeFieldReport.Date;
            dbColFieldStr.isVisible = true;
            dbColFieldStr.Width = width;
            AddColsBody(indexColBody, dbColFieldStr);
            return dbColFieldStr;
        }
        public ArbDBClass.FieldReport addColumnTime(double width, string field, string title)
        {
            indexColBody++;
            ArbDBClass.FieldReport dbColFieldStr = new ArbDBClass.FieldReport();
            dbColFieldStr.Field = field;
            dbColFieldStr.Title = title;
            dbColFieldStr.Text = SolveRix.ArbGlobal.getLang(title);
            dbColFieldStr.TypeField = ArbDBClass.TypeFieldReport.Time;
            dbColFieldStr.isVisible = true;
            dbColFieldStr.Width = width;
            AddColsBody(indexColBody, dbColFieldStr);
            return dbColFieldStr;
        }
        public ArbDBClass.FieldReport addColumnIntToTime(double width, string field, string title)
        {
            indexColBody++;
            ArbDBClass.FieldReport dbColFieldStr = new ArbDBClass.FieldReport();
            dbColFieldStr.Field = field;
            dbColFieldStr.Title = title;
            dbColFieldStr.Text = SolveRix.ArbGlobal.getLang(title);
            dbColFieldStr.TypeField = ArbDBClass.TypeFieldReport.IntToTime;
            dbColFieldStr.isVisible = true;
            dbColFieldStr.Width = width;
            AddColsBody(indexColBody, dbColFieldStr);
            return dbColFieldStr;
        }
        public ArbDBClass.FieldReport addColumnTimeS(double width, string field, string title)
        {
            indexColBody++;
            ArbDBClass.FieldReport dbColFieldStr = new ArbDBClass.FieldReport();
            dbColFieldStr.Field = field;
            dbColFieldStr.Title = title;
            dbColFieldStr.Text = SolveRix.ArbGlobal.getLang(title);
            dbColFieldStr.TypeField = ArbDBClass.TypeFieldReport.TimeS;
            dbColFieldStr.isVisible = true;
            dbColFieldStr.Width = width;
            AddColsBody(indexColBody, dbColFieldStr);
            return dbColFieldStr;
        }
        public ArbDBClass.FieldReport addColumnQty(double width, string field, string title)
        {
            indexColBody++;
            ArbDBClass.FieldReport dbColFieldStr = new ArbDBClass.FieldReport();
            dbColFieldStr.Field = field;
            dbColFieldStr.Title = title;
            dbColFieldStr.Text = SolveRix.ArbGlobal.getLang(title);
            dbColFieldStr.TypeField = ArbDBClass.TypeFieldReport.Qty;
            dbColFieldStr.isVisible = true;
            dbColFieldStr.Width = width;
            AddColsBody(indexColBody, dbColFieldStr);
            return dbColFieldStr;
        }
        public ArbDBClass.FieldReport addColumnPrice(double width, string field, string title)
        {
            indexColBody++;
            ArbDBClass.FieldReport dbColFieldStr = new ArbDBClass.FieldReport();
            dbColFieldStr.Field = field;
            dbColFieldStr.Title = title;
            dbColFieldStr.Text = SolveRix.ArbGlobal.getLang(title);
            dbColFieldStr.TypeField = ArbDBClass.TypeFieldReport.Price;
            dbColFieldStr.isVisible = true;
            dbColFieldStr.Width = width;
            AddColsBody(indexColBody, dbColFieldStr);
            return dbColFieldStr;
        }
        /// <summary>
        /// Defaults isZero to false; like the full overload, it returns the main column, not the
        /// companion.
        /// </summary>
        public ArbDBClass.FieldReport addColumnCurrencyDef(double width, string field, string title)
        {
            return addColumnCurrencyDef(width, field, title, false);
        }

        /// <summary>
        /// Inserts two adjacent columns: first a companion in slot n+1 with Field suffixed
        /// "CurrencyDef" and isCurrencyDef set, then the main column in n+2. isViewBody needs this
        /// adjacency, since for a companion slot it reads the flags of the next slot. Example: with
        /// four columns already stored, field "Amount" puts "AmountCurrencyDef" in slot 5 and
        /// "Amount" in slot 6, and indexColBody ends at 6.
        /// </summary>
        public ArbDBClass.FieldReport addColumnCurrencyDef(double width, string field, string title, bool isZero)
        {
            indexColBody++;
            ArbDBClass.FieldReport dbColFieldStrDef = new ArbDBClass.FieldReport();
            dbColFieldStrDef.Field = field+"CurrencyDef";
            dbColFieldStrDef.Title = title+" Default";
            // The " Default" suffix is appended before translation, so getLang receives the
            // combined string, not the bare title.
            dbColFieldStrDef.Text = SolveRix.ArbGlobal.getLang(title+" Default");
            dbColFieldStrDef.TypeField = ArbDBClass.TypeFieldReport.Price;
            dbColFieldStrDef.isVisible = true;
            // reloadBox skips entries with this flag, so the companion never appears in the list
            // and has no check box of its own.
            dbColFieldStrDef.isCurrencyDef = true;
            dbColFieldStrDef.Width = width;
            // Both columns get the same width and isZero from the caller.
            dbColFieldStrDef.isZero = isZero;
            AddColsBody(indexColBody, dbColFieldStrDef);

            indexColBody++;
            ArbDBClass.FieldReport dbColFieldStr = new ArbDBClass.FieldReport();
            dbColFieldStr.Field = field;
            dbColFieldStr.Title = title;
            dbColFieldStr.Text = SolveRix.ArbGlobal.getLang(title);
            dbColFieldStr.TypeField = ArbDBClass.TypeFieldReport.Price;
            dbColFieldStr.isVisible = true;
            dbColFieldStr.Width = width;
            dbColFieldStr.isZero = isZero;
            AddColsBody(indexColBody, dbColFieldStr);
            return dbColFieldStr;
        }
        /// <summary>
        /// Overload that passes the field name as FieldHold, so the total follows the listed body
        /// column of the same name.
        /// </summary>
        public ArbDBClass.FieldReport addTotalStr(double width, string field, string title)
        {
            return addTotalStr(width, field, field, title);
        }
        /// <summary>
        /// Total columns go into colTotal and are never listed. FieldHold names the body item whose
        /// check state writeBox copies into this total's isView. Example: addTotalStr(80,
        /// "SumName", "Name", "Total") makes the total follow whether the "Name" body column is
        /// checked.
        /// </summary>
        public ArbDBClass.FieldReport addTotalStr(double width, string field, string fieldHold, string title)
        {
            indexColTotal++;
            ArbDBClass.FieldReport dbColFieldStr = new ArbDBClass.FieldReport();
            dbColFieldStr.Field = field;
            dbColFieldStr.FieldHold = fieldHold;
            dbColFieldStr.Title = title;
            dbColFieldStr.Text = SolveRix.ArbGlobal.getLang(title);
            dbColFieldStr.TypeField = ArbDBClass.TypeFieldReport.Text;
            dbColFieldStr.isVisible = true;
            dbColFieldStr.Width = width;
            AddColsTotal(indexColTotal, dbColFieldStr);
            return dbColFieldStr;
        }
        /// <summary>
        /// Lang-typed total; as with addTotalStr, the shorter overload passes field as FieldHold.
        /// </summary>
        public ArbDBClass.FieldReport addTotalLang1(double width, string field, string title)
        {
            return addTotalLang1(width, field, field, title);
        }
        public ArbDBClass.FieldReport addTotalLang1(double width, string field, string fieldHold, string title)
        {
            indexColTotal++;
            ArbDBClass.FieldReport dbColFieldStr = new ArbDBClass.FieldReport();
            dbColFieldStr.Field = field;
            dbColFieldStr.FieldHold = fieldHold;
            dbColFieldStr.Title = title;
            dbColFieldStr.Text = SolveRix.ArbGlobal.getLang(title);
            dbColFieldStr.TypeField = ArbDBClass.TypeFieldReport.Lang;
            dbColFieldStr.isVisible = true;
            dbColFieldStr.Width = width;
            AddColsTotal(indexColTotal, dbColFieldStr);
            return dbColFieldStr;
        }
        /// <summary>
        /// Price totals here and Qty totals further down follow the same pattern as addTotalStr,
        /// each with a shorter overload that reuses field as FieldHold.
        /// </summary>
        public ArbDBClass.FieldReport addTotalPrice(double width, string field, string title)
        {
            return addTotalPrice(width, field, field, title);
        }
        public ArbDBClass.FieldReport addTotalPrice(double width, string field, string fieldHold, string title)
        {
            indexColTotal++;
            ArbDBClass.FieldReport dbColFieldStr = new ArbDBClass.FieldReport();
            dbColFieldStr.Field = field;
            dbColFieldStr.FieldHold = fieldHold;
            dbColFieldStr.Title = title;
            dbColFieldStr.Text = SolveRix.ArbGlobal.getLang(title);
            dbColFieldStr.TypeField = ArbDBClass.TypeFieldReport.Price;
            dbColFieldStr.isVisible = true;
            dbColFieldStr.Width = width;
            AddColsTotal(indexColTotal, dbColFieldStr);
            return dbColFieldStr;
        }
        /// <summary>
        /// Mirrors addColumnCurrencyDef on the total side: the companion takes slot n+1, with both
        /// Field and FieldHold suffixed "CurrencyDef", and the main total takes n+2, the adjacency
        /// isViewTotal needs. No overload without fieldHold exists.
        /// </summary>
        public ArbDBClass.FieldReport addTotalCurrencyDef(double width, string field, string fieldHold, string title)
        {
            indexColTotal++;
            ArbDBClass.FieldReport dbColFieldStrDef = new ArbDBClass.FieldReport();
            dbColFieldStrDef.Field = field + "CurrencyDef";
            // isViewTotal on this companion slot reads the next slot's flags, not this entry's own
            // isView.
            dbColFieldStrDef.FieldHold = fieldHold + "CurrencyDef";
            dbColFieldStrDef.Title = title + " Default";
            dbColFieldStrDef.Text = SolveRix.ArbGlobal.getLang(title + " Default");
            dbColFieldStrDef.TypeField = ArbDBClass.TypeFieldReport.Price;
            dbColFieldStrDef.isVisible = true;
            dbColFieldStrDef.isCurrencyDef = true;
            dbColFieldStrDef.Width = width;
            AddColsTotal(indexColTotal, dbColFieldStrDef);

            indexColTotal++;
            ArbDBClass.FieldReport dbColFieldStr = new ArbDBClass.FieldReport();
            dbColFieldStr.Field = field;
            dbColFieldStr.FieldHold = fieldHold;
            dbColFieldStr.Title = title;
            dbColFieldStr.Text = SolveRix.ArbGlobal.getLang(title);
            dbColFieldStr.TypeField = ArbDBClass.TypeFieldReport.Price;
            dbColFieldStr.isVisible = true;
            dbColFieldStr.Width = width;
            AddColsTotal(indexColTotal, dbColFieldStr);
            return dbColFieldStr;
        }
        public ArbDBClass.FieldReport addTotalQty(double width, string field, string title)
        {
            return addTotalQty(width, field, field, title);
        }
        public ArbDBClass.FieldReport addTotalQty(double width, string field, string fieldHold, string title)
        {
            indexColTotal++;
            ArbDBClass.FieldReport dbColFieldStr = new ArbDBClass.FieldReport();
            dbColFieldStr.Field = field;
            dbColFieldStr.FieldHold = fieldHold;
            dbColFieldStr.Title = title;
            dbColFieldStr.Text = SolveRix.ArbGlobal.getLang(title);
            dbColFieldStr.TypeField = ArbDBClass.TypeFieldReport.Qty;
            dbColFieldStr.isVisible = true;
            dbColFieldStr.Width = width;
            AddColsTotal(indexColTotal, dbColFieldStr);
            return dbColFieldStr;
        }
        /// <summary>
        /// Rebuilds the list from colBody. RegName is set first, so later registry keys use it.
        /// Items is then cleared and refilled, in slot order, with the entries that are visible and
        /// not currency-def companions, each checked according to its isView. Exceptions are logged
        /// through ArbGlobal.addError and not rethrown, which can leave the list partly filled.
        /// </summary>
        public void reloadBox(string reg)
        {
            try
            {
                this.RegName = reg;

                this.Items.Clear();
                // The bound is inclusive and slots are null-checked: slot 0 and any slot left
                // empty after startColBody are skipped.
                for (int i = 0; i <= indexColBody; i++)
                {
                    if (colBody[i] != null)
                    {
                        if (colBody[i].isVisible && colBody[i].isCurrencyDef == false)
                        {
                            // The entry object itself is added, so later writes through the list
                            // to isView, isEnable, isBold or color reach colBody too.
                            this.Items.Add(colBody[i], colBody[i].isView);
                        }
                    }
                }
            }
            catch (Exception err)
            {
                ArbGlobal.addError("DorleVel1010", err);
            }
        }

        /// <summary>
        /// Removes one registry value per listed column under the key name + "_" + RegName + "_" +
        /// Field, the format writeReg and readReg also use. Columns not in the list, hidden ones
        /// and companions, have no such key here. Example: name "Sales", RegName "Grid" and Field
        /// "Amount" give "Sales_Grid_Amount".
        /// </summary>
        public override void deleteReg(string name)
        {
            try
            {
                for (int i = 0; i < this.Items.Count; i++)
                {
                    ArbDBClass.FieldReport dbColFieldStr = (ArbDBClass.FieldReport)this.Items[i];
                    ArbReg.registryDB.DeleteReg(name + "_" + this.RegName + "_" + dbColFieldStr.Field);
                }
            }
            catch (Exception err)
            {
                ArbGlobal.addError("DorleVel1010", err);
            }
        }
        /// <summary>
        /// writeBox runs first so each item's isView matches its current check box; without it,
        /// checks changed since the last sync would not be saved. The loop then stores that isView
        /// under the shared key format.
        /// </summary>
        public override void writeReg(string name)
        {
            writeBox();
            try
            {
                for (int i = 0; i < this.Items.Count; i++)
                {
                    ArbDBClass.FieldReport dbColFieldStr = (ArbDBClass.FieldReport)this.Items[i];
                    ArbReg.registryDB.WriteBool(name + "_" + this.RegName + "_" + dbColFieldStr.Field, dbColFieldStr.isView);
                }
            }
            catch (Exception err)
            {
                ArbGlobal.addError("DorleVel1010", err);
            }
        }

        /// <summary>
        /// writeBox first captures the on-screen checks, which then serve as ReadBool defaults when
        /// no value was saved. Each value read goes back into isView and into the check box. Body
        /// columns see the loaded values at once because the items are colBody entries, but
        /// colTotal entries get them only at the next writeBox.
        /// </summary>
        public override void readReg(string name)
        {
            try
            {
                ArbGlobal.addMes("readReg:List");
                writeBox();
                for (int i = 0; i < this.Items.Count; i++)
                {
                    ArbDBClass.FieldReport dbColFieldStr = (ArbDBClass.FieldReport)this.Items[i];
                    dbColFieldStr.isView = ArbReg.registryDB.ReadBool(name + "_" + this.RegName + "_" + dbColFieldStr.Field, dbColFieldStr.isView);
                    this.SetItemChecked(i, dbColFieldStr.isView);
                }
            }
            catch (Exception err)
            {
                ArbGlobal.addError("DorleVel1010", err);
            }
        }
        /// <summary>
        /// Copies check state from the list into the column arrays. For each list item, every
        /// visible body slot with the same Field takes the item's check state, so duplicate field
        /// names all follow one box. Every visible total slot whose FieldHold equals that Field
        /// gets the same state. Cost is the item count times (indexColBody + indexColTotal + 2)
        /// comparisons.
        /// </summary>
        public void writeBox()
        {
            try
            {
                for (int i = 0; i < this.Items.Count; i++)
                {
                    ArbDBClass.FieldReport dbColFieldStr = (ArbDBClass.FieldReport)this.Items[i];

                    for (int colIndex = 0; colIndex <= indexColBody; colIndex++)
                    {
                        if (colBody[colIndex] != null)
                        {
                            // Hidden columns are skipped even when their Field matches a listed
                            // name.
                            if (colBody[colIndex].isVisible && colBody[colIndex].Field == dbColFieldStr.Field)
                            {
                                colBody[colIndex].isView = this.GetItemChecked(i);
                            }
                        }
                    }
                    for (int colIndex = 0; colIndex <= indexColTotal; colIndex++)
                    {
                        if (colTotal[colIndex] != null)
                        {
                            // Totals are matched through FieldHold, not Field; a total whose
                            // FieldHold names no listed column keeps whatever isView it had.
                            if (colTotal[colIndex].isVisible && colTotal[colIndex].FieldHold == dbColFieldStr.Field)
                            {
                                colTotal[colIndex].isView = this.GetItemChecked(i);
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                ArbGlobal.addError("DorleVel1010", err);
            }
        }
        /// <summary>
        /// Sets isEnable on the first list item with the given Field and repaints; because of the
        /// break, later duplicates are not touched. OnDrawItem and the isView methods read this
        /// flag. A name not in the list changes nothing.
        /// </summary>
        public void setEnableItems(string s1, bool isEnable)
        {
            try
            {
                for (int i = 0; i < this.Items.Count; i++)
                {
                    ArbDBClass.FieldReport dbColFieldStr = (ArbDBClass.FieldReport)this.Items[i];

                    if (dbColFieldStr.Field.Equals(s1))
                    {
                        dbColFieldStr.isEnable = isEnable;

                        this.Refresh();
                        break;
                    }
                }
            }
            catch (Exception err)
            {
                ArbGlobal.addError("DorleVel1010", err);
            }
        }
        /// <summary>
        /// setCheck runs first, so every matching item's check box is set to isEnable before the
        /// first match's isEnable flag changes: disabling also unchecks and enabling also checks.
        /// isView in the arrays still changes only at the next writeBox.
        /// </summary>
        public void setEnableItemsAndCheck(string s1, bool isEnable)
        {
            try
            {
                setCheck(s1, isEnable);
                for (int i = 0; i < this.Items.Count; i++)
                {
                    ArbDBClass.FieldReport dbColFieldStr = (ArbDBClass.FieldReport)this.Items[i];

                    if (dbColFieldStr.Field.Equals(s1))
                    {
                        dbColFieldStr.isEnable = isEnable;

                        this.Refresh();
                        break;
                    }
                }
            }
            catch (Exception err)
            {
                ArbGlobal.addError("DorleVel1010", err);
            }
        }
        /// <summary>
        /// Sets isBold on every item with a matching Field, not only the first, and writes the same
        /// object back into Items[i]. The result is false in every case, including when a match was
        /// found.
        /// </summary>
        public Boolean setBold(string s1, Boolean isBold)
        {
            try
            {
                for (int i = 0; i < this.Items.Count; i++)
                {
                    ArbDBClass.FieldReport dbColFieldStr = (ArbDBClass.FieldReport)this.Items[i];

                    if (dbColFieldStr.Field.Equals(s1))
                    {
                        dbColFieldStr.isBold = isBold;
                        this.Items[i] = dbColFieldStr;
                    }
                }
            }
            catch (Exception err)
            {
                ArbGlobal.addError("DorleVel1010", err);
            }
            return false;
        }

        /// <summary>
        /// Works like setBold, for color: every match changes and false is returned in every case.
        /// </summary>
        public Boolean setColor(string s1, Color color)
        {
            try
            {
                for (int i = 0; i < this.Items.Count; i++)
                {
                    ArbDBClass.FieldReport dbColFieldStr = (ArbDBClass.FieldReport)this.Items[i];

                    if (dbColFieldStr.Field.Equals(s1))
                    {
                        dbColFieldStr.color = color;
                        this.Items[i] = dbColFieldStr;
                    }
                }
            }
            catch (Exception err)
            {
                ArbGlobal.addError("DorleVel1010", err);
            }
            return false;
        }
        /// <summary>
        /// Checks or unchecks every matching item, repainting after each; isView in the arrays
        /// changes only when writeBox next runs. Returns false in every case.
        /// </summary>
        public Boolean setCheck(string s1, Boolean isEnable)
        {
            try
            {
                for (int i = 0; i < this.Items.Count; i++)
                {
                    ArbDBClass.FieldReport dbColFieldStr = (ArbDBClass.FieldReport)this.Items[i];

                    if (dbColFieldStr.Field.Equals(s1))
                    {
                        this.SetItemChecked(i, isEnable);

                        this.Refresh();
                    }
                }
            }
            catch (Exception err)
            {
                ArbGlobal.addError("DorleVel1010", err);
            }
            return false;
        }
        /// <summary>
        /// Returns the live check state of the first item with the given Field, or false when no
        /// item matches or an exception is logged, so a missing column and an unchecked one look
        /// the same.
        /// </summary>
        public Boolean checkItems(string s1)
        {
            try
            {
                for (int i = 0; i < this.Items.Count; i++)
                {
                    ArbDBClass.FieldReport dbColFieldStr = (ArbDBClass.FieldReport)this.Items[i];

                    if (dbColFieldStr.Field.Equals(s1))
                    {
                        return this.GetItemChecked(i);
                    }
                }
            }
            catch (Exception err)
            {
                ArbGlobal.addError("DorleVel1010", err);
            }

            return false;
        }
        /// <summary>
        /// Drawing happens only while ArbGlobal.stateApp.isRunApp is true; otherwise the method
        /// returns without drawing anything, not even the base item.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (ArbGlobal.stateApp.isRunApp)
            {
                try
                {
                    // With no body column registered, the base drawing is used unchanged.
                    if (indexColBody == 0)
                    {
                        base.OnDrawItem(e);
                        return;
                    }

                    // Items that are not FieldReport entries also get the base drawing.
                    if (this.Items[e.Index] is ArbDBClass.FieldReport == false)
                    {
                        base.OnDrawItem(e);
                        return;
                    }
                    ArbDBClass.FieldReport localItem = (ArbDBClass.FieldReport)this.Items[e.Index];

                    // Disabled items are drawn by hand with localItem.Text and the CheckedDisabled
                    // glyph, whatever their real check state; enabled items go to the base
                    // drawing.
                    if (localItem.isEnable == false)
                    {
                        // In right-to-left layout the glyph sits at the right edge and the text is
                        // right-aligned in the space to its left. Example: bounds X 0, width 200
                        // and a 13-pixel glyph put the glyph at x 186 and the text in a rectangle
                        // from x 1 that is 184 wide.
                        if (this.RightToLeft == RightToLeft.Yes)
                        {
                            System.Windows.Forms.VisualStyles.CheckBoxState state = System.Windows.Forms.VisualStyles.CheckBoxState.CheckedDisabled;
                            Size checkBoxSize = System.Windows.Forms.CheckBoxRenderer.GetGlyphSize(e.Graphics, state);

                            System.Windows.Forms.CheckBoxRenderer.DrawCheckBox(e.Graphics, new Point(e.Bounds.Width - checkBoxSize.Width - 1, e.Bounds.Y + 1), new Rectangle(new Point(e.Bounds.X + 1, e.Bounds.Y), new Size(e.Bounds.Width - checkBoxSize.Width - 3, e.Bounds.Height)), localItem.Text, this.Font, System.Windows.Forms.TextFormatFlags.Right, false, state);
                        }
                        else
                        {
                            // Left-to-right places the glyph at X + 1 and the text 3 pixels past
                            // it. With X 0, width 200 and a 13-pixel glyph, the text rectangle
                            // starts at x 16 and is 187 wide.
                            System.Windows.Forms.VisualStyles.CheckBoxState state = System.Windows.Forms.VisualStyles.CheckBoxState.CheckedDisabled;
                            Size checkBoxSize = System.Windows.Forms.CheckBoxRenderer.GetGlyphSize(e.Graphics, state);

                            System.Windows.Forms.CheckBoxRenderer.DrawCheckBox(e.Graphics, new Point(e.Bounds.X + 1, e.Bounds.Y + 1), new Rectangle(new Point(e.Bounds.X + checkBoxSize.Width + 3, e.Bounds.Y), new Size(e.Bounds.Width - checkBoxSize.Width, e.Bounds.Height)), localItem.Text, this.Font, System.Windows.Forms.TextFormatFlags.Default, false, state);
                        }
                    }
                    else
                    {
                        base.OnDrawItem(e);
                    }

                }
                catch (Exception err)
                {
                    // Any exception, such as an e.Index outside Items, is logged and the item
                    // falls back to the base drawing.
                    ArbGlobal.addError("DorleVel1010", err);
                    base.OnDrawItem(e);
                }
            }
        }
        /// <summary>
        /// A slot is shown when its entry is visible, checked through isView, and enabled. For a
        /// companion slot the answer is false while isShowCurrencyDef is false; otherwise it comes
        /// from slot vCol + 1. Example: companion in 5 and "Amount" in 6 with isShowCurrencyDef
        /// true, so isViewBody(5) returns the flags of slot 6. vCol must name a filled slot: a null
        /// or out-of-range slot throws, as nothing here catches.
        /// </summary>
        public bool isViewBody(int vCol)
        {
            if (colBody[vCol].isCurrencyDef)
            {
                if (isShowCurrencyDef == false) return false;
                vCol++;
            }
            return colBody[vCol].isVisible && colBody[vCol].isView && colBody[vCol].isEnable;
        }
        /// <summary>
        /// Finds the first list item with Field f and passes that entry's colBody index to the slot
        /// form; list items are never companions, so the currency-def branch is not taken on this
        /// path. No match gives false. If the entry is no longer in colBody, IndexOf gives -1, the
        /// slot form throws, and the catch logs it before false is returned.
        /// </summary>
        public bool isViewBody(string f)
        {
            try
            {
                for (int i = 0; i < this.Items.Count; i++)
                {
                    ArbDBClass.FieldReport dbColFieldStr = (ArbDBClass.FieldReport)this.Items[i];

                    if (dbColFieldStr.Field.Equals(f))
                    {
                        return isViewBody(Array.IndexOf(colBody, dbColFieldStr));
                    }
                }
            }
            catch (Exception err)
            {
                ArbGlobal.addError("DorleVel1010", err);
            }

            return false;
        }
        /// <summary>
        /// Same rule as isViewBody(int), for colTotal, with a companion again reading slot vCol +
        /// 1. A total's isView comes from writeBox through FieldHold, so it follows the body column
        /// it holds rather than its own Field.
        /// </summary>
        public bool isViewTotal(int vCol)
        {
            if (colTotal[vCol].isCurrencyDef)
            {
                if (isShowCurrencyDef == false) return false;
                vCol++;
            }
            return colTotal[vCol].isVisible && colTotal[vCol].isView && colTotal[vCol].isEnable;
        }

    }
}
