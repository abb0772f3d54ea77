/*
 * Converts text containing Arabic into a byte sequence in reversed character order and picks one
 * of three byte forms per character from its neighbours. characterAR lists the recognised
 * characters, and firstAr, lastAr and middleAr are parallel tables indexed the same way.
 * text40ToByte pre-reverses the first run of digits, then calls text40ToByte2, which walks the
 * string from its last character to its first. Characters missing from the table go through
 * strToASCII, which keeps the low byte of each char code. isArabic reports whether any listed
 * letter appears.
 */
using System;
using System.Windows.Forms;


namespace SolveRix
{
    public class ArbArabic

{

    /// <summary>
    /// Entry j here matches entry j in each of the three byte tables. The last twelve entries are
    /// the comma, the period and the digits 0 to 9.
    /// </summary>
    static String[] characterAR = new String[] { "ا", "ب", "ت", "ث", "ج", "ح", "خ", "د", "ذ", "ر", "ز", "س", "ش", "ص", "ض", "ط", "ظ", "ع", "غ", "ف", "ق", "ك", "ل", "م", "ن", "ه", "و", "ي", "ة", "آ", "أ", "إ", "ئ", "ء", "ؤ", ",", ".", "0", "1", "2", "3", "4", "5", "6", "7", "8", "9" };
    static byte[] firstAr = new byte[] { 199, 169, 170, 171, 173, 174, 175, 207, 208, 209, 210, 188, 189, 190, 235, 215, 216, 223, 238, 186, 248, 252, 251, 239, 242, 243, 232, 246, 201, 168, 194, 195, 198, 172, 193, 196, 129, 176, 177, 178, 179, 180, 181, 182, 183, 184, 185 };
    static byte[] lastAr = new byte[] { 168, 200, 202, 203, 204, 205, 206, 207, 208, 209, 210, 211, 212, 213, 214, 215, 216, 217, 218, 225, 226, 227, 228, 229, 230, 231, 232, 234, 201, 162, 165, 195, 198, 172, 193, 196, 129, 176, 177, 178, 179, 180, 181, 182, 183, 184, 185 };
    static byte[] middleAr = new byte[] { 168, 200, 202, 203, 204, 205, 206, 207, 208, 209, 210, 211, 212, 213, 214, 215, 216, 236, 247, 225, 226, 227, 228, 229, 230, 244, 232, 234, 201, 162, 165, 195, 198, 172, 193, 196, 129, 176, 177, 178, 179, 180, 181, 182, 183, 184, 185 };
         public static bool isArabic(String s)
         {
             try
             {
                 for (int i = s.Length; i > 0; i--)
                 {
                     String s3 = s.Substring(i - 1, 1);
                     // Stopping twelve short of the end skips the comma, period and digit entries,
                     // so only letters make the result true. An empty string returns false, and a
                     // null string is caught and logged.
                     for (int j = 0; j < characterAR.Length - 12; j++)
                     {
                         if (s3.Equals(characterAR[j])) return true;
                     }
                 }
                 return false;

             }
             catch (Exception er)
             {
                 ArbGlobal.addError( "SolveRix2043",er);
                 return false;
             }
         }
         public static byte[] text40ToByte(String s)
         {
             try
             {
                 int i1 = -1;
                 int i2 = -1;
                 // Finds the first run of ASCII digits: i1 is its start and i2 its end, so i2
                 // stays the last index when the string ends in digits. For "ab123cd", i1=2 and
                 // i2=4.
                 for (int i = 0; i < s.Length; i++)
                 {
                     String s2 = s.Substring(i, 1);
                     bool is2 = false; for (int j = 0; j < 10; j++) if (s2.Equals(j.ToString())) is2 = true;
                     if (is2)
                     {
                         if (i1 == -1) i1 = i;
                         i2 = i;
                     }
                     else
                     {
                         if (i1 != -1)
                         {
                             i2 = i - 1;
                             break;
                         }
                     }
                 }
                 if (i1 == -1 || i2 == -1)
                 {
                     return text40ToByte2(s);
                 }
                 String s5 = s.Substring(i1, (i2 + 1) - i1);
                 String s7 = s.Substring(0, i1);
                 String s9 = s.Substring(i2 + 1, s.Length - (i2 + 1));
                 String s8 = "";
                 // Reverses only the digit run. "ab123cd" becomes "ab321cd", and text40ToByte2's
                 // full reversal then yields "dc123ba", with the digits back in order. Later digit
                 // runs are not pre-reversed.
                 for (int i = s5.Length; i > 0; i--)
                 {
                     String s6 = s5.Substring(i - 1, 1);
                     s8 = s8 + s6;
                 }
                 String s10 = s7 + s8 + s9;
                 return text40ToByte2(s10);
             }
             catch (Exception er)
             {
                 ArbGlobal.addError("SolveRix2043",er);
                 // On failure the plain low bytes are returned with no reversal or letter forms.
                 return strToASCII(s, false);
             }
         }
         public static byte[] text40ToByte2(String s)
         {
             try
             {
                 byte[] bytekq = new byte[s.Length];
                 int dem = -1;
                 // bl is true when the character just processed, the one after the current one in
                 // the string, is a separator (space . , ? ! :) or when none has been processed
                 // yet.
                 Boolean bl = true;
                 for (int i = s.Length; i > 0; i--)
                 {
                     String s6 = s.Substring(i - 1, 1);
                     Boolean bl2;
                     // bl2 is true when the current character is first in the string or is
                     // preceded by a separator.
                     if (i == 1) bl2 = true;
                     else
                     {
                         String s7 = s.Substring(i - 2, 1);
                         bl2 = s7.Equals(" ") || s7.Equals(".") || s7.Equals(",") || s7.Equals("?") || s7.Equals("!") || s7.Equals(":");
                     }
                     byte b = 0;
                     if (s6.Equals(" ")) b = 255;
                     else for (int j = 0; j < characterAR.Length; j++)
                         {
                             if (s6.Equals(characterAR[j]))
                             {
                                 // firstAr is used when the character is last or followed by a
                                 // separator. lastAr is used when it is preceded by a separator
                                 // but followed by a non-separator. middleAr is used otherwise.
                                 // For the string "با", the alif is read first and takes
                                 // firstAr[0], then the ba takes lastAr[1].
                                 if (!bl && !bl2) b = middleAr[j];
                                 else if (!bl && bl2) b = lastAr[j];
                                 else if (bl) b = firstAr[j];
                             }
                         }
                     bl = s6.Equals(" ") || s6.Equals(".") || s6.Equals(",") || s6.Equals("?") || s6.Equals("!") || s6.Equals(":");
  
                     // Every table value and 255 are nonzero, so any matched character or space
                     // takes this path.
                     if (b > 0)
                     {
                         dem = dem + 1;
                         bytekq[dem] = b;
                     }
                     else
                     {
                         // Brackets are swapped because the output is reversed, so each pair keeps
                         // its opening and closing sides.
                         if (s6.Equals("(")) s6 = ")";
                         else if (s6.Equals(")")) s6 = "(";
                         byte[] bytekq3 = strToASCII(s6, false);
                         dem = dem + 1;
                         bytekq[dem] = bytekq3[0];
                     }
                 }
                 // Each input character adds exactly one byte, so the result is as long as the
                 // input.
                 byte[] bytekq2 = new byte[dem + 1];
                 for (int i = 0; i < bytekq2.Length; i++) bytekq2[i] = bytekq[i];
                 return bytekq2;
             }
             catch (Exception er)
             {
                 ArbGlobal.addError("SolveRix2043",er);
                 return strToASCII(s, false);
             }
         }
         /// <summary>
         /// Each char is cast to byte, keeping only its low 8 bits, so U+0627 becomes 0x27. With
         /// isCount, a leading byte holds the length, which wraps for strings longer than 255.
         /// </summary>
         public static byte[] strToASCII(String barcode, bool isCount)
         {
             int k = -1;
             int n = barcode.Length;
             if (isCount) n++;
             byte[] byteccc = new byte[n];
             if (isCount)
             {
                 k = k + 1;
                 byteccc[k] = (byte)barcode.Length;
             }
             foreach (char ch in barcode)
             {
                 int codeAsInt = System.Convert.ToInt32(ch);
                 k = k + 1;
                 byteccc[k] = (byte)codeAsInt;
             }
             return byteccc;
         }
     }


}
