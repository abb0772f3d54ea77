/*
 * Drives the report designer screen. On load it builds a DesignManager bound to the design picture
 * box, fills the property combo boxes and the printer list, then opens either the report named in
 * fileReport or the last file used. A report's data source is chosen by reloadSQL, which tests a
 * fixed list of table names against fileReport. The first name that matches and has a _Z.sql
 * script runs that script, unless it was the last one run, and queries the matching view into
 * cursorMain. reloadField turns that cursor's columns into the fields array, and reloadTree groups
 * the fields into the explorer tree and the field-name combo, each step reading what the one
 * before stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using SolveRix;
using QuasaLin;
using static ZenteRex.ZenteRexClass;

namespace ZenteRex
{
	/// <summary>
	/// شاشة التقارير
	/// </summary>
	public partial class frmDesign : ArbDbForm
	{
		//***********************************************************
		// fields
		//***********************************************************
		private ArbDbCursor cursorMain;
		/// <summary>
		/// One TFieldReport per column of cursorMain, in column order, built by reloadField;
		/// reloadTree does nothing while this is null and uses each array index as the value of a
		/// field-name combo row.
		/// </summary>
		private TFieldReport[] fields;
		/// <summary>
		/// Created anew in loadForm and bound to pictureDesign and this form's font; its change
		/// event drives the Save button and the call to saveTemp.
		/// </summary>
		public DesignManager designManager;
		private ArbPanel panelFieldExplorer;
		private ArbPanel panelProperties;
		private ArbPanel panelDesign;
		private ArbPanel panelToolbox;
		private System.Windows.Forms.ImageList imageTree;
		private ArbPanel panelHeight;
		private ArbLabel textHeight;
		private ArbTextBox editHeight;
		private ArbPanel panelWidth;
		private ArbTextBox editWidth;
		private ArbLabel textWidth;
		private ArbPanel panelTop;
		private ArbTextBox editTop;
		private ArbLabel textTop;
		private ArbPanel panelLeft;
		private ArbTextBox editLeft;
		private ArbLabel textLeft;
		private MiderexTreeView treeFieldExplorer;
		private ArbPictureBox pictureDesign;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.Splitter splitter3;
		private ArbPanel panelText;
		private MiderexDBMemoTextBox editText;
		private ArbLabel textText;
		private ArbPanel panelName;
		private ArbTextBox editName;
		private ArbLabel textName;
		private ArbPanel miderexPanel1;
		private ArbDBComboBox editProperties;
		private ArbPanel miderexPanel3;
		private ArbPanel panelTextObject;
		private ArbLabel textTextObject;
		private System.Windows.Forms.PictureBox pictureTextObject;
		private ArbPanel panelBoxObject;
		private ArbLabel textBoxObject;
		private System.Windows.Forms.PictureBox pictureBoxObject;
		private ArbPanel panelLineObject;
		private ArbLabel textLineObject;
		private System.Windows.Forms.PictureBox pictureLineObject;
		private ArbPanel panelPointerObject;
		private ArbLabel textPointerObject;
		private System.Windows.Forms.PictureBox picturePointerObject;
		private ArbPanel panelTitleToolbox;
		private ArbLabel textToolbox;
		private ArbPanel panelTitleProperties;
		private ArbLabel textProperties;
		private ArbPanel panelTitleFieldExplorer;
		private ArbLabel textFieldExplorer;
		private ArbPanel panelReportRight;
		private ArbPanel panelBorderColor;
		private MiderexColorBox editBorderColor;
		private ArbLabel textBorderColor;
		private ArbPanel panelTextColor;
		private MiderexColorBox editTextColor;
		private ArbLabel textTextColor;
		private ArbPanel panelBackColor;
		private MiderexColorBox editBackColor;
		private ArbLabel textBackColor;
		private ArbPanel panelLineStyle;
		private ArbDBComboBox editLineStyle;
		private ArbLabel textLineStyle;
		private ArbPanel panelFieldName;
		private ArbDBComboBox editFieldName;
		private ArbLabel textFieldName;
		private System.Windows.Forms.ContextMenuStrip menuDesign;
		private System.Windows.Forms.ToolStripMenuItem menuDelete;
		public ArbPanel panelPrinter;
		private ArbDBComboBox editPrinter;
		public ArbPanel panelStyleText;
		private ArbButton butAlignLeft;
		private ArbButton butAlignRight;
		private ArbButton butAlignCenter;
		private ArbButton butFontUnderline;
		private ArbButton butFontItalic;
		private ArbButton butFontBold;
		private MiderexComboBox editFontSize;
		public MiderexFontBox editFontName;
		private ArbPanel panelTransparent;
		private ArbDBComboBox editTransparent;
		private ArbLabel textTransparent;
		private ArbPanel panelFormat;
		private ArbDBComboBox editFormat;
		private ArbLabel textFormat;
		private System.Windows.Forms.ToolStripMenuItem menuCopy;
		private System.Windows.Forms.ToolStripMenuItem menuPaste;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private ArbButton butFormatPainter;
		private ArbButton butMakeHeight;
		private ArbButton butMakeWidth;
		private ArbPanel panelWorkFormula;
		private MiderexDBMemoTextBox editWorkFormula;
		private ArbLabel textWorkFormula;
		private ArbPanel panelZero;
		private ArbDBComboBox editZero;
		private ArbLabel textZero;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem menuSaveAs;
		private System.Windows.Forms.ToolStripMenuItem menuClose;
		private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem menuCopyMain;
		private System.Windows.Forms.ToolStripMenuItem menuPasteMain;
		private System.Windows.Forms.ToolStripMenuItem menuDeleteMain;
		private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem menuConvertArabicEnglish;
		private ArbPanel panelSpecialField;
		private ArbDBComboBox editSpecialField;
		private ArbLabel textSpecialField;
		private System.Windows.Forms.ToolStripMenuItem menuOpen;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private ArbPanel panelTextFormula;
		private MiderexDBMemoTextBox editTextFormula;
		private ArbLabel textTextFormula;
		private ArbPanel panelCenter;
		private System.Windows.Forms.ToolStripMenuItem menuOpenLastFile;
		private ArbPanel panelParent;
		private ArbDBComboBox editParent;
		private ArbLabel textParent;
		private ArbPanel panelMathFormula;
		private MiderexDBMemoTextBox editMathFormula;
		private ArbLabel textMathFormula;
		private ArbPanel panelTypePaper;
		private ArbDBComboBox editTypePaper;
		private ArbLabel textTypePaper;
		private ArbPanel panelRightToLeft;
		private ArbDBComboBox editRightToLeft;
		private ArbLabel textRightToLeft;
		private System.Windows.Forms.ToolStripMenuItem menuBorderColor;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripMenuItem menuLineStyle;
		private System.Windows.Forms.ToolStripMenuItem menuDeveloper;
		private ArbPanel panelMargins;
		private ArbTextBox editMargins;
		private ArbLabel textMargins;
		private System.Windows.Forms.ToolStripMenuItem menuConvertArabicTurkish;
		private System.Windows.Forms.ToolStripMenuItem menuConvertArabicGerman;
		private System.Windows.Forms.ToolStripMenuItem menuLanguage;
		private ArbButton butFontStrikeout;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem menuConvertEnglishTurkish;
		private System.Windows.Forms.ToolStripMenuItem menuConvertEnglishGerman;
		private System.Windows.Forms.ToolStripMenuItem menuConvertEnglishFrench;
		private System.Windows.Forms.ToolStripMenuItem menuConvertArabicFrench;
		private System.Windows.Forms.ToolStripMenuItem menuConvertEnglishArabic;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripMenuItem menuConvertTurkishArabic;
		private System.Windows.Forms.ToolStripMenuItem menuConvertTurkishEnglish;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.ToolStripMenuItem menuSizePaper;
		private ArbPanel panelFieldList;
		private ArbDBButtonTextBox editFieldList;
		private ArbLabel textFieldList;
		private ArbPanel panelImageBox;
		private ArbDBComboBox editImageBox;
		private ArbLabel textImageBox;
		private ArbButton butBorderLeft;
		private ArbButton butBorderBottom;
		private ArbButton butBorderRight;
		private ArbButton butBorderTop;
		private ArbPanel panelFontCenter;
		private System.Windows.Forms.ToolStripMenuItem menuUndoMain;
		private ArbLabel textPrinter;
		private ArbPanel panelFontLeft;
		private ArbPanel panelLineThickness;
		private ArbTextBox editLineThickness;
		private ArbLabel textLineThickness;
		private ArbPanel miderexPanel2;
		private ArbTextBoxWatermark editSearchTree;
		private ArbPanel panelSpecialObject;
		private ArbLabel textSpecialObject;
		private System.Windows.Forms.PictureBox pictureSpecialObject;
		private System.Windows.Forms.ToolStripMenuItem menuRightToLeft;
		private System.Windows.Forms.ToolStripMenuItem menuRefreshMain;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
		private System.Windows.Forms.ToolStripMenuItem menuBackgroundImage;
		private System.Windows.Forms.ToolStripMenuItem menuPrintingForms;
		private System.Windows.Forms.ToolStripMenuItem menuReportGeneralForm;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
		private System.Windows.Forms.ToolStripMenuItem menuBillForm;
		private System.Windows.Forms.ToolStripMenuItem menuBondForm;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
		private System.Windows.Forms.ToolStripMenuItem menuPosForm;
		private System.Windows.Forms.ToolStripMenuItem menuBondPosForm;
		private System.Windows.Forms.ToolStripMenuItem menuOptions;
		private ArbPanel panelAutoHide;
		private ArbDBComboBox editAutoHide;
		private ArbLabel textAutoHide;
		private ArbButton butAlignLefts;
		private ArbButton buttonAlignRights;
		private ArbButton buttonAlignCenters;
		private ArbButton butAlignBottoms;
		private ArbButton butAlignMiddles;
		private ArbButton butAlignTops;
		private ArbButton butMakeSize;
		private ArbButton butAlignTop;
		private ArbButton butAlignMiddle;
		private ArbButton butAlignBottom;
		public ArbPanel panelButtonPrint;
		private ArbButton butPreview;
		private ArbButton butPrint;
		private ArbButton butNew;
		private ArbButton butOpen;
		private ArbButton butSave;
		/// <summary>
		/// Starts true and is set false in loadForm only after every combo list, the parent list,
		/// the printer list and the toolbox colours are in place, just before the report file is
		/// opened.
		/// </summary>
		private bool isRunPropertes = true;
		/// <summary>
		/// Starts at -1; clearHistory does not reset it.
		/// </summary>
		private int selectIndexHold = -1;
		/// <summary>
		/// This field, the two align indexes, indexFieldName and the four font-style flags below
		/// are the state clearHistory resets. Their initial values here match what clearHistory
		/// writes back, so a cleared form starts from the same values as a new one.
		/// </summary>
		private int indexToolbox= 0;
		private string indexFieldName = "";
		private int indexTextAlign = 1;
		private int indexLineAlign = 1;
		private bool isFontBold = false;
		private bool isFontItalic = false;
		private bool isFontUnderline = false;
		private bool isFontStrikeout = false;
		/// <summary>
		/// Parsed once from a hex string when the form object is created; clearHistory leaves it
		/// unchanged.
		/// </summary>
		private Color colorSelect = ArbConvert.HexToColor("ffe8a6");
		private bool isFormatPainter = false;
		/// <summary>
		/// Public so a caller can set it before the form loads. When it is empty, loadForm calls
		/// openLastFile; otherwise it calls loadFile. executeFile also searches for table names
		/// inside it, ignoring case.
		/// </summary>
		public string fileReport = "";
		/// <summary>
		/// Modifier-key flags, both false at start and not touched by clearHistory.
		/// </summary>
		private bool isDownKeyCtrl = false;
		private bool isDownKeyShift = false;
		/// <summary>
		/// Starts as TBorderStyle.All; like lastLineStyle, holdX and holdY, it keeps its value
		/// through clearHistory.
		/// </summary>
		private TBorderStyle borderStyle = TBorderStyle.All;
		private int lastLineStyle = 0;
		private int holdX = 0;
		private int holdY = 0;
		private System.ComponentModel.IContainer components = null;
		//============================================================
		//					frmDesign
		//============================================================ 
		public frmDesign()
    	{
			// Only builds the controls; setup that depends on data, such as the DesignManager, the
			// combo lists and opening a report, runs later in loadForm.
			InitializeComponent();
        }
		//============================================================
		//					clearHistory
		//============================================================ 
		private void clearHistory()
		{
			// Resets the pending-format state to the field initializer values: no bold, italic,
			// underline or strikeout, format painter off, both align indexes 1, no field name and
			// toolbox index 0. The selection index, colours, border style and line style are left
			// as they are.
			this.isFontBold = false;
			this.isFontItalic = false;
			this.isFontUnderline = false;
			this.isFontStrikeout = false;
			this.isFormatPainter = false;
			this.indexTextAlign = 1;
			this.indexLineAlign = 1;
			this.indexFieldName = "";
			this.indexToolbox = 0;
		}
		//============================================================
		//					loadForm
		//============================================================
		override protected void loadForm()
		{
            // Base setup runs first and outside the try, so an exception there reaches the caller
            // instead of being logged under this form's error code.
            base.loadForm();
			try
			{                
                // A fresh DesignManager is made on each load, and its change handler is attached
                // here, so it is already in place when openLastFile or loadFile runs at the end of
                // this block.
                designManager = new DesignManager();
                designManager.fontMain = this.Font;
				designManager.pictureDesign = this.pictureDesign;
				designManager.OnEventReportChange +=
					new EventReportChange(this.OnEventReportChange_Click);
				
				editBorderColor.Execute();
				editBackColor.Execute();
				editTextColor.Execute();
				editFontName.execute();
				
				// The format, special-field and image-box lists are passed only their enum type.
				// The line-style and paper lists also get the English captions given here, five
				// and three of them. The four yes/no lists get just the two captions.
				editFormat.addDBRow(typeof(TFormatField));
				editSpecialField.addDBRow(typeof(TSpecialField));
				editImageBox.addDBRow(typeof(TImageBox));
				editLineStyle.addDBRow(typeof(TLineStyle),
					new string[]{"None","Single Line","Broken Line",
								"Dotted Line","Dotted Dashed Line"});
				editTypePaper.addDBRow(typeof(TSizePaper),
									new string[] { "General Paper", "Thermal Paper", "Sticker Paper"});
				editZero.addDBRow(new string[] { "Yes", "No" });
				editAutoHide.addDBRow(new string[] { "Yes", "No" });
                editTransparent.addDBRow(new string[] { "Yes", "No" });
                editRightToLeft.addDBRow(new string[] { "Yes", "No" });

				//----------------
				reloadParent();
				reloadPrinter();
				setColorToolbox();
				// Cleared only after all lists above are filled and before the report is opened.
				this.isRunPropertes = false;
				// An empty fileReport reopens the last file; any other value loads that file.
				// Exceptions anywhere in this block are logged under the code below and not
				// rethrown.
				if (fileReport.Equals(""))
				{
					this.openLastFile();
				}
				else
				{
				    this.loadFile();
				}
			}
			catch(Exception err)
			{
				ArbGlobal.addError("MiderexDBReport0029",err);
			}
		}
		//============================================================
		//					reloadPrinter
		//============================================================ 
		public void reloadPrinter()
		{
			try
			{
				// Clearing first means a repeated call to this public method rebuilds the list
				// instead of adding each printer a second time.
				editPrinter.setItemsClear();
				// InstalledPrinters yields the names of the printers installed on this machine,
				// one string each.
				System.Drawing.Printing.PrinterSettings.StringCollection prs =
								System.Drawing.Printing.PrinterSettings.InstalledPrinters;
				foreach(string ps in prs)
				{
					this.editPrinter.addDBRow(ps);
				}
				// Blank text, so no printer appears chosen after the list is rebuilt.
				editPrinter.setText("");
			}
			catch(Exception err)
			{
				ArbGlobal.addError("MiderexDBReport0004",err);
			}
		}
		//============================================================
		//					OnEventReportChange_Click
		//============================================================ 
		private void OnEventReportChange_Click(object sender, System.EventArgs e, bool isChange)
		{
			try
			{
				// The Save button mirrors the flag: enabled while the event reports a change,
				// disabled when it reports none.
				this.butSave.Enabled = isChange;
				//----------------
				if(isChange)
				{
					// saveTemp is called only when there is a change, never for the unchanged
					// notification.
					designManager.saveTemp();
				}
			}
			catch(Exception err)
			{
				ArbGlobal.addError("MiderexDBReport0004",err);
			}
		}
		//============================================================
		// reloadParent
		//============================================================
		public void reloadParent()
		{
			// Each entry is stored with the enum's integer value, its enum name and a caption
			// translated by getLang. The list is not cleared first, so each call adds another set
			// of rows.
			editParent.addDBRow((int)TObjectType.Page,TObjectType.Page.ToString()
								,base.getLang("Page"));
			editParent.addDBRow((int)TObjectType.ReportHeader,TObjectType.ReportHeader.ToString()
								,base.getLang("Report Header"));
			editParent.addDBRow((int)TObjectType.PageHeader,TObjectType.PageHeader.ToString()
								,base.getLang("Page Header"));
			editParent.addDBRow((int)TObjectType.DetailsHeader,TObjectType.DetailsHeader.ToString()
								,base.getLang("Details Header"));
			editParent.addDBRow((int)TObjectType.DetailsPage,TObjectType.DetailsPage.ToString()
								,base.getLang("Details"));
			editParent.addDBRow((int)TObjectType.ReportFooter,TObjectType.ReportFooter.ToString()
								,base.getLang("Report Footer"));
			editParent.addDBRow(6,TObjectType.ReportFooter.ToString()
								,base.getLang("Page Footer"));
		}
		//============================================================
		//				executeFile
		//============================================================
		private string executeFile(string tableName)
		{
			// The single-argument form always requires the table name to appear in fileReport.
			return executeFile(tableName,true);
		}
		//============================================================
		//				executeFile
		//============================================================
		private string executeFile(string tableName,bool isFileReport)
		{
			// Case-insensitive substring test, so a fileReport of "MySalesBillReport" matches both
			// "SalesBillReport" and "Bill". When isFileReport is false, the name test is skipped
			// and only the script's existence decides the result.
			if (fileReport.ToUpper().IndexOf(tableName.ToUpper()) < 0 && isFileReport)
			{
				return "";
			}
			// The script path is PathDefReports followed by the table name and "_Z.sql"; for the
			// table Bond that is Bond_Z.sql in that folder.
			string filex = ArbFiles.PathDefReports + tableName + "_Z.sql";
			if (File.Exists(filex))
			{
				// The script runs only when it differs from the last one run in the open database,
				// recorded in ArbReg.lastDesignSQL under its key, so reopening reports on the same
				// table does not rerun it. The name is recorded only after executeFile returns, so a
				// script that throws will be tried again next time.
				if (!ArbReg.lastDesignSQL.Equals(filex))
				{
					this.conSync().executeFile(filex);
					ArbReg.lastDesignSQL = filex;
				}
				// The returned query reads the view named "vie" plus the table name, for example
				// vieBond.
				return "select * from vie" + tableName;
			}
			else
			{
				// A missing script gives an empty string, which makes reloadSQL go on to the next
				// name in its list.
				return "";
			}
		}

		//============================================================
		//					reloadSQL
		//============================================================
		private bool reloadSQL()
		{
			try
			{

				// The first test is always true because sql starts empty. Every later test runs
				// only while no earlier name has produced a query, so the first match in this
				// order wins.
				string sql = "";
				if (sql.Equals(""))
				{
					// Longer names that contain shorter ones come earlier, such as BondPos,
					// MigrateBond and BillGeneral before Bond, Migrate and Bill, so a file named
					// after the longer table is not claimed by the shorter one. If BondPos_Z.sql
					// is missing for a file named BondPos, the search falls through to Pos and
					// then to Bond.
					sql = executeFile("PrintingStickers");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("SubscriptionBond");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("VisitedListReport");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("VisitedList");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("DistributorLogReport");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("PermanenceHrReport");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("SalaryCalculationHrReport");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("SalaryHrReport");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("SalaryStatement");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("HorizontalMaterialsInventoryReport");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("MaterialsSerialReport");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("MaterialsExpirationReport");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("MaterialPropertiesReport");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("DailyMovementReport");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("ArticleMovementReport");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("MaterialsInventoryReport");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("MaterialsProfitsReport");
				}


				if (sql.Equals(""))
				{
					sql = executeFile("AnalyticalReportsMaterials");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("MaterialsDetailsReport");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("DailyStoreReport");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("MaterialsSerialReport");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("ListMaterials");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("BalanceReconciliation");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("LedgerDetailedReport");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("DailyRestrictionsReport");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("LedgerReport");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("JournalReport");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("TrialBalance");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("VATBondReport");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("FinalAccounts");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("BalanceCostReport");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("LedgerCostReport");
				}


				if (sql.Equals(""))
				{
					sql = executeFile("TaxSummaryReport");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("HorizontalBillsReport");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("CustomerAccountStatement");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("BalancesCustomersReport");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("CustomersListReport");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("AnalyticalCustomersReports");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("SalesBillReport");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("VatBillReport");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("DueBillsReport");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("BillsProfitsReport");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("AddressReport");
				}


				if (sql.Equals(""))
				{
					sql = executeFile("HorizontalSalesReport");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("MergeReport");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("PosBondMovementReport");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("SalesPosReport");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("MaterialsPosReport");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("PartsPosReport");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("BondPosReport");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("VatPosReport");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("TablesPosReport");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("UsersPosReport");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("WaiterPosReport");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("StoreDistributionReport");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("TransferOperation");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("MovementFund");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("EntryBonds");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("BondPos");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("MigrateBond");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("MigrateSimple");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("MigrateCancel");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("DeficitSurplus");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("MigrateTax");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("EntryBonds");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("Pos");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("Order");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("BillGeneral");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("Bill");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("Bond");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("Migrate");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("Barcode");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("CardCustomers");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("RemoteSystem");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("ReportGeneral");
				}

				if (sql.Equals(""))
				{
					sql = executeFile("TestPrint");
				}
				// Once a name has matched, the view is queried and the result is kept in
				// cursorMain even when it has no columns; only a result with at least one column
				// counts as success.
				if (!sql.Equals(""))
				{
					cursorMain = conSync().rawQuery(sql);
					if (cursorMain.colCount > 0)
					{
						return true;
					}
					else
					{
						return false;
					}
				}
				else
				{
					// Either no name matched or no matched name had a script, so cursorMain keeps
					// whatever it held before.
					return false;
				}
			}
			catch(Exception err)
			{
				// Failures in a script or in the query are logged and reported as false;
				// cursorMain is left as it was, because it is assigned only after rawQuery
				// returns.
				ArbGlobal.addError("MiderexDBReport0005",err);
				return false;
			}
		}
		//============================================================
		//					reloadTree
		//============================================================
		private void reloadTree()
		{
			// Does nothing until reloadField has built fields.
			if (fields != null)
			{
				ArbGlobal.addMes("-------------------reloadTree");
				try
				{
					// The field-name combo is rebuilt from scratch, starting with one blank row,
					// while tree nodes are added to whatever the tree already holds.
					editFieldName.Items.Clear();
					editFieldName.addDBRow(0, "", "");
					// BeginUpdate and EndUpdate suspend tree repainting while the nodes are added.
					treeFieldExplorer.BeginUpdate();
					// Enum.GetValues returns the group values sorted by their underlying numbers,
					// and the loop starts at index 1, so fields whose group is the lowest value
					// get no node. Groups appear in enum order, and fields within a group appear
					// in column order.
					List<TGroupType> grps = Enum.GetValues(typeof(TGroupType)).Cast<TGroupType>().ToList();
					for (int j = 1; j < grps.Count;j++)
					{
						// iFind is the tree index of this group's node, which is created only when
						// the group's first field is met, so a group with no fields gets no node.
						// Example: columns A and C in group G1 and B in group G2 give a G1 node
						// holding A then C, and a G2 node holding B.
						int iFind = -1;
						for (int i = 0; i < fields.Length; i++)
						{
							if (grps[j] == fields[i].Group)
							{
								if (iFind == -1)
								{
									// The group caption is the enum name passed through getLang,
									// with CurrencySecond first changed to the key "Second
									// Currency". The group node carries the first field's name,
									// ImageIndex 1 and ObjectType None.
									string gTitle = grps[j].ToString();
									if (gTitle.Equals("CurrencySecond"))
									{
										gTitle = "Second Currency";
									}
									TFieldTreeNode nodeX = new TFieldTreeNode();
									nodeX.Text = base.getLang(gTitle);
									nodeX.FieldName = fields[i].Name;
									nodeX.ImageIndex = 1;
									nodeX.ObjectType = TObjectType.None;
									treeFieldExplorer.Nodes.Add(nodeX);
									iFind = treeFieldExplorer.Nodes.Count - 1;
								}
								TFieldTreeNode node = new TFieldTreeNode();
								node.Text = fields[i].Name;
								node.FieldName = fields[i].Name;
								// With translation on, the caption is the getLang result. A
								// caption still equal to the raw column name is logged, so this
								// lists the fields that were not translated, or every field when
								// translation is off.
								if (ArbDBSetting.isUseFieldsTranslation)
								{
									node.Text = base.getLang(node.Text);
								}
								if (node.Text.Equals(fields[i].Name))
								{
									ArbGlobal.addMes(fields[i].Name);
								}
								node.ImageIndex = 2;
								// Company, Branch, Print and Images fields become SpecialObject
								// nodes and stay out of the field-name combo. Fields of every
								// other group are FieldObiect and are added there, with the column
								// index as the row value.
								if (fields[i].Group == TGroupType.Company
									|| fields[i].Group == TGroupType.Branch
									|| fields[i].Group == TGroupType.Print
									|| fields[i].Group == TGroupType.Images)
								{
									node.ObjectType = TObjectType.SpecialObject;
								}
								else
								{
									node.ObjectType = TObjectType.FieldObiect;
								}
								treeFieldExplorer.Nodes[iFind].Nodes.Add(node);
								if (node.ObjectType == TObjectType.FieldObiect)
								{
									if (ArbDBSetting.isUseFieldsTranslation)
									{
										editFieldName.addDBRow(i, fields[i].Name, base.getLang(fields[i].Name));
									}
									else
									{
										editFieldName.addDBRow(i, fields[i].Name, fields[i].Name);
									}

								}
							}
						}
					}
					treeFieldExplorer.EndUpdate();
					// For the EngToArb language setting, the tree is mirrored to right-to-left.
					if (base.Lang.defType == ArbClass.LanguageType.EngToArb)
					{
						treeFieldExplorer.RightToLeft = RightToLeft.Yes;
						treeFieldExplorer.RightToLeftLayout = true;
					}
				}
				catch (Exception err)
				{
					ArbGlobal.addError("MiderexDBReport0072", err);
				}
			}
		}
		//============================================================
		//					reloadField
		//============================================================
		private void reloadField()
		{
			if (cursorMain != null)
			{
				// The array is replaced on each call and sized to the cursor's column count, so a
				// cursor with zero columns leaves an empty array rather than null.
				fields = new TFieldReport[cursorMain.colCount];
				for (int i = 0; i < cursorMain.colCount; i++)
				{
					TFieldReport tfield = new TFieldReport();
					// Title comes from ZenteRexLang and Group from ZenteRexGlobal, both keyed by
					// the column name; Type comes from the cursor, looked up by that same name.
					tfield.Name = cursorMain.getFieldName(i);
					tfield.Title = ZenteRexLang.getLang(tfield.Name, false);
					tfield.Group = ZenteRexGlobal.getGroupType(tfield.Name);
					tfield.Type = cursorMain.getFieldType(tfield.Name);
					// Columns that fall into TGroupType.Other are written to the message log as
					// name, title, type and group, after a dashed separator.
					if(tfield.Group == TGroupType.Other)
					{
						ArbGlobal.addMes("-----------------");
						ArbGlobal.addMes(tfield.Name);
						ArbGlobal.addMes(tfield.Title);
						ArbGlobal.addMes(tfield.Type.ToString());
						ArbGlobal.addMes(tfield.Group.ToString());
					}
					fields[i] = tfield;
				}
			}
		}
	}
}
