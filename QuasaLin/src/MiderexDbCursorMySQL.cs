/*
 * Parses a delimited text payload into a header of column names and a string grid, then serves
 * that grid through a row cursor. Records end with ';' and every field, the last included, ends
 * with ','; the first record names the columns and each later record is one row, e.g.
 * "id,name,;1,Ann,;2,Bob,;" gives 2 rows and 2 columns. Row and column counts are computed first
 * so the arrays can be sized before filling, and each value passes through
 * ArbGlobal.restoreCurrect as it is stored. Getters read the current row and match names
 * case-insensitively.
 */
using SolveRix;
using System;
using System.Windows.Forms;

namespace QuasaLin
{
    public class ArbDbCursorMySQL
    {
        string[] columnsName;
        string[,] fieldsValue;
        /// <summary>
        /// Shared by all instances: when true, the constructor logs its input, the row and column
        /// counts and each record step via ArbGlobal.addMes.
        /// </summary>
        public static bool isMesApp;

        public ArbDbCursorMySQL(string data)
        {
            if(isMesApp)
            {
                ArbGlobal.addMes("MiderexCursor:Start");
                ArbGlobal.addMes(data);
            }
            
            indexRow = 0;
            countRow = getCountRow(data);
            // Starts at -2 so the header record becomes -1 and the first data record row 0.
            int row = -2;
            int _Count=0;
            // Stops at the first record that is empty or lacks a closing ';', the same test
            // getCountRow uses, so the rows counted and the rows filled agree; the counter caps
            // the loop at 1,000,000 records.
            while (data.IndexOf(";") > 0 && _Count < 1000000)//一行讀取
            {
                _Count += 1;
                int index = data.IndexOf(";");
                string tmp = data.Substring(0, index).Trim();
                data = data.Substring(index + 1, data.Length - (index + 1));

                row += 1;
                if (row == -1)
                {
                    int col = -1;
                    countColumn = getCountCol(tmp);
                    if(isMesApp)
                        ArbGlobal.addMes("row: "+countRow.ToString() + "_col: "+ countColumn.ToString());
                    columnsName = new string[countColumn];
                    fieldsValue = new string[countRow, countColumn];

                    int _Count2 = 0;
                    // Header names stop at the first empty name, since IndexOf must be greater
                    // than 0; text after the last comma is dropped.
                    while (tmp.IndexOf(",") > 0 && _Count2 < 1000000)
                    {
                        _Count2 += 1;
                        col += 1;

                        index = tmp.IndexOf(",");
                        columnsName[col] = tmp.Substring(0, index).Trim();
                        tmp = tmp.Substring(index + 1, tmp.Length - (index + 1));
                    }
                }
                else
                {
                    if (isMesApp)
                        ArbGlobal.addMes("0:" + tmp);
                    int col = -1;
                    int _Count2 = 0;
                    // Unlike the header loop, a comma at position 0 is accepted, so an empty value
                    // such as the middle one in "1,,x," is kept as its own field instead of ending
                    // the row.
                    while (tmp.IndexOf(",") >= 0 && _Count2 < 1000000)
                    {
                        _Count2 += 1;
                        col += 1;
                        index = tmp.IndexOf(",");

                        fieldsValue[row, col] = ArbGlobal.restoreCurrect(tmp.Substring(0, index).Trim());
                        tmp = tmp.Substring(index + 1, tmp.Length - (index + 1));
                        if (isMesApp)
                            ArbGlobal.addMes("1:" + tmp);
                    }
                }
            }
            if (isMesApp)
                ArbGlobal.addMes("MiderexCursor:End");
        }

        /// <summary>
        /// Counts ';'-terminated records and subtracts one for the header, e.g. 3 records give 2
        /// rows.
        /// </summary>
        private int getCountRow(string data)//取得row
        {
            int row = -1;
            string tmp = data;
            int _Count = 0;
            while (tmp.IndexOf(";") > 0 && _Count < 1000000)
            {
                _Count += 1;
                row += 1;
                int index = tmp.IndexOf(";");
                tmp = tmp.Substring(index + 1, tmp.Length - (index + 1));
            }
            return row;
        }

        /// <summary>
        /// Counts commas up to the first empty field, e.g. "id,name," gives 2.
        /// </summary>
        private int getCountCol(string data)
        {
            int col = 0;
            string tmp = data.ToString();
            int _Count = 0;
            while (tmp.IndexOf(",") > 0 && _Count < 1000000)
            {
                _Count += 1;
                int index = tmp.IndexOf(",");
                tmp = tmp.Substring(index + 1, tmp.Length - (index + 1));
                col += 1;
            }
            return col;
        }

        int indexRow = 0;
        int countRow = 0;
        int countColumn = 0;

        public void moveToFirst()
        {
            this.indexRow = 0;
        }

        public bool isAfterLast()
        {
            return this.indexRow >= countRow;
        }

        public void moveToNext()
        {
            this.indexRow += 1;
        }

        public String getString(int columnIndex)
        {
            return fieldsValue[indexRow, columnIndex];
        }

        /// <summary>
        /// Unparsable text yields the default 0 passed to StrToInt.
        /// </summary>
        public int getInt(int columnIndex)
        {
            return ArbConvert.StrToInt(fieldsValue[indexRow, columnIndex], 0);
        }

        public double getDouble(string fieldName)//取得double數值
        {
            return ArbConvert.StrToDouble(getStr(fieldName), 0d);
        }

        public int getInt(string fieldName)//取得int數值
        {
            return ArbConvert.StrToInt(getStr(fieldName));
        }

        /// <summary>
        /// Upper-cases the text without substituting anything for an empty value.
        /// </summary>
        public string getGuid(string fieldName)
        {
            return getStr(fieldName).ToUpper();
        }

        public bool getBool(string fieldName)
        {
            return ArbConvert.strToBool(getStr(fieldName));
        }

        public string getStr(string fieldName)//取得字串值
        {
            int index = getIndexCol(fieldName);
            return getString(index);
        }

        public string getDate(string fieldName, bool isTime)//取得日期
        {
            string dateStr = getStr(fieldName);
            return ArbConvert.formatDate(dateStr, isTime);
        }

        public string getDateTime(string fieldName)//取得日期
        {
            string dateStr = getStr(fieldName);
            return ArbConvert.formatDateTime(dateStr);
        }

        /// <summary>
        /// Case-insensitive search of the header names; returns -1 when a name is absent.
        /// </summary>
        public int getIndexCol(string fieldName)
        {
            for (int mPos = 0; mPos < countColumn; mPos++)
            {
                if (columnsName[mPos].ToLower().Equals(fieldName.ToLower()))
                {
                    return mPos;
                }
            }

            return -1;
        }

        public int getColumnIndex(string columnName)
        {
            for (int mPos = 0; mPos < columnsName.Length; mPos++)
            {
                if (columnName.ToLower().Equals(columnsName[mPos].ToLower()))
                {
                    return mPos;
                }
            }

            return -1;
        }

        public int getCount()
        {
            return this.countRow;
        }

        public int getColumnCount()
        {
            return this.countColumn;
        }

        public string getColumnName(int columnIndex)
        {
            return this.columnsName[columnIndex];
        }

        /// <summary>
        /// Drops both arrays, so any read after this fails.
        /// </summary>
        public void close()
        {
            columnsName = null;
            fieldsValue = null;
        }
    }
}
