/*
 * ListBox subclass that fills its items from a text file, one line per item, and writes them back
 * the same way. It can also rewrite each item through an ArbLang, and it packs the items into a
 * single semicolon-terminated string and unpacks them again. IsTranslate is only stored here.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.ComponentModel;

namespace SolveRix
{
    public class ArbListBox : ListBox
    {
        bool isTranslate = false;


        /// <summary>
        /// Matches the field's initial value, so the designer doesn't serialize a false setting.
        /// </summary>
        [DefaultValue(false)]
        public bool IsTranslate
        {
            get { return isTranslate; }
            set { isTranslate = value; }
        }


        public void LoadFile(string file)
        {
            LoadFile(file, Encoding.UTF8);
        }


        /// ///// /////////////////////////////////////////////////////////////////////////////////
        public void LoadFile(string file, Encoding encoding)
        {
            try
            {
                // Cleared first, so a missing file leaves an empty list rather than the old items.
                Items.Clear();
                if (File.Exists(file))
                {
                    // The encoding argument is passed to the reader, which still honours a byte
                    // order mark if one is present.
                    using (StreamReader rs = new StreamReader(file, encoding))
                    {
                        String s;

                        while ((s = rs.ReadLine()) != null)
                        {
                            Items.Add(s);
                        }
                    }
                }

                // Selects the first line once something was read; with no lines SelectedIndex is
                // not touched here.
                if (Items.Count > 0)
                {
                    SelectedIndex = 0;
                }
            }
            catch (Exception e)
            {
                ArbGlobal.addError("SolveRix2041", e);
            }
        }


        /// ///// /////////////////////////////////////////////////////////////////////////////////
        public void SaveFile(string file)
        {
            SaveFile(file, Encoding.UTF8);
        }


        /// ///// /////////////////////////////////////////////////////////////////////////////////
        public void SaveFile(string file, Encoding encoding)
        {
            try
            {
                // Passing false means the file is overwritten, not appended. Every item is cast to
                // string, so a non-string item throws and is logged under the same code as
                // loading.
                StreamWriter sw = new StreamWriter(file, false, encoding);

                for (int i = 0; i < Items.Count; i++)
                {
                    sw.WriteLine((string)Items[i]);
                }

                sw.Close();
            }
            catch (Exception e)
            {
                ArbGlobal.addError("SolveRix2041", e);
            }
        }


        /// ///// /////////////////////////////////////////////////////////////////////////////////
        public void SetLang(ArbLang language)
        {
            for (int i = 0; i < Items.Count; i++)
            {
                // Each item is replaced by language.getLang, which uses that ArbLang's defType.
                // Calling this twice translates the already translated text again.
                string tmp = (string)Items[i];
                Items[i] = language.getLang(tmp);
            }
        }


        /// ///// /////////////////////////////////////////////////////////////////////////////////
        public string EncoderList()
        {
            string res = "";
            for (int i = 0; i < Items.Count; i++)
            {
                string nextStr = (string)Items[i];

                // Every item is followed by ";", so ["a","b"] gives "a;b;" and an empty list gives
                // "". An item that contains ";" splits into two items when decoded.
                res = res + nextStr + ";";
            }

            return res;
        }


        /// ///// /////////////////////////////////////////////////////////////////////////////////
        public void DecoderList(string uList)
        {
            Items.Clear();

            // Only text followed by a ";" becomes an item, so "a;b;c" gives a and b and drops c. A
            // null uList throws after the list has already been cleared.
            while (uList.IndexOf(";") >= 0)
            {
                int i = uList.IndexOf(";");
                string s = uList.Substring(0, i);
                uList = uList.Substring(i + 1, uList.Length - (i + 1));

                Items.Add(s);
            }
        }
    }
}
