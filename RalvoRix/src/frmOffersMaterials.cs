/*
 * Edits offers kept in the OffersForm table, where each offer is of type grants, discounts or
 * both. The header fields are bound to qry. Three detail tables, OffersFormItems,
 * OffersFormWithout and OffersFormSource, are keyed by ParentGUID and are handled in the qry event
 * handlers: they are rewritten after the header executes, reloaded when a row is fetched, and
 * deleted after the transaction when the offer is deleted. Two hidden bound controls,
 * checkIsDiscRate and pickerTo, hold what is saved for the visible radio pair and for
 * pickerToHold. Values are copied into them before the fields are checked and copied back when a
 * row loads. The type combo decides which grant and discount inputs are enabled and which item
 * columns are visible.
 */
namespace RalvoRix
{
  using System;
  using System.Collections.Generic;
  using System.Windows.Forms;

  using QuasaLin;
  using DorleVel;
  using SolveRix;

  /// <summary>
  /// Offers materilas and discounts
  /// </summary>
  public class frmOffersMaterials : ArbPluginFormGeneral
  {
    /// <summary>
    /// Holds designer components; Dispose releases it only when it was created.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    public ArbDBTextBox editName;
    /// <summary>
    /// Bound to MaterialGUID, as editGroups is to GroupGUID; loadForm fills both from con before
    /// the query opens.
    /// </summary>
    private MaterialsEdit editMaterials;
    private GroupsEdit editGroups;
    public ArbDBComboBox editType;
    public ArbDBCheckBox checkIsFullDate;
    /// <summary>
    /// The visible end date. InitializeComponent gives it no Qry, so the ToDate value that is saved
    /// and loaded goes through the hidden pickerTo.
    /// </summary>
    public ArbDBDateTimePicker pickerToHold;
    public ArbDBDateTimePicker pickerFrom;
    public ArbLabel textTo;
    public ArbLabel textFrom;
    public ArbPanel arbPanel1;
    public ArbPanel arbPanel2;
    public ArbDBTextBox editQty;
    public ArbDBTextBox editDiscOffer;
    /// <summary>
    /// The radio pair is not bound to any field; checkIsDiscRate carries the choice into
    /// IsDiscRate.
    /// </summary>
    private ArbRadioButton radioDiscValue;
    private ArbRadioButton radioDiscRate;
    /// <summary>
    /// Lists the materials excluded from the offer, in a single material column. saveDetailWithout
    /// writes them to OffersFormWithout.
    /// </summary>
    private MaterialGrid gridMaterials;
    private System.Windows.Forms.DataGridViewTextBoxColumn clmNameNot;
    /// <summary>
    /// Offer items, with columns in the order material, unit, qty, price and group. The IndexCol
    /// constants follow that order.
    /// </summary>
    public MaterialGrid gridItems;
    /// <summary>
    /// Hidden and bound to IsDiscRate. It takes its value from radioDiscRate before save and gives
    /// it back to the radios on load.
    /// </summary>
    public ArbDBCheckBox checkIsDiscRate;
    public ArbDBCheckBox checkUseOfferItems;
    /// <summary>
    /// Hidden and bound to ToDate, with a time type, so the saved end date can carry the end time
    /// that pickerToHold does not show.
    /// </summary>
    public ArbDBDateTimePicker pickerTo;
    /// <summary>
    /// Bill patterns. loadForm fills it only with patterns where IsSales = 1, and the checked ones
    /// are saved to OffersFormSource.
    /// </summary>
    public SourcePatternsList listSource;
    private System.Windows.Forms.DataGridViewTextBoxColumn clmMaterial;
    private System.Windows.Forms.DataGridViewTextBoxColumn clmUnityA;
    private System.Windows.Forms.DataGridViewTextBoxColumn clmQtyA;
    private System.Windows.Forms.DataGridViewTextBoxColumn clmPrice;
    private System.Windows.Forms.DataGridViewTextBoxColumn clmGroup;

    /// <summary>
    /// Column positions in gridItems, matching the AddRange order in InitializeComponent.
    /// IndexColName is 0 and is also the only column of gridMaterials.
    /// </summary>
    const int IndexColName = 0;
    const int IndexColUnity = 1;
    const int IndexColQty = 2;
    const int IndexColPrice = 3;
    const int IndexColGroup = 4;

    public frmOffersMaterials()
    {
      // Builds the controls and subscribes the qry, grid and form events that drive loading and
      // saving.
      InitializeComponent();
    }

    /// <summary>
    /// Combo items and lookups must be loaded before the query is opened, so that bound values find
    /// matching entries when a record loads.
    /// </summary>
    protected override void loadForm()
    {
      base.loadForm();

      try
      {
        FullType();
        editGroups.execute(con);
        editMaterials.execute(con);
        listSource.execute(con, "IsSales = 1");
        // Both visible pickers start at the current time, so a new offer begins with today's date
        // range.
        pickerToHold.DefaultNow();
        pickerFrom.DefaultNow();
        openQry("offers_materials");
        gridItems.startRegistry("offers_materials");
      }
      catch (Exception ex)
      {
        // An exception here skips the remaining load steps in the try block, but setTagAll below
        // still runs because it sits outside the block.
        ArbGlobal.addError("RalvoRix680", ex);
      }
      setTagAll();
    }

    /// <summary>
    /// Fills the type combo with ids 0, 1 and 2, the ids changeType tests. With DefaultValue 0, a
    /// new offer starts as grants.
    /// </summary>
    private void FullType()
    {
      try
      {
        editType.addDBRow(0, "Grants", getLang("Grants Offers"));
        editType.addDBRow(1, "Discounts", getLang("Discounts Offers"));
        editType.addDBRow(2, "GrantsDiscounts", getLang("Grants and Discounts Offers"));
        editType.DefaultValue = 0;
        editType.setNumber(0);
      }
      catch (Exception ex)
      {
        ArbGlobal.addError("RalvoRix680", ex);
      }
    }

    /// <summary>
    /// Replaces the designer TabIndex values, such as 146 or 150, with 0 to 13 in on-screen order.
    /// Controls not listed here, such as checkUseOfferItems, keep their designer values.
    /// </summary>
    private void setTagAll()
    {
      try
      {
        editName.TabIndex = 0;
        editType.TabIndex = 1;
        editGroups.TabIndex = 2;
        editMaterials.TabIndex = 3;

        checkIsFullDate.TabIndex = 4;
        pickerFrom.TabIndex = 5;
        pickerToHold.TabIndex = 6;

        listSource.TabIndex = 7;

        editQty.TabIndex = 8;
        editDiscOffer.TabIndex = 9;
        radioDiscRate.TabIndex = 10;
        radioDiscValue.TabIndex = 11;

        gridMaterials.TabIndex = 12;
        gridItems.TabIndex = 13;
      }
      catch (Exception ex)
      {
        ArbGlobal.addError("RalvoRix680", ex);
      }
    }

