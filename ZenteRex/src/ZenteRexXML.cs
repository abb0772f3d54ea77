/*
 * Saves and loads an array of TFieldObject slots (layout objects with position, size, font, colors
 * and formulas) as XML, with one element per object and its properties written as string
 * attributes. saveFile, saveStream and copyStream all go through saveElement, which names each
 * element "Index" plus a number. loadFile, loadStream and pasteStream pass every XML node to
 * readerElement, which uses that number as the target slot, moves to the first free slot when that
 * one is taken, and turns enum names back into values through the convert methods. A slot counts
 * as occupied when its Type is greater than zero and as free when it is None, which is why the
 * full loaders reset every Type first. saveFile also writes an Information element carrying
 * versionCodeMain, and loadFile runs updateFileV1 on files reporting version 1 or lacking that
 * element.
 */
using SolveRix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace ZenteRex
{
    public class ZenteRexXML
    {

        /// <summary>
        /// The version saveVersion writes. loadFile upgrades only files whose read version is 1 or
        /// less, so a file written by saveFile is not upgraded again when it is reloaded.
        /// </summary>
        private const int versionCodeMain = 2;

        //-----------------
        public void saveFile(string fileXML, ZenteRexClass.TFieldObject[] fieldObject)
        {

            // delete old file
            Boolean b = File.Exists(fileXML);
            // Any existing file is removed before the writer opens the path, so the result holds
            // only this save.
            if (b) { File.Delete(fileXML); }

            // create new file
            System.Xml.XmlTextWriter xmlWriter = new System.Xml.XmlTextWriter(fileXML, Encoding.UTF8);
            // The finally block closes the writer, and with it the file, even when saveElement
            // throws. The exception is not caught here, so it reaches the caller and the file is
            // left partly written.
            try
            {

                #region 'body'
                xmlWriter.Formatting = System.Xml.Formatting.Indented;

                // Write the Header
                xmlWriter.WriteProcessingInstruction("xml", "version='1.0' encoding='UTF-8'");

                // Write the root element
                xmlWriter.WriteStartElement("ObbevexAccounting-Report");
                                                                     

                // Only saveFile writes the Information element; saveStream and copyStream omit it.
                saveVersion(xmlWriter);          

                //- Item Have Value -//
                int pq = -1;
                // pq counts only the objects actually written, so element numbers are dense even
                // when the array has gaps. Example: occupied slots 3 and 7 in a ten-slot array are
                // written as Index0 and Index1, and on reload they land in slots 0 and 1.
                for (int i = 0; i < fieldObject.Length; i++)
                {
                    // Type greater than zero is the occupied test used throughout; None slots are
                    // skipped.
                    if (fieldObject[i].Type > 0)
                    {
                        pq=pq+1;
                        saveElement(xmlWriter, fieldObject, pq, i);
                    }
                }

                //- Close -//
                xmlWriter.WriteEndElement();

                #endregion

            }
            finally
            {
                xmlWriter.Close();
            }

        }

        /// <summary>
        /// Writes the same element layout as saveFile into memory, but without the Information
        /// element. Returns the stream rewound to the start, or null after logging if anything
        /// throws.
        /// </summary>
        public MemoryStream saveStream(ZenteRexClass.TFieldObject[] fieldObject)
        {
            try
            {
                MemoryStream strem = new MemoryStream();
                // The writer is flushed but never closed, because closing an XmlTextWriter also
                // closes the underlying MemoryStream and the caller could not read it.
                System.Xml.XmlTextWriter xmlWriter = new System.Xml.XmlTextWriter(strem,Encoding.UTF8);
                
                #region 'body'
                xmlWriter.Formatting = System.Xml.Formatting.Indented;

                // Write the Header
                xmlWriter.WriteProcessingInstruction("xml", "version='1.0' encoding='UTF-8'");

                // Write the root element
                xmlWriter.WriteStartElement("ObbevexAccounting-Report");
                                                                     
                //- Item Have Value -//
                int pq = -1;
                for (int i = 0; i < fieldObject.Length; i++)
                {
                    if (fieldObject[i].Type > 0)
                    {
                        pq = pq + 1;
                        saveElement(xmlWriter, fieldObject, pq, i);
                    }
                }

                //- Close -//
                xmlWriter.WriteEndElement();
                xmlWriter.Flush();
                // Rewinding lets the caller, for example loadStream, read from the first byte
                // without seeking.
                strem.Position = 0;

                return strem;
                #endregion
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("MiderexDBReport0082", ex);
                return null;
            }

        }
              
        /// <summary>
        /// Serialises only the slots listed in selectArray and returns the XML as text, which
        /// pasteStream can read back. An index outside fieldObject throws inside the try, so the
        /// error is logged and null is returned.
        /// </summary>
        public string copyStream(int[] selectArray, ZenteRexClass.TFieldObject[] fieldObject)
        {
            try
            {
                MemoryStream strem = new MemoryStream();
                System.Xml.XmlTextWriter xmlWriter = new System.Xml.XmlTextWriter(strem, Encoding.UTF8);
                
                #region 'body'
                xmlWriter.Formatting = System.Xml.Formatting.Indented;

                // Write the Header
                xmlWriter.WriteProcessingInstruction("xml", "version='1.0' encoding='UTF-8'");

                // Write the root element
                xmlWriter.WriteStartElement("ObbevexAccounting-Report");                                                                    

                // --------------
                int pq = -1;
                for (int i = 0; i < selectArray.Length; i++)
                {
                    // pq advances for every selected entry, including ones skipped by the type
                    // test below, so element numbers can have gaps. Example: selectArray {4, 9, 2}
                    // with slot 9 set to None yields Index0 from slot 4 and Index2 from slot 2.
                    pq=pq+1;
                    int index = selectArray[i];

                    // Only these five object types are copied; a selected slot of any other type
                    // produces no element.
                    if (fieldObject[index].Type == ZenteRexClass.TObjectType.TextObject
                        || fieldObject[index].Type == ZenteRexClass.TObjectType.SpecialObject
                        || fieldObject[index].Type == ZenteRexClass.TObjectType.LineObject
                        || fieldObject[index].Type == ZenteRexClass.TObjectType.BoxObject
                        || fieldObject[index].Type == ZenteRexClass.TObjectType.FieldObiect)
                    {
                        saveElement(xmlWriter, fieldObject, pq, index);
                    }
                }
                
                //- Close -//
                xmlWriter.WriteEndElement();
                xmlWriter.Flush();

                strem.Position = 0;
                // The reader starts at the rewound position and decodes the UTF-8 bytes the writer
                // produced back into a string.
                StreamReader reader = new StreamReader(strem);
                return reader.ReadToEnd();

                #endregion
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("MiderexDBReport0082", ex);
                return null;
            }

        }
                
        /// <summary>
        /// Clears every slot and fills it from the file. Returns false without changing anything if
        /// the file does not exist. On a parse error, the slots filled before the error stay
        /// filled, and the method shows a message and returns false. act must be a MiderexFormMes
        /// for that message to be shown.
        /// </summary>
        public bool loadFile(ArbFormGeneral act, string fileXML, ref ZenteRexClass.TFieldObject[] fieldObject)
        {
            // Writes a trace line through the global log before any work, whether or not the file
            // exists.
            ArbGlobal.addMes("----------loadFile");
            try
            {
                if (!File.Exists(fileXML)) return false;
                // Only Type is reset. Other properties keep their old values until readerElement
                // overwrites them, and slots not named in the file keep stale data but count as
                // free.
                for (int i = 0; i < fieldObject.Length; i++) fieldObject[i].Type = ZenteRexClass.TObjectType.None;

                // Starts at 1 so that a file with no Information element is treated as version 1
                // and gets upgraded.
                int versionCode = 1;
                System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(fileXML);
                // With no resolver, the reader does not fetch external DTDs or entities referenced
                // by the file.
                reader.XmlResolver = null;
                try
                {
                    while (reader.Read())
                    {
                        // versionCode is passed by ref and changes only when the Information
                        // element is reached. All other nodes just fill slots.
                        readerElement(reader, ref fieldObject,ref versionCode);
                    }
                }
                finally
                {
                    reader.Close();                        
                }

                // The upgrade runs after the whole file is read, because updateFileV1 scans every
                // slot and needs the complete set.
                if (versionCode <= 1)
                {
                    updateFileV1(ref fieldObject);
                }

                return true;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("MiderexDBReport0083", ex);
                ((MiderexFormMes)act).showError("There is an error in the print file");
                return false;
            }
        }

        /// <summary>
        /// Replaces the array contents from XML in a stream, but tracks no version and never calls
        /// updateFileV1, so stream data is used exactly as stored. Returns false for a null stream
        /// or, after logging, on any read error; slots filled before the error stay filled.
        /// </summary>
        public bool loadStream(MemoryStream stream, ref ZenteRexClass.TFieldObject[] fieldObject)
        {
            if (stream == null) return false;
            try
            {
                for (int i = 0; i < fieldObject.Length; i++) fieldObject[i].Type = ZenteRexClass.TObjectType.None;

                System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(stream);
                reader.XmlResolver = null;

                while (reader.Read())
                {
                    // The two-argument overload discards any version the stream carries.
                    readerElement(reader, ref fieldObject);
                }
                reader.Close();
                return true;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("MiderexDBReport0084", ex);
                return false;
            }

        }

        /// <summary>
        /// Merges pasted XML into the existing array without resetting any slot, so a pasted object
        /// whose numbered slot is occupied goes to the first free one. Returns one entry per XML
        /// node read: the slot filled for Index elements and -1 for every other node. An empty
        /// string returns null.
        /// </summary>
        public int[] pasteStream(string paste, ref ZenteRexClass.TFieldObject[] fieldObject)
        {
            if (paste.Equals("")) return null;
            try
            {
                // This allows at most 1000 XML nodes. A longer paste throws when i1 reaches 1000,
                // which is caught, so the method returns null even though the slots filled so far
                // stay filled.
                int[] indexFieldObject = new int[1000];
                for (int i = 0; i < indexFieldObject.Length; i++) indexFieldObject[i] = -1;

                // save stream
                System.IO.MemoryStream strem = new System.IO.MemoryStream();
                // The StreamWriter encodes the text as UTF-8 for the XmlTextReader. The Flush is
                // needed before reading, or the bytes would still sit in the writer's buffer.
                System.IO.StreamWriter strms = new System.IO.StreamWriter(strem);
                strms.Write(paste);
                strms.Flush();

                // load stream
                strem.Position = 0;

                System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(strem);
                reader.XmlResolver = null;
                int i1 = -1;
                // Every node counts, including the declaration, whitespace from indented text, the
                // root and end tags. Example: for text produced by copyStream, entries 0 to 2 are
                // -1 for the declaration, whitespace and root element, and entry 3 holds the slot
                // that received Index0. Callers must skip the -1 entries.
                while (reader.Read()) { i1 = i1 + 1; indexFieldObject[i1] = readerElement(reader, ref fieldObject); }
                reader.Close();

                return indexFieldObject;

            }
            catch (Exception ex)
            {
                ArbGlobal.addError("MiderexDBReport0085", ex);
                return null;
            }

        }
        

        //------------------ -----------------
        public void saveVersion(System.Xml.XmlTextWriter xmlWriter)
        {
            // A single empty element whose VersionCode attribute is the text of versionCodeMain,
            // which readerElement parses back into the version.
            xmlWriter.WriteStartElement("Information");
            xmlWriter.WriteAttributeString("VersionCode", versionCodeMain.ToString());
            xmlWriter.WriteEndElement();
        }

        /// <summary>
        /// index is the number placed in the element name and i is the source slot; they differ
        /// whenever the caller skips slots. Every value is written as a string, and readerElement
        /// reads each attribute back by the same name.
        /// </summary>
        public void saveElement(System.Xml.XmlTextWriter xmlWriter, ZenteRexClass.TFieldObject[] fieldObject, int index, int i)
        {
            xmlWriter.WriteStartElement("Index" + index.ToString());
            xmlWriter.WriteAttributeString("Name", fieldObject[i].Name);
            xmlWriter.WriteAttributeString("Type", fieldObject[i].Type.ToString());
            // Parent is written by name and read back through convertType, the same path as Type.
            xmlWriter.WriteAttributeString("Parent", fieldObject[i].Parent.ToString());

            xmlWriter.WriteAttributeString("Left", fieldObject[i].Left.ToString());
            xmlWriter.WriteAttributeString("Top", fieldObject[i].Top.ToString());
            xmlWriter.WriteAttributeString("Height", fieldObject[i].Height.ToString());
            xmlWriter.WriteAttributeString("Width", fieldObject[i].Width.ToString());
            xmlWriter.WriteAttributeString("Margins", fieldObject[i].Margins.ToString());
            xmlWriter.WriteAttributeString("LineThickness", fieldObject[i].LineThickness.ToString());

            xmlWriter.WriteAttributeString("Text", fieldObject[i].Text.ToString());
            xmlWriter.WriteAttributeString("FieldName", fieldObject[i].FieldName);
            xmlWriter.WriteAttributeString("FieldList", fieldObject[i].FieldList);
            // TextObject's TextFormula is stored under the attribute name Formula, and
            // readerElement maps it back from that name.
            xmlWriter.WriteAttributeString("Formula", fieldObject[i].TextFormula);
            xmlWriter.WriteAttributeString("WorkFormula", fieldObject[i].WorkFormula);
            xmlWriter.WriteAttributeString("MathFormula", fieldObject[i].MathFormula);

            // Colors are stored as the integer from ArbConvert.ColorToInt and restored with
            // ArbConvert.IntToColor when read.
            xmlWriter.WriteAttributeString("BorderColor", SolveRix.ArbConvert.ColorToInt(fieldObject[i].BorderColor).ToString());
            xmlWriter.WriteAttributeString("BackColor", SolveRix.ArbConvert.ColorToInt(fieldObject[i].BackColor).ToString());
            xmlWriter.WriteAttributeString("TextColor", SolveRix.ArbConvert.ColorToInt(fieldObject[i].TextColor).ToString());

            // Enums are written by their ToString name; the convert methods accept only an exact
            // match of one of these names.
            xmlWriter.WriteAttributeString("LineStyle", fieldObject[i].LineStyle.ToString());
            xmlWriter.WriteAttributeString("TextAlign", fieldObject[i].TextAlign.ToString());
            xmlWriter.WriteAttributeString("LineAlign", fieldObject[i].LineAlign.ToString());
            xmlWriter.WriteAttributeString("FormatField", fieldObject[i].FormatField.ToString());
            xmlWriter.WriteAttributeString("BorderStyle", fieldObject[i].BorderStyle.ToString());
            xmlWriter.WriteAttributeString("SpecialField", fieldObject[i].SpecialField.ToString());
            xmlWriter.WriteAttributeString("ImageBox", fieldObject[i].ImageBox.ToString());
            xmlWriter.WriteAttributeString("SizePaper", fieldObject[i].SizePaper.ToString());

            xmlWriter.WriteAttributeString("FontName", fieldObject[i].FontName);
            xmlWriter.WriteAttributeString("FontSize", fieldObject[i].FontSize.ToString());
            xmlWriter.WriteAttributeString("IsFontBold", fieldObject[i].IsFontBold.ToString());
            xmlWriter.WriteAttributeString("IsFontItalic", fieldObject[i].IsFontItalic.ToString());
            xmlWriter.WriteAttributeString("IsFontUnderline", fieldObject[i].IsFontUnderline.ToString());
            xmlWriter.WriteAttributeString("IsFontStrikeout", fieldObject[i].IsFontStrikeout.ToString());
            xmlWriter.WriteAttributeString("IsTransparent", fieldObject[i].IsTransparent.ToString());
            xmlWriter.WriteAttributeString("IsZero", fieldObject[i].IsZero.ToString());
            xmlWriter.WriteAttributeString("IsAutoHide", fieldObject[i].IsAutoHide.ToString());
            xmlWriter.WriteAttributeString("IsRightToLeft", fieldObject[i].IsRightToLeft.ToString());

            xmlWriter.WriteEndElement();
        }

        /// <summary>
        /// Overload for callers that ignore the file version; the version it finds is read into a
        /// local and dropped.
        /// </summary>
        public int readerElement(System.Xml.XmlTextReader reader, ref ZenteRexClass.TFieldObject[] fieldObject)
        {
            int versionCode = 0;
            return readerElement(reader, ref fieldObject, ref versionCode);
        }
        /// <summary>
        /// Handles one reader node. For an Index element it fills a slot and returns that slot's
        /// index; for the Information element it stores the version in versionCode. Any other node
        /// is ignored and gives -1.
        /// </summary>
        public int readerElement(System.Xml.XmlTextReader reader, ref ZenteRexClass.TFieldObject[] fieldObject, ref int versionCode)
        {
            //--- Item ---//
            if (reader.NodeType == System.Xml.XmlNodeType.Element && reader.Name.IndexOf("Index") == 0)
            {
                // Replace removes every occurrence of Index, so Index12 becomes 12. Only
                // non-negative results go on to fill a slot.
                int i = SolveRix.ArbConvert.StrToInt(reader.Name.Replace("Index", ""), -1);
                if (i >= 0)
                {
                    // If the numbered slot is occupied, the first None slot is cleared and used
                    // instead. If none is free, i keeps its value and the occupied slot is
                    // overwritten. A number at or beyond the array length throws out of this
                    // method.
                    if (fieldObject[i].Type > 0)
                    {
                        for (int i1 = 0; i1 < fieldObject.Length; i1++)
                        {
                            if (fieldObject[i1].Type == ZenteRexClass.TObjectType.None)
                            {
                                fieldObject[i1].clear();
                                i = i1;
                                break;
                            }
                        }
                    }

                    fieldObject[i].Name = SolveRix.ArbConvert.Str(reader.GetAttribute("Name"));
                    // A Type name that matches nothing becomes None, so the slot is filled but
                    // still counts as free and a later element may overwrite it.
                    fieldObject[i].Type = convertType(ArbConvert.Str(reader.GetAttribute("Type")));
                    
                    fieldObject[i].Parent = convertType(ArbConvert.Str(reader.GetAttribute("Parent")));

                    fieldObject[i].Left = ArbConvert.StrToInt(ArbConvert.Str(reader.GetAttribute("Left")));
                    fieldObject[i].Top = ArbConvert.StrToInt(reader.GetAttribute("Top"));
                    fieldObject[i].Height = ArbConvert.StrToInt(reader.GetAttribute("Height"));
                    fieldObject[i].Width =ArbConvert.StrToInt( reader.GetAttribute("Width"));
                    fieldObject[i].Margins = ArbConvert.StrToInt(reader.GetAttribute("Margins"));
                    // LineThickness and IsRightToLeft below are the only reads here that pass an
                    // explicit second argument (1 and true) to the converter.
                    fieldObject[i].LineThickness = ArbConvert.StrToInt(reader.GetAttribute("LineThickness"),1);

                    fieldObject[i].Text = ArbConvert.Str(reader.GetAttribute("Text"));
                    fieldObject[i].FieldName = ArbConvert.Str(reader.GetAttribute("FieldName"));
                    fieldObject[i].FieldList = ArbConvert.Str(reader.GetAttribute("FieldList"));
                    fieldObject[i].TextFormula = ArbConvert.Str(reader.GetAttribute("Formula"));
                    fieldObject[i].WorkFormula = ArbConvert.Str(reader.GetAttribute("WorkFormula"));
                    fieldObject[i].MathFormula = ArbConvert.Str(reader.GetAttribute("MathFormula"));
                    // Each color is parsed as an integer first, then turned back into a color,
                    // mirroring ColorToInt in saveElement.
                    fieldObject[i].BorderColor = ArbConvert.IntToColor(ArbConvert.StrToInt(reader.GetAttribute("BorderColor")));
                    fieldObject[i].BackColor = ArbConvert.IntToColor(ArbConvert.StrToInt(reader.GetAttribute("BackColor")));
                    fieldObject[i].TextColor =ArbConvert. IntToColor(ArbConvert.StrToInt(reader.GetAttribute("TextColor")));
                    // Each enum attribute goes through its own convert method, so a missing or
                    // unknown name gives that method's fallback value rather than an error.
                    fieldObject[i].LineStyle = convertLineStyle(ArbConvert.Str(reader.GetAttribute("LineStyle")));
                    fieldObject[i].TextAlign = convertTextAlign(ArbConvert.Str(reader.GetAttribute("TextAlign")));
                    fieldObject[i].LineAlign = convertLineAlign(ArbConvert.Str(reader.GetAttribute("LineAlign")));
                    fieldObject[i].FormatField = convertFormatField(ArbConvert.Str(reader.GetAttribute("FormatField")));
                    fieldObject[i].BorderStyle = convertBorderStyle(ArbConvert.Str(reader.GetAttribute("BorderStyle")));
                    fieldObject[i].SpecialField = convertSpecialField(ArbConvert.Str(reader.GetAttribute("SpecialField")));
                    fieldObject[i].ImageBox = convertImageBox(ArbConvert.Str(reader.GetAttribute("ImageBox")));
                    fieldObject[i].SizePaper = convertSizePaper(ArbConvert.Str(reader.GetAttribute("SizePaper")));

                    fieldObject[i].FontName = ArbConvert.Str(reader.GetAttribute("FontName"));
                    fieldObject[i].FontSize = ArbConvert.StrToInt(reader.GetAttribute("FontSize"));
                    fieldObject[i].IsFontBold = ArbConvert.strToBool(reader.GetAttribute("IsFontBold"));
                    fieldObject[i].IsFontItalic = ArbConvert.strToBool(reader.GetAttribute("IsFontItalic"));
                    fieldObject[i].IsFontUnderline = ArbConvert.strToBool(reader.GetAttribute("IsFontUnderline"));
                    fieldObject[i].IsFontStrikeout = ArbConvert.strToBool(reader.GetAttribute("IsFontStrikeout"));
                    fieldObject[i].IsTransparent = ArbConvert.strToBool(reader.GetAttribute("IsTransparent"));
                    fieldObject[i].IsZero = ArbConvert.strToBool(reader.GetAttribute("IsZero"));
                    fieldObject[i].IsAutoHide = ArbConvert.strToBool(reader.GetAttribute("IsAutoHide"));
                    fieldObject[i].IsRightToLeft = ArbConvert.strToBool(reader.GetAttribute("IsRightToLeft"),true);

                    // This is the slot actually written, which may differ from the element number
                    // when that slot was occupied. pasteStream relies on this value.
                    return i;
                }
            }

            //--- File ---//
            else if (reader.NodeType == System.Xml.XmlNodeType.Element && reader.Name.Equals("Information"))
            {
                // Setting versionCode is the only effect of the Information element; the method
                // still returns -1 for it.
                versionCode = ArbConvert.StrToInt(reader.GetAttribute("VersionCode"));
            }

            return -1;
        }

        /// <summary>
        /// Each convert method does a linear, case-sensitive search over the enum's names and
        /// returns the first whose ToString equals the text. An enum value with no name is written
        /// as digits by ToString, so it matches nothing here and reads back as the fallback.
        /// </summary>
        public ZenteRexClass.TObjectType convertType(string ot)
        {
            List<ZenteRexClass.TObjectType> dataArray = ((ZenteRexClass.TObjectType[])Enum.GetValues(typeof(ZenteRexClass.TObjectType))).Cast<ZenteRexClass.TObjectType>().ToList();
            for (int i = 0; i < dataArray.Count; i++)
            {
                if (dataArray[i].ToString().Equals(ot))
                {
                    return dataArray[i];
                }
            }
            return ZenteRexClass.TObjectType.None;
        }
        public ZenteRexClass.TLineStyle convertLineStyle(string by)
        {
            List<ZenteRexClass.TLineStyle> dataArray = ((ZenteRexClass.TLineStyle[])Enum.GetValues(typeof(ZenteRexClass.TLineStyle))).Cast<ZenteRexClass.TLineStyle>().ToList();
            for (int i = 0; i < dataArray.Count; i++)
            {
                if (dataArray[i].ToString().Equals(by))
                {
                    return dataArray[i];
                }
            }
            return ZenteRexClass.TLineStyle.None;
        }
        public ZenteRexClass.TTextAlign convertTextAlign(string ta)
        {
            List<ZenteRexClass.TTextAlign> dataArray = ((ZenteRexClass.TTextAlign[])Enum.GetValues(typeof(ZenteRexClass.TTextAlign))).Cast<ZenteRexClass.TTextAlign>().ToList();
            for (int i = 0; i < dataArray.Count; i++)
            {
                if (dataArray[i].ToString().Equals(ta))
                {
                    return dataArray[i];
                }
            }
            // Unlike most converters, a missing or unmatched TextAlign becomes Center rather than
            // None.
            return ZenteRexClass.TTextAlign.Center;
        }
        public ZenteRexClass.TLineAlign convertLineAlign(string ta)
        {
            List<ZenteRexClass.TLineAlign> dataArray = ((ZenteRexClass.TLineAlign[])Enum.GetValues(typeof(ZenteRexClass.TLineAlign))).Cast<ZenteRexClass.TLineAlign>().ToList();
            for (int i = 0; i < dataArray.Count; i++)
            {
                if (dataArray[i].ToString().Equals(ta))
                {
                    return dataArray[i];
                }
            }
            // A missing or unmatched LineAlign becomes Middle.
            return ZenteRexClass.TLineAlign.Middle;
        }
        public ZenteRexClass.TFormatField convertFormatField(string by)
        {
            List<ZenteRexClass.TFormatField> dataArray = ((ZenteRexClass.TFormatField[])Enum.GetValues(typeof(ZenteRexClass.TFormatField))).Cast<ZenteRexClass.TFormatField>().ToList();
            for (int i = 0; i < dataArray.Count; i++)
            {
                if (dataArray[i].ToString().Equals(by))
                {
                    return dataArray[i];
                }
            }
            return ZenteRexClass.TFormatField.None;
        }
        public ZenteRexClass.TBorderStyle convertBorderStyle(string by)
        {
            List<ZenteRexClass.TBorderStyle> dataArray = ((ZenteRexClass.TBorderStyle[])Enum.GetValues(typeof(ZenteRexClass.TBorderStyle))).Cast<ZenteRexClass.TBorderStyle>().ToList();
            for (int i = 0; i < dataArray.Count; i++)
            {
                if (dataArray[i].ToString().Equals(by))
                {
                    return dataArray[i];
                }
            }
            // A missing or unmatched BorderStyle becomes All, not a none value.
            return ZenteRexClass.TBorderStyle.All;
        }
        public ZenteRexClass.TSpecialField convertSpecialField(string by)
        {
            List<ZenteRexClass.TSpecialField> dataArray = ((ZenteRexClass.TSpecialField[])Enum.GetValues(typeof(ZenteRexClass.TSpecialField))).Cast<ZenteRexClass.TSpecialField>().ToList();
            for (int i = 0; i < dataArray.Count; i++)
            {
                if (dataArray[i].ToString().Equals(by))
                {
                    return dataArray[i];
                }
            }
            return ZenteRexClass.TSpecialField.None;
        }
        public ZenteRexClass.TImageBox convertImageBox(string by)
        {
            List<ZenteRexClass.TImageBox> dataArray = ((ZenteRexClass.TImageBox[])Enum.GetValues(typeof(ZenteRexClass.TImageBox))).Cast<ZenteRexClass.TImageBox>().ToList();
            for (int i = 0; i < dataArray.Count; i++)
            {
                if (dataArray[i].ToString().Equals(by))
                {
                    return dataArray[i];
                }
            }
            return ZenteRexClass.TImageBox.None;
        }
        public ZenteRexClass.TSizePaper convertSizePaper(string by)
        {
            List<ZenteRexClass.TSizePaper> dataArray = ((ZenteRexClass.TSizePaper[])Enum.GetValues(typeof(ZenteRexClass.TSizePaper))).Cast<ZenteRexClass.TSizePaper>().ToList();
            for (int i = 0; i < dataArray.Count; i++)
            {
                if (dataArray[i].ToString().Equals(by))
                {
                    return dataArray[i];
                }
            }
            // A missing or unmatched paper size becomes ThermalPaper.
            return ZenteRexClass.TSizePaper.ThermalPaper;
        }

        //---------------------
        public void updateFileV1(ref ZenteRexClass.TFieldObject[] fieldObject)
        {
            // Converts version-1 data in place through four passes over every slot, run only by
            // loadFile.
            ArbGlobal.addMes("***UpdateFile_V1***");

            //---- Prevent compatible ---//
            for (int i3 = 0; i3 < fieldObject.Length; i3++)
            {
                // A text object that carries a special field is turned into a SpecialObject. Its
                // Name has the TextObject enum name swapped for SpecialObject, so TextObject3
                // becomes SpecialObject3.
                if (fieldObject[i3].Type == ZenteRexClass.TObjectType.TextObject 
                    && fieldObject[i3].SpecialField>0)
                {
                    fieldObject[i3].Type = ZenteRexClass.TObjectType.SpecialObject;
                    fieldObject[i3].Name=fieldObject[i3].Name.Replace(ZenteRexClass.TObjectType.TextObject.ToString(),
                        ZenteRexClass.TObjectType.SpecialObject.ToString());
                }
            }

            //---------------------
            for (int i3 = 0; i3 < fieldObject.Length; i3++)
            {
                // Only field objects whose FieldName is Logo or starts with Image, Company, Branch
                // or Print are candidates for conversion to special objects.
                if (fieldObject[i3].Type == ZenteRexClass.TObjectType.FieldObiect)
                {
                    if (fieldObject[i3].FieldName.Equals("Logo")
                        || fieldObject[i3].FieldName.IndexOf("Image")==0
                        || fieldObject[i3].FieldName.IndexOf("Company")==0
                        || fieldObject[i3].FieldName.IndexOf("Branch")==0
                        || fieldObject[i3].FieldName.IndexOf("Print")==0
                        )
                    {
                        // If FieldName equals a TSpecialField name exactly, the slot becomes that
                        // special field, with Text set to the name and Name renamed from the
                        // FieldObiect prefix to SpecialObject. A candidate with no matching name
                        // stays a field object.
                        List<ZenteRexClass.TSpecialField> dataArray = ((ZenteRexClass.TSpecialField[])Enum.GetValues(typeof(ZenteRexClass.TSpecialField))).Cast<ZenteRexClass.TSpecialField>().ToList();
                        for (int i = 0; i < dataArray.Count; i++)
                        {
                            if (dataArray[i].ToString().Equals(fieldObject[i3].FieldName))
                            {
                                fieldObject[i3].Type = ZenteRexClass.TObjectType.SpecialObject;
                                fieldObject[i3].SpecialField = dataArray[i];
                                fieldObject[i3].Text = fieldObject[i3].SpecialField.ToString();

                                fieldObject[i3].Name = fieldObject[i3].Name.Replace(ZenteRexClass.TObjectType.FieldObiect.ToString(),
                                ZenteRexClass.TObjectType.SpecialObject.ToString());
                            }
                        }

                        // Logo has no same-named special field, so it is mapped explicitly.
                        // Example: FieldName Logo with Name FieldObiect2 ends up as a
                        // SpecialObject with SpecialField CompanyLogo, Text CompanyLogo and Name
                        // SpecialObject2.
                        if (fieldObject[i3].FieldName.Equals("Logo"))
                        {
                            fieldObject[i3].Type = ZenteRexClass.TObjectType.SpecialObject;
                            fieldObject[i3].SpecialField = ZenteRexClass.TSpecialField.CompanyLogo;
                            fieldObject[i3].Text = fieldObject[i3].SpecialField.ToString();

                            fieldObject[i3].Name = fieldObject[i3].Name.Replace(ZenteRexClass.TObjectType.FieldObiect.ToString(),
                            ZenteRexClass.TObjectType.SpecialObject.ToString());
                        }
                    }
                }
            }

            //-- Prevent error B2B emil
            for (int i3 = 0; i3 < fieldObject.Length; i3++)
            {
                // This pass checks every slot regardless of Type and matches only this exact text,
                // spacing included. Any other spelling of the condition is left as it is.
                if (fieldObject[i3].WorkFormula.IndexOf("if ([CompanyTaxNumber] == '')")>=0)
                {
                    // Rewrites the bracketed name in that condition to the [/CompanyTaxNumber]
                    // form, and leaves the rest of the formula untouched.
                    fieldObject[i3].WorkFormula=fieldObject[i3].WorkFormula.Replace("if ([CompanyTaxNumber] == '')","if ([/CompanyTaxNumber] == '')");
                }
            }

            //---------------------
            String[] originalFields = new string[] 
            {
                "TotalItemsBeforeVATTotal",                
                "VATValueItemsTotal",
                "TotalItemsAfterVATTotal",
                "TotalSmart",
                "TotalNet",
                "Total",
                "TaxValue",
                "TotalFinal",
                "BalanceAccount",
                "CurrencyCodeDef",
                "Amount",
                "TotalBalance",
                "SmartAmount"
            };

            // Field objects named after one of these totals with Text appended are switched to the
            // base field with NumberToText formatting.
            for (int i3 = 0; i3 < fieldObject.Length; i3++)
            {
                if (fieldObject[i3].Type == ZenteRexClass.TObjectType.FieldObiect)
                {
                    for (int j3 = 0; j3 < originalFields.Length; j3++)
                    {
                        // Equality is exact, so TotalText and TotalNetText each match only their
                        // own entry and are not confused.
                        if (fieldObject[i3].FieldName.Equals(originalFields[j3] + "Text"))
                        {
                            // Drops the four-character Text suffix. Example: TotalNetText becomes
                            // TotalNet, with FormatField set to NumberToText.
                            fieldObject[i3].FieldName = fieldObject[i3].FieldName.Substring(0, fieldObject[i3].FieldName.Length-4);
                            fieldObject[i3].FormatField = ZenteRexClass.TFormatField.NumberToText;
                        }
                    }
                }
            }

        }


    }
}
