/*
 * Reads item data out of scanned barcodes by splitting the text into fixed-width fields, and finds
 * the open bill for a table. The one-argument getBarcodeBalance reads its field widths and
 * divisors from Setting and ArbPluginSetting and passes them to the full overload, which does the
 * parsing. getTableToBillGUID builds a filter and asks the connection for the GUID of one Pos row.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using QuasaLin;
using SolveRix;
using DorleVel;

namespace BelmeTix
{
	/// <summary>
	/// Static helpers and static fields, so every caller in the process sees the same values.
	/// </summary>
	public class Global : ArbPluginGlobal
	{
		public static bool isCustomerShow = false;

		public static Keys keysReturn = Keys.None;
		public static string guidReturn = "00000000-0000-0000-0000-000000000000";

		public static FormPosCustomer frmCustomer2;

		#region Barcode

		/// <summary>
		/// Данные штрих-кода
		/// </summary>
		/// <param name="barcode">Штрих-код</param>
		/// <returns>Данные штрих-кода</returns>
		public static ArbPluginClass.BarcodeBalance getBarcodeBalance(string barcode)
		{
			// Reads the current settings on every call, so a settings change takes effect on the
			// next scan.
			return getBarcodeBalance(barcode, Setting.barcodeBegin, Setting.barcodeCode, Setting.barcodeQty, Setting.barcodePrice,
				Setting.barcodeQtyDivision, Setting.barcodePriceDivision, Setting.isBarcodeTotal,
				ArbPluginSetting.barcodeProprtySize, ArbPluginSetting.barcodeProprtyColor);
		}

		/// <summary>
		/// Данные штрих-кода
		/// </summary>
		/// <param name="barcode">Штрих-код</param>
		/// <param name="barcodeBeginStr">Пользовательская последвательность</param>
		/// <param name="barcodeCode">Длина кода товара</param>
		/// <param name="barcodeQty">Длина кода количества товара</param>
		/// <param name="barcodePrice">Длина кода цены товара</param>
		/// <param name="barcodeQtyDivision">Делитель количества</param>
		/// <param name="barcodePriceDivision">Делитель цена</param>
		/// <param name="isBarcodeTotal">Суммарный</param>
		/// <returns>Данные штрих-кода</returns>
		public static ArbPluginClass.BarcodeBalance getBarcodeBalance(string barcode, string barcodeBeginStr,
			int barcodeCode, int barcodeQty, int barcodePrice,
			int barcodeQtyDivision, int barcodePriceDivision, bool isBarcodeTotal, int barcodeProprtySize, int barcodeProprtyColor)
		{
			// Any failure below is logged and this object is returned with whatever fields were
			// filled before the error.
			ArbPluginClass.BarcodeBalance bb = new ArbPluginClass.BarcodeBalance();
			try
			{
				// A null barcode throws here, and the catch block logs it.
				if (barcode.Equals(""))
					return bb;

				#region Size and color

				// When a size or color width is set, the fields are taken from the end of the
				// barcode and the method returns early, without setting qty, price, qtyD or
				// priceD. Example: "ABC12345" with size 2 and color 1 gives code "ABC12", size
				// "34" and color "5". If the widths add up to more than the length, Substring
				// throws and the error is logged.
				if (barcodeProprtySize > 0 && barcodeProprtyColor > 0)
				{
					int barcodeCode3 = barcode.Length - (barcodeProprtySize + barcodeProprtyColor);
					bb.code = barcode.Substring(0, barcodeCode3);
					bb.size = barcode.Substring(barcodeCode3, barcodeProprtySize);
					bb.color = barcode.Substring(barcodeCode3 + barcodeProprtySize, barcodeProprtyColor);
					return bb;
				}
				if (barcodeProprtySize > 0)
				{
					int barcodeCode2 = barcode.Length - barcodeProprtySize;
					bb.code = barcode.Substring(0, barcodeCode2);
					bb.size = barcode.Substring(barcodeCode2, barcodeProprtySize);
					return bb;
				}
				if (barcodeProprtyColor > 0)
				{
					int barcodeCode2 = barcode.Length - barcodeProprtyColor;
					bb.code = barcode.Substring(0, barcodeCode2);
					bb.color = barcode.Substring(barcodeCode2, barcodeProprtyColor);
					return bb;
				}

				#endregion

				// A code width of zero means the barcode is not split, so qtyD and priceD keep the
				// values the object was created with.
				if (barcodeCode == 0)
					return bb;

				// Only the length of the prefix is skipped. Its characters are never compared with
				// the barcode.
				int barcodeStart = barcodeBeginStr.Length;

				// Fields sit one after another: prefix, code, quantity, price. A field that would
				// run past the end of the barcode is left unset.
				if (barcodeCode > 0)
				{
					int length = barcodeStart;
					if (length + barcodeCode <= barcode.Length)
					{
						bb.code = barcode.Substring(length, barcodeCode);
					}
				}

				if (barcodeQty > 0)
				{
					int length = barcodeStart + barcodeCode;
					if (length + barcodeQty <= barcode.Length)
					{
						bb.qty = barcode.Substring(length, barcodeQty);
					} 
				}

				if (barcodePrice > 0)
				{
					int length = barcodeStart + barcodeCode + barcodeQty;
					if (length + barcodePrice <= barcode.Length)
					{
						bb.price = barcode.Substring(length, barcodePrice);
					}                      
				}

				// Example: prefix "2", code width 5, quantity width 5 and quantity divisor 1000
				// applied to "2000120015000". This gives code "00012", qty "00150" and qtyD 0.15.
				// Without quantity text, qtyD stays 1.
				bb.qtyD = 1;
				if (bb.qty.Equals("") == false)
				{
					bb.qtyD = ArbConvert.StrToDouble(bb.qty);
					if (barcodeQtyDivision != 0)
					{
						bb.qtyD /= barcodeQtyDivision;
					}
				}

				// A zero divisor leaves the parsed number undivided, and with no price text priceD
				// is 0.
				bb.priceD = 0;
				if (bb.price.Equals("") == false)
				{
					bb.priceD = ArbConvert.StrToDouble(bb.price);
					if (barcodePriceDivision != 0)
					{
						bb.priceD /= barcodePriceDivision;
					}
				}
			}
			catch (Exception ex)
			{
				ArbGlobal.addError("BelmeTix879", ex, "BarcodeBalance");
			}
			return bb;
		}
		#endregion

		/// <summary>
		/// Стол по счету
		/// </summary>
		/// <param name="con">подключение</param>
		/// <param name="tableGUID">стол</param>
		/// <returns>счет</returns>
		public static string getTableToBillGUID(ArbConnection con, string tableGUID)
		{
			// Single quotes are doubled so the table GUID stays inside the SQL string literal, and
			// a null GUID becomes an empty string. The query matches rows not in the recycle bin
			// that belong to this table and have StateBill below 2.
			string where = " IsRecycleBin = 0 and (TableGUID = '" + (tableGUID ?? "").Replace("'", "''") + "') and (StateBill < " + 2.ToString() + ") ";
			return con.getValueGuid("Pos", "GUID", where);
		}
	}
}
