/*
 * Lets the user edit per-column display settings of a MiderexDBDataGridView and store them through
 * that grid's Write methods. reloadRegister keeps the grid in gird and fills gridItems with one
 * row per gridProperty entry, sorted by Order; saveRegister copies the edited rows back into
 * gridProperty and writes every entry under keys built from its Reg. The up and down buttons first
 * save, then swap the Order values of two neighbouring entries and rebuild the rows.
 * reloadRegister has to run before any other method, because they all read gird.
 */
using System;
using System.Windows.Forms;
using SolveRix;
using static QuasaLin.ArbDBClass;
using QuasaLin;

namespace QuasaLin
{
  /// <summary>
  /// Form properties datagrid
  /// </summary>
  public partial class MiderexFormGridProperties : ArbFormLang
  {
    /// <summary>
    /// Datagrid
    /// </summary>
    private MiderexDBDataGridView gird;
    /// <summary>
    /// Дизайн формы
    /// </summary>
    public MiderexFormMenu form;
    /// <summary>
    /// Номер колонки с именем поля
    /// </summary>
    private const int indexColName = 0;
    /// <summary>
    /// Номер колонки с заголовком
    /// </summary>
    private const int indexColTitle = 1;
    /// <summary>
    /// Номер колонки с видимостью
    /// </summary>
    private const int indexColView = 2;
    /// <summary>
    /// Номер колонки с шириной
    /// </summary>
    private const int indexColWidth = 3;
    /// <summary>
    /// Номер колонки с переносом строки
    /// </summary>
    private const int indexColNewLine = 4;
    /// <summary>
    /// Номер колонки с чтением
    /// </summary>
    private const int indexColReadOnly = 5;
    /// <summary>
    /// Конструктор
    /// </summary>
    public MiderexFormGridProperties()
    {
      InitializeComponent();
    }
    /// <summary>
    /// Загрузка формы
    /// </summary>
    protected override void loadForm()
    {
      base.loadForm();
    }
    /// <summary>
    /// Перезагрузка данных таблицы
    /// </summary>
    public void reloadRegister(MiderexDBDataGridView g)
    {
      // Everything else here uses gird, so it has to be set before reloadGrid and before the user
      // can press any button.
      gird = g;
      reloadGrid();
    }
    /// <summary>
    /// Перезагрузка содержимого таблицы
    /// </summary>
    private void reloadGrid()
    {
      try
      {
        // The row count is set to the number of properties before filling, and rows are then
        // filled from the top in Order sequence.
        gridItems.setRowCount(gird.gridProperty.Length);
        int indexRow = -1;
        // Order values 0 to 999 are scanned, and every property with the current Order takes the
        // next row. For example, properties A, B, C with Orders 2, 0, 1 give rows B, C, A. Equal
        // Orders keep array order. A property whose Order is outside 0..999 gets no row, and the
        // matching trailing row keeps a null Name cell.
        for (int order = 0; order < 1000; order++)
        {
          for (int i = 0; i < gird.gridProperty.Length; i++)
          {
            if (gird.gridProperty[i].Order == order)
            {
              indexRow++;
              // The Name column holds the GridProperty object itself. saveRegister and the move
              // buttons cast it back to find the entry by Name.
              gridItems[indexColName, indexRow].Value = gird.gridProperty[i];
              gridItems[indexColTitle, indexRow].Value = gird.gridProperty[i].Title;
              gridItems[indexColView, indexRow].Value = gird.gridProperty[i].IsView;
              gridItems[indexColWidth, indexRow].Value = gird.gridProperty[i].Width;
              gridItems[indexColNewLine, indexRow].Value = gird.gridProperty[i].IsNewLine;
              gridItems[indexColReadOnly, indexRow].Value = gird.gridProperty[i].IsReadOnly;
            }
          }
        }
        checkSizeStretch.Checked = gird.IsStretchColumns;
        stateButton();
      }
      catch (Exception er)
      {
        ArbGlobal.addError("QuasaLin1697",er);
      }
    }
    /// <summary>
    /// Сохранение регистра
    /// </summary>
    private void saveRegister()
    {
      try
      {
        //Расставляем порядок переносов
        bool isNL = false;
        // Rows are walked in display order. After the first row whose New line is set, every later
        // row has IsNewLine forced to false. For example, ticks on rows 2 and 4 leave only row 2
        // set.
        for (int i = 0; i < gridItems.RowCount; i++)
        {
          // Rows with no property object, such as rows left empty by reloadGrid, are skipped.
          if (gridItems[indexColName, i].Value != null)
          {
            GridProperty p = (GridProperty)gridItems[indexColName, i].Value;
            // If no entry has this name, the index is -1, and the array access that follows throws
            // and is logged by the catch.
            int index = getIndexProperty(p.Name);
            gird.gridProperty[index].Title = ArbConvert.Str(gridItems[indexColTitle, i].Value).Trim();
            gird.gridProperty[index].IsView = ArbConvert.strToBool(gridItems[indexColView, i].Value);
            gird.gridProperty[index].Width = ArbConvert.StrToInt32(gridItems[indexColWidth, i].Value);
            gird.gridProperty[index].IsNewLine = ArbConvert.strToBool(gridItems[indexColNewLine, i].Value);
            gird.gridProperty[index].IsReadOnly = ArbConvert.strToBool(gridItems[indexColReadOnly, i].Value);
            //Определяем перенос строки
            if (isNL)
            {
              gird.gridProperty[index].IsNewLine = false;
            }
            if (gird.gridProperty[index].IsNewLine)
            {
              isNL = true;
            }
          }
        }
        //Записывем в реестр
        for (int i = 0; i < gird.gridProperty.Length; i++)
        {
          gird.WriteInt(gird.gridProperty[i].Reg + "_order", gird.gridProperty[i].Order);
          gird.WriteBool(gird.gridProperty[i].Reg + "_isView", gird.gridProperty[i].IsView);
          gird.WriteInt(gird.gridProperty[i].Reg + "_width", gird.gridProperty[i].Width);
          gird.WriteStr(gird.gridProperty[i].Reg + "_title", gird.gridProperty[i].Title);
          gird.WriteBool(gird.gridProperty[i].Reg + "_isNewLine", gird.gridProperty[i].IsNewLine);
          gird.WriteBool(gird.gridProperty[i].Reg + "_isReadOnly", gird.gridProperty[i].IsReadOnly);
        }
        gird.IsStretchColumns = checkSizeStretch.Checked;
        // The stretch flag is stored once for the whole grid, under a key built from RegName
        // rather than from a column's Reg.
        gird.WriteBool("grid_" + gird.RegName + "_isStretchColumns", gird.IsStretchColumns);
      }
      catch (Exception er)
      {
        ArbGlobal.addError("QuasaLin1696",er);
      }
    }
    /// <summary>
    /// Кнопка сохранения
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void butSave_Click(object sender, System.EventArgs e)
    {
      try
      {
        saveRegister();
        // saveRegister catches and logs its own exceptions, so the dialog still closes with OK
        // even if saving failed partway.
        DialogResult = DialogResult.OK;
      }
      catch (Exception er)
      {
        ArbGlobal.addError("QuasaLin1698",er);
      }
    }
    /// <summary>
    /// Кнопка закрыть okno
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void butCancel_Click(object sender, System.EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
    }
    /// <summary>
    /// Перемещение колонки вверх
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void buttonUp_Click(object sender, System.EventArgs e)
    {
      // Saving first copies edits typed in the grid into gridProperty. Without it, reloadGrid
      // would rebuild the rows from the old values and discard those edits.
      saveRegister();
      try
      {
        if (gridItems.CurrentRow != null)
        {
          int index = gridItems.CurrentRow.Index;
          if (index > 0)
          {
            GridProperty p1 = (GridProperty)gridItems[indexColName, index].Value;
            GridProperty p2 = (GridProperty)gridItems[indexColName, index - 1].Value;
            int index1 = getIndexProperty(p1.Name);
            int index2 = getIndexProperty(p2.Name);
            // Swapping the Order values of the two adjacent entries makes reloadGrid place them in
            // each other's rows. For example, current row 3 with Order 5 and row 2 with Order 4
            // swap, so the property moves to row 2. The swap is only written at the next
            // saveRegister.
            int order = gird.gridProperty[index1].Order;
            gird.gridProperty[index1].Order = gird.gridProperty[index2].Order;
            gird.gridProperty[index2].Order = order;
            reloadGrid();
            // Selection and the current cell follow the moved property, so repeated clicks keep
            // moving the same column.
            gridItems.Rows[index - 1].Selected = true;
            gridItems.CurrentCell = gridItems[indexColName, index - 1];
            stateButton();
          }
        }
      }
      catch (Exception er)
      {
        ArbGlobal.addError("QuasaLin1699",er);
      }
    }
    /// <summary>
    /// Перемещение колонки вниз
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void buttonDown_Click(object sender, System.EventArgs e)
    {
      // Same save-first reason as moving up: edits in the grid would be lost when reloadGrid
      // rebuilds the rows.
      saveRegister();
      try
      {
        if (gridItems.CurrentRow != null)
        {
          int index = gridItems.CurrentRow.Index;
          // Moving down is allowed only when a row exists below the current one.
          if (index < gridItems.getRowsCount() - 1)
          {
            GridProperty p1 = (GridProperty)gridItems[indexColName, index].Value;
            GridProperty p2 = (GridProperty)gridItems[indexColName, index + 1].Value;
            int index1 = getIndexProperty(p1.Name);
            int index2 = getIndexProperty(p2.Name);
            int order = gird.gridProperty[index1].Order;
            gird.gridProperty[index1].Order = gird.gridProperty[index2].Order;
            gird.gridProperty[index2].Order = order;
            reloadGrid();
            gridItems.Rows[index + 1].Selected = true;
            gridItems.CurrentCell = gridItems[indexColName, index + 1];
            stateButton();
          }
        }
      }
      catch (Exception er)
      {
        ArbGlobal.addError("QuasaLin1713",er);
      }
    }
    /// <summary>
    /// Получить индекс поля по имени
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    private int getIndexProperty(string name)
    {
      // A linear search that returns the first entry with an equal Name, or -1 when none matches.
      try
      {
        for (int i = 0; i < gird.gridProperty.Length; i++)
        {
          if (gird.gridProperty[i].Name.Equals(name))
          {
            return i;
          }
        }
      }
      catch (Exception er)
      {
        ArbGlobal.addError("QuasaLin1695",er);
      }
      return -1;
    }
    /// <summary>
    /// Блокирование кнопок
    /// </summary>
    private bool isRunStateButton = false;
    private void stateButton()
    {
      if (!isRunStateButton)
      {
        isRunStateButton = true;
        try
        {
          // With no current row, both buttons keep whatever Enabled state they had.
          if (gridItems.CurrentRow != null)
          {
            int index = gridItems.CurrentRow.Index;
            if (index == -1)
            {
              buttonUp.Enabled = false;
              buttonDown.Enabled = false;
            }
            else
            {
              // Up is disabled on the first row and Down on the last. With a single row, both are
              // disabled.
              buttonUp.Enabled = index > 0;
              buttonDown.Enabled = (index < gridItems.getRowsCount() - 1);
            }
          }
        }
        catch (Exception er)
        {
          ArbGlobal.addError("QuasaLin1712",er);
        }
        finally
        {
          isRunStateButton = false;
        }
      }
    }
    /// <summary>
    /// Курсор встал в новую позицию
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void gridItems_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
    {
      // A click can change the current row, so the arrow buttons are re-evaluated.
      stateButton();
    }
    /// <summary>
    /// Форма загрузилась
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void MiderexFormGridProperties_Shown(object sender, System.EventArgs e)
    {
      // Once the form is shown, the arrow buttons are set to match the initial current row.
      stateButton();
    }
  }
}
