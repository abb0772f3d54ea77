/*
 * Translates short UI strings between English, Arabic and a third column held in the Latin fields,
 * using three line-aligned text files in which line n of each file fills the same LanguageField
 * row. Load(type, indexLang) builds the three file names, Load(files) stores the default direction
 * in defType, and LoadFile fills one column per file. LangToLang and getLang dispatch on that
 * direction to a linear row lookup, then pass the result through repairTranslation, which applies
 * the optional translation table. Failures are logged through ArbGlobal.addError and the caller
 * gets its input back instead of an exception.
 */
using System;
using System.IO;
using System.Text;

namespace SolveRix
{
    public class ArbLang
    {
        /// <summary>
        /// Prefix of every language file name; with "lang_" the English file is "lang_en.txt".
        /// </summary>
        public string fileStartName = "lang_";
        /// <summary>
        /// Direction used by getLang and the one-argument LangToLang; set by Load. None leaves the
        /// text as is, apart from repairTranslation.
        /// </summary>
        public ArbClass.LanguageType defType = ArbClass.LanguageType.None;
        /// <summary>
        /// Chooses the third file's language code in Load and the answer of isRightLayout.
        /// </summary>
        public int IndexLang = ArbConst.langEnglish;
        /// <summary>
        /// Row table shared by all three columns. Lookups stop at the first null slot, so rows must
        /// stay contiguous from index 0. A file longer than 10000 lines throws at field[10000],
        /// which LoadFile logs, keeping the rows read so far.
        /// </summary>
        public ArbClass.LanguageField[] field = new ArbClass.LanguageField[10000];
        /// <summary>
        /// Optional Name/Value table for repairTranslation; null turns that step off.
        /// </summary>
        public ArbClass.Translation[] translation = null;

        /// <summary>
        /// Static, so shared by every ArbLang instance. Its initial "\n" trims to empty, which
        /// SaveNotFound treats as nothing to save.
        /// </summary>
        public static string notFound = "\n";

        public string LangToLang(string s)
        {
            return LangToLang(defType, s);
        }


        /// <summary>
        /// Behaves the same as the one-argument LangToLang; both translate in the direction stored
        /// in defType.
        /// </summary>
        public string getLang(string s)
        {
            return LangToLang(defType, s);
        }


        /// ///// /////////////////////////////////////////////////////////////////////////////////
        public string LangToLang(ArbClass.LanguageType type, string s)
        {
            try
            {
                string result = s;
                // A type outside these five cases leaves result equal to s.
                switch (type)
                {
                    case ArbClass.LanguageType.None:
                        result = s;
                        break;
                    case ArbClass.LanguageType.EngToArb:
                        result = EngToArb(s);
                        break;
                    case ArbClass.LanguageType.EngToLat:
                        result = EngToLat(s);
                        break;
                    case ArbClass.LanguageType.ArbToEng:
                        result = ArbToEng(s);
                        break;
                    case ArbClass.LanguageType.LatToEng:
                        result = LatToEng(s);
                        break;
                }

                // Runs after every branch, including None, so table entries apply even when no
                // file lookup happens.
                result = repairTranslation(result);
                return result;
            }
            catch (Exception e)
            {
                // Reached only for exceptions the called methods don't catch themselves; the
                // untranslated input is returned.
                ArbGlobal.addError("SolveRix2043", e);
                return s;
            }
        }


