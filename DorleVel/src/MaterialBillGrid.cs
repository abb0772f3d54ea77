using System;
using System.Collections.Generic;
using System.Windows.Forms;

using SolveRix;
using QuasaLin;
using static DorleVel.ArbPluginClass;

namespace DorleVel
{
    /// <summary>
    /// Items grid of the bill and sales point screens. The name cell of a row holds its BillItems.
    /// Serial numbers are kept per bill line (BillItems.guid) and stored in SerialNumbers; expiry,
    /// size and colour are kept on the row's BillItems and shown in their columns.
    /// </summary>
    public class MaterialBillGrid : MaterialGrid
    {
        public int IndexColName = -1, IndexColQty = -1, IndexColPrice = -1, IndexColUnity = -1;
        public int IndexColExpiry = -1, IndexColSize = -1, IndexColColor = -1, IndexColSerialNum = -1;
        public string BillGUID = ArbGlobal.nullGUID;
        public bool IsEnableSerial = false;
        public bool IsInput = false;
        public bool IsPos = false;
        public bool IsSearchSmall = false;
        private List<SerialNumber> serialNumbers = new List<SerialNumber>();

        public BillItems getMatGrid(int row)
        {
            return this[IndexColName, row].Value as BillItems;
        }

        public double getQtyGrid(int row)
        {
            return getQty(IndexColQty, row);
        }

        #region Serial numbers

        public void createSerialNumber()
        {
            serialNumbers = new List<SerialNumber>();
        }

        public void clearSerialNumber()
        {
            serialNumbers.Clear();
        }

        private List<SerialNumber> getSerials(string itemsGUID)
        {
            return serialNumbers.FindAll(s => s.itemsGUID.Equals(itemsGUID));
        }

        private void showSerialCell(string itemsGUID, int row)
        {
            if (IndexColSerialNum == -1) return;
            this[IndexColSerialNum, row].Value = string.Join(";", getSerials(itemsGUID).ConvertAll(s => s.serial));
        }

        /// <summary>
        /// Reads the stored serial numbers of one bill line into the grid.
        /// </summary>
        public void reloadSerialNumber(ArbConnection con, string itemsGUID, int row)
        {
            serialNumbers.RemoveAll(s => s.itemsGUID.Equals(itemsGUID));
            ArbDbCursor cursor = con.rawQuery("select * from SerialNumbers where ItemsGUID = " + ArbDBConvert.quotedGuid(itemsGUID));
            cursor.moveToFirst();
            while (!cursor.isAfterLast())
            {
                SerialNumber serial = new SerialNumber();
                serial.itemsGUID = itemsGUID;
                serial.matGUID = cursor.getGuid("MaterialGUID");
                serial.outGUID = cursor.getGuid("OutGUID");
                serial.posGUID = cursor.getGuid("PosGUID");
                serial.serial = cursor.getStr("Serial");
                serialNumbers.Add(serial);
                cursor.moveToNext();
            }
            showSerialCell(itemsGUID, row);
        }

        /// <summary>
        /// Replaces the stored serial numbers of one bill line with those held by the grid.
        /// </summary>
        public void saveSerialNumber(ArbConnection con, string itemsGUID)
        {
            ArbDbStatement st = con.compileStatement("delete from SerialNumbers where ItemsGUID = @ItemsGUID");
            st.bindGuid("@ItemsGUID", itemsGUID);
            st.executeUpdate();
            foreach (SerialNumber serial in getSerials(itemsGUID))
            {
                st = con.compileStatement("insert into SerialNumbers (GUID, ItemsGUID, MaterialGUID, OutGUID, PosGUID, Serial) " +
                    "values (@GUID, @ItemsGUID, @MaterialGUID, @OutGUID, @PosGUID, @Serial)");
                st.bindGuid("@GUID", ArbDBGlobal.newGuid());
                st.bindGuid("@ItemsGUID", itemsGUID);
                st.bindGuid("@MaterialGUID", serial.matGUID);
                st.bindGuid("@OutGUID", serial.outGUID);
                st.bindGuid("@PosGUID", serial.posGUID);
                st.bindStr("@Serial", serial.serial);
                st.executeInsert();
            }
        }

        /// <summary>
        /// Deletes the serial numbers of every line of a bill.
        /// </summary>
        public void deleteSerialNumber(ArbConnection con, string billGUID)
        {
            ArbDbStatement st = con.compileStatement("delete from SerialNumbers where ItemsGUID in (select GUID from BillItems where ParentGUID = @BillGUID)");
            st.bindGuid("@BillGUID", billGUID);
            st.executeUpdate();
        }

        /// <summary>
        /// A tracked line needs one serial number per unit of its quantity.
        /// </summary>
        public bool checkSerialNum(ArbFormGeneral form, ArbConnection con, string itemsGUID, string matGUID, int row, double qty)
        {
            if (!IsEnableSerial) return true;
            if (getSerials(itemsGUID).Count == (int)Math.Round(qty)) return true;
            form.showWarning(ArbGlobal.getLang("The serial numbers do not match the quantity") + ": " + (row + 1));
            return false;
        }

