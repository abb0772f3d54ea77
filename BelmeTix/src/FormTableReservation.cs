/*
 * Shows the restaurant's tables as a grid of database-bound buttons for one date, coloured by that
 * day's reservation state and filtered by showroom. When the form loads with shopping active, a
 * background worker copies reservations from the shop's MySQL `reservations` table into the local
 * `Reservations` table and then redraws the grid. When the form is shown, `reloadShowroom` builds
 * the showroom bar, picks a showroom and starts the refresh timer. Every redraw goes through
 * `reloadTable`, which records the showroom in `lastGUID` so that the date picker, the refresh
 * button, the timer and the closing of a reservation card redraw the same showroom. Clicking a
 * table opens a reservation card for that table and date.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SolveRix;
using DorleVel;
using QuasaLin;

namespace BelmeTix
{
	public class FormTableReservation : ArbPluginForm
	{	
		#region var
		public ArbPanel panelButtonSmart;
		public QuasaLin.ArbDBGroupButton buttonTables;
		private ArbButton butOrder;
		public QuasaLin.ArbDBGroupButton buttonShowrooms;
		private ArbButton butShowAll;
		public ArbButton buttonLock;
		public ArbPanel arbPanel1;
		public ArbPanel panelShowAll;
		private System.Windows.Forms.Timer timerRefresh;
		public ArbPanel arbPanel2;
		public ArbLabel textDate55;
		public QuasaLin.ArbDBDateTimePicker pickerDate;
		private System.ComponentModel.BackgroundWorker workerSync;
		/// <summary>
		/// Counts one-second timer ticks since the last redraw or table click; `reloadTable` and
		/// the table click handler reset it, so user activity postpones the automatic refresh.
		/// </summary>
		private int indexRefresh=0;
		/// <summary>
		/// Showroom whose tables were last loaded, reused by the parameterless `reloadTable`; the
		/// empty GUID means tables from all showrooms.
		/// </summary>
		private string lastGUID="00000000-0000-0000-0000-000000000000";
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region init
		public FormTableReservation()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Sets the localized title and moves the date picker to today before any query runs,
		/// because `reloadTable` filters reservations by `pickerDate.Value`.
		/// </summary>
		protected override void loadForm()
		{
			base.loadForm();
			
			try
			{
				this.Text = getLang(ArbPluginRename.getTextReservationTables());
				
				pickerDate.Now();

				if(ArbGlobal.frmMain.isActiveShopping())
				{	
					// The web import runs on the worker thread while the waiting dialog is up;
					// `workerSync_RunWorkerCompleted` closes the dialog and redraws the grid.
					workerSync.RunWorkerAsync();
					showDialogWaiting("Sync Web");
				}
			}
			catch (Exception e)
			{
				ArbGlobal.addError("BelmeTix744",e);

			}	
		}
		#endregion
		
		#region click
		/// <summary>
		/// Decides whether the showroom bar is shown and which showroom's tables load first, then
		/// hands that GUID to `reloadTable`.
		/// </summary>
		private void reloadShowroom()
		{
			try
			{
				if(!ArbPluginSetting.showroomsDef.Equals("00000000-0000-0000-0000-000000000000"))
				{
					int count = conSync().getCountE("Showrooms","(IsView = 1) and ParentGUID = "+ArbDBConvert.quotedGuid(ArbPluginSetting.showroomsDef));
					// A default showroom with no visible child showrooms is shown on its own: the
					// bar is hidden and only its tables load.
					if(count==0)
					{
						this.buttonShowrooms.Visible=false;
						this.panelShowAll.Visible=false;
						reloadTable(ArbPluginSetting.showroomsDef);
						
						return;
					}
				}

				this.buttonShowrooms.FieldName= ArbDBGlobal.getFieldName();
				this.buttonShowrooms.Connection=con;
				
				int countAll = conSync().getCountE("Showrooms","(IsView = 1)");
				
				// With zero or one visible showroom there is nothing to choose, so the bar is
				// hidden and tables from every showroom are loaded.
				if(countAll<=1)
				{
					this.buttonShowrooms.Visible=false;
					this.panelShowAll.Visible=false;
				
					reloadTable("00000000-0000-0000-0000-000000000000");
				}
				else
				{
					// One row with a column per visible showroom; `countAll` counts all visible
					// showrooms, not only the children of the default one.
					this.buttonShowrooms.RowCount=1;
					this.buttonShowrooms.ColCount=countAll;
					this.buttonShowrooms.Height=125;
					
					if(ArbPluginSetting.isShowIcon) this.buttonShowrooms.Image=Properties.Resources.showrooms;
						
					this.buttonShowrooms.Where="(IsView = 1)";
					if(!ArbPluginSetting.showroomsDef.Equals("00000000-0000-0000-0000-000000000000")) this.buttonShowrooms.Where+=" and ParentGUID = "+ArbDBConvert.quotedGuid(ArbPluginSetting.showroomsDef);

					this.buttonShowrooms.Execute();

					// Picks the lowest-`Ord` visible showroom under the same parent filter as the
					// bar, so the first button and the first loaded grid agree.
					string sqlCommand="select Top 1 GUID from Showrooms where (IsView = 1) ";
					if(!ArbPluginSetting.showroomsDef.Equals("00000000-0000-0000-0000-000000000000")) sqlCommand+=" and ParentGUID = "+ArbDBConvert.quotedGuid(ArbPluginSetting.showroomsDef);
					sqlCommand+=" order by Ord";
				
					string firstGuid= conSync().getValueGuid(sqlCommand,"GUID");

					// No matching showroom returns the empty GUID: the bar is hidden and
					// `reloadTable` falls back to all tables.
					this.buttonShowrooms.Visible=!firstGuid.Equals("00000000-0000-0000-0000-000000000000");
					this.panelShowAll.Visible=this.buttonShowrooms.Visible;
					
					reloadTable(firstGuid);
				}
			}

			catch (Exception e)
			{
				ArbGlobal.addError("BelmeTix744",e);

			}	
		}
		
		private void reloadTable()
		{
			reloadTable(lastGUID);
		}
		
		/// <summary>
		/// Rebuilds the table grid for one showroom and the picked date, and resets the
		/// auto-refresh counter.
		/// </summary>
		private void reloadTable(string showroomsGUID)
		{
			try
			{
				indexRefresh=0;
			
				lastGUID=showroomsGUID;
				
				string sqlCommand= " select sum(Pos.TotalNet) as Total from Pos where TableGUID <> '00000000-0000-0000-0000-000000000000' and StateBill < "+2.ToString();
				string total = con.getValueSQL(sqlCommand,"Total","0");
				
				// Each visible table is left-joined to its reservation on the picked date,
				// ignoring `State` 2. `Hold` carries the reservation GUID (`0x0` when there is
				// none), customer names go into `Notes`, and `Color` is chosen by `State` 0, 1, or
				// anything else including no reservation.
				sqlCommand= " select Tables.Ord, Tables.Number, Tables.GUID, coalesce(Reservations.GUID, 0x0) as Hold,  \r\n                        Tables.Name as Name,\r\n\t                    Tables.LatinName as LatinName, \r\n                        Tables.ShowroomGUID as ShowroomGUID,\r\n                        '' as Code,\r\n\t                    '' as LatinCode,\r\n                        Customers."+ArbDBGlobal.getFieldName()+" as Notes,\r\n                        coalesce(Reservations.StartTime, '2000-01-01') as Time, \r\n                        coalesce(Reservations.Amount, 0) as Price, \r\n                        Tables.IsView,\r\n\t                    Case coalesce(Reservations.State, -1) \r\n\t\t\r\n\t\t                    When 0 then \r\n\t\t\t                    Case coalesce(Reservations.State, -1)    \r\n\t\t\t\t                    When 3 then 13346421  \r\n\t\t\t\t                    else 16358569\r\n\t\t\t                    end\r\n\r\n\t\t                    When 1 then 12046695\r\n\r\n\t\t                    else 16777215\r\n\r\n\t                    end as Color\r\n\r\n                        from Tables \r\n                        left join Reservations on Reservations.TableGUID = Tables.GUID and Reservations.State <> 2 and Reservations.Date = "+ArbDBConvert.quotedDate(pickerDate.Value)+"\r\n                        left join Customers on Reservations.CustomerGUID = Customers.GUID\r\n                        ";
						
				string where=" Tables.IsView = 1 ";
				// A given showroom shows its own tables plus tables whose `ShowroomGUID` is empty,
				// which therefore appear in every showroom.
				if(!showroomsGUID.Equals("00000000-0000-0000-0000-000000000000"))
				{
                    where+=" and (";
                    where+= " ShowroomGUID = "+ArbDBConvert.quotedGuid(showroomsGUID);
                    where+= " or ShowroomGUID = "+ArbDBConvert.quotedGuid("00000000-0000-0000-0000-000000000000");
                    where+=" )";
				}

				sqlCommand=sqlCommand+" where "+where;
                sqlCommand = sqlCommand + " order by Tables.Ord, Tables." + ArbDBGlobal.getFieldName();
                
				
				buttonTables.IsFieldNameCardinal=true;
				buttonTables.FieldName= ArbDBGlobal.getFieldName();
				buttonTables.FieldNotes="Notes";
				buttonTables.FieldCode= ArbDBGlobal.getFieldCode();
				
				buttonTables.Connection=con;
				buttonTables.ColCount=Setting.tableCountWin;
				buttonTables.RowCount=Setting.tableCountWin;

				if(ArbPluginSetting.isShowIcon) buttonTables.Image=ArbPluginRename.getCardTablesBitmap();
				
				int count=conSync().getCountE("Tables",where);
				
				// Shrinks the grid to the rows needed plus one. For example, with `tableCountWin`
				// 4 and 9 tables: 9 < 16, so rows = 9/4+1 = 3, giving 12 buttons.
				if(count<(buttonTables.ColCount*buttonTables.RowCount))
				{
					int row = count/buttonTables.ColCount+1;
				
					buttonTables.RowCount=row;
					
					ArbGlobal.addMes("getCount: "+count.ToString());
					ArbGlobal.addMes("RowCount: "+buttonTables.RowCount.ToString());
				}
                buttonTables.restartSettingRowCol();

                // The next-page button is needed only when more tables exist than grid cells;
                // after the shrink above, rows × columns is always greater than `count`, so this
                // is false.
                buttonTables.IsShowNext = count > (buttonTables.ColCount * buttonTables.RowCount);

                buttonTables.SQL = sqlCommand;
				buttonTables.Execute();
				
			}
			
			catch (Exception e)
			{
				ArbGlobal.addError("BelmeTix797",e);

			}	
		}
		
		private void butOrder_Click(object sender, EventArgs e)
		{
			reloadTable();
		}
		#endregion
		#region DB
		/// <summary>
		/// Opens the reservation card for the clicked table and date, then redraws so new or
		/// changed reservations show their colour.
		/// </summary>
		private void buttonTables_OnEventDBButton(object sender, EventArgs e, QuasaLin.ArbDBClass.DBRow rowDB)
		{	
			try
			{
				indexRefresh=0;
			
				FormCardReservation f = new FormCardReservation();
				f.con=con;
				
				// A real `Hold` GUID makes the card open that reservation; otherwise `GuidValue`
				// is left unset and the card gets only the table and date.
				if(!rowDB.Hold.Equals("")&&!rowDB.Hold.Equals("00000000-0000-0000-0000-000000000000"))
				f.GuidValue=rowDB.Hold;
				
				f.dateValue=pickerDate.Value;
				
				f.tableGuid=rowDB.GuidValue;
				
				f.ShowDialogLang(this);

				reloadTable();
			}
			
			catch (Exception er)
			{
				ArbGlobal.addError("BelmeTix798",er);

			}	
		}
		#endregion
		
		/// <summary>
		/// Showroom bar click: loads that showroom's tables, which also becomes `lastGUID` for
		/// later refreshes.
		/// </summary>
		private void buttonWaiters_OnEventDBButton(object sender, EventArgs e, QuasaLin.ArbDBClass.DBRow rowDB)
		{
			reloadTable(rowDB.GuidValue);
		}

		/// <summary>
		/// The empty GUID removes the showroom filter in `reloadTable`.
		/// </summary>
		private void butAll_Click(object sender, EventArgs e)
		{
			reloadTable("00000000-0000-0000-0000-000000000000");
		}
		
		private void checkHideWaiters_CheckedChanged(object sender, EventArgs e)
		{
			reloadTable();
		}

		private void buttonLock_Click(object sender, EventArgs e)
		{
			ArbPluginGlobal.showForm("screen_lock",this);
		}
		
		
		private void FormTableMap_Shown(object sender, EventArgs e)
		{
			try
			{
				reloadShowroom();
				
				timerRefresh.Enabled=true;
			}
			
			catch (Exception er)
			{
				ArbGlobal.addError("BelmeTix799",er);

			}	
		}
		
		/// <summary>
		/// With the 1000 ms interval the grid reloads on the 61st tick after the last reset, about
		/// once a minute when idle.
		/// </summary>
		private void timerRefresh_Tick(object sender, EventArgs e)
		{
			try
			{
				indexRefresh++;
				if(indexRefresh>60)
				{
					indexRefresh=0;
					
					reloadTable();
				}
				
			}
			
			catch (Exception er)
			{
				ArbGlobal.addError("BelmeTix800",er);

			}	
		}
		
		private void pickerDate_ValueChanged(object sender, EventArgs e)
		{
			reloadTable();
		}
		
		/// <summary>
		/// Moves reservations from the shop database into the local one. Each remote row is
		/// inserted locally, and only the rows that inserted are deleted remotely, so failed rows
		/// stay there for the next sync.
		/// </summary>
		private void importWeb()
		{
			try
			{
				if(Setting.isActiveManagerShop())
				{
					if(GlobalShop.openConnectionShop())
					{
						string listReservationsShopping="";
						
						string sqlCommand="select * from reservations";
						QuasaLin.ArbDbCursorMySQL cursor =GlobalShop.conExport.rawQuery(sqlCommand);
						
						cursor.moveToFirst();
						
						while(!cursor.isAfterLast())
						{
							ArbGlobal.addMes("reservations:"+cursor.getStr("Notes"));
								
							// Numbers are taken per row as the current local maximum plus one, so
							// successive imports get consecutive numbers (max 41 gives 42, then
							// 43).
							int maxNumber =con.getValueMaxE("Reservations","Number","")+1;
								
							sqlCommand= " insert into Reservations "+
								@" (Number, GUID, Date, StartTime, EndTime, State, Amount, CustomerGUID, TableGUID, Notes, ModifiedDate, UserGUID) "+
								@" values "+
								@" (@Number, @GUID, @Date, @StartTime, @EndTime, @State, @Amount, @CustomerGUID, @TableGUID, @Notes, @ModifiedDate, @UserGUID) ";
								
							QuasaLin.ArbDbStatement statement = con.compileStatement(sqlCommand);
								
							statement.bindInt("@Number",maxNumber);
							statement.bindGuid("@GUID",cursor.getGuid("GUID"));
							statement.bindDate("@Date",cursor.getDate("Date",false));
								
							statement.bindDateTime("@StartTime",cursor.getDateTime("StartTime"));
							statement.bindDateTime("@EndTime",cursor.getDateTime("EndTime"));
							statement.bindInt("@State",cursor.getInt("State"));
							statement.bindDouble("@Amount",cursor.getDouble("Amount"));
								
							statement.bindGuid("@CustomerGUID",cursor.getGuid("CustomerGUID"));
							statement.bindGuid("@TableGUID",cursor.getGuid("TableGUID"));
							statement.bindStr("@Notes",cursor.getStr("Notes"));
							statement.bindDateTime("@ModifiedDate",ArbPluginGlobal.getDateTimeNow());
							statement.bindGuid("@UserGUID",ArbDBUser.GuidValue);
								
							bool isInserted;
							try
							{
								statement.executeInsert();
								isInserted=true;
							}
							catch (Exception erInsert)
							{
								ArbGlobal.addError("BelmeTix560",erInsert);
								isInserted=false;
							}
								
							// Collects quoted GUIDs of inserted rows, e.g. `'a'` then `'a', 'b'`,
							// for the single remote delete below.
							if(isInserted)
							{
								if(listReservationsShopping.Equals(""))
								{
									listReservationsShopping="'"+cursor.getGuid("GUID")+"'";
								}
								else
								{
									listReservationsShopping+=", '"+cursor.getGuid("GUID")+"'";
								}
							}
							else
							{
								ArbGlobal.addMes(sqlCommand);
							}
							cursor.moveToNext();
						}	
						
						// When no row was inserted, no delete is issued and the remote table is
						// left untouched.
						if(!listReservationsShopping.Equals(""))
						{
							sqlCommand=" delete from reservations where GUID in ("+listReservationsShopping+")";
							GlobalShop.conExport.execute(sqlCommand);

						}
					}
				}
			}
			
			catch (Exception er)
			{
				ArbGlobal.addError("BelmeTix560",er);

			}	
		}
		
		/// <summary>
		/// Runs on a thread-pool thread; `setInfoCurrentSystem` is called before the import.
		/// </summary>
		void workerSync_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			setInfoCurrentSystem();
			
			importWeb();
		}
		
		/// <summary>
		/// Raised back on the UI thread after the import, even when it logged errors, so the
		/// waiting dialog always closes and the grid reloads.
		/// </summary>
		void workerSync_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			closeDialogWaiting1();
			
			reloadTable();
		}
		

		#region Dispose
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
				#endregion

		#region Designer
		/// <summary>
		/// Designer layout and event wiring: showroom buttons call `buttonWaiters_OnEventDBButton`,
		/// table buttons call `buttonTables_OnEventDBButton`, `Shown` calls `FormTableMap_Shown`,
		/// and the timer ticks every 1000 ms; `reloadTable` replaces the table grid's SQL and sizes
		/// at run time.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTableReservation));
			this.panelButtonSmart = new ArbPanel();
			this.arbPanel2 = new ArbPanel();
			this.textDate55 = new ArbLabel();
			this.pickerDate = new QuasaLin.ArbDBDateTimePicker();
			this.arbPanel1 = new ArbPanel();
			this.butOrder = new ArbButton();
			this.buttonLock = new ArbButton();
			this.panelShowAll = new ArbPanel();
			this.butShowAll = new ArbButton();
			this.buttonTables = new QuasaLin.ArbDBGroupButton();
			this.buttonShowrooms = new QuasaLin.ArbDBGroupButton();
			this.timerRefresh = new System.Windows.Forms.Timer(this.components);
			this.workerSync = new System.ComponentModel.BackgroundWorker();
			this.panelButtonSmart.SuspendLayout();
			this.arbPanel2.SuspendLayout();
			this.arbPanel1.SuspendLayout();
			this.panelShowAll.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelButtonSmart
			// 
			this.panelButtonSmart.Controls.Add(this.arbPanel2);
			this.panelButtonSmart.Controls.Add(this.arbPanel1);
			this.panelButtonSmart.Controls.Add(this.panelShowAll);
			this.panelButtonSmart.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelButtonSmart.Location = new System.Drawing.Point(0, 0);
			this.panelButtonSmart.Name = "panelButtonSmart";
			this.panelButtonSmart.Size = new System.Drawing.Size(1000, 59);
			this.panelButtonSmart.StyleForm = ArbClass.StyleForm.Title;
			this.panelButtonSmart.TabIndex = 112;
			// 
			// arbPanel2
			// 
			this.arbPanel2.Controls.Add(this.textDate55);
			this.arbPanel2.Controls.Add(this.pickerDate);
			this.arbPanel2.Dock = System.Windows.Forms.DockStyle.Left;
			this.arbPanel2.Location = new System.Drawing.Point(121, 0);
			this.arbPanel2.Name = "arbPanel2";
			this.arbPanel2.Size = new System.Drawing.Size(277, 59);
			this.arbPanel2.StyleForm = ArbClass.StyleForm.Title;
			this.arbPanel2.TabIndex = 137;
			// 
			// textDate55
			// 
			this.textDate55.Location = new System.Drawing.Point(13, 12);
			this.textDate55.Name = "textDate55";
			this.textDate55.Size = new System.Drawing.Size(249, 13);
			this.textDate55.TabIndex = 1533;
			this.textDate55.Text = "Date";
			// 
			// pickerDate
			// 
			this.pickerDate.ColorEnter = System.Drawing.Color.Azure;
			this.pickerDate.ColorLeave = System.Drawing.Color.White;
			this.pickerDate.CustomFormat = "yyyy-MM-dd";
			this.pickerDate.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
			this.pickerDate.FieldData = "Date";
			this.pickerDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.pickerDate.Location = new System.Drawing.Point(13, 27);
			this.pickerDate.Name = "pickerDate";
			this.pickerDate.Size = new System.Drawing.Size(249, 20);
			this.pickerDate.TabIndex = 1532;
			this.pickerDate.ValueChanged += new System.EventHandler(this.pickerDate_ValueChanged);
			// 
			// arbPanel1
			// 
			this.arbPanel1.Controls.Add(this.butOrder);
			this.arbPanel1.Controls.Add(this.buttonLock);
			this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Right;
			this.arbPanel1.Location = new System.Drawing.Point(817, 0);
			this.arbPanel1.Name = "arbPanel1";
			this.arbPanel1.Size = new System.Drawing.Size(183, 59);
			this.arbPanel1.StyleForm = ArbClass.StyleForm.Title;
			this.arbPanel1.TabIndex = 136;
			// 
			// butOrder
			// 
			this.butOrder.ColorGradationTopForm = System.Drawing.Color.White;
			this.butOrder.ColorGradationTopTo = System.Drawing.Color.White;
			this.butOrder.Image = ((System.Drawing.Image)(resources.GetObject("butOrder.Image")));
			this.butOrder.Location = new System.Drawing.Point(12, 5);
			this.butOrder.Name = "butOrder";
			this.butOrder.Size = new System.Drawing.Size(100, 50);
			this.butOrder.TabIndex = 132;
			this.butOrder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.butOrder.TypeImage = ArbClass.TypeImage.Refresh;
			this.butOrder.UseVisualStyleBackColor = true;
			this.butOrder.Click += new System.EventHandler(this.butOrder_Click);
			// 
			// buttonLock
			// 
			this.buttonLock.ColorGradationTopForm = System.Drawing.Color.White;
			this.buttonLock.ColorGradationTopTo = System.Drawing.Color.White;
			this.buttonLock.Image = ((System.Drawing.Image)(resources.GetObject("buttonLock.Image")));
			this.buttonLock.Location = new System.Drawing.Point(125, 5);
			this.buttonLock.Name = "buttonLock";
			this.buttonLock.Size = new System.Drawing.Size(48, 48);
			this.buttonLock.TabIndex = 134;
			this.buttonLock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonLock.TypeImage = ArbClass.TypeImage.Lock;
			this.buttonLock.UseVisualStyleBackColor = true;
			this.buttonLock.Click += new System.EventHandler(this.buttonLock_Click);
			// 
			// panelShowAll
			// 
			this.panelShowAll.Controls.Add(this.butShowAll);
			this.panelShowAll.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelShowAll.Location = new System.Drawing.Point(0, 0);
			this.panelShowAll.Name = "panelShowAll";
			this.panelShowAll.Size = new System.Drawing.Size(121, 59);
			this.panelShowAll.StyleForm = ArbClass.StyleForm.Title;
			this.panelShowAll.TabIndex = 135;
			// 
			// butShowAll
			// 
			this.butShowAll.ColorGradationTopForm = System.Drawing.Color.White;
			this.butShowAll.ColorGradationTopTo = System.Drawing.Color.White;
			this.butShowAll.Location = new System.Drawing.Point(12, 5);
			this.butShowAll.Name = "butShowAll";
			this.butShowAll.Size = new System.Drawing.Size(100, 50);
			this.butShowAll.TabIndex = 133;
			this.butShowAll.Text = "Show all";
			this.butShowAll.UseVisualStyleBackColor = true;
			this.butShowAll.Click += new System.EventHandler(this.butAll_Click);
			// 
			// buttonTables
			// 
			this.buttonTables.BackColor = System.Drawing.Color.White;
			this.buttonTables.ColCount = 4;
			this.buttonTables.Dock = System.Windows.Forms.DockStyle.Fill;
			this.buttonTables.FieldCode = "Code";
			this.buttonTables.FieldColor = "Color";
			this.buttonTables.FieldGUID = "GUID";
			this.buttonTables.FieldHold = "Hold";
			this.buttonTables.FieldName = "Name";
			this.buttonTables.FieldPrice = "Price";
			this.buttonTables.FieldTime = "Time";
			this.buttonTables.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonTables.IsMenu = true;
			this.buttonTables.IsShowDate = true;
			this.buttonTables.IsShowPrice = true;
			this.buttonTables.IsSync = false;
			this.buttonTables.Location = new System.Drawing.Point(0, 59);
			this.buttonTables.MaxButton = 1000;
			this.buttonTables.Name = "buttonTables";
			this.buttonTables.OrderBy = "Ord";
			this.buttonTables.RecordCount = 0D;
			this.buttonTables.RegName = "form_reservation_tables";
			this.buttonTables.RoundPrice = 0D;
			this.buttonTables.RowCount = 3;
			this.buttonTables.Size = new System.Drawing.Size(1000, 361);
			this.buttonTables.TabIndex = 113;
			this.buttonTables.TableName = "Materials";
			this.buttonTables.Where = "(IsView = 1) and (IsViewPos = 1)";
			this.buttonTables.OnEventDBButton += new QuasaLin.ArbDBClass.EventDBButton(this.buttonTables_OnEventDBButton);
			// 
			// buttonShowrooms
			// 
			this.buttonShowrooms.BackColor = System.Drawing.SystemColors.ControlLight;
			this.buttonShowrooms.ColCount = 4;
			this.buttonShowrooms.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.buttonShowrooms.FieldCode = "Code";
			this.buttonShowrooms.FieldColor = "Color";
			this.buttonShowrooms.FieldGUID = "GUID";
			this.buttonShowrooms.FieldName = "Name";
			this.buttonShowrooms.IsMenu = true;
			this.buttonShowrooms.IsShowCode = false;
			this.buttonShowrooms.IsShowNext = false;
			this.buttonShowrooms.Location = new System.Drawing.Point(0, 420);
			this.buttonShowrooms.MaxButton = 100;
			this.buttonShowrooms.Name = "buttonShowrooms";
			this.buttonShowrooms.OrderBy = "Ord";
			this.buttonShowrooms.RecordCount = 0D;
			this.buttonShowrooms.RoundPrice = 0D;
			this.buttonShowrooms.RowCount = 1;
			this.buttonShowrooms.Size = new System.Drawing.Size(1000, 125);
			this.buttonShowrooms.TabIndex = 114;
			this.buttonShowrooms.TableName = "Showrooms";
			this.buttonShowrooms.Where = "IsView = 1";
			this.buttonShowrooms.OnEventDBButton += new QuasaLin.ArbDBClass.EventDBButton(this.buttonWaiters_OnEventDBButton);
			// 
			// timerRefresh
			// 
			this.timerRefresh.Interval = 1000;
			this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
			// 
			// workerSync
			// 
			this.workerSync.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerSync_DoWork);
			this.workerSync.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerSync_RunWorkerCompleted);
			// 
			// FormTableReservation
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(1000, 545);
			this.Controls.Add(this.buttonTables);
			this.Controls.Add(this.panelButtonSmart);
			this.Controls.Add(this.buttonShowrooms);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsConnection = true;
			this.Name = "FormTableReservation";
			this.Text = "Reservation of tables";
			this.TypeIcon = ArbClass.TypeIcon.Card;
			this.Shown += new System.EventHandler(this.FormTableMap_Shown);
			this.panelButtonSmart.ResumeLayout(false);
			this.arbPanel2.ResumeLayout(false);
			this.arbPanel1.ResumeLayout(false);
			this.panelShowAll.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