    /// <summary>
    /// Runs on every selection change, including one made when a loaded record sets the combo, so
    /// the layout follows each offer.
    /// </summary>
    private void editType_SelectedIndexChanged(object sender, EventArgs e)
    {
      changeType();
    }

    /// <summary>
    /// Types are 0 for grants, 1 for discounts and 2 for both. Grant inputs and the unit, qty and
    /// price columns only apply to 0 and 2. Discount inputs only apply to 1 and 2.
    /// </summary>
    private void changeType()
    {
      try
      {
        // For example, type 1 disables the exclusions grid, editQty and checkUseOfferItems. It
        // enables the discount inputs, hides the unit, qty and price columns, and titles the
        // material column "Discount materials".
        int i = editType.getNumber();
        gridMaterials.setEnabled(i == 0 || i == 2);
        editQty.setEnabled(i == 0 || i == 2);
        checkUseOfferItems.setEnabled(i == 0 || i == 2);

        radioDiscValue.setEnabled(i == 1 || i == 2);
        radioDiscRate.setEnabled(i == 1 || i == 2);
        editDiscOffer.setEnabled(i == 1 || i == 2);
        if (i == 2)
        {
          editDiscOffer.setTitleLabel(getLang("Discount on one material"));
        }
        else
        {
          editDiscOffer.setTitleLabel(getLang("Discount"));
        }

        clmQtyA.Visible = i == 0 || i == 2;
        clmUnityA.Visible = i == 0 || i == 2;
        clmPrice.Visible = i == 0 || i == 2;

        if (i == 2)
        {
          editDiscOffer.setTitleLabel(getLang("Discount on one material"));
        }
        else
        {
          editDiscOffer.setTitleLabel(getLang("Discount"));
        }

        if(i == 0 || i == 2)
        {
          clmMaterial.HeaderText = getLang("Grant materials");
        }
        else
        {
          clmMaterial.HeaderText = getLang("Discount materials");
        }
      }
      catch (Exception ex)
      {
        ArbGlobal.addError("RalvoRix680", ex);
      }
    }

    private void checkIsFullDate_CheckedChanged(object sender, EventArgs e)
    {
      changeIsFullDate();
    }

    /// <summary>
    /// When "Activate the offer always" is checked, the date range does not apply, so the pickers
    /// and their labels are disabled.
    /// </summary>
    private void changeIsFullDate()
    {
      // b1 is true when the box is unchecked, which is the only state in which the date range
      // applies.
      bool b1 = !checkIsFullDate.isChecked();
      pickerFrom.setEnabled(b1);
      pickerToHold.setEnabled(b1);
      textFrom.setEnabled(b1);
      textTo.setEnabled(b1);
    }

    /// <summary>
    /// Only an edit in the material column triggers a lookup. changeColumnMaterials resolves the
    /// typed text against con and puts the material row in the cell.
    /// </summary>
    private void gridMaterials_CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
      try
      {
        int col = e.ColumnIndex;
        int row = e.RowIndex;
        if(col == IndexColName)
        {
          // The returned rows are not used here; the cell value set by changeColumnMaterials is
          // what saveDetailWithout later reads.
          ArbDBClass.DBRow[] r1 = gridMaterials.changeColumnMaterials(con, row, col);
        }
      }
      catch (Exception ex)
      {
        ArbGlobal.addError("RalvoRix682", ex);
      }
    }