        /// <summary>
        /// Lets the user type the line's serial numbers separated by ';'. True when they changed.
        /// </summary>
        public bool showSerialNumber(ArbFormGeneral form, ArbConnection con, BillItems mat, int row, double qty)
        {
            MiderexFormDialogInput frm = new MiderexFormDialogInput();
            frm.TextTitle = ArbGlobal.getLang("Serial Number") + " (" + qty + ")";
            frm.TextDefault = string.Join(";", getSerials(mat.guid).ConvertAll(s => s.serial));
            if (frm.ShowDialogLang(form) != DialogResult.OK) return false;
            serialNumbers.RemoveAll(s => s.itemsGUID.Equals(mat.guid));
            foreach (string text in frm.search.Split(';'))
            {
                if (text.Trim().Equals("")) continue;
                SerialNumber serial = new SerialNumber();
                serial.itemsGUID = mat.guid;
                serial.matGUID = mat.matGUID;
                serial.serial = text.Trim();
                serialNumbers.Add(serial);
            }
            showSerialCell(mat.guid, row);
            return true;
        }

        #endregion

        #region Expiry date, size and colour

        private bool isTracked(BillItems mat, bool isInput, bool isIn, bool isOut)
        {
            return mat != null && ((isIn && isInput) || (isOut && !isInput));
        }

        public void showDateExpire(ArbConnection con, string billGUID, int row)
        {
            BillItems mat = getMatGrid(row);
            if (mat == null) return;
            MiderexFormDialogInput frm = new MiderexFormDialogInput();
            frm.TextTitle = ArbGlobal.getLang("Expiry date");
            frm.TextDefault = mat.expireDate.Equals("") ? DateTime.Now.ToString("yyyy-MM-dd") : mat.expireDate;
            if (frm.ShowDialogLang(FindForm() as ArbFormGeneral) != DialogResult.OK) return;
            mat.expireDate = ArbConvert.strToDate(frm.search).ToString("yyyy-MM-dd");
            if (IndexColExpiry != -1) this[IndexColExpiry, row].Value = mat.expireDate;
        }

        public bool checkExpireDate(ArbFormGeneral form, ArbConnection con, string billGUID, bool isInput)
        {
            for (int i = 0; i < RowCount; i++)
            {
                BillItems mat = getMatGrid(i);
                if (isTracked(mat, isInput, mat != null && mat.isExpireIn, mat != null && mat.isExpireOut) && mat.expireDate.Equals(""))
                {
                    form.showWarning(ArbGlobal.getLang("Please enter the expiry date") + ": " + mat.matName);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Picks a size or colour from the property items; the row keeps its GUID and shows its name.
        /// </summary>
        private void showProperty(ArbConnection con, int row, bool isSize)
        {
            BillItems mat = getMatGrid(row);
            if (mat == null) return;
            ArbFormSearchList frm = new ArbFormSearchList();
            frm.setLang();
            frm.IsShowCode = false;
            frm.FieldGUID = "GUID";
            frm.FieldNumber = "Number";
            frm.FieldCode = "";
            frm.FieldName = "Name";
            frm.TableName = "PropertyItems";
            frm.OrderBy = "Name";
            frm.con = con;
            frm.reloadGrid("PropertyItems_bill_grid");
            if (frm.ShowDialog(FindForm()) != DialogResult.OK || frm.getCountSelect() == 0) return;
            if (isSize)
            {
                mat.sizeGUID = frm.getSelectGUID(0);
                mat.size = frm.getSelectName(0);
                if (IndexColSize != -1) this[IndexColSize, row].Value = mat.size;
            }
            else
            {
                mat.colorGUID = frm.getSelectGUID(0);
                mat.color = frm.getSelectName(0);
                if (IndexColColor != -1) this[IndexColColor, row].Value = mat.color;
            }
        }

        public void showFieldSize(ArbConnection con, string billGUID, int row)
        {
            showProperty(con, row, true);
        }

        public void showFieldColor(ArbConnection con, string billGUID, int row)
        {
            showProperty(con, row, false);
        }

        /// <summary>
        /// Sales and returned sales need the size (or colour) of each material that has one.
        /// </summary>
        private bool checkProperty(ArbFormGeneral form, bool isInput, bool isReturnedSale, bool isSize)
        {
            if (isInput && !isReturnedSale) return true;
            for (int i = 0; i < RowCount; i++)
            {
                BillItems mat = getMatGrid(i);
                if (mat == null) continue;
                bool isMissing = isSize ? mat.isSizeProperties && mat.sizeGUID.Equals(ArbGlobal.nullGUID)
                    : mat.isColorProperties && mat.colorGUID.Equals(ArbGlobal.nullGUID);
                if (isMissing)
                {
                    form.showWarning(ArbGlobal.getLang(isSize ? "Please select the size" : "Please select the color") + ": " + mat.matName);
                    return false;
                }
            }
            return true;
        }

        public bool checkFieldSize(ArbFormGeneral form, ArbConnection con, string billGUID, bool isInput, bool isReturnedSale)
        {
            return checkProperty(form, isInput, isReturnedSale, true);
        }

        public bool checkFieldColor(ArbFormGeneral form, ArbConnection con, string billGUID, bool isInput, bool isReturnedSale)
        {
            return checkProperty(form, isInput, isReturnedSale, false);
        }

        #endregion
    }
}
