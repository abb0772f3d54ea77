/*
 * Lets the user move material lines from the open bill of one table to the open bill of another,
 * then saves both bills. Picking a table in either TablesEdit loads that table's bill lines into
 * the matching grid through changeTable. Clicks on the source grid move quantity into the target
 * grid one unit at a time, and clicks on transferred target rows move it back. In both grids,
 * column 0 holds a BillItems, column 1 a UnityItems, column 2 the quantity and column 3 the price,
 * and column 0's Tag tells loaded rows from transferred ones. Saving goes through the calling POS
 * form held in from. Its single query loads, edits and saves one bill at a time, so the source and
 * target bills are written in sequence.
 */
using QuasaLin;
using DorleVel;
using SolveRix;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BelmeTix
{
	/// <summary>
	/// The caller must set from before reloadGrid runs, because reloadGrid reads from.posPatterns
	/// and saveBill works only through from.qry and the form's POS grid methods.
	/// </summary>
	public class FormTransferMaterials : ArbPluginForm
	{
		/// <summary>
		/// The calling POS form. saveBill switches its qry between the source and target bills with
		/// getRowGUID, and leaves the target bill loaded when both saves succeed.
		/// </summary>
		public FormPosBase from;

		/// <summary>
		/// Column layout shared by both grids: 0 holds the BillItems, 1 the UnityItems, 2 the
		/// quantity and 3 the price.
		/// </summary>
		private const int IndexColName = 0;

		private const int IndexColUnity = 1;

		private const int IndexColQty = 2;

		private const int IndexColPrice = 3;

		public bool isPrint = false;

		public int typeBill = -1;

		private IContainer components = null;

		public ArbPanel panelGridTo;

		/// <summary>
		/// Source grid. Its quantities drop as units are moved out and rise again when they are
		/// given back from gridTo.
		/// </summary>
		public MaterialBillGrid gridFrom;

		/// <summary>
		/// Target grid. It holds the target bill's own rows with Tag false, and transferred rows
		/// with Tag true, coloured green.
		/// </summary>
		public MaterialBillGrid gridTo;

		public ArbPanel panelButtomTo;

		private MiderexDBButton butSave;

		public ArbPanel arbPanel1;

		public ArbPanel arbPanel3;

		private MiderexDBButton butFull;

		/// <summary>
		/// Picking a table here raises TextChanged, which reloads gridTo from that table's open
		/// bill.
		/// </summary>
		private TablesEdit editTablesTo;

		/// <summary>
		/// Picking a table here raises TextChanged, which reloads gridFrom from that table's open
		/// bill.
		/// </summary>
		private TablesEdit editTablesFrom;

		public ArbPanel arbPanel2;

		public ArbPanel arbPanel5;

		public ArbPanel arbPanel6;

		private MiderexDBButton butPrint;

		private ArbPanel arPanel1;

		private ArbButton buttonMergingTables;

		public ArbPanel arbPanel7;

		public ArbPanel arbPanel4;

		private DataGridViewTextBoxColumn clmName1;

		private DataGridViewTextBoxColumn clmUnity1;

		private DataGridViewTextBoxColumn clmQty1;

		private DataGridViewTextBoxColumn clmPrice1;

		private DataGridViewTextBoxColumn clmName;

		private DataGridViewTextBoxColumn clmUnity;

		private DataGridViewTextBoxColumn clmQty;

		private DataGridViewTextBoxColumn clmPrice;

		public FormTransferMaterials()
		{
			InitializeComponent();
		}

		public void reloadGrid()
		{
			try
			{
				gridFrom.startRegistry("FormTransferMaterials_grid1");
				gridTo.startRegistry("FormTransferMaterials_grid2");
				// The unit columns are hidden in both grids when the POS does not use units.
				// Column index 1 still holds the unit object.
				if (!from.posPatterns.isFieldUnity)
				{
					clmUnity.Visible = false;
					clmUnity1.Visible = false;
				}
				// Both table pickers run executeMarg on the same connection, source first. An
				// exception from either one is logged under this method's code and is not
				// rethrown.
				editTablesFrom.executeMarg(con);
				editTablesTo.executeMarg(con);
			}
			catch (Exception exception)
			{
				ArbGlobal.addError("BelmeTix760", exception);
			}
		}

		/// <summary>
		/// The name column gets three times the width weight of each other column.
		/// </summary>
		private double gridItems_OnColSize(object sender, EventArgs e, int col)
		{
			if (col == 0)
			{
				return 3.0;
			}
			return 1.0;
		}

		/// <summary>
		/// The target panel takes half the form width. The source side fills the rest.
		/// </summary>
		private void FormSeparatePrinting_OnReloadSize(object sender, EventArgs e)
		{
			// Integer division: a form 778 wide gives the target panel 389. The source panel is
			// docked Fill and takes what is left.
			panelGridTo.Width = base.Width / 2;
			panelButtomTo.Width = base.Width / 2;
			// Runs after the widths are set, so each grid resizes against its new panel width.
			gridFrom.resizeGrid();
			gridTo.resizeGrid();
		}

		private void gridFrom_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				// The selected row decides what moves, not the indexes in e. When no row is
				// selected, getRowSelect gives -1 and nothing happens.
				int rowSelect = gridFrom.getRowSelect();
				if (rowSelect != -1)
				{
					transferMaterial(rowSelect);
				}
			}
			catch (Exception exception)
			{
				ArbGlobal.addError("BelmeTix714", exception);
			}
		}

		/// <summary>
		/// Moves one unit, or a smaller remainder, of the clicked source row to the target grid. Repeated clicks of the same
		/// material and unit add to one target row instead of adding new rows.
		/// </summary>
		private void transferMaterial(int rowFrom)
		{
			try
			{
				// No target table means no target bill, so nothing is moved. transferAll relies on
				// this check too.
				if (editTablesTo.isClear())
				{
					showWarning("Please make sure the table");
					return;
				}
				if (rowFrom == -1)
				{
					return;
				}
				// Only rows whose column 0 holds a BillItems can be moved. Any other row is
				// ignored.
				if (this.gridFrom[0, rowFrom].Value != null && this.gridFrom[0, rowFrom].Value is ArbPluginClass.BillItems)
				{
					double qty = ArbConvert.StrToDouble(this.gridFrom[2, rowFrom].Value);
					// Rows already at zero are left alone, so the source quantity never goes below
					// zero.
					if (!(qty <= 0.0))
					{
						// Worked example: a source quantity of 2.5 moves 1, then 1, then 0.5 over
						// three clicks, and the row ends at 0.
						double step = Math.Min(qty, 1.0);
						this.gridFrom[2, rowFrom].Value = qty - step;
						ArbPluginClass.BillItems billItems = (ArbPluginClass.BillItems)this.gridFrom[0, rowFrom].Value;
						// The unit id is part of the match key. The same material in a different
						// unit gets its own target row.
						int id = gridFrom.getUnityItems(1, rowFrom, billItems.matName, false).id;
						for (int i = 0; i < this.gridTo.RowCount; i++)
						{
							// Only rows with Tag true are matched. Those rows were added in this
							// session. Rows loaded from the target's existing bill carry Tag
							// false, so a transfer never adds to them.
							if (this.gridTo[0, i].Value != null && this.gridTo[0, i].Value is ArbPluginClass.BillItems && (bool)this.gridTo[0, i].Tag)
							{
								ArbPluginClass.BillItems targetItem = (ArbPluginClass.BillItems)this.gridTo[0, i].Value;
								int targetUnityId = gridTo.getUnityItems(1, i, targetItem.matName, false).id;
								// qty is reused here to hold the current quantity of the target
								// row being compared.
								qty = ArbConvert.StrToDouble(this.gridTo[2, i].Value);
								// Material GUIDs are compared without regard to case, because the
								// two sides may format them differently.
								if (targetItem.matGUID.ToUpper() == billItems.matGUID.ToUpper() && id == targetUnityId)
								{
									// The BillItems qty and the cell text are both updated, and
									// the item is written back to column 0. The method then
									// returns on the first match, so at most one target row grows
									// per click.
									targetItem.qty = qty + step;
									this.gridTo[2, i].Value = ArbFormat.qty(qty + step);
									this.gridTo[0, i].Value = targetItem;
									gridTo.selectGridRow(i);
									return;
								}
							}
						}
						// No matching row was found, so a new row copies every column from the
						// source (material, unit, price) and then has its quantity set to the moved amount.
						this.gridTo.Rows.Add();
						int newRow = this.gridTo.Rows.Count - 1;
						for (int j = 0; j < this.gridFrom.ColumnCount; j++)
						{
							// Copies by column index, so both grids must keep the same column
							// order.
							this.gridTo[j, newRow].Value = this.gridFrom[j, rowFrom].Value;
						}
						// The moved amount is stored as a plain double here. Matched rows above
						// get ArbFormat.qty text instead.
						this.gridTo[2, newRow].Value = step;
						// Setting Tag true is what lets later clicks, checkSave and saveBill treat
						// this row as transferred.
						this.gridTo[0, newRow].Tag = true;
						gridTo.setColorRow(newRow, Color.Green);
						gridTo.selectGridRow(newRow);
						// The row is made 50% taller, the same as the rows loaded in changeTable.
						this.gridTo.Rows[newRow].Height += this.gridTo.Rows[newRow].Height / 2;
					}
				}
			}
			catch (Exception exception)
			{
				ArbGlobal.addError("BelmeTix715", exception);
			}
		}

		/// <summary>
		/// Clicking a transferred row gives back one unit, or a smaller remainder, to the first source row with the same
		/// material and unit. Rows from the target's own bill (Tag false) cannot be given back.
		/// </summary>
		private void gridTo_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				int rowSelect = gridTo.getRowSelect();
				if (rowSelect != -1 && this.gridTo[0, rowSelect].Value != null && this.gridTo[0, rowSelect].Value is ArbPluginClass.BillItems && (bool)this.gridTo[0, rowSelect].Tag)
				{
					double qty = ArbConvert.StrToDouble(this.gridTo[2, rowSelect].Value);
					// A row at zero stays in the grid. checkSave and saveBill skip it.
					if (!(qty == 0.0))
					{
						// Example: a target row at 0.5 gives back 0.5 and drops to 0. A row at 3
						// gives back 1 and drops to 2.
						double step = Math.Min(qty, 1.0);
						this.gridTo[2, rowSelect].Value = qty - step;
						ArbPluginClass.BillItems billItems = (ArbPluginClass.BillItems)this.gridTo[0, rowSelect].Value;
						int id = gridTo.getUnityItems(1, rowSelect, billItems.matName, false).id;
						for (int i = 0; i < this.gridFrom.RowCount; i++)
						{
							if (this.gridFrom[0, i].Value != null && this.gridFrom[0, i].Value is ArbPluginClass.BillItems)
							{
								ArbPluginClass.BillItems sourceItem = (ArbPluginClass.BillItems)this.gridFrom[0, i].Value;
								int sourceUnityId = gridFrom.getUnityItems(1, i, sourceItem.matName, false).id;
								qty = ArbConvert.StrToDouble(this.gridFrom[2, i].Value);
								// Matches on material GUID, ignoring case, plus unit id. The loop
								// breaks at the first match, so duplicate source rows only ever
								// receive into the earliest one.
								if (sourceItem.matGUID.ToUpper() == billItems.matGUID.ToUpper() && sourceUnityId == id)
								{
									sourceItem.qty = qty + step;
									this.gridFrom[2, i].Value = ArbFormat.qty(qty + step);
									this.gridFrom[0, i].Value = sourceItem;
									gridFrom.selectGridRow(i);
									break;
								}
							}
						}
					}
				}
			}
			catch (Exception exception)
			{
				ArbGlobal.addError("BelmeTix716", exception);
			}
		}

		private void butFull_Click(object sender, EventArgs e)
		{
			transferAll();
		}

		/// <summary>
		/// Empties every source row one unit at a time. Each transferMaterial call lowers the
		/// quantity by up to one, which is what ends the while loop.
		/// </summary>
		private void transferAll()
		{
			try
			{
				// Without this check, transferMaterial would return early on every call without
				// lowering the quantity, and the while loop below would never end.
				if (editTablesTo.isClear())
				{
					showWarning("Please make sure the table");
					return;
				}
				for (int i = 0; i < this.gridFrom.RowCount; i++)
				{
					if (this.gridFrom[0, i].Value != null && this.gridFrom[0, i].Value is ArbPluginClass.BillItems)
					{
						// The condition rereads the cell on each pass. A row at 2.5 takes three
						// calls to reach 0.
						while (ArbConvert.StrToDouble(this.gridFrom[2, i].Value) > 0.0)
						{
							transferMaterial(i);
						}
					}
				}
			}
			catch (Exception exception)
			{
				ArbGlobal.addError("BelmeTix717", exception);
			}
		}

		/// <summary>
		/// A save needs at least one transferred row with a positive quantity. Otherwise saveBill
		/// does nothing.
		/// </summary>
		private bool checkSave()
		{
			for (int i = 0; i < this.gridTo.RowCount; i++)
			{
				if (this.gridTo[0, i].Value != null && this.gridTo[0, i].Value is ArbPluginClass.BillItems && (bool)this.gridTo[0, i].Tag && ArbConvert.StrToDouble(this.gridTo[2, i].Value) > 0.0)
				{
					return true;
				}
			}
			return false;
		}

		private void FormTransferMaterials_Shown(object sender, EventArgs e)
		{
			// Focus starts on the source table picker, which is the first choice the user makes.
			editTablesFrom.Focus();
		}

		/// <summary>
		/// Fills the grid from the open bill of the given table. An empty GUID, or a table with no
		/// open bill, leaves the grid unchanged.
		/// </summary>
		private void changeTable(MaterialBillGrid grid, string tableGUID)
		{
			try
			{
				if (!tableGUID.Equals("00000000-0000-0000-0000-000000000000"))
				{
					// Maps the table GUID to the GUID of its open bill. The stored procedure below
					// takes the bill GUID, not the table GUID.
					string tableToBillGUID = Global.getTableToBillGUID(con, tableGUID);
					if (!tableToBillGUID.Equals("00000000-0000-0000-0000-000000000000"))
					{
						string query = "exec proTransferMaterialsDetails " + ArbDBConvert.quotedGuid(tableToBillGUID);
						// The second argument passes the Latin-name setting to the procedure as a
						// quoted bool.
						query = query + ", " + ArbDBConvert.quotedBool(ArbDBSetting.isUseLatinName);
						ArbDbCursor arbDbCursor = con.rawQuery(query);
						// The row count is set up front, and rows are then filled by index as the
						// cursor moves forward.
						grid.setRowCount(arbDbCursor.rowCount);
						arbDbCursor.moveToFirst();
						int row = -1;
						while (!arbDbCursor.isAfterLast())
						{
							row++;
							ArbPluginClass.BillItems billItems = new ArbPluginClass.BillItems();
							billItems.isShowCode = Setting.isShowCodeMaterialPos;
							billItems.matGUID = arbDbCursor.getGuid("MaterialGUID");
							billItems.matCode = arbDbCursor.getStr("MaterialCode");
							billItems.matName = arbDbCursor.getStr("MaterialName");
							billItems.matLatinName = arbDbCursor.getStr("MaterialLatinName");
							// Tag false marks rows that already belong to the bill. Only rows with
							// Tag true are treated as transferred.
							grid[0, row].Tag = false;
							grid[0, row].Value = billItems;
							// The stored quantity is in base units, so it is divided by the unit
							// factor. For example, QtyItems 6 with FactItems 2 shows as 2 units of
							// 3... more precisely, 6 / 2 = 3 units.
							grid[2, row].Value = ArbFormat.qty(arbDbCursor.getDouble("QtyItems") / arbDbCursor.getDouble("FactItems"));
							grid[3, row].Value = ArbFormat.price(arbDbCursor.getDouble("PriceItems"));
							ArbPluginClass.UnityItems unityItems = new ArbPluginClass.UnityItems();
							unityItems.name = arbDbCursor.getStr("UnityName");
							unityItems.fact = arbDbCursor.getDouble("FactItems");
							// UnityID, together with the material GUID, is what transfers,
							// give-backs and saves match on.
							unityItems.id = arbDbCursor.getInt("UnityID");
							unityItems.price = arbDbCursor.getDouble("PriceItems");
							grid[1, row].Value = unityItems;
							grid.Rows[row].Height += grid.Rows[row].Height / 2;
							arbDbCursor.moveToNext();
						}
					}
				}
			}
			catch (Exception exception)
			{
				ArbGlobal.addError("BelmeTix828", exception);
			}
		}

		private void editTablesTo_TextChanged(object sender, EventArgs e)
		{
			string guid = editTablesTo.getGUID();
			changeTable(gridTo, guid);
		}

		private void butSave_Click(object sender, EventArgs e)
		{
			// Save without closing the source bill and without printing, so every transfer line is
			// marked with setPrintGrid.
			saveBill(false, false);
		}

		private void butPrint_Click(object sender, EventArgs e)
		{
			// Print path: lines are not marked with setPrintGrid. Instead, both bills are printed
			// after the target save.
			saveBill(false, true);
		}

		/// <summary>
		/// Writes the transfer as two saves on the shared query. First, negative lines go on the
		/// source bill. Then, only if that save succeeds, positive lines go on the target bill; if
		/// the target save fails, the moved units are saved back on the source bill.
		/// </summary>
		private void saveBill(bool isClose, bool isPrint)
		{
			try
			{
				// Both pickers must hold a table before anything is read or saved.
				if (editTablesFrom.isClear() || editTablesTo.isClear())
				{
					showWarning("Please make sure the table");
					return;
				}
				// Moving items from a table to itself is refused.
				if (editTablesFrom.getGUID().Equals(editTablesTo.getGUID()))
				{
					showWarning("Please make sure the table");
					return;
				}
				string fromBillGUID = Global.getTableToBillGUID(this.con, editTablesFrom.GuidValue);
				if (fromBillGUID.Equals("00000000-0000-0000-0000-000000000000"))
				{
					return;
				}
				string toBillGUID = Global.getTableToBillGUID(con, editTablesTo.GuidValue);
				// checkSave must find a transferred row with a positive quantity, otherwise the
				// method ends without any save.
				if (!toBillGUID.Equals("00000000-0000-0000-0000-000000000000") && this.checkSave())
				{
					// Clears pending changes before loading the source bill, so unrelated edits
					// are not saved with the transfer.
					from.qry.setChangeFalse();
					from.qry.getRowGUID(fromBillGUID);
					// The source bill's state is kept here so it can be restored if the target
					// save fails after a merge set it to 2.
					int stateFrom = from.getStateBill();
					bool isValid = true;
					// Table names are read once and written into each line's note. Each bill then
					// shows where the items went to or came from.
					string fromName = editTablesFrom.getNameValue();
					string toName = editTablesTo.getNameValue();
					if (isValid)
					{
						for (int i = 0; i < this.gridTo.RowCount; i++)
						{
							if (this.gridTo[0, i].Value != null && this.gridTo[0, i].Value is ArbPluginClass.BillItems && (bool)this.gridTo[0, i].Tag)
							{
								double qty = ArbConvert.StrToDouble(this.gridTo[2, i].Value);
								double price = ArbConvert.StrToDouble(this.gridTo[3, i].Value);
								// Transferred rows that were given back down to zero are skipped
								// here and in the target and rollback loops.
								if (!(qty <= 0.0))
								{
									ArbPluginClass.BillItems billItems = (ArbPluginClass.BillItems)this.gridTo[0, i].Value;
									int id = gridTo.getUnityItems(1, i, billItems.matName, false).id;
									// A negative quantity takes the units off the source bill. The
									// price comes from the grid, so both sides carry the same
									// price.
									int row = from.addMaterial(billItems.matGUID, id, qty * -1.0);
									from.setPriceGrid(row, price);
									from.setNoteGrid(row, getLang("Transfer to") + ": " + toName);
									// Lines are marked for printing only when no printout of the
									// whole orders follows.
									if (!isPrint)
									{
										from.setPrintGrid(row);
									}
								}
							}
						}
						if (isValid)
						{
							// A merge closes the source bill (state 2) in the same save that
							// removes its items.
							if (isClose)
							{
								from.setStateBill(2);
							}
							// First save: the source bill with its negative lines, plus the closed
							// state when merging.
							if (from.qry.Save())
							{
								// The target bill is loaded only after the source save succeeds.
								// If that save fails, the code below drops the changes and reloads
								// the source bill.
								from.qry.getRowGUID(toBillGUID);
								for (int j = 0; j < this.gridTo.RowCount; j++)
								{
									if (this.gridTo[0, j].Value != null && this.gridTo[0, j].Value is ArbPluginClass.BillItems && (bool)this.gridTo[0, j].Tag)
									{
										double qtyTo = ArbConvert.StrToDouble(this.gridTo[2, j].Value);
										double priceTo = ArbConvert.StrToDouble(this.gridTo[3, j].Value);
										if (!(qtyTo <= 0.0))
										{
											ArbPluginClass.BillItems itemTo = (ArbPluginClass.BillItems)this.gridTo[0, j].Value;
											int unityIdTo = gridTo.getUnityItems(1, j, itemTo.matName, false).id;
											int rowTo = from.addMaterial(itemTo.matGUID, unityIdTo, qtyTo);
											from.setPriceGrid(rowTo, priceTo);
											from.setNoteGrid(rowTo, getLang("Transfer from") + ": " + fromName);
											if (!isPrint)
											{
												from.setPrintGrid(rowTo);
											}
										}
									}
								}
								// Second save: the target bill with its positive lines. Only its
								// success leads to printing and DialogResult OK.
								if (from.qry.Save())
								{
									if (isPrint)
									{
										// Both bills are printed after the second save, so the
										// printouts include the transfer lines.
										from.printOrderNew(toBillGUID);
										from.printOrderNew(fromBillGUID);
									}
									// Leaves the target bill loaded in the calling screen before
									// the dialog closes with OK.
									from.qry.getRowGUID(toBillGUID);
									base.DialogResult = DialogResult.OK;
									return;
								}
								// The target save failed after the source save: the target's changes
								// are dropped and the moved units go back on the source bill.
								from.qry.setChangeFalse();
								from.qry.getRowGUID(fromBillGUID);
								// Restores the state read before the changes, which undoes the
								// close that a merge saved in the first save.
								from.setStateBill(stateFrom);
								for (int k = 0; k < this.gridTo.RowCount; k++)
								{
									if (this.gridTo[0, k].Value != null && this.gridTo[0, k].Value is ArbPluginClass.BillItems && (bool)this.gridTo[0, k].Tag)
									{
										double qtyBack = ArbConvert.StrToDouble(this.gridTo[2, k].Value);
										if (!(qtyBack <= 0.0))
										{
											ArbPluginClass.BillItems itemBack = (ArbPluginClass.BillItems)this.gridTo[0, k].Value;
											// Positive lines with the same material, unit and
											// price cancel the negative lines already saved on the
											// source bill. No note is set on these lines.
											int rowBack = from.addMaterial(itemBack.matGUID, gridTo.getUnityItems(1, k, itemBack.matName, false).id, qtyBack);
											from.setPriceGrid(rowBack, ArbConvert.StrToDouble(this.gridTo[3, k].Value));
											if (!isPrint)
											{
												from.setPrintGrid(rowBack);
											}
										}
									}
								}
								// The dialog result is not set on this path, so the form stays
								// open after the rollback save.
								from.qry.Save();
								return;
							}
							// Reached when the source save fails. Pending changes are dropped and
							// the source bill is reloaded on the shared query, and nothing has
							// been written to the target bill.
							from.qry.setChangeFalse();
							from.qry.getRowGUID(fromBillGUID);
						}
					}
				}
			}
			catch (Exception exception)
			{
				// Errors are logged and not rethrown. A failure partway through leaves any saves
				// that had already completed.
				ArbGlobal.addError("BelmeTix828", exception);
			}
		}

		private void buttonMergingTables_Click(object sender, EventArgs e)
		{
			// Nothing moves unless the user confirms the question.
			if (showQuestion("Do you want to merge all the materials?"))
			{
				// Moves every unit first, so saveBill sees a full target grid. The merge then
				// saves with isClose set.
				transferAll();
				saveBill(true, false);
			}
		}

		private void editTablesFrom_TextChanged(object sender, EventArgs e)
		{
			string guid = editTablesFrom.getGUID();
			changeTable(gridFrom, guid);
		}

		/// <summary>
		/// Disposes the designer container when managed resources are being released, then passes
		/// control to the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout. A top bar holds Save, Print and the merge button. The source grid
		/// fills the left side, with its table picker and Transfer All below it. The target panel
		/// is docked right with its own picker. Both grids are read-only with full-row select,
		/// share gridItems_OnColSize, and send CellClick to the transfer handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BelmeTix.FormTransferMaterials));
			this.panelGridTo = new SolveRix.ArbPanel();
			this.gridTo = new DorleVel.MaterialBillGrid();
			this.clmName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmUnity1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmQty1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmPrice1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panelButtomTo = new SolveRix.ArbPanel();
			this.arbPanel6 = new SolveRix.ArbPanel();
			this.editTablesTo = new DorleVel.TablesEdit();
			this.editTablesFrom = new DorleVel.TablesEdit();
			this.gridFrom = new DorleVel.MaterialBillGrid();
			this.clmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmUnity = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.arbPanel1 = new SolveRix.ArbPanel();
			this.arbPanel3 = new SolveRix.ArbPanel();
			this.arbPanel2 = new SolveRix.ArbPanel();
			this.butFull = new QuasaLin.MiderexDBButton();
			this.arbPanel5 = new SolveRix.ArbPanel();
			this.arPanel1 = new SolveRix.ArbPanel();
			this.arbPanel4 = new SolveRix.ArbPanel();
			this.arbPanel7 = new SolveRix.ArbPanel();
			this.buttonMergingTables = new SolveRix.ArbButton();
			this.butPrint = new QuasaLin.MiderexDBButton();
			this.butSave = new QuasaLin.MiderexDBButton();
			this.panelGridTo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.gridTo).BeginInit();
			this.panelButtomTo.SuspendLayout();
			this.arbPanel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.gridFrom).BeginInit();
			this.arbPanel1.SuspendLayout();
			this.arbPanel3.SuspendLayout();
			this.arbPanel2.SuspendLayout();
			this.arbPanel5.SuspendLayout();
			this.arPanel1.SuspendLayout();
			this.arbPanel4.SuspendLayout();
			this.arbPanel7.SuspendLayout();
			base.SuspendLayout();
			this.panelGridTo.Controls.Add(this.gridTo);
			this.panelGridTo.Controls.Add(this.panelButtomTo);
			this.panelGridTo.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelGridTo.Location = new System.Drawing.Point(394, 56);
			this.panelGridTo.Name = "panelGridTo";
			this.panelGridTo.Size = new System.Drawing.Size(384, 455);
			this.panelGridTo.TabIndex = 1522;
			this.gridTo.AllowUserToAddRows = false;
			this.gridTo.AllowUserToDeleteRows = false;
			this.gridTo.BackgroundColor = System.Drawing.Color.White;
			this.gridTo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridTo.Columns.AddRange(this.clmName1, this.clmUnity1, this.clmQty1, this.clmPrice1);
			this.gridTo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridTo.FormParent = this;
			this.gridTo.IsMenuDelete = false;
			this.gridTo.Location = new System.Drawing.Point(0, 0);
			this.gridTo.Name = "gridTo";
			this.gridTo.ReadOnly = true;
			this.gridTo.RowHeadersWidth = 25;
			this.gridTo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.gridTo.Size = new System.Drawing.Size(384, 394);
			this.gridTo.TabIndex = 1524;
			this.gridTo.OnColSize += new SolveRix.ArbClass.EventColSize(gridItems_OnColSize);
			this.gridTo.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(gridTo_CellClick);
			this.clmName1.HeaderText = "Material";
			this.clmName1.Name = "clmName1";
			this.clmName1.ReadOnly = true;
			this.clmName1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.clmName1.Width = 175;
			this.clmUnity1.HeaderText = "Unity";
			this.clmUnity1.Name = "clmUnity1";
			this.clmUnity1.ReadOnly = true;
			this.clmUnity1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.clmUnity1.Width = 60;
			dataGridViewCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			dataGridViewCellStyle.ForeColor = System.Drawing.Color.Navy;
			this.clmQty1.DefaultCellStyle = dataGridViewCellStyle;
			this.clmQty1.HeaderText = "Qty";
			this.clmQty1.Name = "clmQty1";
			this.clmQty1.ReadOnly = true;
			this.clmQty1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.clmQty1.Width = 60;
			this.clmPrice1.HeaderText = "Price";
			this.clmPrice1.Name = "clmPrice1";
			this.clmPrice1.ReadOnly = true;
			this.panelButtomTo.Controls.Add(this.arbPanel6);
			this.panelButtomTo.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelButtomTo.Location = new System.Drawing.Point(0, 394);
			this.panelButtomTo.Name = "panelButtomTo";
			this.panelButtomTo.Size = new System.Drawing.Size(384, 61);
			this.panelButtomTo.TabIndex = 1523;
			this.arbPanel6.Controls.Add(this.editTablesTo);
			this.arbPanel6.Dock = System.Windows.Forms.DockStyle.Left;
			this.arbPanel6.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.arbPanel6.Location = new System.Drawing.Point(0, 0);
			this.arbPanel6.Name = "arbPanel6";
			this.arbPanel6.Size = new System.Drawing.Size(190, 61);
			this.arbPanel6.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
			this.arbPanel6.TabIndex = 139;
			this.editTablesTo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editTablesTo.EditType = QuasaLin.ArbDBClass.TEditType.etList;
			this.editTablesTo.FieldCode = "Code";
			this.editTablesTo.FieldData = "TableGUID";
			this.editTablesTo.FieldGUID = "GUID";
			this.editTablesTo.FieldLatinName = "LatinName";
			this.editTablesTo.FieldName = "Name";
			this.editTablesTo.FieldNumber = "Number";
			this.editTablesTo.IsLabel = true;
			this.editTablesTo.IsMenuGeneral = true;
			this.editTablesTo.IsShowCode = false;
			this.editTablesTo.IsStyleColor = false;
			this.editTablesTo.IsSync = false;
			this.editTablesTo.Location = new System.Drawing.Point(10, 26);
			this.editTablesTo.MaxLength = 255;
			this.editTablesTo.Name = "editTablesTo";
			this.editTablesTo.OrderBy = "Ord, Name";
			this.editTablesTo.Size = new System.Drawing.Size(170, 27);
			this.editTablesTo.TabIndex = 131;
			this.editTablesTo.TableName = "Tables";
			this.editTablesTo.TitleLabel = "To Table";
			this.editTablesTo.TextChanged += new System.EventHandler(editTablesTo_TextChanged);
			this.editTablesFrom.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editTablesFrom.EditType = QuasaLin.ArbDBClass.TEditType.etList;
			this.editTablesFrom.FieldCode = "Code";
			this.editTablesFrom.FieldData = "TableGUID";
			this.editTablesFrom.FieldGUID = "GUID";
			this.editTablesFrom.FieldLatinName = "LatinName";
			this.editTablesFrom.FieldName = "Name";
			this.editTablesFrom.FieldNumber = "Number";
			this.editTablesFrom.IsLabel = true;
			this.editTablesFrom.IsMenuGeneral = true;
			this.editTablesFrom.IsShowCode = false;
			this.editTablesFrom.IsStyleColor = false;
			this.editTablesFrom.IsSync = false;
			this.editTablesFrom.Location = new System.Drawing.Point(10, 26);
			this.editTablesFrom.MaxLength = 255;
			this.editTablesFrom.Name = "editTablesFrom";
			this.editTablesFrom.OrderBy = "Ord, Name";
			this.editTablesFrom.Size = new System.Drawing.Size(170, 27);
			this.editTablesFrom.TabIndex = 0;
			this.editTablesFrom.TableName = "Tables";
			this.editTablesFrom.TitleLabel = "From Table";
			this.editTablesFrom.TextChanged += new System.EventHandler(editTablesFrom_TextChanged);
			this.gridFrom.AllowUserToAddRows = false;
			this.gridFrom.AllowUserToDeleteRows = false;
			this.gridFrom.BackgroundColor = System.Drawing.Color.White;
			this.gridFrom.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridFrom.Columns.AddRange(this.clmName, this.clmUnity, this.clmQty, this.clmPrice);
			this.gridFrom.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridFrom.FormParent = this;
			this.gridFrom.IsMenuDelete = false;
			this.gridFrom.Location = new System.Drawing.Point(0, 0);
			this.gridFrom.Name = "gridFrom";
			this.gridFrom.ReadOnly = true;
			this.gridFrom.RowHeadersWidth = 25;
			this.gridFrom.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.gridFrom.Size = new System.Drawing.Size(394, 394);
			this.gridFrom.TabIndex = 1523;
			this.gridFrom.OnColSize += new SolveRix.ArbClass.EventColSize(gridItems_OnColSize);
			this.gridFrom.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(gridFrom_CellClick);
			this.clmName.HeaderText = "Material";
			this.clmName.Name = "clmName";
			this.clmName.ReadOnly = true;
			this.clmName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.clmName.Width = 175;
			this.clmUnity.HeaderText = "Unity";
			this.clmUnity.Name = "clmUnity";
			this.clmUnity.ReadOnly = true;
			this.clmUnity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.clmUnity.Width = 60;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
			this.clmQty.DefaultCellStyle = dataGridViewCellStyle2;
			this.clmQty.HeaderText = "Qty";
			this.clmQty.Name = "clmQty";
			this.clmQty.ReadOnly = true;
			this.clmQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.clmQty.Width = 60;
			this.clmPrice.HeaderText = "Price";
			this.clmPrice.Name = "clmPrice";
			this.clmPrice.ReadOnly = true;
			this.arbPanel1.Controls.Add(this.gridFrom);
			this.arbPanel1.Controls.Add(this.arbPanel3);
			this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.arbPanel1.Location = new System.Drawing.Point(0, 56);
			this.arbPanel1.Name = "arbPanel1";
			this.arbPanel1.Size = new System.Drawing.Size(394, 455);
			this.arbPanel1.TabIndex = 1524;
			this.arbPanel3.Controls.Add(this.arbPanel2);
			this.arbPanel3.Controls.Add(this.arbPanel5);
			this.arbPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.arbPanel3.Location = new System.Drawing.Point(0, 394);
			this.arbPanel3.Name = "arbPanel3";
			this.arbPanel3.Size = new System.Drawing.Size(394, 61);
			this.arbPanel3.TabIndex = 1523;
			this.arbPanel2.Controls.Add(this.butFull);
			this.arbPanel2.Dock = System.Windows.Forms.DockStyle.Right;
			this.arbPanel2.Location = new System.Drawing.Point(294, 0);
			this.arbPanel2.Name = "arbPanel2";
			this.arbPanel2.Size = new System.Drawing.Size(100, 61);
			this.arbPanel2.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
			this.arbPanel2.TabIndex = 137;
			this.butFull.ColorGradationTopForm = System.Drawing.Color.White;
			this.butFull.ColorGradationTopTo = System.Drawing.Color.White;
			this.butFull.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.butFull.Location = new System.Drawing.Point(5, 8);
			this.butFull.Name = "butFull";
			this.butFull.Size = new System.Drawing.Size(90, 47);
			this.butFull.TabIndex = 130;
			this.butFull.Text = "Transfer All";
			this.butFull.UseVisualStyleBackColor = true;
			this.butFull.Click += new System.EventHandler(butFull_Click);
			this.arbPanel5.Controls.Add(this.editTablesFrom);
			this.arbPanel5.Dock = System.Windows.Forms.DockStyle.Left;
			this.arbPanel5.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.arbPanel5.Location = new System.Drawing.Point(0, 0);
			this.arbPanel5.Name = "arbPanel5";
			this.arbPanel5.Size = new System.Drawing.Size(190, 61);
			this.arbPanel5.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
			this.arbPanel5.TabIndex = 138;
			this.arPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.arPanel1.Controls.Add(this.arbPanel4);
			this.arPanel1.Controls.Add(this.arbPanel7);
			this.arPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.arPanel1.Location = new System.Drawing.Point(0, 0);
			this.arPanel1.Name = "arPanel1";
			this.arPanel1.Size = new System.Drawing.Size(778, 56);
			this.arPanel1.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
			this.arPanel1.TabIndex = 1525;
			this.arbPanel4.Controls.Add(this.buttonMergingTables);
			this.arbPanel4.Dock = System.Windows.Forms.DockStyle.Right;
			this.arbPanel4.Location = new System.Drawing.Point(607, 0);
			this.arbPanel4.Name = "arbPanel4";
			this.arbPanel4.Size = new System.Drawing.Size(169, 54);
			this.arbPanel4.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
			this.arbPanel4.TabIndex = 139;
			this.arbPanel7.Controls.Add(this.butPrint);
			this.arbPanel7.Controls.Add(this.butSave);
			this.arbPanel7.Dock = System.Windows.Forms.DockStyle.Left;
			this.arbPanel7.Location = new System.Drawing.Point(0, 0);
			this.arbPanel7.Name = "arbPanel7";
			this.arbPanel7.Size = new System.Drawing.Size(226, 54);
			this.arbPanel7.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
			this.arbPanel7.TabIndex = 138;
			this.buttonMergingTables.ColorGradationTopForm = System.Drawing.Color.White;
			this.buttonMergingTables.ColorGradationTopTo = System.Drawing.Color.White;
			this.buttonMergingTables.Image = (System.Drawing.Image)resources.GetObject("buttonMergingTables.Image");
			this.buttonMergingTables.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonMergingTables.Location = new System.Drawing.Point(11, 8);
			this.buttonMergingTables.Name = "buttonMergingTables";
			this.buttonMergingTables.Size = new System.Drawing.Size(145, 37);
			this.buttonMergingTables.TabIndex = 131;
			this.buttonMergingTables.Text = "Merging tables";
			this.buttonMergingTables.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonMergingTables.TypeImage = SolveRix.ArbClass.TypeImage.Save;
			this.buttonMergingTables.UseVisualStyleBackColor = true;
			this.buttonMergingTables.Click += new System.EventHandler(buttonMergingTables_Click);
			this.butPrint.ColorGradationTopForm = System.Drawing.Color.White;
			this.butPrint.ColorGradationTopTo = System.Drawing.Color.White;
			this.butPrint.Image = (System.Drawing.Image)resources.GetObject("butPrint.Image");
			this.butPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.butPrint.IsPosPrice = true;
			this.butPrint.Location = new System.Drawing.Point(115, 7);
			this.butPrint.Name = "butPrint";
			this.butPrint.Size = new System.Drawing.Size(100, 37);
			this.butPrint.TabIndex = 131;
			this.butPrint.Text = "Print";
			this.butPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.butPrint.TypeImage = SolveRix.ArbClass.TypeImage.Print;
			this.butPrint.UseVisualStyleBackColor = true;
			this.butPrint.Click += new System.EventHandler(butPrint_Click);
			this.butSave.ColorGradationTopForm = System.Drawing.Color.White;
			this.butSave.ColorGradationTopTo = System.Drawing.Color.White;
			this.butSave.Image = (System.Drawing.Image)resources.GetObject("butSave.Image");
			this.butSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.butSave.IsPosPrice = true;
			this.butSave.Location = new System.Drawing.Point(9, 7);
			this.butSave.Name = "butSave";
			this.butSave.Size = new System.Drawing.Size(100, 37);
			this.butSave.TabIndex = 130;
			this.butSave.Text = "Save";
			this.butSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.butSave.TypeImage = SolveRix.ArbClass.TypeImage.Save;
			this.butSave.UseVisualStyleBackColor = true;
			this.butSave.Click += new System.EventHandler(butSave_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.ClientSize = new System.Drawing.Size(778, 511);
			base.Controls.Add(this.arbPanel1);
			base.Controls.Add(this.panelGridTo);
			base.Controls.Add(this.arPanel1);
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.MinimizeBox = false;
			base.Name = "FormTransferMaterials";
			this.Text = "Materials transfer";
			base.TypeIcon = SolveRix.ArbClass.TypeIcon.None;
			base.OnReloadSize += new SolveRix.ArbClass.EventReloadSize(FormSeparatePrinting_OnReloadSize);
			base.Shown += new System.EventHandler(FormTransferMaterials_Shown);
			this.panelGridTo.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.gridTo).EndInit();
			this.panelButtomTo.ResumeLayout(false);
			this.arbPanel6.ResumeLayout(false);
			this.arbPanel6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.gridFrom).EndInit();
			this.arbPanel1.ResumeLayout(false);
			this.arbPanel3.ResumeLayout(false);
			this.arbPanel2.ResumeLayout(false);
			this.arbPanel5.ResumeLayout(false);
			this.arbPanel5.PerformLayout();
			this.arPanel1.ResumeLayout(false);
			this.arbPanel4.ResumeLayout(false);
			this.arbPanel7.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
