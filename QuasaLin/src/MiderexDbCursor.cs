/*
 * Wraps a query result as an in-memory grid with a row cursor and typed getters that look columns
 * up by name. Data comes either from a DataTable, copied cell by cell into ControlRow objects, or
 * from an ArbConnection query whose result holds up to three tables that setTableIndex switches
 * between. Callers position indexRow with the move methods and loop until isAfterLast, and every
 * getter reads the cell at that row. AddColumns attaches a side grid of up to 200 named extra
 * columns whose indices continue after the base columns, and getDataTable turns base and extra
 * columns back into a typed DataTable.
 */
using static QuasaLin.ArbDBClass;
using SolveRix;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace QuasaLin
{
    public class ArbDbCursor
    {
        ControlRows controlRows;
        /// <summary>
        /// Base cells as [row, column]; when a table is loaded, dimension 0 gives rowCount and
        /// dimension 1 gives colCount.
        /// </summary>
        ControlRow[,] dataTable;
        /// <summary>
        /// Column metadata in the same order as dataTable's columns; name lookups search it before
        /// the extra columns.
        /// </summary>
        TFieldData[] fieldInfo;
        /// <summary>
        /// Current row read by every getter; it is not range-checked, so a read at a row outside
        /// 0..rowCount-1 throws from the array access.
        /// </summary>
        public int indexRow = 0;
        public int rowCount = 0;
        /// <summary>
        /// Grows by one on each successful AddColumns, so it can exceed dataTable's width.
        /// </summary>
        public int colCount = 0;

        /// <summary>
        /// Side grid for extra columns, allocated by the first AddColumns as rowCount x 200 and
        /// never resized; slot k of fieldExtra describes column k here.
        /// </summary>
        ControlRow[,] dataExtra = null;
        TFieldData[] fieldExtra = null;

        /// <summary>
        /// getArray disposes the passed table in its finally block, and reloadField then reads
        /// field metadata from that same object. A table with 0 rows gives rowCount 0, so
        /// isAfterLast is true at once.
        /// </summary>
        public ArbDbCursor(DataTable data)
        {
            dataTable = getArray(data);
            if (dataTable == null)
            {
                this.dataTable = null;
                this.rowCount = 0;
                this.colCount = 0;
            }
            else
            {
                this.rowCount = dataTable.GetLength(0);
                this.colCount = dataTable.GetLength(1);
            }
            this.indexRow = 0;
            ArbConnection.reloadField(data, ref fieldInfo);
        }

        /// <summary>
        /// The connection returns up to three result tables with their field lists, and the first
        /// one is selected.
        /// </summary>
        public ArbDbCursor(ArbConnection con, string sql)
        {
            this.controlRows = con.getArray(sql);
            setTableIndex(0);
        }

        /// <summary>
        /// Chooses which result table the cursor reads: 1 selects the second, 2 the third, and any
        /// other value, e.g. 0 or 5, the first. The row position resets to 0. Extra columns from
        /// AddColumns are not cleared and keep the row count they were sized with.
        /// </summary>
        public void setTableIndex(int i)
        {
            if (i == 1)
            {
                this.dataTable = controlRows.controlRow1;
                this.fieldInfo = controlRows.fields1;
            }
            else if (i == 2)
            {
                this.dataTable = controlRows.controlRow2;
                this.fieldInfo = controlRows.fields2;
            }
            else
            {
                this.dataTable = controlRows.controlRow0;
                this.fieldInfo = controlRows.fields0;
            }

            // A missing result table leaves the cursor empty: rowCount 0 makes isAfterLast true
            // immediately.
            if (dataTable == null)
            {
                this.dataTable = null;
                this.rowCount = 0;
                this.colCount = 0;
            }
            else
            {
                this.rowCount = dataTable.GetLength(0);
                this.colCount = dataTable.GetLength(1);
            }
            this.indexRow = 0;
        }

        public void moveToFirst()
        {
            indexRow = 0;
        }

        public void moveToIndex(int row)
        {
            indexRow = row;
        }

        public int getToIndex()
        {
            return indexRow;
        }

        /// <summary>
        /// On an empty cursor this sets indexRow to -1, which isAfterLast does not report as past
        /// the end.
        /// </summary>
        public void moveToLast()
        {
            indexRow = rowCount - 1;
        }

        /// <summary>
        /// End test for row loops, e.g. true at indexRow 3 with rowCount 3 after moveToNext passes
        /// the last row.
        /// </summary>
        public bool isAfterLast()
        {
            return indexRow >= rowCount;
        }

        public void moveToNext()
        {
            indexRow += 1;
        }

        public int getCountRow()
        {
            return rowCount;
        }

        /// <summary>
        /// Resolves a name in three passes: exact match in the base fields, then a case-insensitive
        /// match there, then an exact match in the extra fields. An extra column's index is its
        /// slot plus the base count, e.g. with 5 base fields the column in slot 0 gets 5. Returns
        /// -1 when nothing matches, and extra columns match only with exact case here.
        /// </summary>
        public int getIndexCol(string fieldName)
        {
            for (int i = 0; i < fieldInfo.Length; i++)
            {
                if (fieldInfo[i].Name.Equals(fieldName))
                {
                    return i;
                }
            }

            for (int i = 0; i < fieldInfo.Length; i++)
            {
                if (fieldInfo[i].Name.ToLower().Equals(fieldName.ToLower()))
                {
                    return i;
                }
            }

            if (fieldExtra != null)
            {
                for (int i = 0; i < fieldExtra.Length; i++)
                {
                    if (fieldExtra[i].Name.Equals(fieldName))
                    {
                        return i + fieldInfo.Length;
                    }
                }
            }

            return -1;
        }

        /// <summary>
        /// True when the cell object itself is null, not when its text is empty. Indices at or past
        /// fieldInfo.Length go to the extra grid once any extra column is named.
        /// </summary>
        public bool isNull(int fieldIndex)
        {
            if (isFieldExtra() && fieldIndex >= fieldInfo.Length)
            {
                return this.dataExtra[indexRow, fieldIndex - fieldInfo.Length] == null;
            }
            else
            {
                return this.dataTable[indexRow, fieldIndex] == null;
            }
        }

        public bool isNull(string fieldName)
        {
            int num = getIndexCol(fieldName);
            if (num == -1)
            {
                throw new Exception("Error Not Field: " + fieldName);
            }
            return isNull(num);
        }

        /// <summary>
        /// A null cell gives an empty string, and an extra cell with no text also gives one, while
        /// a base cell returns its text as stored. The -1 check catches a failed getIndexCol result
        /// passed straight in.
        /// </summary>
        public string getStr(int c)
        {
            if (c == -1)
            {
                throw new Exception("Error Not Field: " + c.ToString());
            }
            if (isNull(c))
            {
                return "";
            }
            if (isFieldExtra() && c >= fieldInfo.Length)
            {
                return this.dataExtra[indexRow, c - fieldInfo.Length].text ?? "";
            }
            else
            {
                return this.dataTable[indexRow, c].text;
            }
        }

        /// <summary>
        /// Same routing as getStr(int), but by name. An unknown name throws, so every named getter
        /// built on this also throws rather than returning a default.
        /// </summary>
        public string getStr(string fieldName)
        {
            int num = getIndexCol(fieldName);
            if (num == -1)
            {
                throw new Exception("Error Not Field: " + fieldName);
            }
            if (isNull(num))
            {
                return "";
            }
            if (isFieldExtra() && num >= fieldInfo.Length)
            {
                return this.dataExtra[indexRow, num - fieldInfo.Length].text ?? "";
            }
            else
            {
                return this.dataTable[indexRow, num].text;
            }
        }

        /// <summary>
        /// Returns the cell's binary payload, or null when the cell object is null; getArray fills
        /// this only for byte-array values and SetValue(string, byte[]) fills it for extra columns.
        /// </summary>
        public byte[] getData(string fieldName)
        {
            int num = getIndexCol(fieldName);
            if (num == -1)
            {
                throw new Exception("Error Not Field: " + fieldName);
            }
            if (isNull(num))
            {
                return null;
            }
            if (isFieldExtra() && num >= fieldInfo.Length)
            {
                return this.dataExtra[indexRow, num - fieldInfo.Length].data;
            }
            else
            {
                return this.dataTable[indexRow, num].data;
            }
        }

        public System.Drawing.Bitmap getBmp(string fieldName)
        {
            byte[] data = getData(fieldName);
            if (data == null)
            {
                return null;
            }
            // The bytes are copied into a stream and the position rewound to 0 so Bitmap decodes
            // from the start; the stream stays open because GDI+ reads a stream-backed Bitmap's
            // source during its lifetime.
            MemoryStream ms = new MemoryStream();
            ms.Write(data, 0, data.Length);
            ms.Position = 0;
            return new System.Drawing.Bitmap(ms);
        }

        /// <summary>
        /// Empty text, including a null cell, returns the fixed GUID literal below instead of an
        /// empty string; other text is upper-cased, e.g. 'ab-12' comes back as 'AB-12'.
        /// </summary>
        public string getGuid(string fieldName)
        {
            string text = getStr(fieldName);
            if (text.Equals(""))
            {
                return "00000000-0000-0000-0000-000000000000";
            }
            return text.ToUpper();
        }

        /// <summary>
        /// Empty text, from a null cell or a blank value, maps to false; other text goes to
        /// ArbConvert.strToBool.
        /// </summary>
        public bool getBool(string fieldName)
        {
            var text = getStr(fieldName);
            if (!text.Equals(""))
            {
                return ArbConvert.strToBool(text);
            }

            return false;
        }

        /// <summary>
        /// Empty text maps to 0, and the numeric getters below share that rule, so a null cell and
        /// a stored 0 cannot be told apart through them.
        /// </summary>
        public int getInt32(string fieldName)
        {
            var text = getStr(fieldName);
            if (text.Equals(""))
            {
                return 0;
            }

            return ArbConvert.StrToInt32(text);
        }

        public long getInt64(string fieldName)
        {
            var text = getStr(fieldName);
            if (text.Equals(""))
            {
                return 0;
            }

            return ArbConvert.StrToInt64(text);
        }

        public int getInt(string fieldName)
        {
            var text = getStr(fieldName);
            if (text.Equals(""))
            {
                return 0;
            }

            return ArbConvert.StrToInt(text);
        }

        public double getDouble(string fieldName)
        {
            var text = getStr(fieldName);
            if (text.Equals(""))
            {
                return 0;
            }

            return ArbConvert.StrToDouble(text);
        }

        /// <summary>
        /// Formats through getDouble, so a null cell is formatted as 0.
        /// </summary>
        public string getPrice(string fieldName)
        {
            return ArbFormat.price(getDouble(fieldName));
        }

        public string getQty(string fieldName)
        {
            return ArbFormat.qty(getDouble(fieldName));
        }

        /// <summary>
        /// Replaces any existing file at filePath, as File.WriteAllBytes does. Returns false and
        /// writes nothing for a null cell or missing bytes; an unknown field throws.
        /// </summary>
        public bool getFile(string fieldName, string filePath)
        {
            int num = getIndexCol(fieldName);

            if (num == -1)
            {
                throw new Exception("Error Not Field: " + fieldName);
            }

            if (isNull(num))
            {
                return false;
            }

            var data = getData(fieldName);
            if (data == null)
            {
                return false;
            }
            System.IO.File.WriteAllBytes(filePath, data);
            return true;

        }

        /// <summary>
        /// Unlike the numeric getters, an empty value does not map to a fixed default: the current
        /// date and time is formatted instead, so a null date reads as now.
        /// </summary>
        public string getDate(string fieldName, bool isTime = false)
        {
            string text = getStr(fieldName);
            if (text.Equals(""))
            {
                return ArbConvert.formatDate(DateTime.Now, isTime);
            }
            return ArbConvert.formatDate(text, isTime);
        }

        public string getTime(string fieldName, bool isDate)
        {
            string text = getStr(fieldName);
            if (text.Equals(""))
            {
                return ArbConvert.formatTime(DateTime.Now, isDate);
            }
            return ArbConvert.formatTime(text, isDate);
        }

        /// <summary>
        /// Empty values fall back to the current time; stored text is parsed and printed with the
        /// 24-hour HH:mm:ss pattern, e.g. 14:05:09.
        /// </summary>
        public string getTimeS(string fieldName)
        {
            string text = getStr(fieldName);
            if (text.Equals(""))
            {
                return ArbConvert.formatTime(DateTime.Now, false);
            }
            return ArbConvert.strToDateTime(text).ToString("HH:mm:ss");
        }

        /// <summary>
        /// Same as getTimeS but drops seconds, e.g. 14:05.
        /// </summary>
        public string getTimeNotSecond(string fieldName)
        {
            string text = getStr(fieldName);
            if (text.Equals(""))
            {
                return ArbConvert.formatTime(DateTime.Now, false);
            }
            return ArbConvert.strToDateTime(text).ToString("HH:mm");
        }

        /// <summary>
        /// Empty values become the current date and time; getDataTable reads its date columns
        /// through this method, so empty dates there also become now.
        /// </summary>
        public string getDateTime(string fieldName)
        {
            string text = getStr(fieldName);
            if (text.Equals(""))
            {
                return ArbConvert.formatDateTime(DateTime.Now);
            }
            return ArbConvert.formatDateTime(text);
        }

        /// <summary>
        /// Holds no resources to release; calling it has no effect.
        /// </summary>
        public void close()
        {
        }

        /// <summary>
        /// Looks a name up the way getIndexCol does, but also matches extra columns
        /// case-insensitively. An unknown name, or a cursor without field metadata, reports
        /// dtString instead of failing.
        /// </summary>
        public TDataType getFieldType(string fieldName)
        {
            if (fieldInfo == null)
            {
                return TDataType.dtString;
            }

            for (int i = 0; i < fieldInfo.Length; i++)
            {
                if (fieldInfo[i].Name.Equals(fieldName))
                {
                    return fieldInfo[i].Type;
                }
            }

            for (int i = 0; i < fieldInfo.Length; i++)
            {
                if (fieldInfo[i].Name.ToLower().Equals(fieldName.ToLower()))
                {
                    return fieldInfo[i].Type;
                }
            }

            if (fieldExtra != null)
            {
                for (int i = 0; i < fieldExtra.Length; i++)
                {
                    if (fieldExtra[i].Name.Equals(fieldName))
                    {
                        return fieldExtra[i].Type;
                    }
                }
                for (int i = 0; i < fieldExtra.Length; i++)
                {
                    if (fieldExtra[i].Name.ToLower().Equals(fieldName.ToLower()))
                    {
                        return fieldExtra[i].Type;
                    }
                }
            }

            return TDataType.dtString;
        }

        /// <summary>
        /// Maps an index from getIndexCol back to a name; indices past the base count are offset
        /// into fieldExtra by slot.
        /// </summary>
        public string getFieldName(int index)
        {
            if (isFieldExtra() && index >= fieldInfo.Length)
            {
                return fieldExtra[index - fieldInfo.Length].Name;
            }
            else
            {
                return fieldInfo[index].Name;
            }
        }

        /// <summary>
        /// Searches base and then extra fields, first case-sensitively and then not. AddColumns
        /// uses it to refuse a name that exists in any case, e.g. 'qty' when 'Qty' is a base field.
        /// </summary>
        public bool isFieldFound(string fieldName)
        {
            for (int i = 0; i < fieldInfo.Length; i++)
            {
                if (fieldInfo[i].Name.Equals(fieldName))
                {
                    return true;
                }
            }

            for (int i = 0; i < fieldInfo.Length; i++)
            {
                if (fieldInfo[i].Name.ToLower().Equals(fieldName.ToLower()))
                {
                    return true;
                }
            }

            if (fieldExtra != null)
            {
                for (int i = 0; i < fieldExtra.Length; i++)
                {
                    if (fieldExtra[i].Name.Equals(fieldName))
                    {
                        return true;
                    }
                }

                for (int i = 0; i < fieldExtra.Length; i++)
                {
                    if (fieldExtra[i].Name.ToLower().Equals(fieldName.ToLower()))
                    {
                        return true;
                    }
                }

            }

            return false;
        }

        /// <summary>
        /// Copies every DataTable cell into a new ControlRow: byte-array values go to data, and
        /// anything else goes to text via ToString. A failure on one cell is logged and the loop
        /// goes on, leaving that cell as constructed. The finally block disposes the passed
        /// DataTable whether or not the copy succeeded.
        /// </summary>
        private ControlRow[,] getArray(DataTable dataTable)
        {
            SqlDataAdapter tmp = null;
            try
            {
                int num = dataTable.Rows.Count;
                int num2 = dataTable.Columns.Count;
                ControlRow[,] array = new ControlRow[num, num2];
                for (int i = 0; i < num; i++)
                {
                    DataRow dataRow = dataTable.Rows[i];
                    for (int j = 0; j < num2; j++)
                    {
                        array[i, j] = new ControlRow();

                        // Col
                        try
                        {
                            if (dataRow[j] == null)
                            {
                                array[i, j].text = "";
                                array[i, j].data = null;
                            }
                            else
                            {
                                if (dataRow[j].GetType() == typeof(byte[]))
                                {
                                    array[i, j].data = (byte[])dataRow[j];
                                }
                                else
                                {
                                    array[i, j].text = dataRow[j].ToString();
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            ArbGlobal.addError("QuasaLin1102", ex);
                        }
                    }
                }
                return array;
            }
            finally
            {
                try
                {
                    if (tmp != null)
                    {
                        tmp.Dispose();
                    }
                    if (dataTable != null)
                    {
                        dataTable.Dispose();
                    }
                }
                catch (Exception E)
                {
                    ArbGlobal.addError("QuasaLin1517", E);
                }
            }
        }

        /// <summary>
        /// Registers an extra column in the first free slot, one whose Name is empty. The first
        /// call allocates 200 slots and a rowCount x 200 grid filled with fresh ControlRow objects,
        /// so SetValue can write without null checks. Returns false for a name already present in
        /// any case or when all 200 slots are used. Example: on a 10-row cursor,
        /// AddColumns(dtDouble, "Total") takes slot 0, and getIndexCol("Total") then returns
        /// fieldInfo.Length.
        /// </summary>
        public bool AddColumns(TDataType type, string fieldName)
        {
            if(isFieldFound(fieldName))
            {
                return false;

            }
            int fieldCount = 200;
            if (fieldExtra == null || dataExtra == null)
            {
                dataExtra = new ControlRow[rowCount, fieldCount];
                fieldExtra = new TFieldData[fieldCount];
                for (int i=0;i<fieldExtra.Length;i++)
                {
                    fieldExtra[i] = new TFieldData();
                }
                for (int i = 0; i < dataExtra.GetLength(0); i++)
                {
                    for (int j = 0; j < dataExtra.GetLength(1); j++)
                    {
                        dataExtra[i, j] = new ControlRow();
                    }
                }
            }

            int index = -1;
            for (int i=0;i< fieldExtra.Length;i++)
            {
                if(fieldExtra[i]!=null &&fieldExtra[i].Name.Equals(""))
                {
                    index = i;
                    break;
                }
            }
            if (index==-1)
            {
                return false;
            }

            fieldExtra[index].Name = fieldName;
            fieldExtra[index].Type = type;
            colCount++;

            return true;
        }

        /// <summary>
        /// Writes text at the current row. Names match with exact case and only among extra
        /// columns, so a base column or an unknown name is ignored. fieldExtra is read directly, so
        /// AddColumns must have run first.
        /// </summary>
        public void SetValue(string fieldName, string value)
        {
            for (int i = 0; i < fieldExtra.Length; i++)
            {
                if(fieldExtra[i].Name.Equals(fieldName))
                {
                    this.dataExtra[indexRow, i].text = value;
                    return;
                }
            }
        }

        /// <summary>
        /// Stores the date as DateTime.ToString() text, which follows the current culture; the date
        /// getters later parse that text back.
        /// </summary>
        public void SetValue(string fieldName, DateTime value)
        {
            for (int i = 0; i < fieldExtra.Length; i++)
            {
                if (fieldExtra[i].Name.Equals(fieldName))
                {
                    this.dataExtra[indexRow, i].text = value.ToString();
                    return;
                }
            }
        }

        public void SetValue(string fieldName,byte[] data)
        {
            for (int i = 0; i < fieldExtra.Length; i++)
            {
                if (fieldExtra[i].Name.Equals(fieldName))
                {
                    this.dataExtra[indexRow, i].data = data;
                    return;
                }
            }
        }

        /// <summary>
        /// Counts named extra slots, which equals the number of successful AddColumns calls.
        /// </summary>
        public int getColCountExtra()
        {
            if(fieldExtra==null)
            {
                return 0;
            }
            int re = 0;
            for (int i=0;i<fieldExtra.Length;i++)
            {
                if (!fieldExtra[i].Name.Equals(""))
                {
                    re++;
                }
            }

            return re;
        }

        /// <summary>
        /// True once at least one extra column is named; the index-based accessors test this before
        /// routing high indices to dataExtra.
        /// </summary>
        public bool isFieldExtra()
        {
            if(fieldExtra==null)
            {
                return false;
            }
            for(int i=0;i< fieldExtra.Length;i++)
            {
                if(!fieldExtra[i].Name.Equals(""))
                {
                    return true;
                }    
            }

            return false;

        }

        /// <summary>
        /// Rebuilds a DataTable from the base columns followed by the named extra columns in slot
        /// order. Column types come from convertType, and values are read back through the typed
        /// getters, so empty numbers become 0, empty booleans false and empty dates the current
        /// time. The cursor is walked from the first row and left on the first row afterwards. Any
        /// exception, for example a duplicate column name in Columns.Add, is logged and null is
        /// returned.
        /// </summary>
        public DataTable getDataTable()
        {
            try
            {
                int nColsExtra = getColCountExtra();
                TFieldData[] mFields = new TFieldData[fieldInfo.Length + nColsExtra];
                int j = -1;
                for (int i= 0; i < fieldInfo.Length; i++)
                {
                    j++;
                    mFields[j] = fieldInfo[i];
                }

                if(nColsExtra > 0)
                {
                    for (int i = 0; i < fieldExtra.Length; i++)
                    {
                        if(!fieldExtra[i].Name.Equals(""))
                        {
                            j++;
                            mFields[j] = fieldExtra[i];
                        }
                    }
                }

                DataTable re = new DataTable();
                for (int i=0;i< mFields.Length;i++)
                {
                    re.Columns.Add(new DataColumn(mFields[i].Name, convertType(mFields[i].Type)));
                }

                this.moveToFirst();
                while (!isAfterLast())
                {
                    DataRow data = re.NewRow();
                    for (int i = 0; i < mFields.Length; i++)
                    {
                        String mFieldName = mFields[i].Name;
                        TDataType mFieldType = mFields[i].Type;
                        if (mFieldType == TDataType.dtDateTime
                            || mFieldType == TDataType.dtTime
                            || mFieldType == TDataType.dtDate)
                        {
                            String mValue = this.getDateTime(mFieldName);
                            // A date cell is set only when the formatted text is non-empty;
                            // otherwise it keeps the DataTable default.
                            if (!mValue.Equals(""))
                            {
                                DateTime mDate = ArbConvert.strToDateTime(mValue);
                                data[mFieldName] = mDate;
                            }
                        }
                        else if (mFieldType == TDataType.dtDouble)
                        {
                            double mValue = this.getDouble(mFieldName);
                            data[mFieldName] = mValue;
                        }
                        else if (mFieldType == TDataType.dtInt)
                        {
                            long mValue = this.getInt(mFieldName);
                            data[mFieldName] = mValue;
                        }
                        else if (mFieldType == TDataType.dtBoolean)
                        {
                            Boolean mValue = this.getBool(mFieldName);
                            data[mFieldName] = mValue;
                        }
                        else if (mFieldType == TDataType.dtGuid)
                        {
                            String mValue = this.getGuid(mFieldName);
                            data[mFieldName] = mValue;
                        }
                        else if (mFieldType == TDataType.dtImage)
                        {
                            Byte[] mValue = this.getData(mFieldName);
                            data[mFieldName] = mValue;
                        }
                        else
                        {
                            data[mFieldName] = this.getStr(mFieldName);
                        }
                    }

                    re.Rows.Add(data);
                    this.moveToNext();
                }

                this.moveToFirst();
                return re;
            }
            catch (Exception E)
            {
                ArbGlobal.addError("QuasaLin1692", E);
                return null;
            }
        }

        /// <summary>
        /// All three date codes become DateTime, GUIDs stay strings, images become byte arrays, and
        /// any unlisted code falls back to string.
        /// </summary>
        private Type convertType(TDataType type)//數字類型轉C#類型
        {
            Type re;
            if (type == TDataType.dtDateTime)
            {
                re = typeof(DateTime);
            }
            else if (type == TDataType.dtDate)
            {
                re = typeof(DateTime);
            }
            else if (type == TDataType.dtTime)
            {
                re = typeof(DateTime);
            }
            else if (type == TDataType.dtDouble)
            {
                re = typeof(double);
            }
            else if (type == TDataType.dtInt)
            {
                re = typeof(int);
            }
            else if (type == TDataType.dtBoolean)
            {
                re = typeof(Boolean);
            }
            else if (type == TDataType.dtGuid)
            {
                re = typeof(string);
            }
            else if (type == TDataType.dtImage)
            {
                re = typeof(Byte[]);
            }
            else
            {
                re = typeof(string);
            }

            return re;
        }

    }
}
