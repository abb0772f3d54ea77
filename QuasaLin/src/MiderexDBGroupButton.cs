/*
 * Shows the rows of a database query as a paged grid of buttons and reports clicks on them through
 * events. ExecuteSQL builds or takes a query and keeps its result in cursorHold. ExecuteFull reads
 * that cursor into one MiderexDBButton per row, plus reused Next, Prior and Up navigation buttons.
 * ExecuteShow lays out only the buttons of the current page, and sends the work to the UI thread
 * when called from another thread. Execute runs these steps in order and raises the after-SQL and
 * after-full events, while FillGrid and setDbCursor enter the same path with a given SQL text or
 * cursor. The page index f_IndexButton and the selected GUID f_GUIDValue are shared by the click
 * handlers and the layout code, and every resize re-runs the layout.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using SolveRix;
using System.IO.Compression;
namespace QuasaLin
{
	/// <summary>
	/// Query columns are named through the Field* properties. FieldName, plus FieldNumber or
	/// FieldGUID, must be set and a connection must be available, or ExecuteFull builds nothing.
	/// </summary>
	public class ArbDBGroupButton : MiderexGroupButton
	{
		private MiderexDBQry f_Qry = null;
		/// <summary>
		/// When set, this single image is drawn on every button in place of the per-row image files
		/// that loadImage otherwise looks up by GUID.
		/// </summary>
		private Bitmap f_Image = null;
		//-------------------------
		private ArbConnection f_ArConnection = null;
		/// <summary>
		/// Copied onto each row button as IsPosPrice when ExecuteFull creates it.
		/// </summary>
		private bool isPosPrice = false;
		//-------------------------
		private string f_TableName = "";
		/// <summary>
		/// When non-empty, ExecuteSQL replaces the built SELECT with an execute of this procedure,
		/// passing f_Where as its argument text.
		/// </summary>
		private string f_ProcedureName = "";
		private string f_FieldNumber = "";
		private string f_FieldGUID = "";
		/// <summary>
		/// Selected last in the query and aliased as Name; ExecuteFull reads it back through that
		/// alias unless IsFieldNameCardinal is true.
		/// </summary>
		private string f_FieldName = "";
		private string f_FieldLatinName = "";
		private string f_FieldCode = "";
		/// <summary>
		/// Column holding a color as an integer; rows with a blank value keep the default button
		/// style.
		/// </summary>
		private string f_FieldColor = "";
		private string f_FieldHold = "";
		private string f_FieldHold2 = "";
		private string f_FieldHold3 = "";
		private string f_FieldNotes = "";
		private string f_FieldNotes2 = "";
		private string f_FieldNotes3 = "";
		private string f_FieldPrice = "";
		private string f_FieldQty = "";
		private string f_FieldDate = "";
		private string f_FieldTime = "";
		/// <summary>
		/// Overrides the default ordering, which is by f_FieldName.
		/// </summary>
		private string f_OrderBy = "";
		private string f_Where = "";
		/// <summary>
		/// Full query text. When non-empty it replaces anything ExecuteSQL would build, including a
		/// procedure call, and it stays in force for later runs.
		/// </summary>
		private string f_SQL = "";
		/// <summary>
		/// GUID of the last clicked or first shown button. ExecuteFull resets it, and ExecuteShow2
		/// refills it from the first visible button while it still holds this initial value.
		/// </summary>
		private string f_GUIDValue = "00000000-0000-0000-0000-000000000000";
		//-------------------------
		private bool f_ShowCode = true;
		private bool f_IsSync = true;
		/// <summary>
		/// f_ShowNext reserves two grid cells for Prior and Next; f_ShowUp reserves one for Up and
		/// wins in ExecuteShow2's count when both are set.
		/// </summary>
		private bool f_ShowNext = true;
		private bool f_ShowUp = false;
		private bool f_ShowColor = true;
		private bool f_IsShowPrice = false;
		private bool f_IsShowQty = false;
		/// <summary>
		/// Copied to each button. When true, the button text is cleared and loadImage stretches the
		/// row image as the background.
		/// </summary>
		private bool f_IsShowFull = false;
		private bool f_IsShowDate = false;
		private bool f_IsShowHold = false;
		private bool f_IsShowButAll = false;
		//-------------------------
		private double f_RoundPrice = 0;
		/// <summary>
		/// Set from the cursor's row count by both ExecuteSQL and ExecuteFull.
		/// </summary>
		private double f_RecordCount = 0;
		/// <summary>
		/// Row limit for the TOP clause; zero falls back to ArbDBSetting.showMaxSearch.
		/// </summary>
		private int f_MaxButton = 0;
		/// <summary>
		/// When false, the display name is read from the Name alias that ExecuteSQL adds; when
		/// true, it is read from the f_FieldName column directly.
		/// </summary>
		public bool IsFieldNameCardinal = false;
		//-------------------------
		private int f_RowCount = 5;
		private int f_ColCount = 4;
		/// <summary>
		/// Zero-based page number. Page p shows buttons from p*vIndexMax up to but not including
		/// (p+1)*vIndexMax.
		/// </summary>
		private int f_IndexButton = 0;
		//-------------------------
		private MiderexDBButton[] f_DBButton;
		/// <summary>
		/// The three navigation buttons are created once with the control and reused by every
		/// ExecuteFull.
		/// </summary>
		private MiderexDBButton f_DBButtonNext = new MiderexDBButton();
		private MiderexDBButton f_DBButtonPrior = new MiderexDBButton();
		private MiderexDBButton f_DBButtonUp = new MiderexDBButton();
		private ArbDbForm formParent = null;
		/// <summary>
		/// True until the first ExecuteFull that finds rows. It guards the Click subscriptions of
		/// the reused navigation buttons, so each run does not add another handler.
		/// </summary>
		private bool isStartExecute = true;
		/// <summary>
		/// Cursor from the last query or from setDbCursor; ExecuteFull always reads it from the
		/// first row.
		/// </summary>
		private ArbDbCursor cursorHold;
		/// <summary>
		/// Row count of the last ExecuteFull that had a cursor and passed its field checks, used by
		/// setDefultRow.
		/// </summary>
		private int countSQL = 0;
		public event ArbDBClass.EventButtonCount OnEventAfterExecuteSQL;
		public event ArbDBClass.EventButtonGUID OnEventAfterExecuteFull;
		public event ArbDBClass.EventDBButton OnEventDBButton;
		public event ArbDBClass.EventDBButton OnEventDBButtonDouble;
		public event ArbDBClass.EventSelectedIndexColor OnSelectedIndexColor;
		public event ArbDBClass.EventSelectedIndexColorGroup OnSelectedIndexColorGroup;
		//-------------------------
		public ArbDBGroupButton()
		{
			InitializeComponent();
		}
		//-------------------------
		private void ArDBGroupButton_Resize(object sender, EventArgs e)
		{
			ExecuteShow();
		}
		//-------------------------
		public override void changeStyleControl()
		{
			restartSettingRowCol();
			Execute();
		}
		//-------------------------
		private void DBButton_Click(object sender, EventArgs e)
		{
			try
			{
				if (OnEventDBButton != null)
				{
					f_GUIDValue = ((MiderexDBButton)sender).GuidValue;
					var vResult = new ArbDBClass.DBRow();
					vResult.Number = ((MiderexDBButton)sender).Number;
					vResult.GuidValue = ((MiderexDBButton)sender).GuidValue;
					vResult.NameValue = ((MiderexDBButton)sender).NameValue;
					vResult.Notes = ((MiderexDBButton)sender).Notes;
					vResult.Hold = ((MiderexDBButton)sender).Hold;
					vResult.Hold2 = ((MiderexDBButton)sender).Hold2;
					vResult.Hold3 = ((MiderexDBButton)sender).Hold3;
					vResult.Price = ((MiderexDBButton)sender).Price;
					OnEventDBButton(this, new EventArgs(), vResult);
				}
			}
			catch (Exception ex)
			{
				ArbGlobal.addError("QuasaLin1142", ex);
			}
		}
		//-------------------------
		private void DBButton_DoubleClick(object sender, MouseEventArgs e)
		{
			try
			{

				if (e.Button == MouseButtons.Right)
				{
					if (OnEventDBButtonDouble != null)
					{
						f_GUIDValue = ((MiderexDBButton)sender).GuidValue;
						var vResult = new ArbDBClass.DBRow();
						vResult.Number = ((MiderexDBButton)sender).Number;
						vResult.GuidValue = ((MiderexDBButton)sender).GuidValue;
						vResult.NameValue = ((MiderexDBButton)sender).NameValue;
						vResult.Notes = ((MiderexDBButton)sender).Notes;
						vResult.Hold = ((MiderexDBButton)sender).Hold;
						vResult.Hold2 = ((MiderexDBButton)sender).Hold2;
						vResult.Hold3 = ((MiderexDBButton)sender).Hold3;
						vResult.Price = ((MiderexDBButton)sender).Price;
						OnEventDBButtonDouble(this, new EventArgs(), vResult);
					}
				}

			}
			catch (Exception ex)
			{
				ArbGlobal.addError("QuasaLin1142", ex);
			}
		}
		//-------------------------
		private void DBButtonNext_Click(object sender, EventArgs e)
		{
			// No bounds check here; ExecuteShow2 enables Next only while some button lies past the
			// current page.
			f_IndexButton = f_IndexButton + 1;
			ExecuteShow();
		}
		//-------------------------
		private void DBButtonPrior_Click(object sender, EventArgs e)
		{
			// No bounds check here; ExecuteShow2 disables Prior on page 0.
			f_IndexButton = f_IndexButton - 1;
			ExecuteShow();
		}
		//-------------------------
		private void DBButtonUp_Click(object sender, EventArgs e)
		{
			try
			{
				// Toggles only between page 0 and page 1, so with Up in use just two pages are
				// reachable. The arrow points down on page 0 and up on page 1.
				if (f_IndexButton != 0)
				{
					f_IndexButton = 0;
				}
				else
				{
					f_IndexButton = 1;
				}
				if (f_IndexButton != 0)
				{
					f_DBButtonUp.setImage(ArbResources.getArrowUp());
				}
				else
				{
					f_DBButtonUp.setImage(ArbResources.getArrowDown());
				}
				ExecuteShow();
			}
			catch (Exception ex)
			{
				ArbGlobal.addError("QuasaLin1142", ex);
			}
		}
		//-------------------------
		public void Execute()
		{
			// Called off the UI thread, the control is hidden for the whole refresh and shown
			// again at the end.
			if(InvokeRequired)
				setVisible(false);
			ExecuteSQL();
			//-----------------------
			if (OnEventAfterExecuteSQL != null)
			{
				// Zero is reported when there is no cursor, for example after a failed query.
				var vCountRow = 0;
				if(cursorHold!=null)
					vCountRow = cursorHold.getCountRow();
				OnEventAfterExecuteSQL(this, new EventArgs(), vCountRow);
			}
			//---------------------
			ExecuteFull();
			if (OnEventAfterExecuteFull != null)
			{
				// Reports the first row's GUID, or this default string when no buttons were built.
				var vGuid = "00000000-0000-0000-0000-000000000000";
				if(f_DBButton!=null&&f_DBButton.Length!=0)
				if(f_DBButton[0]!=null)
					vGuid = f_DBButton[0].GuidValue;
				OnEventAfterExecuteFull(this, new EventArgs(), vGuid);
			}
			//-----------------------
			if(InvokeRequired)
				setVisible(true);
		}
		//-------------------------
		public bool ExecuteFull()
		{
			bool vResult;
			if (cursorHold != null)
			{
				var vLine = "00";
				var vIndex = -1;
				try
				{
					//----------------------------
					var f_MyRightToLeft = (this.RightToLeft == RightToLeft.Yes && ArbDBSetting.isButtonsLeftRight == false);
					vLine = vLine + Environment.NewLine + "01";
					MyRightToLeftLayout = false;
					IsTranslate = false;
					f_GUIDValue = "00000000-0000-0000-0000-000000000000";
					// Without FieldName, a number or GUID column, and a connection, nothing is
					// built and false is returned.
					if (f_FieldName != "" && (f_FieldNumber != "" || f_FieldGUID != "") && getCon() != null)
					{
						vLine = vLine + Environment.NewLine + "02";
						setControlsClear();
						vLine = vLine + Environment.NewLine + "03A";
						countSQL = cursorHold.getCountRow();
						vLine = vLine + Environment.NewLine + "03B";
						if (countSQL != 0)
						{
							vLine = vLine + Environment.NewLine + "03C";
							// Sized to the cursor's row count and reset to nulls before the loop
							// fills it row by row.
							f_DBButton = new MiderexDBButton[countSQL];
							vLine = vLine + Environment.NewLine + "03D";
							for (int n = 0; n < f_DBButton.Length; n++)
							{
								f_DBButton[n] = null;
							}
							//===============================
							vLine = vLine + Environment.NewLine + "04";
							f_DBButtonNext.setText("");
							vLine = vLine + Environment.NewLine + "04A";
							f_DBButtonNext.setVisible(f_ShowNext);
							vLine = vLine + Environment.NewLine + "04B";
							// In RTL the Next button shows the prior arrow and the Prior button
							// the next arrow, so each arrow points the way the page moves in
							// reading order.
							if (f_MyRightToLeft == false )
							{
								f_DBButtonNext.setImage(ArbResources.getArrowNext());
							}
							else
							{
								f_DBButtonNext.setImage(ArbResources.getArrowPrior());
							}
							vLine = vLine + Environment.NewLine + "04C";
							// Added only on the first run because these buttons are reused; adding
							// a handler each time would make one click move several pages.
							if (isStartExecute == true)
							{
								f_DBButtonNext.Click += new EventHandler(this.DBButtonNext_Click);
							}
							vLine = vLine + Environment.NewLine + "04D";
							f_DBButtonNext.Number = 0;
							vLine = vLine + Environment.NewLine + "04E";
							setAddControl(f_DBButtonNext);
							//===============================
							vLine = vLine + Environment.NewLine + "05";
							f_DBButtonPrior.setText("");
							f_DBButtonPrior.setVisible(f_ShowNext);
							if (f_MyRightToLeft == false )
							{
								f_DBButtonPrior.setImage(ArbResources.getArrowPrior());
							}
							else
							{
								f_DBButtonPrior.setImage(ArbResources.getArrowNext());
							}
							if (isStartExecute == true)
							{
								f_DBButtonPrior.Click += new EventHandler(this.DBButtonPrior_Click);
							}
							f_DBButtonPrior.Number = 0;
							setAddControl(f_DBButtonPrior);
							//-----------------------------
							vLine = vLine + Environment.NewLine + "06";
							f_DBButtonUp.setText("");
							f_DBButtonUp.setEnabled(true);
							f_DBButtonUp.setVisible(f_ShowUp);
							f_DBButtonUp.setImage(ArbResources.getArrowDown());
							if (isStartExecute == true)
							{
								f_DBButtonUp.Click += new EventHandler(this.DBButtonUp_Click);
							}
							f_DBButtonUp.Number = 0;
							setAddControl(f_DBButtonUp);
							//---------------------
							vLine = vLine + Environment.NewLine + "07";
							RecordCount = cursorHold.getCountRow();
							// Rows are always read from the first one, wherever an earlier pass
							// left the cursor.
							cursorHold.moveToFirst();
							while (cursorHold.isAfterLast() == false)
							{
								vLine = vLine + Environment.NewLine + "072";
								vIndex = vIndex + 1;
								// Each row gets a new button with its own Click and MouseDown
								// handlers.
								f_DBButton[vIndex] = new MiderexDBButton();
								f_DBButton[vIndex].Click += new EventHandler(this.DBButton_Click);
								f_DBButton[vIndex].MouseDown += new MouseEventHandler(this.DBButton_DoubleClick);
								f_DBButton[vIndex].IsPosPrice = isPosPrice;
								f_DBButton[vIndex].IsShowCode = f_ShowCode;
								f_DBButton[vIndex].IsShowFull = f_IsShowFull;
								f_DBButton[vIndex].FormParent = formParent;
								vLine = vLine + Environment.NewLine + "073A0";
								// Each optional column is read only if configured, matching
								// ExecuteSQL, which selects only the configured columns.
								if (FieldNumber != "")
								{
									f_DBButton[vIndex].Number = cursorHold.getInt32(FieldNumber);
								}
								vLine = vLine + Environment.NewLine + "073A1";
								if (FieldGUID != "")
								{
									f_DBButton[vIndex].GuidValue = cursorHold.getGuid(f_FieldGUID);
								}
								vLine = vLine + Environment.NewLine + "073A2";
								if (FieldCode != "")
								{
									f_DBButton[vIndex].Code = cursorHold.getStr(f_FieldCode);
								}
								vLine = vLine + Environment.NewLine + "073A3";
								if (f_FieldHold != "")
								{
									f_DBButton[vIndex].Hold = cursorHold.getStr(f_FieldHold);
								}
								if (f_FieldHold2 != "")
								{
									f_DBButton[vIndex].Hold2 = cursorHold.getStr(f_FieldHold2);
								}
								if (f_FieldHold3 != "")
								{
									f_DBButton[vIndex].Hold3 = cursorHold.getStr(f_FieldHold3);
								}
								vLine = vLine + Environment.NewLine + "073A4";
								if (f_FieldNotes != "")
								{
									f_DBButton[vIndex].Notes = cursorHold.getStr(f_FieldNotes);
								}
								if (f_FieldNotes2 != "")
								{
									f_DBButton[vIndex].Notes2 = cursorHold.getStr(f_FieldNotes2);
								}
								if (f_FieldNotes3 != "")
								{
									f_DBButton[vIndex].Notes3 = cursorHold.getStr(f_FieldNotes3);
								}
								vLine = vLine + Environment.NewLine + "073A5";
								// Price and quantity are stored on the button only when they are
								// also displayed.
								if (f_IsShowPrice && f_FieldPrice != "")
								{
									f_DBButton[vIndex].Price = cursorHold.getDouble(f_FieldPrice);
									if (f_RoundPrice != 0)
									{
										f_DBButton[vIndex].Price = ArbConvert.round(f_DBButton[vIndex].Price, f_RoundPrice);
									}
								}
								vLine = vLine + Environment.NewLine + "073A6";
								if (f_IsShowQty && f_FieldQty != "")
								{
									f_DBButton[vIndex].Qty = cursorHold.getDouble(f_FieldQty);
								}
								vLine = vLine + Environment.NewLine + "073A7";
								if (f_FieldDate != "")
								{
									f_DBButton[vIndex].Date = cursorHold.getStr(f_FieldDate);
								}
								vLine = vLine + Environment.NewLine + "073A8";
								if (f_FieldTime != "")
								{
									f_DBButton[vIndex].Time = cursorHold.getStr(f_FieldTime);
								}
								vLine = vLine + Environment.NewLine + "073A9";
								// Needs a configured color column, colors enabled and a non-blank
								// row value. The integer value becomes the back color and both
								// gradation ends, giving one flat color.
								if (f_FieldColor != "" && f_ShowColor && !cursorHold.getStr(f_FieldColor).Equals(""))
								{
									vLine = vLine + Environment.NewLine + "073B";
									f_DBButton[vIndex].setFlatStyle(FlatStyle.Popup);
									vLine = vLine + Environment.NewLine + "073C";
									f_DBButton[vIndex].setBackColor(ArbConvert.IntToColor(cursorHold.getInt32(f_FieldColor)));
									vLine = vLine + Environment.NewLine + "073D";
									f_DBButton[vIndex].ColorGradationTopForm = f_DBButton[vIndex].BackColor;
									vLine = vLine + Environment.NewLine + "073E";
									f_DBButton[vIndex].ColorGradationTopTo = f_DBButton[vIndex].BackColor;
									vLine = vLine + Environment.NewLine + "073F";
								}
								vLine = vLine + Environment.NewLine + "074";
								// The handler's color is applied after the column color, so it
								// wins when both exist.
								if (OnSelectedIndexColor != null)
								{
									var fColor = OnSelectedIndexColor(this, new EventArgs(), f_DBButton[vIndex].GuidValue, cursorHold);
									f_DBButton[vIndex].FlatStyle = FlatStyle.Popup;
									f_DBButton[vIndex].BackColor = fColor;
									f_DBButton[vIndex].ColorGradationTopForm = fColor;
									f_DBButton[vIndex].ColorGradationTopTo = fColor;
								}
								vLine = vLine + Environment.NewLine + "075";
								// By default the Name alias added by ExecuteSQL is read; with
								// IsFieldNameCardinal the column named by FieldName is read
								// directly instead.
								if (IsFieldNameCardinal == false)
								{
									f_DBButton[vIndex].NameValue = cursorHold.getStr("Name");
								}
								else
								{
									f_DBButton[vIndex].NameValue = cursorHold.getStr(f_FieldName);
								}
								vLine = vLine + Environment.NewLine + "076";
								// The code prefix needs this control's flag, the global
								// ArbDBSetting flag and a non-blank code; code 12 and name Tea
								// show as 12-Tea.
								if (f_ShowCode && ArbDBSetting.isShowCode && FieldCode != "" &&
									!cursorHold.getStr(FieldCode).Equals(""))
								{
									f_DBButton[vIndex].NameShow = cursorHold.getStr(FieldCode) + "-" +
									                              f_DBButton[vIndex].NameValue;
								}
								else
								{
									f_DBButton[vIndex].NameShow = f_DBButton[vIndex].NameValue;
								}
								vLine = vLine + Environment.NewLine + "077";
								// The text is the shown name followed, each on its own line, by
								// notes, price, quantity, date, time, hold, notes2 and notes3,
								// skipping parts that are blank or switched off.
								var vStr = f_DBButton[vIndex].NameShow;
								if (f_FieldNotes != "" && !cursorHold.getStr(f_FieldNotes).Equals(""))
								{
									vStr = vStr + "\n" + cursorHold.getStr(f_FieldNotes);
								}
								if (f_IsShowPrice && f_FieldPrice != "")
								{
									// A price that does not parse as a number is shown as stored;
									// otherwise it is rounded when RoundPrice is non-zero and
									// formatted through priceFormat.
									if (!ArbConvert.IsCorrectDouble(cursorHold.getStr(f_FieldPrice), true))
									{
										vStr = vStr + "\n" + cursorHold.getStr(f_FieldPrice);
									}
									else
									{
										var vPrice = cursorHold.getDouble(f_FieldPrice);
										if (f_RoundPrice != 0)
										{
											vPrice = ArbConvert.round(vPrice, f_RoundPrice);
										}
										vStr = vStr + "\n" + priceFormat(vPrice);
									}
								}
								if (f_IsShowQty && f_FieldQty != "")
								{
									if (!ArbConvert.IsCorrectDouble(cursorHold.getStr(f_FieldQty), true))
									{
										vStr = vStr + "\n" + cursorHold.getStr(f_FieldQty);
									}
									else
									{
										vStr = vStr + "\n" + cursorHold.getQty(f_FieldQty);
									}
								}
								// Date and time are both controlled by f_IsShowDate.
								if (f_IsShowDate && f_FieldDate != "")
								{
									vStr = vStr + "\n" + cursorHold.getDate(f_FieldDate, false);
								}
								if (f_IsShowDate && f_FieldTime != "")
								{
									vStr = vStr + "\n" + cursorHold.getTime(f_FieldTime, false);
								}
								if (f_IsShowHold && f_FieldHold != "")
								{
									var vTTT = cursorHold.getStr(f_FieldHold);
									if (!vTTT.Equals(""))
									{
										vStr = vStr + "\n" + vTTT;
									}
								}
								if (f_FieldNotes2 != "")
								{
									var vTTT = cursorHold.getStr(f_FieldNotes2);
									if (!vTTT.Equals(""))
									{
										vStr = vStr + "\n" + vTTT;
									}
								}
								if (f_FieldNotes3 != "")
								{
									var vTTT = cursorHold.getStr(f_FieldNotes3);
									if (!vTTT.Equals(""))
									{
										vStr = vStr + "\n" + vTTT;
									}
								}
								vLine = vLine + Environment.NewLine + "078";
								f_DBButton[vIndex].setText(vStr);
								// With IsShowFull the text is dropped, leaving only the stretched
								// background image that loadImage sets.
								if (f_IsShowFull)
								{
									f_DBButton[vIndex].setText("");
								}
								vLine = vLine + Environment.NewLine + "079";
								setAddControl(f_DBButton[vIndex]);
								vLine = vLine + Environment.NewLine + "07A";
								cursorHold.moveToNext();
							}
							//-------------------------
							vLine = vLine + Environment.NewLine + "08";
							// Called once after all rows, with the array passed by reference so
							// the handler may recolor or replace buttons; it is skipped when no
							// row was read.
							if (OnSelectedIndexColorGroup != null && vIndex!=-1)
							{
								OnSelectedIndexColorGroup(this, new EventArgs(), cursorHold, ref f_DBButton);
							}
							vLine = vLine + Environment.NewLine + "09";
							// From here on the navigation Click handlers count as attached.
							isStartExecute = false;
							ExecuteShow();
							vLine = vLine + Environment.NewLine + "10";
							reloadStyleControl();
							vLine = vLine + Environment.NewLine + "11";
							vResult = true;
						}
						else
						{
							// An empty result drops the old array, so ExecuteShow2 does nothing
							// until a later run finds rows.
							f_DBButton = null;
							vResult = false;
						}
					}
					else
					{
						vResult = false;
					}
				}
				catch (Exception ex)
				{
					ArbGlobal.addMes("----------------------------");
					// The vLine trail is logged with the error, followed by the row index reached.
					ArbGlobal.addError("QuasaLin1319", ex, vLine);
					ArbGlobal.addMes("vIndex:" + vIndex);
					ArbGlobal.addMes("----------------------------");
					vResult = false;
				}
			}
			else
			{
				vResult = false;
			}
			return vResult;
		}
		//-------------------------
		private void ExecuteShow()
		{
			// Layout has to run on the UI thread, so calls from other threads are sent there with
			// Invoke.
			if (InvokeRequired)
				Invoke(new Action(this.ExecuteShow));
			else
				ExecuteShow2();
		}
		//-------------------------
		private bool ExecuteShow2()
		{
			// Lays out the current page on a RowCount by ColCount grid. The last row's first and
			// last cells hold Prior and Next, or Up in the last cell, and the other cells take row
			// buttons in order. Returns false when no buttons exist or the layout throws.
			bool vResult;
			if (f_DBButton != null)
			{
				var vLine = "00";
				try
				{
					//------------------------------
					var f_MyRightToLeft = (this.RightToLeft == RightToLeft.Yes && ArbDBSetting.isButtonsLeftRight==false);
					// Cells kept for navigation: 2 for Prior and Next, or 1 when Up is shown,
					// because the second assignment overrides the first.
					int g_PlusCount = 0;
					if (f_ShowNext == true)
					{
						g_PlusCount = 2;
					}
					if (f_ShowUp == true)
					{
						g_PlusCount = 1;
					}
					Int32 vColCount = 0;
					Int32 vRowCount = 1;
					// The gaps across a row add up to about an eighth of a cell. With Width 400,
					// Height 300, 4 columns and 5 rows, vWidth = 396/4.12 rounded = 96 and vHeight
					// = 295/5.12 rounded = 58. By integer division the gaps are 96/8/5 = 2 and
					// 58/8/6 = 1.
					Int32 vWidth = Convert.ToInt32((Width - f_ColCount) / (f_ColCount + 0.12));
					Int32 vHeight = Convert.ToInt32((Height - f_RowCount) / (f_RowCount + 0.12));
					int vShowButtonLeft = vWidth / 8/(f_ColCount+1);
					int vShowButtonHeight = vHeight / 8 / (f_RowCount + 1);
					int vTop = vShowButtonHeight;
					// Starts one cell to the left, so the first increment lands at 1 plus the gap,
					// which is 3 in the example.
					Int32 vLeft = 1 - vWidth;
					// Buttons per page; in the example with Next shown, 4*5-2 = 18.
					var vIndexMax = f_ColCount * f_RowCount-g_PlusCount;
					vLine = vLine + Environment.NewLine + "01";
					// Next sits in the last column of the last row; in the example its left is
					// 98*3+2 = 296 and its top is 1+59*4 = 237.
					int xLeft = (vWidth + vShowButtonLeft) * (ColCount - 1) + vShowButtonLeft;
					// Mirroring maps a left offset x to Width - vWidth - x, reflecting the cell
					// across the control.
					if (f_MyRightToLeft == true)
					{
						xLeft = Width - vWidth - xLeft;
					}
					f_DBButtonNext.setTop(vShowButtonHeight + (vHeight + vShowButtonHeight) * (RowCount - 1));
					f_DBButtonNext.setLeft(xLeft);
					f_DBButtonNext.setWidth(vWidth);
					f_DBButtonNext.setHeight(vHeight);
					vLine = vLine + Environment.NewLine + "02";
					xLeft = vShowButtonLeft;
					if (f_MyRightToLeft == true)
					{
						xLeft = Width - vWidth - xLeft;
					}
					f_DBButtonPrior.setTop(f_DBButtonNext.Top);
					f_DBButtonPrior.setLeft(xLeft);
					f_DBButtonPrior.setWidth(vWidth);
					f_DBButtonPrior.setHeight(vHeight);
					vLine = vLine + Environment.NewLine + "03";
					// Up shares Next's cell; ExecuteFull's visibility settings from IsShowUp and
					// IsShowNext decide which one shows.
					f_DBButtonUp.setTop(f_DBButtonNext.Top);
					f_DBButtonUp.setLeft(f_DBButtonNext.Left);
					f_DBButtonUp.setWidth(vWidth);
					f_DBButtonUp.setHeight(vHeight);
					// Next starts disabled and is enabled below only when some button falls beyond
					// the current page.
					f_DBButtonNext.setEnabled(false);
					vLine = vLine + Environment.NewLine + "04";
					for (int i = 0; i < f_DBButton.Length; i++)
					{
						vLine = vLine + Environment.NewLine + "04A";
						// In-page test: on page 1 with 18 per page, indices 18 to 35 are shown.
						var State1 = (i >= f_IndexButton * vIndexMax);
						var State2 = (i < (f_IndexButton + 1) * vIndexMax);
						vLine = vLine + Environment.NewLine + "04B";
						if (State1 && State2 && f_DBButton[i] != null)
						{
							vLine = vLine + Environment.NewLine + "04C";
							if (f_DBButton[i] == null)
							{
								vLine += "f_DBButton=Null";
							}
							// Moves right one cell, or wraps to the start of a new row once the
							// column count is exceeded.
							vColCount = vColCount + 1;
							if (vColCount <= ColCount)
							{
								vLeft = vLeft + vWidth + vShowButtonLeft;
							}
							else
							{
								vLeft = 1 + vShowButtonLeft;
								vTop = vTop + vHeight + vShowButtonHeight;
								vColCount = 1;
								vRowCount = vRowCount + 1;
							}
							//----
							if (vColCount == 1 && vRowCount == RowCount && f_ShowNext == true)
							{
								vLeft += vShowButtonLeft;
							}
							if (vColCount == 1 && vRowCount == RowCount && f_ShowNext == true)
							{
								vLeft += vWidth;
							}
							xLeft = vLeft;
							if (f_MyRightToLeft == true)
							{
								xLeft = Width - vWidth - xLeft;
							}
							vLine = vLine + Environment.NewLine + "04D1";
							vLine = vLine + "vTop:" + vTop;
							f_DBButton[i].setTop(vTop);
							vLine = vLine + Environment.NewLine + "04D2";
							f_DBButton[i].setLeft(xLeft);
							vLine = vLine + Environment.NewLine + "04D3";
							f_DBButton[i].setWidth(vWidth);
							vLine = vLine + Environment.NewLine + "04D4";
							f_DBButton[i].setHeight(vHeight);
							vLine = vLine + Environment.NewLine + "04D5";
							f_DBButton[i].setVisible(true);
							vLine = vLine + Environment.NewLine + "04D6";
							f_DBButton[i].setEnabled(true);
							vLine = vLine + Environment.NewLine + "04D7";
							// The first visible button supplies the selection GUID if none is held
							// yet.
							if (f_GUIDValue == "00000000-0000-0000-0000-000000000000")
							{
								f_GUIDValue = f_DBButton[i].GuidValue;
							}
							vLine = vLine + Environment.NewLine + "04E";
							// Images are loaded only for visible buttons, and hidden ones have
							// theirs cleared in the branch below.
							loadImage(f_DBButton[i], f_DBButton[i].GuidValue);
							vLine = vLine + Environment.NewLine + "04F";
						}
						else
						{
							if (f_DBButton[i] != null)
							{
								vLine = vLine + Environment.NewLine + "04G";
								f_DBButton[i].setBackgroundImage(null);
								vLine = vLine + Environment.NewLine + "04H";
								f_DBButton[i].setImage(null);
								vLine = vLine + Environment.NewLine + "04I";
								f_DBButton[i].setVisible(false);
								vLine = vLine + Environment.NewLine + "04J";
							}
							// Any index at or past the page start that is not shown enables Next.
							if (State1)
							{
								f_DBButtonNext.setEnabled(true);
							}
							vLine = vLine + Environment.NewLine + "04K";
						}
						vLine = vLine + Environment.NewLine + "04L";
					}
					vLine = vLine + Environment.NewLine + "05";
					// Prior is usable on any page after the first.
					f_DBButtonPrior.setEnabled(f_IndexButton != 0);
					vLine = vLine + Environment.NewLine + "06";
					vResult = true;
				}
				catch (Exception ex)
				{
					ArbGlobal.addMes("----------------------------");
					ArbGlobal.addError("QuasaLin1195", ex);
					ArbGlobal.addMes(vLine);
					ArbGlobal.addMes("----------------------------");
					vResult = false;
				}
			}
			else
			{
				vResult = false;
			}
			return vResult;
		}
		//-------------------------
		public bool ExecuteSQL()
		{
			bool vResult;
			string mStr = "";
			try
			{
				mStr = "Select ";
				// The SELECT uses the TOP syntax; with MaxButton 0, the global showMaxSearch limit
				// applies.
				if (f_MaxButton != 0)
				{
					mStr = mStr + " Top " + f_MaxButton + " ";
				}
				else
				{
					mStr = mStr + " Top " + ArbDBSetting.showMaxSearch + " ";
				}
				// Each configured column is added with a trailing comma, and FieldName always
				// comes last as Name, so the list never ends in a comma. Number and Code with name
				// Title give Select Top N Number , Code , Title as Name From the table.
				if (f_FieldNumber != "")
				{
					mStr = mStr + f_FieldNumber + " , ";
				}
				if (f_FieldGUID != "")
				{
					mStr = mStr + f_FieldGUID + " , ";
				}
				if (f_FieldCode != "")
				{
					mStr = mStr + f_FieldCode + " , ";
				}
				if (f_FieldHold != "")
				{
					mStr = mStr + f_FieldHold + " , ";
				}
				if (f_FieldHold2 != "")
				{
					mStr = mStr + f_FieldHold2 + " , ";
				}
				if (f_FieldHold3 != "")
				{
					mStr = mStr + f_FieldHold3 + " , ";
				}
				if (f_FieldNotes != "")
				{
					mStr = mStr + f_FieldNotes + " , ";
				}
				if (f_FieldNotes2 != "")
				{
					mStr = mStr + f_FieldNotes2 + " , ";
				}
				if (f_FieldNotes3 != "")
				{
					mStr = mStr + f_FieldNotes3 + " , ";
				}
				if (f_FieldPrice != "")
				{
					mStr = mStr + f_FieldPrice + " , ";
				}
				if (f_FieldQty != "")
				{
					mStr = mStr + f_FieldQty + " , ";
				}
				if (f_FieldDate != "")
				{
					mStr = mStr + f_FieldDate + " , ";
				}
				if (f_FieldTime != "")
				{
					mStr = mStr + f_FieldTime + " , ";
				}
				if (f_FieldColor != "")
				{
					mStr = mStr + f_FieldColor + " , ";
				}
				if (f_FieldLatinName != "")
				{
					mStr = mStr + f_FieldLatinName + " , ";
				}
				mStr = mStr + f_FieldName + " as Name From " + f_TableName;
				if (f_Where != "")
				{
					mStr = mStr + " where " + f_Where;
				}
				// Without an explicit OrderBy, rows are sorted by FieldName.
				if (f_OrderBy != "")
				{
					mStr = mStr + " order by " + f_OrderBy;
				}
				else if (f_FieldName != "")
				{
					mStr = mStr + " order by " + f_FieldName;
				}
				if (f_ProcedureName != "")
				{
					// A procedure call discards the built text, and f_Where is appended as its
					// argument text.
					mStr = "execute " + f_ProcedureName + " " + f_Where;
				}
				if (f_SQL != "")
				{
					mStr = f_SQL;
				}
				// The old cursor is dropped before the query runs, so if rawQuery throws,
				// cursorHold stays null and a following ExecuteFull returns false.
				if (cursorHold != null)
				{
					cursorHold = null;
				}
				cursorHold = getCon().rawQuery(mStr);
				RecordCount = cursorHold.getCountRow();
				vResult = true;
			}
			catch (Exception ex)
			{
				ArbGlobal.addMes("----------------------------");
				ArbGlobal.addError("QuasaLin1276", ex, mStr);
				ArbGlobal.addMes("----------------------------");
				vResult = false;
			}
			return vResult;
		}
		//-------------------------
		public bool FillGrid(string sql)
		{
			bool vResult;
			if (getCon() != null)
			{
				try
				{
					this.SQL = sql;
					if (ExecuteSQL() == true)
					{
						vResult = ExecuteFull();
					}
					else
					{
						vResult = false;
					}
				}
				catch (Exception ex)
				{
					ArbGlobal.addError("QuasaLin1124", ex, sql);
					vResult = false;
				}
			}
			else
			{
				vResult = false;
			}
			return vResult;
		}
		//-------------------------
		private ArbConnection getCon()
		{
			ArbConnection vResult;
			if (f_IsSync == true && ArbDBSetting.isSyncStartup()==true)
			{
				vResult = ArbDBGlobal.conSync(f_ArConnection);
			}
			else
			{
				vResult = f_ArConnection;
			}
			return vResult;
		}

		//-------------------------
		private void InitializeComponent()
		{
			this.Resize += new EventHandler(this.ArDBGroupButton_Resize);
		}
		//-------------------------
		private void loadImage(MiderexDBButton b, string guid)
		{
			try
			{
				if (f_Image != null)
				{
					// Icon height leaves room for the text lines. A 60-pixel button gets 40 by
					// default, 30 with price or quantity, and 20 with price plus a time column (60
					// minus 60/1.5 rounded).
					int vHeigt = b.Height - b.Height / 3;
					if (f_IsShowPrice == true || f_IsShowQty == true)
					{
						vHeigt = b.Height - (b.Height / 2);
					}
					if (f_IsShowPrice == true && !f_FieldTime.Equals(""))
					{
						vHeigt = b.Height - Convert.ToInt32(b.Height / 1.5);
					}
					b.setImage(ArbImage.resizeImage(f_Image, vHeigt));
					b.ImageAlign = ContentAlignment.TopCenter;
					b.TextAlign = ContentAlignment.BottomCenter;
					b.setBackgroundImageLayout(ImageLayout.Stretch);
				}
				else if (File.Exists(ArbFiles.getFileImage(guid)) == false)
				{
					// With no file for this GUID, any image left from an earlier layout is
					// cleared.
					b.setImage(null);
					b.setBackgroundImage(null);
				}
				else if (f_IsShowFull == false)
				{
					// Same height rule without the shared image: two thirds of the button, or half
					// with quantity, used as a square size.
					int vHeigt = b.Height - (b.Height / 3);
					if (f_IsShowQty == true)
					{
						vHeigt = b.Height - (b.Height / 2);
					}
					b.setImage(ArbImage.resizeImage(vHeigt, vHeigt, ArbFiles.getFileImage(guid)));
					b.ImageAlign = ContentAlignment.TopCenter;
					b.TextAlign = ContentAlignment.BottomCenter;
					b.setBackgroundImageLayout(ImageLayout.Stretch);
				}
				else
				{
					b.setBackgroundImage(ArbImage.loadImage(ArbFiles.getFileImage(guid)));
					b.setBackgroundImageLayout(ImageLayout.Stretch);
				}
			}
			catch (Exception ex)
			{
				ArbGlobal.addError("QuasaLin1061", ex);
			}
		}
		//---------------------------
		public string priceFormat(string d)
		{
			// Each overload formats through the parent form's priceFormat when FormParent is set,
			// casting it to MiderexFormStyle; otherwise it formats through ArbFormat.
			var vResult = (formParent == null) ? ArbFormat.price(d) : ((MiderexFormStyle)formParent).priceFormat(d);
			return vResult;
		}
		//---------------------------
		public string priceFormat(double d)
		{
			var vResult = (formParent == null) ? ArbFormat.price(d) : ((MiderexFormStyle)formParent).priceFormat(d);
			return vResult;
		}
		//---------------------------
		public string priceFormat(double d, bool enableZero)
		{
			var vResult = (formParent == null) ? ArbFormat.price(d, enableZero) : ((MiderexFormStyle)formParent).priceFormat(d, enableZero);
			return vResult;
		}
		//-------------------------
		public void restartSettingRowCol()
		{
			// Non-positive style values keep the current counts. RowCount is set first and checked
			// against the old ColCount: with 4 columns, style values of 30 rows and 3 columns give
			// 30*4 = 120, which is over 100, so the rows are refused and only the columns change.
			Int32 vRow = getRowCountStyle();
			Int32 vCol = getColCountStyle();
			if (vRow > 0)
			{
				RowCount = vRow;
			}
			if (vCol > 0)
			{
				ColCount = vCol;
			}
		}
		//-------------------------
		public void setDbCursor(ArbDbCursor c)
		{
			// Uses a cursor built elsewhere instead of ExecuteSQL and rebuilds the buttons from
			// it; no events are raised.
			cursorHold = c;
			ExecuteFull();
		}
		//-------------------------
		public bool setDefultRow()
		{
			// Auto-selects the row when the last build produced exactly one. It raises
			// OnEventDBButton for that row and returns true, or returns true without raising when
			// no handler is attached. It returns false for any other count or when that row's GUID
			// is the default string.
			bool vResult;
			try
			{

				if (countSQL != 1)
				{
					vResult = false;
				}
				else if (f_DBButton == null)
				{
					vResult = false;
				}
				else if (f_DBButton.Length != 0)
				{
					if (OnEventDBButton != null)
					{
						const int vIndex = 0;
						if (!f_DBButton[vIndex].GuidValue.Equals("00000000-0000-0000-0000-000000000000"))
						{
							f_GUIDValue = f_DBButton[vIndex].GuidValue;
							var vResult2 = new ArbDBClass.DBRow();
							vResult2.Number = f_DBButton[vIndex].Number;
							vResult2.GuidValue = f_DBButton[vIndex].GuidValue;
							vResult2.NameValue = f_DBButton[vIndex].NameValue;
							vResult2.Hold = f_DBButton[vIndex].Hold;
							vResult2.Hold2 = f_DBButton[vIndex].Hold2;
							vResult2.Hold3 = f_DBButton[vIndex].Hold3;
							vResult2.Price = f_DBButton[vIndex].Price;
							OnEventDBButton(this, new EventArgs(), vResult2);
						}
						else
						{
							vResult = false;
							return vResult;
						}
					}
					vResult = true;
				}
				else
				{
					vResult = false;
				}
			}
			catch (Exception ex)
			{
				ArbGlobal.addError("QuasaLin1142", ex);
				vResult = false;
				return vResult;
			}
			return vResult;
		}
		//=========================
		[DefaultValue(4)]
		public int ColCount
		{
			get { return f_ColCount; }
			set
			{
				// Values that are not positive or would make more than 100 cells are ignored
				// without error.
				if (value > 0 && value * f_RowCount <= 100)
				{
					f_ColCount = value;
				}
			}
		}
		//----------------
		[DefaultValue(null)]
		public ArbConnection Connection
		{
			get { return f_ArConnection; }
			set { f_ArConnection = value; }
		}
		//----------------
		[DefaultValue("")]
		public string FieldCode
		{
			get { return f_FieldCode; }
			set { f_FieldCode = value; }
		}
		//----------------
		[DefaultValue("")]
		public string FieldColor
		{
			get { return f_FieldColor; }
			set { f_FieldColor = value; }
		}
		//----------------
		[DefaultValue("")]
		public string FieldDate
		{
			get { return f_FieldDate; }
			set { f_FieldDate = value; }
		}
		//----------------
		[DefaultValue("")]
		public string FieldGUID
		{
			get { return f_FieldGUID; }
			set { f_FieldGUID = value; }
		}
		//----------------
		[DefaultValue("")]
		public string FieldHold
		{
			get { return f_FieldHold; }
			set { f_FieldHold = value; }
		}
		//----------------
		[DefaultValue("")]
		public string FieldHold2
		{
			get { return f_FieldHold2; }
			set { f_FieldHold2 = value; }
		}
		//----------------
		[DefaultValue("")]
		public string FieldHold3
		{
			get { return f_FieldHold3; }
			set { f_FieldHold3 = value; }
		}
		//----------------
		[DefaultValue("")]
		public string FieldLatinName
		{
			get { return f_FieldLatinName; }
			set { f_FieldLatinName = value; }
		}
		//----------------
		[DefaultValue("")]
		public string FieldName
		{
			get { return f_FieldName; }
			set { f_FieldName = value; }
		}
		//----------------
		[DefaultValue("")]
		public string FieldNotes
		{
			get { return f_FieldNotes; }
			set { f_FieldNotes = value; }
		}
		//----------------
		[DefaultValue("")]
		public string FieldNotes2
		{
			get { return f_FieldNotes2; }
			set { f_FieldNotes2 = value; }
		}
		//----------------
		[DefaultValue("")]
		public string FieldNotes3
		{
			get { return f_FieldNotes3; }
			set { f_FieldNotes3 = value; }
		}
		//----------------
		[DefaultValue("")]
		public string FieldNumber
		{
			get { return f_FieldNumber; }
			set { f_FieldNumber = value; }
		}
		//----------------
		[DefaultValue("")]
		public string FieldPrice
		{
			get { return f_FieldPrice; }
			set { f_FieldPrice = value; }
		}
		//----------------
		[DefaultValue("")]
		public string FieldQty
		{
			get { return f_FieldQty; }
			set { f_FieldQty = value; }
		}
		//----------------
		[DefaultValue("")]
		public string FieldTime
		{
			get { return f_FieldTime; }
			set { f_FieldTime = value; }
		}
		//----------------
		[DefaultValue(null)]
		public ArbDbForm FormParent
		{
			get { return formParent; }
			set { formParent = value; }
		}
		//----------------
		[DefaultValue("00000000-0000-0000-0000-000000000000")]
		public string GuidValue
		{
			// ExecuteShow2 overwrites this only while it equals the default string.
			get { return f_GUIDValue; }
			set { f_GUIDValue = value; }
		}
		//----------------
		[DefaultValue(null)]
		public Bitmap Image
		{
			get { return f_Image; }
			set { f_Image = value; }
		}
		//----------------
		[DefaultValue(false)]
		public bool IsPosPrice
		{
			get { return isPosPrice; }
			set { isPosPrice = value; }
		}
		//----------------
		[DefaultValue(false)]
		public bool IsShowButAll
		{
			get { return f_IsShowButAll; }
			set { f_IsShowButAll = value; }
		}
		//----------------
		[DefaultValue(true)]
		public bool IsShowCode
		{
			get { return f_ShowCode; }
			set { f_ShowCode = value; }
		}
		//----------------
		[DefaultValue(true)]
		public bool IsShowColor
		{
			get { return f_ShowColor; }
			set { f_ShowColor = value; }
		}
		//----------------
		[DefaultValue(false)]
		public bool IsShowDate
		{
			get { return f_IsShowDate; }
			set { f_IsShowDate = value; }
		}
		//----------------
		[DefaultValue(false)]
		public bool IsShowFull
		{
			get { return f_IsShowFull; }
			set { f_IsShowFull = value; }
		}
		//----------------
		[DefaultValue(false)]
		public bool IsShowHold
		{
			get { return f_IsShowHold; }
			set { f_IsShowHold = value; }
		}
		//----------------
		[DefaultValue(true)]
		public bool IsShowNext
		{
			get { return f_ShowNext; }
			set { f_ShowNext = value; }
		}
		//----------------
		[DefaultValue(false)]
		public bool IsShowPrice
		{
			get { return f_IsShowPrice; }
			set { f_IsShowPrice = value; }
		}
		//----------------
		[DefaultValue(false)]
		public bool IsShowQty
		{
			get { return f_IsShowQty; }
			set { f_IsShowQty = value; }
		}
		//----------------
		[DefaultValue(false)]
		public bool IsShowUp
		{
			get { return f_ShowUp; }
			set { f_ShowUp = value; }
		}
		//----------------
		[DefaultValue(true)]
		public bool IsSync
		{
			get { return f_IsSync; }
			set { f_IsSync = value; }
		}
		//----------------
		[DefaultValue(0)]
		public int MaxButton
		{
			get { return f_MaxButton; }
			set { f_MaxButton = value; }
		}
		//----------------
		[DefaultValue("")]
		public string OrderBy
		{
			get { return f_OrderBy; }
			set { f_OrderBy = value; }
		}
		//----------------
		[DefaultValue("")]
		public string ProcedureName
		{
			get { return f_ProcedureName; }
			set { f_ProcedureName = value; }
		}
		//----------------
		[DefaultValue(null)]
		public MiderexDBQry Qry
		{
			get { return f_Qry; }
			set { f_Qry = value; }
		}
		//----------------
		[DefaultValue(0)]
		public double RecordCount
		{
			get { return f_RecordCount; }
			set { f_RecordCount = value; }
		}
		//----------------
		[DefaultValue(0)]
		public double RoundPrice
		{
			get { return f_RoundPrice; }
			set { f_RoundPrice = value; }
		}
		//----------------
		[DefaultValue(5)]
		public int RowCount
		{
			get { return f_RowCount; }
			set
			{
				// Same 100-cell limit as ColCount, checked against the current column count.
				if (value > 0 && value * f_ColCount <= 100)
				{
					f_RowCount = value;
				}
			}
		}
		//----------------
		[DefaultValue("")]
		public string SQL
		{
			get { return f_SQL; }
			set { f_SQL = value; }
		}
		//----------------
		[DefaultValue("")]
		public string TableName
		{
			get { return f_TableName; }
			set { f_TableName = value; }
		}
		//----------------
		[DefaultValue("")]
		public string Where
		{
			get { return f_Where; }
			set
			{
				f_Where = value;
				// A new filter resets to the first page, since the old page index may lie past the
				// end of the new result.
				f_IndexButton = 0;
			}
		}
	}
}
