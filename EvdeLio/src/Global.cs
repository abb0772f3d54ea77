/*
 * Checks whether a barcode is free to use by counting matching rows through getCountE on an
 * ArbConnection. Both checks escape their text inputs with sqlText before building WHERE clauses.
 * A barcode is checked against the five barcode columns of Materials and against the Barcode
 * column of BarcodeMat.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DorleVel;
using QuasaLin;

namespace EvdeLio
{
  class Global : ArbPluginGlobal
  {

    /// <summary>
    /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
    /// becomes O''Neil; null stays null.
    /// </summary>
    private static String sqlText(String value)
    {
      return value == null ? null : value.Replace("'", "''");
    } // end sqlText()


    /// <summary>
    /// Returns true only when no other material (GUID differs) has the barcode in any of its five
    /// columns and no BarcodeMat row has it at all.
    /// </summary>
    public static bool checkBarcodeCard (ArbConnection co, String barcode, String guid)
    {
      barcode = sqlText(barcode);
      guid = sqlText(guid);
      int prod;
      prod = co.getCountE("Materials", " (GUID <> '" + guid + "') and (Barcode = '" + barcode +
                                                                 "' or Barcode2 = '" + barcode +
                                                                 "' or Barcode3 = '" + barcode +
                                                                 "' or Barcode4 = '" + barcode +
                                                                 "' or Barcode5 = '" + barcode +
                                                                 "') ");
      if (prod > 0)
      {
        return false;
      } // end if

      // No GUID filter here, so even the material's own BarcodeMat entries reject the barcode.
      prod = co.getCountE("BarcodeMat", " (Barcode = '" + barcode + "') ");
      if (prod > 0)
      {
        return false;
      } // end if

      return true;
    } // end checkBarcodeCard()


    public static bool checkBarcodeList(ArbConnection co, String barcode, String guid, int defUnit)
    {
      barcode = sqlText(barcode);
      guid = sqlText(guid);
      int prod;
      // Unlike checkBarcodeCard, the material's own row also counts, so a barcode already on its
      // card is rejected.
      prod = co.getCountE("Materials", " (Barcode = '" + barcode +
                                                                 "' or Barcode2 = '" + barcode +
                                                                 "' or Barcode3 = '" + barcode +
                                                                 "' or Barcode4 = '" + barcode +
                                                                 "' or Barcode5 = '" + barcode +
                                                                 "') ");
      if (prod > 0)
      {
        return false;
      } // end if

      prod = co.getCountE("BarcodeMat", " (MaterialGUID <> '" + guid + "') and (Barcode = '" + barcode + "') ");
      if (prod > 0)
      {
        return false;
      } // end if
      // -1 skips this check; otherwise, with defUnit 2, an existing row for this material and
      // barcode with DefUnit 1 returns false.
      if (defUnit != -1)
      {
        prod = co.getCountE("BarcodeMat", " (MaterialGUID = '" + guid + "') and (Barcode = '" + barcode + "') and (DefUnit <> " + defUnit.ToString() + ")");
        if (prod > 0)
        {
          return false;
        } // end if
      } // end if
        return true;
    } // end checkBarcodeList()


  } // end class Global
} // end namespace EvdeLio
