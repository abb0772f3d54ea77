using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using QuasaLin;
using static GalleVik.ClassAcc;

namespace GalleVik
{
    /// <summary>
    /// Writes bills to the export text and reads one bill back. Each line is a tag and its values,
    /// separated by tabs: "Version", "Count", then per bill one "Bill" line, one "Item" line per
    /// item and one "Extra" line per discount or extra row, closed by "End". Numbers are written
    /// with the invariant culture, and tabs and line breaks inside a value are escaped.
    /// </summary>
    public class AppBills
    {
        public const string versionExport = "1";

        public static readonly string[] billFields = { "GUID", "Number", "BillsPatternsGUID", "PayType", "CustGUID", "StoreGUID", "CostGUID", "CurrencyGUID", "CurrencyVal", "NumberRegester", "Notes", "Disc", "DiscCelsius", "Extra", "ExtraCelsius", "Tax", "TaxCelsius" };
        public static readonly string[] itemFields = { "MaterialGUID", "Unity", "Qty", "BonusQty", "Price", "Disc", "DiscCelsius", "Extra", "ExtraCelsius", "StoreGUID", "CostGUID", "Notes" };
        public static readonly string[] extraFields = { "AccountGUID", "ContraAccGUID", "CostGUID", "CurrencyGUID", "Disc", "DiscCelsius", "Extra", "ExtraCelsius", "Notes" };

        /// <summary>
        /// The bill read by importBill: its header values in billFields order, its items in
        /// itemFields order and its extra rows.
        /// </summary>
        public string[] bill = null;
        public List<string[]> items = new List<string[]>();
        public List<ExtraItems> extras = new List<ExtraItems>();

        public void setVersionExport(StringCollection list)
        {
            list.Add("Version\t" + versionExport);
        }

        public void setCountBill(StringCollection list, int count)
        {
            list.Add("Count\t" + count.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Adds one bill with its items and extra rows. A GUID with no bill adds nothing.
        /// </summary>
        public void exportBill(ArbConnection con, StringCollection list, string billGUID)
        {
            ArbDbCursor c = con.rawQuery("select * from Bills where GUID = " + ArbDBConvert.quotedGuid(billGUID));
            c.moveToFirst();
            if (c.isAfterLast())
                return;
            list.Add("Bill\t" + getLine(c, billFields));

            c = con.rawQuery("select * from BillItems where ParentGUID = " + ArbDBConvert.quotedGuid(billGUID) + " order by Number");
            c.moveToFirst();
            while (!c.isAfterLast())
            {
                list.Add("Item\t" + getLine(c, itemFields));
                c.moveToNext();
            }

            c = con.rawQuery("select * from BillExtra where ParentGUID = " + ArbDBConvert.quotedGuid(billGUID) + " order by Number");
            c.moveToFirst();
            while (!c.isAfterLast())
            {
                list.Add("Extra\t" + getLine(c, extraFields));
                c.moveToNext();
            }
            list.Add("End");
        }

        /// <summary>
        /// Reads the first bill of an export text. Returns false when the version line is missing
        /// or different, or when the text holds no bill.
        /// </summary>
        public bool importBill(IList<string> lines)
        {
            bill = null;
            items.Clear();
            extras.Clear();
            if (lines.Count == 0 || !lines[0].Equals("Version\t" + versionExport))
                return false;
            foreach (string line in lines)
            {
                string[] parts = line.Split('\t');
                if (parts[0].Equals("Bill"))
                {
                    if (bill != null)
                        break;
                    bill = getValues(parts, billFields.Length);
                }
                else if (parts[0].Equals("Item") && bill != null)
                {
                    items.Add(getValues(parts, itemFields.Length));
                }
                else if (parts[0].Equals("Extra") && bill != null)
                {
                    string[] v = getValues(parts, extraFields.Length);
                    ExtraItems extra = new ExtraItems();
                    extra.accountGUID = v[0];
                    extra.accCosntraGUID = v[1];
                    extra.costGUID = v[2];
                    extra.currencyGUID = v[3];
                    extra.disc = toDouble(v[4]);
                    extra.discCelsius = toDouble(v[5]);
                    extra.extra = toDouble(v[6]);
                    extra.extraCelsius = toDouble(v[7]);
                    extra.notes = v[8];
                    extras.Add(extra);
                }
                else if (parts[0].Equals("End") && bill != null)
                {
                    break;
                }
            }
            return bill != null;
        }

        /// <summary>
        /// The value of a field of a line read by importBill, e.g. getValue(bill, billFields,
        /// "CustGUID").
        /// </summary>
        public static string getValue(string[] values, string[] fields, string field)
        {
            return values[Array.IndexOf(fields, field)];
        }

        public static double toDouble(string s)
        {
            double d;
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : 0;
        }

        private static string getLine(ArbDbCursor c, string[] fields)
        {
            string[] values = new string[fields.Length];
            for (int i = 0; i < fields.Length; i++)
            {
                string s;
                if (fields[i].EndsWith("GUID"))
                    s = c.getGuid(fields[i]);
                else if (fields[i].Equals("Notes") || fields[i].Equals("NumberRegester"))
                    s = c.getStr(fields[i]);
                else
                    s = c.getDouble(fields[i]).ToString("R", CultureInfo.InvariantCulture);
                values[i] = s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\r", "\\r").Replace("\n", "\\n");
            }
            return string.Join("\t", values);
        }

        /// <summary>
        /// The values after the tag, unescaped; missing trailing values are empty.
        /// </summary>
        private static string[] getValues(string[] parts, int count)
        {
            string[] values = new string[count];
            for (int i = 0; i < count; i++)
            {
                string s = (i + 1 < parts.Length) ? parts[i + 1] : "";
                System.Text.StringBuilder b = new System.Text.StringBuilder();
                for (int k = 0; k < s.Length; k++)
                {
                    if (s[k] == '\\' && k + 1 < s.Length)
                    {
                        k++;
                        b.Append(s[k] == 't' ? '\t' : s[k] == 'r' ? '\r' : s[k] == 'n' ? '\n' : s[k]);
                    }
                    else
                        b.Append(s[k]);
                }
                values[i] = b.ToString();
            }
            return values;
        }
    }
}
