/*
 * Draws report items onto a Canvas and, when an export mode is set, also stores each item's text
 * in a grid at the item's rectangle position. drowText and drowField turn static text or a
 * cursorMain column value into formatted text, number words, a barcode or a QR image, and fall
 * back to plain text when no image comes back. getTextFormula puts field values in place of
 * bracketed names. getMathFormula sends that result to a calculator, and setWorkFormula runs if
 * (...) {...} rules that change a field's style before it is drawn. cursorMain must be set before
 * any method that reads fields.
 */
using MiderexBarcodeCoder;
using QuasaLin;
using MiderexQRCoder;
using static ZenteRex.ZenteRexClass;
using SolveRix;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace ZenteRex
{
    internal class GeneralPrint
    {
        public ArbFormGeneral act = null;
        /// <summary>
        /// Created on the first getMathFormula call and reused by every later call on this
        /// instance.
        /// </summary>
        MiderexCalculator calculator = null;
        /// <summary>
        /// CSV and Save store text in dataCSV, Excel stores TFieldExcel entries in dataExcel, and
        /// None stores nothing; the matching array must be allocated before drawing.
        /// </summary>
        public TExportReport exportReport = TExportReport.None;
        public int CountPage = 1;
        public int IndexPage = 0;
        /// <summary>
        /// Indexed as [rect.Left, rect.Top], so it must be large enough for every item coordinate
        /// on the page.
        /// </summary>
        public string[,] dataCSV = null;
        public TFieldExcel[,] dataExcel = null;
        public string fieldCard = "";
        /// <summary>
        /// Name of the cursorMain column that holds the currency code for number-to-words; while
        /// empty, getNumToText returns an empty string.
        /// </summary>
        public string fieldCurrencyCode = "";
        /// <summary>
        /// Passed to translation and used as the default language choice for number words;
        /// NumberToTextLatin inverts it.
        /// </summary>
        public bool isLatinName = false;
        public ArbDbCursor cursorMain = null;
        public string getLang(string s)
        {
            return ZenteRexLang.getLang(s, isLatinName);
        }
        /// <summary>
        /// The export stores the raw field.Text before translation or number-to-text, so exported
        /// cells can differ from what is printed. drowText has no try/catch, so an export index
        /// outside the array propagates to the caller.
        /// </summary>
        public void drowText(Canvas canvas, Rectangle rect, TFieldObject field)
        {
            if (exportReport == TExportReport.CSV || exportReport == TExportReport.Save)
            {
                dataCSV[rect.Left, rect.Top] = field.Text;
            }
            else if (exportReport == TExportReport.Excel)
            {
                dataExcel[rect.Left, rect.Top] = new TFieldExcel(field, rect, field.Text);
            }

            string s = field.Text;
            if (field.FormatField == TFormatField.Translation)
            {
                s = getLang(s);
            }
            else if (field.FormatField == TFormatField.NumberToText)
            {
                s = getNumToText(ArbConvert.StrToDouble(s), false);
            }
            else if (field.FormatField == TFormatField.NumberToTextLatin)
            {
                s = getNumToText(ArbConvert.StrToDouble(s), true);
            }
            else if (field.FormatField == TFormatField.NumberToBarcode)
            {
                // If no barcode bitmap is produced, execution falls through and the text is drawn
                // instead; the QR branch below works the same way.
                if (drawNumberToBarcode(canvas, rect, s))
                {
                    return;
                }
            }
            else if (field.FormatField == TFormatField.TextToQR)
            {
                if (drawTextToQR(canvas, rect, s))
                {
                    return;
                }
            }
            canvas.drawTextObject(rect, s, field.TextColor, field.BackColor, field.BorderColor,
                field.LineStyle, field.BorderStyle, field.TextAlign, field.LineAlign, field.FontName,
                field.FontSize, field.IsFontBold, field.IsFontItalic, field.IsFontUnderline, field.IsFontStrikeout,
                field.IsFontRegular, field.IsTransparent, field.IsRightToLeft, field.LineThickness, false);
        }
        /// <summary>
        /// Returns true only when a bitmap was drawn. The bitmap is disposed right after
        /// drawBitmap, so the canvas must not keep a reference to it.
        /// </summary>
        private bool drawNumberToBarcode(Canvas canvas, Rectangle rect, string text)
        {
            Bitmap bmp = MiderexBarcode.getBarcodeBill(text);
            if (bmp != null)
            {
                canvas.drawBitmap(bmp, rect);
                bmp.Dispose();
                return true;
            }
            return false;
        }
        /// <summary>
        /// Same contract as drawNumberToBarcode: true means the QR image replaced the text, and
        /// false lets the caller draw plain text.
        /// </summary>
        private bool drawTextToQR(Canvas canvas, Rectangle rect, string text)
        {
            Bitmap bmp = MiderexQR.getQR(text);
            if (bmp != null)
            {
                canvas.drawBitmap(bmp, rect);
                bmp.Dispose();
                return true;
            }
            return false;
        }
        public void drowLine(Canvas canvas, Rectangle rect, TFieldObject field)
        {
            // A line has no separate line colour, so BackColor serves as its colour.
            canvas.drawLineObject(rect, field.BackColor, field.LineStyle);
        }

        public void drowBox(Canvas canvas, Rectangle rect, TFieldObject field)
        {
            canvas.drawBoxObject(rect, field.BackColor, field.BorderColor, field.LineStyle, field.BorderStyle, field.ImageBox, field.LineThickness);
        }

        /// <summary>
        /// Image columns are drawn as bitmaps and are never exported. Other columns are formatted
        /// by getFieldValue, exported, then drawn as barcode, QR or text. A missing column is
        /// logged and s stays empty, so an empty text box with its border and background is still
        /// drawn. Any exception is logged with the field name and the rest of the item is skipped.
        /// </summary>
        public void drowField(Canvas canvas, Rectangle rect, TFieldObject field)
        {
            try
            {
                string s = "";
                if (cursorMain.isFieldFound(field.FieldName))
                {
                    if (cursorMain.getFieldType(field.FieldName) == ArbDBClass.TDataType.dtImage)
                    {
                        Bitmap image = null;
                        if (cursorMain.isFieldFound(field.FieldName))
                        {
                            image = cursorMain.getBmp(field.FieldName);
                        }
                        else
                        {
                            ArbGlobal.addMes("Not Found Report = " + field.FieldName);
                        }
                        canvas.drawBitmap(image, rect);
                        return;
                    }
                    else
                    {
                        // For a double column with NumberToBarcode or TextToQR, getFieldValue
                        // applies price formatting, so the barcode or QR encodes the formatted
                        // number and not the raw value.
                        s = getFieldValue(field.FieldName, field.IsZero, field.FormatField);
                        if (exportReport == TExportReport.CSV || exportReport == TExportReport.Save)
                        {
                            // Unlike drowText, the value exported here is the already formatted
                            // one.
                            dataCSV[rect.Left, rect.Top] = s;
                        }
                        else if (exportReport == TExportReport.Excel)
                        {
                            dataExcel[rect.Left, rect.Top] = new TFieldExcel(field, rect, s);
                        }
                    }
                }
                else
                {
                    ArbGlobal.addMes("Not Found Report = " + field.FieldName);
                }
                if (field.FormatField == TFormatField.NumberToBarcode)
                {
                    if (drawNumberToBarcode(canvas, rect, s))
                    {
                        return;
                    }
                }
                else if (field.FormatField == TFormatField.TextToQR)
                {
                    if (drawTextToQR(canvas, rect, s))
                    {
                        return;
                    }
                }
                canvas.drawTextObject(rect, s, field.TextColor, field.BackColor, field.BorderColor, field.LineStyle, field.BorderStyle, field.TextAlign,
                    field.LineAlign, field.FontName, field.FontSize, field.IsFontBold, field.IsFontItalic, field.IsFontUnderline, field.IsFontStrikeout
                    , field.IsFontRegular, field.IsTransparent, field.IsRightToLeft, field.LineThickness, false);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("MiderexDBReport0030", ex, field.FieldName);
            }
        }
        /// <summary>
        /// The output depends on both the column type and formatField. Date columns become date,
        /// time or date-time text. Double columns become qty text, number words or, for every other
        /// format including None, price text. String columns change only when Translation is set.
        /// Any other type returns getStr unchanged. A missing column is logged and gives "".
        /// </summary>
        public string getFieldValue(string fieldName, bool isZero, TFormatField formatField)
        {
            string val = "";
            if (!cursorMain.isFieldFound(fieldName))
            {
                ArbGlobal.addMes(fieldName + " Not Found");
                return "";
            }
            val = cursorMain.getStr(fieldName);
            ArbDBClass.TDataType dataType = cursorMain.getFieldType(fieldName);
            if (dataType == ArbDBClass.TDataType.dtDateTime)
            {
                if (formatField == TFormatField.DateTime)
                {
                    val = ArbFormat.dateTimeR(val);
                }
                else if (formatField == TFormatField.Time)
                {
                    val = ArbFormat.timeR(val);
                }
                else
                {
                    val = ArbFormat.dateR(val);
                }
            }
            else if (dataType == ArbDBClass.TDataType.dtDouble)
            {
                if (formatField == TFormatField.Qty)
                {
                    val = ArbFormat.qty(val, isZero);
                }
                else if (formatField == TFormatField.NumberToText)
                {
                    val = getNumToText(ArbConvert.StrToDouble(val), false);
                }
                else if (formatField == TFormatField.NumberToTextLatin)
                {
                    val = getNumToText(ArbConvert.StrToDouble(val), true);
                }
                else val = ArbFormat.price(val, isZero);
            }
            else if (dataType == ArbDBClass.TDataType.dtString)
            {
                if (formatField == TFormatField.Translation)
                {
                    val = getLang(val);
                }
            }
            return val;
        }
        /// <summary>
        /// Substitutes bracketed fields and removes every space before evaluation. For example,
        /// "[a] + [b]" with values 3 and 4 becomes "3+4". The result is qty-formatted for Qty and
        /// price-formatted for every other format. A failed evaluation or an exception returns "".
        /// </summary>
        public string getMathFormula(string mathFormula, bool isZero, TFormatField formatField)
        {
            try
            {
                string s = getTextFormula(mathFormula, isZero);
                if (calculator == null)
                {
                    calculator = new MiderexCalculator();
                }
                if (calculator.getOperation(s.Replace(" ", "")))
                {
                    string d = calculator.ReturnOperation;
                    if (formatField == TFormatField.Qty)
                    {
                        d = ArbFormat.qty(d, isZero);
                    }
                    else
                    {
                        d = ArbFormat.price(d, isZero);
                    }
                    return d;
                }
                else return "";
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("MiderexDBReport0035", ex);
                return "";
            }
        }

        /// <summary>
        /// Copies text outside brackets unchanged and replaces each [name] with its value. For
        /// example, "Total [amt] due" with amt giving 12 becomes "Total 12 due". Names starting
        /// with '/' are resolved through the virtual special-field hooks. Empty brackets disappear,
        /// and text after the last pair is appended at the end.
        /// </summary>
        public string getTextFormula(string textFormula, bool isZero)
        {
            try
            {
                string formula = textFormula;
                string newFormulat = "";
                // The loop stops once either bracket is missing. If a '[' has no ']' after it,
                // Substring throws, the catch logs the error and the whole result becomes "".
                while (formula.IndexOf("[") >= 0 && formula.IndexOf("]") > 0)
                {
                    int index = formula.IndexOf("[");
                    if (index > 0)
                    {
                        newFormulat += formula.Substring(0, index);
                    }
                    formula = formula.Substring(index + 1, formula.Length - (index + 1));
                    index = formula.IndexOf("]");
                    string tmp = formula.Substring(0, index);
                    formula = formula.Substring(index + 1, formula.Length - (index + 1));
                    if (!tmp.Equals(""))
                    {
                        string value = "";
                        if (tmp.IndexOf("/") == 0)
                        {
                            tmp = tmp.Substring(1, tmp.Length - 1);
                            TSpecialField specialField = getSpecialField(tmp);
                            if (specialField != TSpecialField.None)
                            {
                                value = getSpecialFieldText(specialField, "");
                            }
                            // An empty special value becomes the literal '' so that the expression
                            // still has an operand for the calculator or comparison.
                            if (value.Equals("")) value = "''";
                        }
                        else
                        {
                            value = getFieldValue(tmp, isZero, TFormatField.None);
                            // Only string columns get the '' placeholder; an empty value from any
                            // other column type is inserted as nothing.
                            if (value.Equals("") && cursorMain.getFieldType(tmp) == ArbDBClass.TDataType.dtString)
                            {
                                value = "''";
                            }
                        }
                        newFormulat += value;
                    }
                }
                newFormulat += formula;
                return newFormulat;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("MiderexDBReport0035", ex);
                return "";
            }
        }
        /// <summary>
        /// Replaces each &lt;fieldname&gt; tag, case-insensitively, with the quoted fiedlName and
        /// drops any other &lt;...&gt; tag. For example, "&lt;FieldName&gt; == 'Total'" with
        /// fiedlName Total becomes "'Total' == 'Total'".
        /// </summary>
        public string getFieldFormula(string textFormula,string fiedlName)
        {
            try
            {
                string formula = textFormula;
                string newFormulat = "";
                while (formula.IndexOf("<") >= 0 && formula.IndexOf(">") > 0)
                {
                    int index = formula.IndexOf("<");
                    if (index > 0)
                    {
                        newFormulat += formula.Substring(0, index);
                    }
                    formula = formula.Substring(index + 1, formula.Length - (index + 1));
                    index = formula.IndexOf(">");
                    string tmp = formula.Substring(0, index);
                    formula = formula.Substring(index + 1, formula.Length - (index + 1));
                    if (tmp.ToLower().Equals("fieldname"))
                    {
                        string value="'"+ fiedlName + "'";
                        newFormulat += value;
                        
                    }
                  
                }
                newFormulat += formula;
                return newFormulat;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("MiderexDBReport0035", ex);
                return "";
            }
        }
        /// <summary>
        /// Evaluates each "if (cond) {ops}" in WorkFormula and runs the operations when cond holds.
        /// The condition ends at the first ')', so it cannot contain parentheses. field is passed
        /// by ref so that style changes reach the caller's variable. On an exception, changes
        /// already applied are kept and the error is logged.
        /// </summary>
        public void setWorkFormula(ref TFieldObject field)
        {
            try
            {
                string workFormula = field.WorkFormula;

                while (workFormula.IndexOf("if (") >= 0 && workFormula.IndexOf(")") > 0)
                {
                    bool isOk = false;

                    int index = workFormula.IndexOf("if (");
                    workFormula = workFormula.Substring(index + 4, workFormula.Length - (index + 4));

                    index = workFormula.IndexOf(")");
                    string tmpConderion = workFormula.Substring(0, index);
                    workFormula = workFormula.Substring(index + 1, workFormula.Length - (index + 1));

                    if (!tmpConderion.Equals(""))
                    {
                        // Field values are substituted with isZero true, and <fieldname> tags are
                        // resolved afterwards, so either kind of reference can appear in a
                        // condition.
                        string n1 = getTextFormula(tmpConderion,true);
                        n1 = getFieldFormula(n1, field.FieldName);
                        // Operators are tried in the order ==, !=, <=, >=, >, <. Two-character
                        // operators must be checked before single ones, otherwise "a<=b" would be
                        // split at '<'. An operator at position 0 is not recognised, so the
                        // condition stays false.
                        if (n1.IndexOf("==") > 0)
                        {
                            index = n1.IndexOf("==");
                            string n2 = n1.Substring(0, index).Trim();
                            string n3 = n1.Substring(index + 2, n1.Length - (index + 2)).Trim();
                            // == and != compare trimmed strings exactly, so '5' and 5 are not
                            // equal. The remaining operators parse both sides as doubles.
                            if (n2.Equals(n3))
                            {
                                isOk = true;
                            }
                        }
                        else
                        if (n1.IndexOf("!=") > 0)
                        {
                            index = n1.IndexOf("!=");
                            string n2 = n1.Substring(0, index).Trim();
                            string n3 = n1.Substring(index + 2, n1.Length - (index + 2)).Trim();
                            if (!n2.Equals(n3))
                            {
                                isOk = true;
                            }
                        }
                        else
                        if (n1.IndexOf("<=") > 0)
                        {
                            index = n1.IndexOf("<=");
                            double n2 = ArbConvert.StrToDouble(n1.Substring(0, index));
                            double n3 = ArbConvert.StrToDouble(n1.Substring(index + 2, n1.Length - (index + 2)));
                            if (n2 <= n3)
                            {
                                isOk = true;
                            }
                        }
                        else
                        if (n1.IndexOf(">=") > 0)
                        {
                            index = n1.IndexOf(">=");
                            double n2 = ArbConvert.StrToDouble(n1.Substring(0, index));
                            double n3 = ArbConvert.StrToDouble(n1.Substring(index + 2, n1.Length - (index + 2)));
                            if (n2 >= n3)
                            {
                                isOk = true;
                            }
                        }
                        else
                        if (n1.IndexOf(">") > 0)
                        {
                            index = n1.IndexOf(">");
                            double n2 = ArbConvert.StrToDouble(n1.Substring(0, index));
                            double n3 = ArbConvert.StrToDouble(n1.Substring(index + 1, n1.Length - (index + 1)));
                            if (n2 > n3)
                            {
                                isOk = true;
                            }
                        }
                        else
                        if (n1.IndexOf("<") > 0)
                        {
                            index = n1.IndexOf("<");
                            double n2 = ArbConvert.StrToDouble(n1.Substring(0, index));
                            double n3 = ArbConvert.StrToDouble(n1.Substring(index + 1, n1.Length - (index + 1)));
                            if (n2 < n3)
                            {
                                isOk = true;
                            }
                        }
                    }
                    if (isOk)
                    {
                        // The block is lowercased as a whole and split on ';'. Each operation must
                        // end with ';', because text after the last ';' is never executed.
                        index = workFormula.IndexOf("{");
                        workFormula = workFormula.Substring(index + 1, workFormula.Length - (index + 1));

                        index = workFormula.IndexOf("}");
                        string tmpOperation = workFormula.Substring(0, index).Trim().ToLower();
                        workFormula = workFormula.Substring(index + 1, workFormula.Length - (index + 1));

                        while (tmpOperation.IndexOf(";") > 0)
                        {
                            index = tmpOperation.IndexOf(";");
                            executeOperation(ref field, tmpOperation.Substring(0, index));
                            tmpOperation = tmpOperation.Substring(index + 1, tmpOperation.Length - (index + 1));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("MiderexDBReport0014", ex);
                return;
            }
        }
        /// <summary>
        /// Splits at the first '='; nothing happens if there is no '=' or the key would be empty.
        /// Keys that are not recognised are ignored. The font flags are only ever set to true, and
        /// visible=false hides the field by setting Type to None.
        /// </summary>
        private void executeOperation(ref TFieldObject field, string data)
        {

            int index = data.IndexOf("=");
            if (index <= 0)
            {
                return;
            }
            string obj = data.Substring(0, index).Trim().ToLower();
            string val = data.Substring(index + 1, data.Length - (index + 1)).Trim().ToLower();
            if (obj.Equals("font"))
            {
                if (val.Equals("bold"))
                {
                    field.IsFontBold = true;
                }
                if (val.Equals("underline"))
                {
                    field.IsFontUnderline = true;
                }
                if (val.Equals("strikeout"))
                {
                    field.IsFontStrikeout = true;
                }
                if (val.Equals("italic"))
                {
                    field.IsFontItalic = true;
                }
                if (val.Equals("regular"))
                {
                    field.IsFontRegular = true;
                }
            }
            if (obj.Equals("visible"))
            {
                if (val.Equals("false"))
                {
                    field.Type = TObjectType.None;
                }
            }
            if (obj.Equals("borderstyle"))
            {
                field.BorderStyle = convertBorderStyle(val, field.BorderStyle);
            }
            if (obj.Equals("backcolor"))
            {
                // A back colour turns transparency off so that the colour is actually painted.
                field.IsTransparent = false;
                field.BackColor = Color.FromName(val);
            }
            if (obj.Equals("fontsize"))
            {
                field.FontSize = ArbConvert.StrToInt(val, 10);
            }
            if (obj.Equals("textcolor"))
            {
                field.TextColor = Color.FromName(val);
            }
        }
        /// <summary>
        /// Matches the lowercased enum name exactly, so by must already be lowercase, as
        /// executeOperation supplies it. Returns def when no name matches.
        /// </summary>
        public TBorderStyle convertBorderStyle(string by, TBorderStyle def)
        {
            List<TBorderStyle> listStyle = Enum.GetValues(typeof(TBorderStyle)).Cast<TBorderStyle>().ToList();
            for (int i = 0; i < listStyle.Count; i++)
            {
                if (listStyle[i].ToString().ToLower().Equals(by))
                {
                    return listStyle[i];
                }
            }
            return def;
        }
        /// <summary>
        /// The language is chosen by isLatinName XOR isLatinText. For example, with isLatinName
        /// false, NumberToTextLatin gives ft true and uses the Latin print language. The amount is
        /// passed through price formatting and parsed back before conversion, and the Arabic flag
        /// is set only for language code AR.
        /// </summary>
        private string getNumToText(double amount, bool isLatinText)
        {
            if (fieldCurrencyCode.Equals(""))
            {
                return "";
            }
            try
            {
                bool ft = isLatinName;
                if (isLatinText) ft = !ft;
                string currencyCode = cursorMain.getStr(fieldCurrencyCode);
                string langCode = "";
                if (ft)
                {
                    langCode = ArbConst.getFileLangCode(ArbDBSetting.indexLangPrintLatin);
                }
                else langCode = ArbConst.getFileLangCode(ArbDBSetting.getIndexLangPrint());
                double n = ArbConvert.StrToDouble(ArbFormat.price(amount));
                //عدد رقمي
                //رمز عملة
                //رمز لغة
                return new MiderexNumberToWord().getNumToWord(currencyCode, n, langCode.ToUpper().Equals("AR"));
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("MiderexDBReport0051", ex);
                return "";
            }
        }
        /// <summary>
        /// The base class never recognises a special name, so "[/x]" in a formula becomes '' unless
        /// a subclass overrides this.
        /// </summary>
        public virtual TSpecialField getSpecialField(string fieldName)
        {
            // need override
            return TSpecialField.None;
        }
        /// <summary>
        /// Base version returns "" for every special field; subclasses supply real text together
        /// with getSpecialField.
        /// </summary>
        public virtual string getSpecialFieldText(TSpecialField specialField, string def)
        {
            // need override
            return "";
        }
    }
}