        /// ///// /////////////////////////////////////////////////////////////////////////////////
        public string EngToArb(string s)
        {
            try
            {
                // Lower-cased and trimmed to match EnglishLower, so "  Save " and "save" hit the
                // same row; on a miss the original, untrimmed s is returned.
                string s2 = s.ToLower().Trim();

                for (int i = 0; field[i] != null; i++)
                {
                    // The first matching row wins when the English file repeats a line.
                    if (field[i].EnglishLower.Equals(s2))
                    {
                        // A blank Arabic cell counts as untranslated and yields the input as
                        // given.
                        if (field[i].Arabic.Trim() == "")
                        {
                            return s;
                        }
                        else
                        {
                            return field[i].Arabic;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ArbGlobal.addError("SolveRix2060", e);
            }

            return s;
        }


        /// ///// /////////////////////////////////////////////////////////////////////////////////
        public string EngToLat(string s)
        {
            try
            {
                // Same lookup as EngToArb, but it returns the Latin column.
                string s2 = s.ToLower().Trim();

                for (int i = 0; field[i] != null; i++)
                {
                    if (field[i].EnglishLower.Equals(s2))
                    {
                        if (field[i].Latin.Trim() == "")
                        {
                            return s;
                        }
                        else
                        {
                            return field[i].Latin;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ArbGlobal.addError("SolveRix2059", e);
            }

            return s;
        }


        /// ///// /////////////////////////////////////////////////////////////////////////////////
        public string ArbToEng(string s)
        {
            try
            {
                // Unlike the English lookups, the match here is exact and case-sensitive against
                // Arabic, not ArabicLower. A miss returns the trimmed text, so "  x " comes back
                // as "x".
                s = s.Trim();

                for (int i = 0; field[i] != null; i++)
                {
                    if (field[i].Arabic.Equals(s))
                    {
                        if (field[i].English.Trim() == "")
                        {
                            return s;
                        }
                        else
                        {
                            return field[i].English;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ArbGlobal.addError("SolveRix2050", e);
            }

            return s;
        }


        /// ///// /////////////////////////////////////////////////////////////////////////////////
        public string LatToEng(string s)
        {
            try
            {
                // Same as ArbToEng, matching the Latin column exactly.
                s = s.Trim();

                for (int i = 0; field[i] != null; i++)
                {
                    if (field[i].Latin.Equals(s))
                    {
                        if (field[i].English.Trim() == "")
                        {
                            return s;
                        }
                        else
                        {
                            return field[i].English;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ArbGlobal.addError("SolveRix2049", e);
            }

            return s;
        }


        /// ///// /////////////////////////////////////////////////////////////////////////////////
        public void LoadFile(string file, int type)
        {
            // A missing file is skipped silently, leaving that column as it was.
            if (File.Exists(file))
            {
                try
                {
                    // Starts at -1 so the first line lands in field[0]; line k of the file always
                    // fills row k-1 of the table.
                    int i = -1;
                    using (StreamReader rs = new StreamReader(file))
                    {
                        String s;

                        while ((s = rs.ReadLine()) != null)
                        {
                            // Lines are trimmed, so leading or trailing spaces in a file never
                            // take part in a match.
                            s = s.Trim();

                            i++;
                            // Rows are reused across calls, which is what pairs line n of the
                            // English file with line n of the Arabic and Latin files. Rows beyond
                            // this file's length keep whatever an earlier load left there.
                            if (field[i] == null)
                            {
                                field[i] = new ArbClass.LanguageField();
                            }

                            // Any type other than 0, 1 or 2 only creates empty rows.
                            if (type == 0)
                            {
                                field[i].English = s;
                                field[i].EnglishLower = s.ToLower();
                            }
                            else if (type == 1)
                            {
                                field[i].Arabic = s;
                                field[i].ArabicLower = s.ToLower();
                            }
                            else if (type == 2)
                            {
                                field[i].Latin = s;
                                field[i].LatinLower = s.ToLower();
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    ArbGlobal.addError("SolveRix2058", e);
                }
            }
        }


        /// ///// /////////////////////////////////////////////////////////////////////////////////
        public void Load(string englishFile, string arabicFile, string latinFile, ArbClass.LanguageType type)
        {
            try
            {
                // Stored before loading, so the direction changes even if a file then fails.
                defType = type;

                // English has to be loaded for EngToArb and EngToLat, which match EnglishLower,
                // and its column is what ArbToEng and LatToEng return.
                LoadFile(englishFile, 0);
                LoadFile(arabicFile, 1);
                LoadFile(latinFile, 2);
            }
            catch (Exception e)
            {
                ArbGlobal.addError("SolveRix2051", e);
            }
        }


        /// ///// /////////////////////////////////////////////////////////////////////////////////
        public void Load(ArbClass.LanguageType type, int indexLang)
        {
            try
            {
                // Set before the paths are built and kept even if loading fails, so isRightLayout
                // follows this index.
                IndexLang = indexLang;

                // Paths are plain concatenation, so ArbFiles.PathLang is used as a prefix exactly
                // as it is. The English and Arabic names are fixed, while the third comes from
                // ArbConst.getFileLangCode(indexLang).
                string englishFile = ArbFiles.PathLang + fileStartName + "en.txt";
                string arabicFile = ArbFiles.PathLang + fileStartName + "ar.txt";
                string latinFile = ArbFiles.PathLang + fileStartName + ArbConst.getFileLangCode(indexLang) + ".txt";

                // Logs the index, an underscore and the third file's name without path or
                // extension.
                ArbGlobal.addMes("latinFile: " + indexLang.ToString() + "_" + fileStartName + ArbConst.getFileLangCode(indexLang));

                Load(englishFile, arabicFile, latinFile, type);
            }
            catch (Exception e)
            {
                ArbGlobal.addError("SolveRix2052", e);
            }
        }


        /// ///// /////////////////////////////////////////////////////////////////////////////////
        #region "Find Word Not Found"


        /// ///// /////////////////////////////////////////////////////////////////////////////////
        public string SaveNotFound()
        {
            // Whitespace-only text, including the initial "\n", counts as empty: nothing is
            // written and "" is returned.
            if (notFound.Trim().Equals(""))
            {
                return "";
            }

            try
            {
                // Always the same file, overwritten on each call because append is false, and
                // written as UTF-8.
                string filName = ArbFiles.DefPathTemp + "temp.txt";

                StreamWriter sw = new StreamWriter(filName, false, Encoding.UTF8);
                sw.WriteLine(notFound);
                sw.Close();

                // Returns the saved text; "" means either nothing to save or a logged failure.
                return notFound;
            }
            catch (Exception e)
            {
                ArbGlobal.addError("SolveRix2057", e);
                return "";
            }
        }


        /// ///// /////////////////////////////////////////////////////////////////////////////////
        #endregion


        /// ///// /////////////////////////////////////////////////////////////////////////////////
        public bool isRightLayout()
        {
            // True only for the Arabic and Kurdish indexes; every other IndexLang gives false.
            if (IndexLang == ArbConst.langArabic)
            {
                return true;
            }
            else if (IndexLang == ArbConst.langKurdish)
            {
                return true;
            }

            return false;
        }


        /// ///// /////////////////////////////////////////////////////////////////////////////////
        public string repairTranslation(string s)
        {
            if (translation == null)
            {
                return s;
            }

            try
            {
                // Partial mode takes the first entry whose Name occurs anywhere in s, replaces
                // every occurrence of that Name and returns, so later entries are not applied.
                // With entries ("ab","X") then ("c","Y"), "abcab" becomes "XcX".
                if (ArbSetting.isUsePartialTranslations)
                {
                    for (int i = 0; i < translation.Length; i++)
                    {
                        string tmp = translation[i].Name;
                        // An empty Name matches at index 0 and then makes Replace throw, which the
                        // catch logs before returning s.
                        if (s.IndexOf(tmp) >= 0)
                        {
                            return s.Replace(tmp, translation[i].Value);
                        }
                    }
                }
                else
                {
                    // Exact mode replaces only a whole-string match, with the first matching entry
                    // winning.
                    for (int i = 0; i < translation.Length; i++)
                    {
                        string tmp = translation[i].Name;
                        if (s.Equals(tmp))
                        {
                            return translation[i].Value;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ArbGlobal.addError("SolveRix2055", e);

                return s;
            }

            return s;
        }
    }
}