    /// <summary>
    /// Edits are handled in this order: the Tag is cleared, a material lookup fills the unit and
    /// group, and a unit edit is applied through changeUnity. The record is then marked changed for
    /// an edit in any column.
    /// </summary>
    private void gridItems_CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
      try
      {
        int col = e.ColumnIndex;
        int row = e.RowIndex;
        if(col == IndexColQty || col == IndexColPrice)
        {
          // Clearing the Tag after a quantity or price edit drops any value cached on the cell, so
          // the typed value is the one read back.
          gridItems[col, row].Tag = null;
        }
        if (col == IndexColName)
        {
          ArbDBClass.DBRow[] r1 = gridItems.changeColumnMaterials(con, row, col);

          if (r1 != null)
          {
            for (int i = 0; i < r1.Length; i++)
            {
              // A selected row whose GUID is all zeros has no material, so its unit and group are
              // not filled in. When several materials come back at once, they fill the rows that
              // follow this one.
              if (!r1[i].GuidValue.Equals("00000000-0000-0000-0000-000000000000"))
              {
                // A newly picked material starts with unit id 0. This path uses conSync, while
                // loading from the database goes through fullUnity with con.
                gridItems.fullUnity(r1[i].GuidValue, 0, row + i, base.conSync(), IndexColUnity, "");
                fullGroup(r1[i].GuidValue, row + i);
              }
            }
          }
        }
        if (col == IndexColUnity)
        {
          gridItems.changeUnity(row, base.conSync(), 0, IndexColUnity, "");
        }
        
        // gridItems is not bound to qry, so without this mark an edit that touches only the grid
        // would not count as a change to save.
        qry.setChangeTrue();
      }
      catch (Exception ex)
      {
        ArbGlobal.addError("RalvoRix682", ex);
      }
    }

    /// <summary>
    /// Sets the unit cell of a row to the unit with id unityID for the given material.
    /// reloadItemsMaterial calls it with the saved unit id.
    /// </summary>
    public void fullUnity(string guid, int unityID, int row)
    {
        gridItems.fullUnity(guid, unityID, row, con, IndexColUnity, "");
    }

    /// <summary>
    /// Fills the parts of a loaded offer that the bound fields do not cover: the detail grids, the
    /// bill list, the radio pair from the hidden IsDiscRate flag, and the visible end date from the
    /// hidden ToDate picker.
    /// </summary>
    private void qry_OnEventGetRow(object sender, EventArgs e, QryRow qryRow)
    {
      // Called here too, so the enabled state of the date inputs follows the IsFullDate value of
      // each loaded record.
      changeIsFullDate();
      reloadItemsMaterial(qryRow.GUID);
      reloadDetailWithout(qryRow.GUID);
      reloadSource(qryRow.GUID);
      radioDiscRate.setChecked(checkIsDiscRate.isChecked());
      radioDiscValue.setChecked(!checkIsDiscRate.isChecked());
      // pickerToHold has no Qry, so this copy is the only way the loaded ToDate reaches the
      // visible picker.
      pickerToHold.setValue(pickerTo.getValue());
    }

    /// <summary>
    /// Detail rows are written only after the header row has been executed, and they use its GUID
    /// as ParentGUID. A delete skips this step and clears the details after the transaction
    /// instead.
    /// </summary>
    private void qry_OnEventAfterExecute(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
    {
      // The header row has already been executed here, so qryRow.GUID is its key. Each save helper
      // deletes the existing rows for that key before inserting.
      if (qryRow.EventQty != EventQty.Delete)
      {
        saveItemsMaterial(qryRow.GUID);
        saveDetailWithout(qryRow.GUID);
        saveSource(qryRow.GUID);
      }
    }

    /// <summary>
    /// Doubles single quotes so a GUID can be placed inside a quoted SQL literal. Null stays null.
    /// </summary>
    private static string quoteSql(string value)
    {
      // For example, "a'b" becomes "a''b".
      return value == null ? null : value.Replace("'", "''");
    }

    public void saveDetailWithout(string parentGUID)
    {
      // The rows are rewritten in full: the old exclusions are deleted, then each grid row whose
      // cell holds a DBRow is inserted with Number counting from 1. Text that never resolved to a
      // DBRow is skipped.
      string qry = "delete from OffersFormWithout where ParentGUID = '" + quoteSql(parentGUID) + "'";
      con.execSQL(qry);
      int numItem = 0;
      for (int i = 0; i < gridMaterials.RowCount; i++)
      {
        if (gridMaterials[IndexColName, i].Value != null)
        {
          if (gridMaterials[IndexColName, i].Value is ArbDBClass.DBRow)
          {
            numItem++;
            ArbDBClass.DBRow materialsRow = (ArbDBClass.DBRow)gridMaterials[IndexColName, i].Value;
            qry = " insert into OffersFormWithout " +
                  " (Number, GUID, MaterialGUID, ParentGUID, ModifiedDate, UserGUID) " +
                  " values (@Number, @GUID, @MaterialGUID, @ParentGUID, @ModifiedDate, @UserGUID)";
            // A statement is compiled for each inserted row and bound with a new GUID, the current
            // time and the current user.
            ArbDbStatement statement = con.compileStatement(qry);
            statement.bindInt("@Number", numItem);
            statement.bindGuid("@GUID", ArbDBGlobal.newGuid());
            statement.bindGuid("@MaterialGUID", materialsRow.GuidValue);
            statement.bindGuid("@ParentGUID", parentGUID);
            statement.bindDateTime("@ModifiedDate", DateTime.Now);
            statement.bindGuid("@UserGUID", ArbDBGlobal.userGUID);
            statement.executeInsert();
          }
        }
      }
    }

    public void reloadDetailWithout(string parentGUID)
    {
      // The inner join on Materials drops any stored exclusion whose material is no longer found.
      string sql = " select it.Number as Number, it.MaterialGUID as MaterialGUID, Materials.Code as MaterialCode, Materials." +
                  ArbDBGlobal.getFieldName() + 
                  " as MaterialName, Materials." +
                  ArbDBGlobal.getFieldNameLatin() +
                  " as MaterialLatinName ";
      sql = sql + " from OffersFormWithout as it " +
                  " inner join Materials on Materials.GUID = MaterialGUID ";
      sql = sql + " where it.ParentGUID = '" + quoteSql(parentGUID) + "' " +
                  " order by it.Number ";
      // Setting RowCount to 1 also clears the rows left from the offer shown before.
      gridMaterials.RowCount = 1;
      ArbDbCursor curs = con.rawQuery(sql);
      curs.moveToFirst();
      while (!curs.isAfterLast())
      {
        gridMaterials.Rows.Add();
        // Rows.Add inserts above the grid's trailing new row, so the row just added is second from
        // the end. Setting RowCount to 1 first leaves only that new row.
        int row = gridMaterials.Rows.Count - 2;
        // The cell is given a DBRow, the type saveDetailWithout checks for, so an offer saved
        // again without edits writes the same exclusions.
        gridMaterials[0, row].Value = ArbDBClass.GetDBRow(-1, 
          curs.getGuid("MaterialGUID"), 
          curs.getStr("MaterialCode"), 
          curs.getStr("MaterialName"), false);
        curs.moveToNext();
      }
    }

    public void reloadItemsMaterial(string parentGUID)
    {
      // Unity 1 to 4 select Unit2Fact to Unit5Fact as Fact, and any other value gives 1. Groups is
      // left-joined, so a material without a group still loads.
      string sql = " select it.Unity as UnityID, it.Price, it.Qty, it.Number as Number, it.MaterialGUID as MaterialGUID, Materials.Code as MaterialCode, Materials." +
                  ArbDBGlobal.getFieldName() +
                  " as MaterialName, Materials." +
                  ArbDBGlobal.getFieldNameLatin() +
                  " as MaterialLatinName, " +
                  " Materials.GroupGUID, Groups.Code as GroupCode, Groups." +
                  ArbDBGlobal.getFieldName() +
                  " as GroupName, Groups." +
                  ArbDBGlobal.getFieldNameLatin() +
                  " as GroupLatinName, " + 

                  " case it.Unity " +
                  "   When 1 then Materials.Unit2Fact " +
                  "   When 2 then Materials.Unit3Fact " +
                  "   When 3 then Materials.Unit4Fact " +
                  "   When 4 then Materials.Unit5Fact " +
                  "   else 1 " +
                  " end as Fact ";
        sql = sql + " from OffersFormItems as it " +
                    " inner join Materials on Materials.GUID = it.MaterialGUID " +
                    " left join Groups on Groups.GUID = Materials.GroupGUID ";
        sql = sql + " where it.ParentGUID = '" + quoteSql(parentGUID) + "' " +
        " order by it.Number ";
      // Resets gridItems to its single new row before the saved items are added.
      gridItems.setRowCount(1);
      ArbDbCursor curs = con.rawQuery(sql);
      curs.moveToFirst();
      while (!curs.isAfterLast())
      {
        gridItems.addRow();
        // Same indexing as the exclusions grid: the added row sits just before the trailing new
        // row.
        int row = gridItems.getRowsCount() - 2;

        double fct = curs.getDouble("Fact");
          // A negative factor is replaced by 1, so the quantity never shows with a flipped sign. A
          // factor of 0 is also replaced by 1, matching how the save treats it.
          if (fct <= 0)
          {
            fct = 1;
          }
          gridItems.setValue(IndexColName, row, ArbDBClass.GetDBRow(-1,
            curs.getGuid("MaterialGUID"),
            curs.getStr("MaterialCode"),
            curs.getStr("MaterialName"), false));

          gridItems.setValue(IndexColGroup, row, ArbDBClass.GetDBRow(-1, 
            curs.getGuid("GroupGUID"), 
            curs.getStr("GroupCode"),
            curs.getStr("GroupName"), false));

          // The stored Qty is in the base unit, so it is divided back by the unit's factor to show
          // it in the saved unit. For example a stored 36 with Unit2Fact 12 shows as 3. Unity 0 or
          // an unknown unit uses factor 1.
          gridItems.setQty(IndexColQty, row, curs.getDouble("Qty") / fct);
          gridItems.setPrice(IndexColPrice, row, curs.getDouble("Price"));

          // The saved unit id is passed to fullUnity so the unit cell shows the unit the quantity
          // was converted from.
          int unityID = curs.getInt("UnityID");


        fullUnity(curs.getGuid("MaterialGUID"), unityID, row);
        curs.moveToNext();
      }
    }

    public void saveItemsMaterial(string parentGUID)
    {
      // Rewrites the item rows in full: existing detail rows for this offer are deleted, then
      // every grid row holding a material is inserted again, numbered from 1 in grid order. Rows
      // without a material are skipped and take no number.
      string qry = "delete from OffersFormItems where ParentGUID = '" + quoteSql(parentGUID) + "'";
      con.execSQL(qry);
      // The type is read once for the whole loop and decides how a blank quantity is treated.
      int offersType = editType.getNumber();
      int numItem = 0;
      for (int i = 0; i < gridItems.RowCount; i++)
      {
        if (gridItems[IndexColName, i].Value != null)
        {
          if (gridItems[IndexColName,i].Value is ArbDBClass.DBRow)
          {
            // Qty and price are read from the cells. gridItems_CellEndEdit clears the Tag on these
            // cells after an edit.
            double qty = gridItems.getQty(IndexColQty, i);
            double price = gridItems.getPrice(IndexColPrice, i);
            ArbDBClass.DBRow materialsRow = (ArbDBClass.DBRow)gridItems[IndexColName, i].Value;

            // For a discount-only offer (type 1) a blank quantity is taken as 1, so discount
            // materials need no quantity. For the other types a zero quantity stops the save with
            // a message that names the material.
            if (offersType == 1 && qty == 0)
            {
              qty = 1;
            }

            if (qty == 0)
            {
              // The exception ends this loop. Rows earlier in the grid have already been inserted
              // by this call by then.
              throw new ExceptionQry(getLang("Please make sure the qty") + ": " + materialsRow.NameShow);
            }

            numItem++;

            qry = " insert into OffersFormItems " +
            " (Number, GUID, MaterialGUID, Qty, Unity, Price, ParentGUID, ModifiedDate, UserGUID) " +
            " values " +
            " (@Number, @GUID, @MaterialGUID, @Qty, @Unity, @Price, @ParentGUID, @ModifiedDate, @UserGUID) ";
            int unityID = 0;
            ArbPluginClass.UnityItems unity = new ArbPluginClass.UnityItems();
            // Only a UnityItems value in the unit cell supplies a unit. Any other value keeps id 0
            // and the default UnityItems.
            if(gridItems[IndexColUnity,i].Value != null)
            {
              if (gridItems[IndexColUnity, i].Value is ArbPluginClass.UnityItems)
              {
                unity = (ArbPluginClass.UnityItems)gridItems[IndexColUnity, i].Value;
                unityID = unity.id;
              }
            }
            if(unity.fact == 0)
            {
              unity.fact = 1;
            }
            ArbDbStatement statement = con.compileStatement(qry);
            statement.bindInt("@Number", numItem);
            statement.bindGuid("@GUID", ArbDBGlobal.newGuid());
            statement.bindGuid("@MaterialGUID", materialsRow.GuidValue);
            // Qty is stored in the base unit: the entered quantity times the unit factor. For
            // example 3 of a unit with factor 12 is stored as 36. A missing unit or a factor of 0
            // counts as factor 1, so the entered quantity is stored as is.
            statement.bindDouble("@Qty", qty * unity.fact);
            statement.bindInt("@Unity", unityID);
            statement.bindDouble("@Price", price);
            statement.bindGuid("@ParentGUID", parentGUID);
            statement.bindDateTime("@ModifiedDate", DateTime.Now);
            statement.bindGuid("@UserGUID", ArbDBGlobal.userGUID);
            statement.executeInsert();
          }
        }
      }
    }

    /// <summary>
    /// Runs before the fields are checked, so the bound fields hold the visible choices when they
    /// are saved. The hidden IsDiscRate check box takes the radio choice, and the hidden ToDate
    /// picker takes the visible end date with the end time added. On delete nothing is copied.
    /// </summary>
    private void qry_OnEventBeforeCheckFields(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
    {
      if (qryRow.EventQty != EventQty.Delete)
      {
        checkIsDiscRate.setChecked(radioDiscRate.isChecked());
        pickerTo.setValue(pickerToHold.getValue());
        // This runs after the copy, so the end time is added to the date just taken from
        // pickerToHold.
        pickerTo.AddEndTime();
      }
    }

    /// <summary>
    /// Removes all three detail tables for a deleted offer. This runs after the transaction, so
    /// these deletes are not part of the header delete.
    /// </summary>
    private void qry_OnEventAfterTransaction(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
    {
      if (qryRow.EventQty == EventQty.Delete)
      {
        string sql = "delete from OffersFormWithout where ParentGUID = '" + quoteSql(qryRow.GUID) + "'";
        con.execSQL(sql);
        sql = "delete from OffersFormItems where ParentGUID = '" + quoteSql(qryRow.GUID) + "'";
        con.execSQL(sql);
        sql = "delete from OffersFormSource where ParentGUID = '" + quoteSql(qryRow.GUID) + "'";
        con.execSQL(sql);
      }
    }

    private void frmOffersMaterials_Shown(object sender, EventArgs e)
    {
      // Puts the cursor in the name box once the form is first shown.
      editName.Focus();
    }

    private void checkUseOfferItems_CheckedChanged(object sender, EventArgs e)
    {
      // While the box is checked, gridItems cannot be edited. Its rows are still saved as they
      // stand.
      gridItems.setEnabled(!checkUseOfferItems.isChecked());
    }

    /// <summary>
    /// Saves one row for each checked bill pattern, numbered in list order. Unchecked patterns
    /// leave no row.
    /// </summary>
    public void saveSource(string parentGUID)
    {
      // The pattern rows are rewritten in full, in the same way as the item and exclusion tables.
      string qry = "delete from OffersFormSource where ParentGUID = '" + quoteSql(parentGUID) + "'";
      con.execSQL(qry);
      int numItem = 0;
      for (int i = 0; i < listSource.Items.Count; i++)
      {
        if (listSource.getChecked(i))
        {
          numItem++;
          // Each list item is cast to DBRow, and its GuidValue is stored as PatternGUID.
          ArbDBClass.DBRow materialsRow = (ArbDBClass.DBRow)listSource.Items[i];
          qry = " insert into OffersFormSource " +
                " (Number, GUID, PatternGUID, ParentGUID, ModifiedDate, UserGUID) " +
                " values (@Number, @GUID, @PatternGUID, @ParentGUID, @ModifiedDate, @UserGUID)";
          ArbDbStatement statement = con.compileStatement(qry);
          statement.bindInt("@Number", numItem);
          statement.bindGuid("@GUID", ArbDBGlobal.newGuid());
          statement.bindGuid("@PatternGUID", materialsRow.GuidValue);
          statement.bindGuid("@ParentGUID", parentGUID);
          statement.bindDateTime("@ModifiedDate", DateTime.Now);
          statement.bindGuid("@UserGUID", ArbDBGlobal.userGUID);
          statement.executeInsert();
        }
      }
    }

    /// <summary>
    /// Every box is cleared first, so a pattern that is not saved for this offer never stays
    /// checked from the offer shown before.
    /// </summary>
    public void reloadSource(string parentGUID)
    {
      for (int i = 0; i < listSource.Items.Count; i++)
      {
        listSource.setChecked(i, false);
      }
      string sql = " select PatternGUID from OffersFormSource where ParentGUID = '" + quoteSql(parentGUID) + "' ";
      ArbDbCursor curs = con.rawQuery(sql);
      curs.moveToFirst();
      while (!curs.isAfterLast())
      {
        string puid = curs.getGuid("PatternGUID");
        for (int i = 0; i < listSource.Items.Count; i++)
        {
          ArbDBClass.DBRow materialsRow = (ArbDBClass.DBRow)listSource.Items[i];
          // A stored pattern that is not in the list, which holds only IsSales = 1 patterns,
          // matches no item and stays unchecked. saveSource rebuilds the rows from the list alone.
          if (materialsRow.GuidValue.Equals(puid))
          {
            listSource.setChecked(i, true);
          }
        }
        curs.moveToNext();
      }

    }

    /// <summary>
    /// The material column gets twice the width share of each other column.
    /// </summary>
    private double gridItems_OnColSize(object sender, EventArgs e, int col)
    {
      double p;
      if(col == 0)
      {
        p = 2;
      }
      else
      {
        p = 1;
      }
      return p;
    }

    private void frmOffersMaterials_OnReloadSize(object sender, EventArgs e)
    {
      // resizeGrid recomputes the column widths, asking gridItems_OnColSize for the share of each
      // column.
      gridItems.resizeGrid();
    }

    /// <summary>
    /// Returning false for clmGroup keeps the group column out of the saved registry view.
    /// </summary>
    private bool gridItems_OnRegistryView(object sender, EventArgs e, string colName)
    {
      // Every other column returns true and stays in the registry view.
      bool b = colName.Equals("clmGroup");
      return !b;
    }
    /// <summary>
    /// Puts the material's group into the group cell of the given row. Because the join is inner, a
    /// material without a group leaves the cell as it was.
    /// </summary>
    public void fullGroup(string matGUID, int row)
    {
      string sql = " select Groups.GUID as GroupGUID, Groups.Code as GroupCode, Groups." +
                        ArbDBGlobal.getFieldName() + 
                        " as GroupName, Groups." +
                        ArbDBGlobal.getFieldNameLatin() +
                        " as GroupLatinName " +
                        " from Materials " +
                        " inner join Groups on Groups.GUID = Materials.GroupGUID ";
      sql = sql + " where Materials.GUID = '" + quoteSql(matGUID) + "' ";
      // Uses conSync, the same connection the material edit path uses for units.
      ArbDbCursor curs = base.conSync().rawQuery(sql);
      curs.moveToFirst();
      if (!curs.isAfterLast())
      {
        gridItems.setValue(IndexColGroup, row, ArbDBClass.GetDBRow(-1,
            curs.getGuid("GroupGUID"),
            curs.getStr("GroupCode"),
            curs.getStr("GroupName"), false));
      }
    }
    #region Код, автоматически созданный конструктором форм

    /// <summary>
    /// Releases the designer components, then lets the base form dispose the rest.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Creates the controls and places them in panels inherited from the base form. It binds the
    /// header fields to qry on the OffersForm table and subscribes the qry, grid and form event
    /// handlers. The hidden pickerTo and checkIsDiscRate go into panelTop.
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            this.editType = new QuasaLin.ArbDBComboBox();
            this.editGroups = new GroupsEdit();
            this.editMaterials = new MaterialsEdit();
            this.editName = new QuasaLin.ArbDBTextBox();
            this.checkIsFullDate = new QuasaLin.ArbDBCheckBox();
            this.pickerToHold = new QuasaLin.ArbDBDateTimePicker();
            this.pickerFrom = new QuasaLin.ArbDBDateTimePicker();
            this.textTo = new SolveRix.ArbLabel();
            this.textFrom = new SolveRix.ArbLabel();
            this.arbPanel1 = new SolveRix.ArbPanel();
            this.arbPanel2 = new SolveRix.ArbPanel();
            this.editDiscOffer = new QuasaLin.ArbDBTextBox();
            this.editQty = new QuasaLin.ArbDBTextBox();
            this.checkUseOfferItems = new QuasaLin.ArbDBCheckBox();
            this.radioDiscValue = new SolveRix.ArbRadioButton();
            this.radioDiscRate = new SolveRix.ArbRadioButton();
            this.gridMaterials = new MaterialGrid();
            this.clmNameNot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridItems = new MaterialGrid();
            this.clmMaterial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmUnityA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmQtyA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkIsDiscRate = new QuasaLin.ArbDBCheckBox();
            this.pickerTo = new QuasaLin.ArbDBDateTimePicker();
            this.listSource = new SourcePatternsList();
            this.panelCenter.SuspendLayout();
            this.panelGrid.SuspendLayout();
            this.panelRight2.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelTopLeftMain333.SuspendLayout();
            this.panelTopLeftMain222.SuspendLayout();
            this.panelBondTitle.SuspendLayout();
            this.arbPanel1.SuspendLayout();
            this.arbPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMaterials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
            this.SuspendLayout();
            // 
            // panelCenter
            // 
            this.panelCenter.Size = new System.Drawing.Size(721, 450);
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.gridItems);
            this.panelGrid.Controls.Add(this.arbPanel1);
            this.panelGrid.Size = new System.Drawing.Size(721, 450);
            this.panelGrid.Controls.SetChildIndex(this.panelRight2, 0);
            this.panelGrid.Controls.SetChildIndex(this.arbPanel1, 0);
            this.panelGrid.Controls.SetChildIndex(this.gridItems, 0);
            // 
            // panelRight2
            // 
            this.panelRight2.Size = new System.Drawing.Size(721, 149);
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 499);
            this.panelBottom.Size = new System.Drawing.Size(721, 50);
            this.panelBottom.Visible = false;
            // 
            // panelBottomRight
            // 
            this.panelBottomRight.Location = new System.Drawing.Point(506, 0);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.pickerTo);
            this.panelTop.Controls.Add(this.checkIsDiscRate);
            this.panelTop.Size = new System.Drawing.Size(721, 49);
            this.panelTop.Controls.SetChildIndex(this.panelTopLeftMain222, 0);
            this.panelTop.Controls.SetChildIndex(this.panelTopLeftMain333, 0);
            this.panelTop.Controls.SetChildIndex(this.editDeviceSave, 0);
            this.panelTop.Controls.SetChildIndex(this.checkIsDiscRate, 0);
            this.panelTop.Controls.SetChildIndex(this.pickerTo, 0);
            // 
            // panelTopLeftMain222
            // 
            this.panelTopLeftMain222.Location = new System.Drawing.Point(432, 0);
            // 
            // panelBondTitle
            // 
            this.panelBondTitle.Controls.Add(this.editName);
            this.panelBondTitle.Controls.Add(this.listSource);
            this.panelBondTitle.Controls.Add(this.editType);
            this.panelBondTitle.Controls.Add(this.editGroups);
            this.panelBondTitle.Controls.Add(this.editMaterials);
            this.panelBondTitle.Controls.Add(this.checkIsFullDate);
            this.panelBondTitle.Controls.Add(this.pickerToHold);
            this.panelBondTitle.Controls.Add(this.pickerFrom);
            this.panelBondTitle.Controls.Add(this.textTo);
            this.panelBondTitle.Controls.Add(this.textFrom);
            this.panelBondTitle.Size = new System.Drawing.Size(719, 149);
            // 
            // panelBottomLeft
            // 
            this.panelBottomLeft.Size = new System.Drawing.Size(106, 50);
            // 
            // editDeviceSave
            // 
            this.editDeviceSave.Location = new System.Drawing.Point(484, 14);
            // 
            // qry
            // 
            this.qry.FieldName = "Name";
            this.qry.TableName = "OffersForm";
            this.qry.OnEventBeforeCheckFields += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventBeforeCheckFields);
            this.qry.OnEventAfterTransaction += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventAfterTransaction);
            this.qry.OnEventAfterExecute += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventAfterExecute);
            this.qry.OnEventGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventGetRow);
            // 
            // editType
            // 
            this.editType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editType.ColorEnter = System.Drawing.Color.Azure;
            this.editType.ColorLeave = System.Drawing.Color.White;
            this.editType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editType.FieldData = "Type";
            this.editType.FormattingEnabled = true;
            this.editType.IsLabel = true;
            this.editType.IsSaveDefault = true;
            this.editType.Location = new System.Drawing.Point(205, 18);
            this.editType.Name = "editType";
            this.editType.Qry = this.qry;
            this.editType.Size = new System.Drawing.Size(148, 21);
            this.editType.TabIndex = 150;
            this.editType.TitleLabel = "Type";
            this.editType.SelectedIndexChanged += new System.EventHandler(this.editType_SelectedIndexChanged);
            // 
            // editGroups
            // 
            this.editGroups.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editGroups.FieldCode = "Code";
            this.editGroups.FieldData = "GroupGUID";
            this.editGroups.FieldGUID = "GUID";
            this.editGroups.FieldLatinName = "LatinName";
            this.editGroups.FieldName = "Name";
            this.editGroups.FieldNumber = "Number";
            this.editGroups.IsCopyForm = false;
            this.editGroups.IsLabel = true;
            this.editGroups.IsMenuGeneral = true;
            this.editGroups.Location = new System.Drawing.Point(27, 68);
            this.editGroups.MaxLength = 255;
            this.editGroups.Name = "editGroups";
            this.editGroups.Qry = this.qry;
            this.editGroups.Size = new System.Drawing.Size(162, 20);
            this.editGroups.TabIndex = 145;
            this.editGroups.TableName = "Groups";
            this.editGroups.TitleLabel = "Group";
            // 
            // editMaterials
            // 
            this.editMaterials.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editMaterials.FieldCode = "Code";
            this.editMaterials.FieldData = "MaterialGUID";
            this.editMaterials.FieldGUID = "GUID";
            this.editMaterials.FieldLatinName = "LatinName";
            this.editMaterials.FieldName = "Name";
            this.editMaterials.FieldNumber = "Number";
            this.editMaterials.FunctionSearch = "funGetBarcodeGUID";
            this.editMaterials.IsCopyForm = false;
            this.editMaterials.IsLabel = true;
            this.editMaterials.IsMenuMat = true;
            this.editMaterials.Location = new System.Drawing.Point(205, 68);
            this.editMaterials.MaxLength = 255;
            this.editMaterials.Name = "editMaterials";
            this.editMaterials.Qry = this.qry;
            this.editMaterials.Size = new System.Drawing.Size(148, 20);
            this.editMaterials.TabIndex = 147;
            this.editMaterials.TableName = "Materials";
            this.editMaterials.TitleLabel = "Material";
            this.editMaterials.Where = " IsView = 1 ";
            // 
            // editName
            // 
            this.editName.FieldData = "Name";
            this.editName.IsAllowRepeat = false;
            this.editName.IsEnableNull = false;
            this.editName.IsLabel = true;
            this.editName.Location = new System.Drawing.Point(27, 18);
            this.editName.MaxLength = 250;
            this.editName.Name = "editName";
            this.editName.Qry = this.qry;
            this.editName.Size = new System.Drawing.Size(162, 20);
            this.editName.TabIndex = 146;
            this.editName.TitleLabel = "Name";
            // 
            // checkIsFullDate
            // 
            this.checkIsFullDate.Checked = true;
            this.checkIsFullDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIsFullDate.DefaultValue = true;
            this.checkIsFullDate.FieldData = "IsFullDate";
            this.checkIsFullDate.Location = new System.Drawing.Point(27, 94);
            this.checkIsFullDate.Name = "checkIsFullDate";
            this.checkIsFullDate.Qry = this.qry;
            this.checkIsFullDate.Size = new System.Drawing.Size(326, 17);
            this.checkIsFullDate.TabIndex = 155;
            this.checkIsFullDate.Text = "Activate the offer always";
            this.checkIsFullDate.UseVisualStyleBackColor = true;
            this.checkIsFullDate.CheckedChanged += new System.EventHandler(this.checkIsFullDate_CheckedChanged);
            // 
            // pickerToHold
            // 
            this.pickerToHold.ColorEnter = System.Drawing.Color.Azure;
            this.pickerToHold.ColorLeave = System.Drawing.Color.White;
            this.pickerToHold.CustomFormat = "yyyy-MM-dd";
            this.pickerToHold.DefaultValue = new System.DateTime(2019, 8, 31, 10, 58, 40, 507);
            this.pickerToHold.FieldData = "ToDate";
            this.pickerToHold.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerToHold.Location = new System.Drawing.Point(254, 111);
            this.pickerToHold.Name = "pickerToHold";
            this.pickerToHold.Size = new System.Drawing.Size(99, 20);
            this.pickerToHold.TabIndex = 152;
            // 
            // pickerFrom
            // 
            this.pickerFrom.ColorEnter = System.Drawing.Color.Azure;
            this.pickerFrom.ColorLeave = System.Drawing.Color.White;
            this.pickerFrom.CustomFormat = "yyyy-MM-dd";
            this.pickerFrom.DefaultValue = new System.DateTime(2019, 8, 31, 10, 58, 40, 509);
            this.pickerFrom.FieldData = "FromDate";
            this.pickerFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerFrom.Location = new System.Drawing.Point(90, 111);
            this.pickerFrom.Name = "pickerFrom";
            this.pickerFrom.Qry = this.qry;
            this.pickerFrom.Size = new System.Drawing.Size(99, 20);
            this.pickerFrom.TabIndex = 151;
            this.pickerFrom.Value = new System.DateTime(2018, 10, 24, 12, 58, 12, 0);
            // 
            // textTo
            // 
            this.textTo.Location = new System.Drawing.Point(191, 114);
            this.textTo.Name = "textTo";
            this.textTo.Size = new System.Drawing.Size(60, 13);
            this.textTo.TabIndex = 154;
            this.textTo.Text = "To date";
            // 
            // textFrom
            // 
            this.textFrom.Location = new System.Drawing.Point(27, 114);
            this.textFrom.Name = "textFrom";
            this.textFrom.Size = new System.Drawing.Size(60, 13);
            this.textFrom.TabIndex = 153;
            this.textFrom.Text = "From date";
            // 
            // arbPanel1
            // 
            this.arbPanel1.Controls.Add(this.arbPanel2);
            this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.arbPanel1.Location = new System.Drawing.Point(0, 149);
            this.arbPanel1.Name = "arbPanel1";
            this.arbPanel1.Size = new System.Drawing.Size(721, 118);
            this.arbPanel1.TabIndex = 1;
            // 
            // arbPanel2
            // 
            this.arbPanel2.Controls.Add(this.editQty);
            this.arbPanel2.Controls.Add(this.editDiscOffer);
            this.arbPanel2.Controls.Add(this.checkUseOfferItems);
            this.arbPanel2.Controls.Add(this.radioDiscValue);
            this.arbPanel2.Controls.Add(this.radioDiscRate);
            this.arbPanel2.Controls.Add(this.gridMaterials);
            this.arbPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.arbPanel2.Location = new System.Drawing.Point(0, 0);
            this.arbPanel2.Name = "arbPanel2";
            this.arbPanel2.Size = new System.Drawing.Size(719, 118);
            this.arbPanel2.TabIndex = 136;
            // 
            // editDiscOffer
            // 
            this.editDiscOffer.DefaultValue = "0";
            this.editDiscOffer.FieldData = "DiscOffer";
            this.editDiscOffer.IsLabel = true;
            this.editDiscOffer.Location = new System.Drawing.Point(22, 65);
            this.editDiscOffer.MaxLength = 255;
            this.editDiscOffer.Name = "editDiscOffer";
            this.editDiscOffer.Qry = this.qry;
            this.editDiscOffer.Size = new System.Drawing.Size(162, 20);
            this.editDiscOffer.TabIndex = 140;
            this.editDiscOffer.Text = "0";
            this.editDiscOffer.TitleLabel = "Discount";
            this.editDiscOffer.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            // 
            // editQty
            // 
            this.editQty.DefaultValue = "1";
            this.editQty.FieldData = "Qty";
            this.editQty.IsLabel = true;
            this.editQty.Location = new System.Drawing.Point(22, 23);
            this.editQty.MaxLength = 255;
            this.editQty.Name = "editQty";
            this.editQty.Qry = this.qry;
            this.editQty.Size = new System.Drawing.Size(326, 20);
            this.editQty.TabIndex = 139;
            this.editQty.Text = "0";
            this.editQty.TitleLabel = "Qty start of offer";
            this.editQty.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            // 
            // checkUseOfferItems
            // 
            this.checkUseOfferItems.FieldData = "IsUseOfferItems";
            this.checkUseOfferItems.Location = new System.Drawing.Point(22, 98);
            this.checkUseOfferItems.Name = "checkUseOfferItems";
            this.checkUseOfferItems.Qry = this.qry;
            this.checkUseOfferItems.Size = new System.Drawing.Size(326, 17);
            this.checkUseOfferItems.TabIndex = 156;
            this.checkUseOfferItems.Text = "Grant materials use the same as the offer materials";
            this.checkUseOfferItems.UseVisualStyleBackColor = true;
            this.checkUseOfferItems.CheckedChanged += new System.EventHandler(this.checkUseOfferItems_CheckedChanged);
            // 
            // radioDiscValue
            // 
            this.radioDiscValue.Location = new System.Drawing.Point(205, 74);
            this.radioDiscValue.Name = "radioDiscValue";
            this.radioDiscValue.Size = new System.Drawing.Size(144, 17);
            this.radioDiscValue.TabIndex = 142;
            this.radioDiscValue.Text = "Disc value";
            this.radioDiscValue.UseVisualStyleBackColor = true;
            // 
            // radioDiscRate
            // 
            this.radioDiscRate.Checked = true;
            this.radioDiscRate.Location = new System.Drawing.Point(205, 51);
            this.radioDiscRate.Name = "radioDiscRate";
            this.radioDiscRate.Size = new System.Drawing.Size(144, 17);
            this.radioDiscRate.TabIndex = 141;
            this.radioDiscRate.TabStop = true;
            this.radioDiscRate.Text = "Disc celsius";
            this.radioDiscRate.UseVisualStyleBackColor = true;
            // 
            // gridMaterials
            // 
            this.gridMaterials.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridMaterials.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmNameNot});
            this.gridMaterials.Dock = System.Windows.Forms.DockStyle.Right;
            this.gridMaterials.Location = new System.Drawing.Point(367, 0);
            this.gridMaterials.Name = "gridMaterials";
            this.gridMaterials.Size = new System.Drawing.Size(352, 118);
            this.gridMaterials.TabIndex = 138;
            this.gridMaterials.OnCellEndEditor += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridMaterials_CellEndEdit);
            // 
            // clmNameNot
            // 
            this.clmNameNot.HeaderText = "Materials that do not include offer";
            this.clmNameNot.Name = "clmNameNot";
            this.clmNameNot.Width = 275;
            // 
            // gridItems
            // 
            this.gridItems.AllowUserToDeleteRows = false;
            this.gridItems.BackgroundColor = System.Drawing.Color.White;
            this.gridItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmMaterial,
            this.clmUnityA,
            this.clmQtyA,
            this.clmPrice,
            this.clmGroup});
            this.gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItems.Location = new System.Drawing.Point(0, 267);
            this.gridItems.Name = "gridItems";
            this.gridItems.RowHeadersWidth = 25;
            this.gridItems.Size = new System.Drawing.Size(721, 183);
            this.gridItems.TabIndex = 118;
            this.gridItems.OnColSize += new SolveRix.ArbClass.EventColSize(this.gridItems_OnColSize);
            this.gridItems.OnRegistryView += new QuasaLin.ArbDBClass.EventRegistryView(this.gridItems_OnRegistryView);
            this.gridItems.OnCellEndEditor += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridItems_CellEndEdit);
            // 
            // clmMaterial
            // 
            this.clmMaterial.HeaderText = "Grant materials";
            this.clmMaterial.Name = "clmMaterial";
            this.clmMaterial.Width = 275;
            // 
            // clmUnityA
            // 
            this.clmUnityA.HeaderText = "Unity";
            this.clmUnityA.Name = "clmUnityA";
            this.clmUnityA.Width = 125;
            // 
            // clmQtyA
            // 
            this.clmQtyA.HeaderText = "Qty";
            this.clmQtyA.Name = "clmQtyA";
            this.clmQtyA.Width = 125;
            // 
            // clmPrice
            // 
            this.clmPrice.HeaderText = "Price";
            this.clmPrice.Name = "clmPrice";
            this.clmPrice.Width = 125;
            // 
            // clmGroup
            // 
            this.clmGroup.HeaderText = "Group";
            this.clmGroup.Name = "clmGroup";
            this.clmGroup.ReadOnly = true;
            // 
            // checkIsDiscRate
            // 
            this.checkIsDiscRate.Checked = true;
            this.checkIsDiscRate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIsDiscRate.DefaultValue = true;
            this.checkIsDiscRate.FieldData = "IsDiscRate";
            this.checkIsDiscRate.Location = new System.Drawing.Point(197, 16);
            this.checkIsDiscRate.Name = "checkIsDiscRate";
            this.checkIsDiscRate.Qry = this.qry;
            this.checkIsDiscRate.Size = new System.Drawing.Size(109, 17);
            this.checkIsDiscRate.TabIndex = 2005;
            this.checkIsDiscRate.Text = "Activate the offer always";
            this.checkIsDiscRate.UseVisualStyleBackColor = true;
            this.checkIsDiscRate.Visible = false;
            // 
            // pickerTo
            // 
            this.pickerTo.ColorEnter = System.Drawing.Color.Azure;
            this.pickerTo.ColorLeave = System.Drawing.Color.White;
            this.pickerTo.CustomFormat = "yyyy-MM-dd";
            this.pickerTo.DefaultValue = new System.DateTime(2019, 8, 31, 10, 58, 40, 507);
            this.pickerTo.FieldData = "ToDate";
            this.pickerTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerTo.Location = new System.Drawing.Point(197, 14);
            this.pickerTo.Name = "pickerTo";
            this.pickerTo.Qry = this.qry;
            this.pickerTo.Size = new System.Drawing.Size(213, 20);
            this.pickerTo.TabIndex = 2006;
            this.pickerTo.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
            this.pickerTo.Visible = false;
            // 
            // listSource
            // 
            this.listSource.FieldCode = "Code";
            this.listSource.FieldGUID = "GUID";
            this.listSource.FieldName = "Name";
            this.listSource.FieldNumber = "Number";
            this.listSource.FormattingEnabled = true;
            this.listSource.GuidValue = "";
            this.listSource.IsLabel = true;
            this.listSource.IsPowerUser = false;
            this.listSource.IsReg = true;
            this.listSource.IsReportBond = false;
            this.listSource.IsReportBondPos = false;
            this.listSource.IsReportEntry = false;
            this.listSource.IsShowCode = false;
            this.listSource.Location = new System.Drawing.Point(367, 18);
            this.listSource.Name = "listSource";
            this.listSource.RegName = "listBillsPatterns";
            this.listSource.Size = new System.Drawing.Size(349, 124);
            this.listSource.TabIndex = 156;
            this.listSource.TitleLabel = "Bill";
            // 
            // frmOffersMaterials
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(721, 549);
            this.Name = "frmOffersMaterials";
            this.Text = "Offers materials";
            this.OnReloadSize += new SolveRix.ArbClass.EventReloadSize(this.frmOffersMaterials_OnReloadSize);
            this.Shown += new System.EventHandler(this.frmOffersMaterials_Shown);
            this.panelCenter.ResumeLayout(false);
            this.panelGrid.ResumeLayout(false);
            this.panelRight2.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelTopLeftMain333.ResumeLayout(false);
            this.panelTopLeftMain222.ResumeLayout(false);
            this.panelTopLeftMain222.PerformLayout();
            this.panelBondTitle.ResumeLayout(false);
            this.panelBondTitle.PerformLayout();
            this.arbPanel1.ResumeLayout(false);
            this.arbPanel2.ResumeLayout(false);
            this.arbPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMaterials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
            this.ResumeLayout(false);

    }
    #endregion
  }
}
