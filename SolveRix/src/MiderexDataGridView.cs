using static SolveRix.ArbClass;
using Excel = Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
namespace SolveRix
{
	public class MiderexDataGridView : DataGridView
	{
		private ContextMenuStrip menuGridBill;

		private ToolStripSeparator menuExtraTool;

		private ToolStripSeparator menuBillCardTool;

		private ToolStripSeparator menuBillDeleteTool;

		private ToolStripSeparator menuColumnsTool;

		private ToolStripSeparator menuTableTool;

		private ToolStripSeparator menuPriceTool;

		private ToolStripSeparator menuTableToolProperties;

		private ToolStripMenuItem menuBillProperties;

		private ToolStripMenuItem menuBillDelete;

		private ToolStripMenuItem menuInsertRow;

		private ToolStripMenuItem menuBillExportCSV;

		private ToolStripMenuItem menuBillExportExcel;

		private ToolStripMenuItem menuPasteColumns;

		private ToolStripMenuItem menuCopyColumns;

		private ToolStripMenuItem menuPasteTable;

		private ToolStripMenuItem menuCopyTable;

		private ToolStripMenuItem menuBillEquation;

		private ToolStripMenuItem menuBillSearch;

		private ToolStripMenuItem menuBillCard;

		private ToolStripMenuItem menuBillReport1;

		private ToolStripMenuItem menuBillReport2;

		private ToolStripMenuItem menuBillTools;

		private ToolStripMenuItem menuClearColumns;

		private ToolStripMenuItem menuWholesale;

		private ToolStripMenuItem menuWholesaleHalf;

		private ToolStripMenuItem menuDistributor;

		private ToolStripMenuItem menuExport;

		private ToolStripMenuItem menuMafraq;

		private ToolStripMenuItem menuConsumer;

		private ToolStripMenuItem menuLast;

		private ToolStripMenuItem menuLastDeductionsAdditions;

		private ToolStripMenuItem menuAveragePurchase;

		private ToolStripMenuItem menuOffer;

		private ToolStripMenuItem menuMax;

		private ToolStripMenuItem menuMiddle;

		private ToolStripMenuItem menuSales;

		private ToolStripMenuItem menuExtra3;
        public event EventGrid OnClickCard;
        public event EventGrid OnClickMenuExtra;
        public event EventGrid OnClickReport;
        public event EventGrid OnClickToolsCard;
        public event EventGridPrice OnClickPrice;
        public event EventChangePrice OnChangePrice;
        public event EventChangeCalculator OnChangeCalculator;
        public event DataGridViewCellEventHandler OnCellEndEditor;
        private bool isTranslate = true;
        private bool isMenu = true;
        private bool isShowNumber = true;
        private bool isMenuDelete = true;
        private bool isMenuInsertRow = true;
        private bool isMenuExport = true;
        private bool isMenuPasteColumns = true;
        private bool isMenuCopyColumns = true;
        private bool isMenuClearColumns = true;
        private bool isMenuCopyTable = true;
        private bool isMenuPasteTable = true;
        private bool isMenuEquation = true;
        private bool isMenuSearch = true;
        private bool isStyleColor = true;
        private bool isShortcutDelete = true;
        private int indexInputCal1 = -1;
        private int indexInputCal2 = -1;
        private int indexInputCal3 = -1;
        private bool isStretchColumns = true;
        private int columnNewLine = -1;
        private int indexMenuAcc = -1;
        private int indexMenuMat = -1;
        private int indexMenuPrice = -1;
        private string titleName = "";
        private string menuName3 = "";
        private string textCardTools = "";
        private string f_RegName = "";

        [DefaultValue(null)]
        public ArbFormGeneral FormParent
		{
			get
			{
				return this.formParent;
			}
			set
			{
				this.formParent = value;
			}
		}

        [DefaultValue("")]
        public string RegName
		{
			get
			{
				return this.f_RegName;
			}
		}

        [DefaultValue(false)]
        public bool IsReg
		{
			get
			{
				return this.isReg;
			}
			set
			{
				this.isReg = value;
			}
		}

        [DefaultValue(true)]
        public bool IsStretchColumns
		{
			get
			{
				return this.isStretchColumns;
			}
			set
			{
				this.isStretchColumns = value;
			}
		}

        [DefaultValue(-1)]
        public int ColumnNewLine
		{
			get
			{
				return this.columnNewLine;
			}
			set
			{
				this.columnNewLine = value;
			}
		}

        [DefaultValue(false)]
        public bool IsBorderSize
		{
			get
			{
				return this.isBorderSize;
			}
			set
			{
				this.isBorderSize = value;
			}
		}

        [DefaultValue(true)]
        public bool IsTranslate
		{
			get
			{
				return this.isTranslate;
			}
			set
			{
				this.isTranslate = value;
			}
		}

        [DefaultValue("")]
        public string TitleName
		{
			get
			{
				return this.titleName;
			}
			set
			{
				this.titleName = value;
			}
		}

        [DefaultValue("")]
        public string MenuName3
		{
			get
			{
				return this.menuName3;
			}
			set
			{
				this.menuName3 = value;
			}
		}

        [DefaultValue("")]
        public string TextCardTools
		{
			get
			{
				return this.textCardTools;
			}
			set
			{
				this.textCardTools = value;
			}
		}

        [DefaultValue(true)]
        public bool IsMenu
		{
			get
			{
				return this.isMenu;
			}
			set
			{
				this.isMenu = value;
				this.CreateMenu();
			}
		}

        [DefaultValue(true)]
        public bool IsShowNumber
		{
			get
			{
				return this.isShowNumber;
			}
			set
			{
				this.isShowNumber = value;
			}
		}

        [DefaultValue(true)]
        public bool IsMenuDelete
		{
			get
			{
				return this.isMenuDelete;
			}
			set
			{
				this.isMenuDelete = value;
				this.CreateMenu();
			}
		}

        [DefaultValue(true)]
        public bool IsMenuInsertRow
		{
			get
			{
				return this.isMenuInsertRow;
			}
			set
			{
				this.isMenuInsertRow = value;
				this.CreateMenu();
			}
		}

        [DefaultValue(true)]
        public bool IsMenuExport
		{
			get
			{
				return this.isMenuExport;
			}
			set
			{
				this.isMenuExport = value;
				this.CreateMenu();
			}
		}

        [DefaultValue(true)]
        public bool IsMenuPasteColumns
		{
			get
			{
				return this.isMenuPasteColumns;
			}
			set
			{
				this.isMenuPasteColumns = value;
				this.CreateMenu();
			}
		}

        [DefaultValue(true)]
        public bool IsMenuCopyColumns
		{
			get
			{
				return this.isMenuCopyColumns;
			}
			set
			{
				this.isMenuCopyColumns = value;
				this.CreateMenu();
			}
		}

        [DefaultValue(true)]
        public bool IsMenuClearColumns
		{
			get
			{
				return this.isMenuClearColumns;
			}
			set
			{
				this.isMenuClearColumns = value;
				this.CreateMenu();
			}
		}

        [DefaultValue(true)]
        public bool IsMenuCopyTable
		{
			get
			{
				return this.isMenuCopyTable;
			}
			set
			{
				this.isMenuCopyTable = value;
				this.CreateMenu();
			}
		}

        [DefaultValue(true)]
        public bool IsMenuPasteTable
		{
			get
			{
				return this.isMenuPasteTable;
			}
			set
			{
				this.isMenuPasteTable = value;
				this.CreateMenu();
			}
		}

        [DefaultValue(true)]
        public bool IsMenuEquation
		{
			get
			{
				return this.isMenuEquation;
			}
			set
			{
				this.isMenuEquation = value;
				this.CreateMenu();
			}
		}

        [DefaultValue(-1)]
        public int IndexMenuAcc
		{
			get
			{
				return this.indexMenuAcc;
			}
			set
			{
				this.indexMenuAcc = value;
				this.CreateMenu();
			}
		}

        [DefaultValue(true)]
        public bool IsStyleColor
		{
			get
			{
				return this.isStyleColor;
			}
			set
			{
				this.isStyleColor = value;
			}
		}

        [DefaultValue(true)]
        public bool IsShortcutDelete
		{
			get
			{
				return this.isShortcutDelete;
			}
			set
			{
				this.isShortcutDelete = value;
			}
		}

        [DefaultValue(-1)]
        public int IndexInputCal1
		{
			get
			{
				return this.indexInputCal1;
			}
			set
			{
				this.indexInputCal1 = value;
			}
		}

        [DefaultValue(-1)]
        public int IndexInputCal2
		{
			get
			{
				return this.indexInputCal2;
			}
			set
			{
				this.indexInputCal2 = value;
			}
		}

        [DefaultValue(-1)]
        public int IndexInputCal3
		{
			get
			{
				return this.indexInputCal3;
			}
			set
			{
				this.indexInputCal3 = value;
			}
		}

        [DefaultValue(-1)]
        public int IndexMenuMat
		{
			get
			{
				return this.indexMenuMat;
			}
			set
			{
				this.indexMenuMat = value;
				this.CreateMenu();
			}
		}

        [DefaultValue(-1)]
        public int IndexMenuPrice
		{
			get
			{
				return this.indexMenuPrice;
			}
			set
			{
				this.indexMenuPrice = value;
				this.CreateMenu();
			}
		}

        [DefaultValue(true)]
        public bool IsMenuSearch
		{
			get
			{
				return this.isMenuSearch;
			}
			set
			{
				this.isMenuSearch = value;
				this.CreateMenu();
			}
		}

        private bool isBorderSize = false;

        private bool isReg = false;

        private int indexDeleteShortcuts = 0;

        private ArbFormGeneral formParent = null;

        private MiderexCalculator calculator = null;

		/// <summary>
		/// Under Mono the edit of the empty new row ends before that row becomes a real one, and
		/// until then its cells read as empty, so the end-edit handlers would find no typed code.
		/// The row is made a real one first, as Windows does when typing starts in it.
		/// </summary>
		protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
		{
			if (e.RowIndex >= 0 && e.RowIndex == NewRowIndex)
			{
				FieldInfo newRowEditing = typeof(DataGridView).GetField("new_row_editing", BindingFlags.NonPublic | BindingFlags.Instance);
				FieldInfo editingRow = typeof(DataGridView).GetField("editing_row", BindingFlags.NonPublic | BindingFlags.Instance);
				MethodInfo prepareEditingRow = typeof(DataGridView).GetMethod("PrepareEditingRow", BindingFlags.NonPublic | BindingFlags.Instance);
				if (newRowEditing != null && editingRow != null && prepareEditingRow != null)
				{
					newRowEditing.SetValue(this, false);
					editingRow.SetValue(this, null);
					prepareEditingRow.Invoke(this, new object[] { false, false });
				}
			}
			base.OnCellEndEdit(e);
		}

		/// <summary>As on Windows, a read-only grid shows no empty row for adding.</summary>
		protected override void OnReadOnlyChanged(EventArgs e)
		{
			base.OnReadOnlyChanged(e);
			if (ReadOnly) AllowUserToAddRows = false;
		}

		public MiderexDataGridView() : base()
		{
			this.CreateMenu();
            this.KeyDown += new KeyEventHandler(grid_KeyDown);
            base.CellMouseClick += new DataGridViewCellMouseEventHandler(gridItems_CellMouseClick);
            base.CellEndEdit += new DataGridViewCellEventHandler(gridAssembled_CellEndEdit);
        }

        private void gridAssembled_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (OnCellEndEditor != null)
            {
                OnCellEndEditor(this, e);
            }
        }

        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (this.isShortcutDelete && e.KeyData == ArbShortcuts.getDeleteCell())
                {
                    if (base.CurrentRow != null && base.CurrentCell != null)
                    {
                        int rowIndex = base.CurrentRow.Index;
                        int columnIndex = base.CurrentCell.ColumnIndex;
                        if (rowIndex != -1 && columnIndex != -1 && !base.ReadOnly && !base.Rows[rowIndex].ReadOnly && !base[columnIndex, rowIndex].ReadOnly)
                        {
                            base[columnIndex, rowIndex].Value = null;
                            base[columnIndex, rowIndex].Tag = null;
                            this.changeCell(columnIndex, rowIndex);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ArbGlobal.addError("SolveRix2239", exc);
            }
        }

        private void CreateMenu()
        {
            try
            {
                if (!this.isMenu)
                {
                    base.ContextMenuStrip = null;
                }
                else if (base.ContextMenuStrip == null && isMenu)
                {
                    this.menuGridBill = new ContextMenuStrip();
                    this.createMenu2(this.menuGridBill);

                    this.menuConsumer = new ToolStripMenuItem();
                    this.menuConsumer.Text = ArbGlobal.getLang("Consumer");
                    this.menuConsumer.Click += new EventHandler(this.menuBillPrice_Click);
                    this.menuConsumer.Visible = false;
                    this.menuGridBill.Items.Add(this.menuConsumer);

                    this.menuWholesale = new ToolStripMenuItem();
                    this.menuWholesale.Text = ArbGlobal.getLang("Wholesale");
                    this.menuWholesale.Click += new EventHandler(this.menuBillPrice_Click);
                    this.menuWholesale.Visible = false;
                    this.menuGridBill.Items.Add(this.menuWholesale);

                    this.menuWholesaleHalf = new ToolStripMenuItem();
                    this.menuWholesaleHalf.Text = ArbGlobal.getLang("Wholesale Half");
                    this.menuWholesaleHalf.Visible = false;
                    this.menuWholesaleHalf.Click += new EventHandler(this.menuBillPrice_Click);
                    this.menuGridBill.Items.Add(this.menuWholesaleHalf);

                    this.menuDistributor = new ToolStripMenuItem();
                    this.menuDistributor.Text = ArbGlobal.getLang("Distributor");
                    this.menuDistributor.Click += new EventHandler(this.menuBillPrice_Click);
                    this.menuDistributor.Visible = false;
                    this.menuGridBill.Items.Add(this.menuDistributor);

                    this.menuExport = new ToolStripMenuItem();
                    this.menuExport.Text = ArbGlobal.getLang("Export");
                    this.menuExport.Click += new EventHandler(this.menuBillPrice_Click);
                    this.menuExport.Visible = false;
                    this.menuGridBill.Items.Add(this.menuExport);

                    this.menuMafraq = new ToolStripMenuItem();
                    this.menuMafraq.Text = ArbGlobal.getLang("Mafraq");
                    this.menuMafraq.Click += new EventHandler(this.menuBillPrice_Click);
                    this.menuMafraq.Visible = false;
                    this.menuGridBill.Items.Add(this.menuMafraq);

                    this.menuOffer = new ToolStripMenuItem();
                    this.menuOffer.Text = ArbGlobal.getLang("Offer");
                    this.menuOffer.Click += new EventHandler(this.menuBillPrice_Click);
                    this.menuOffer.Visible = false;
                    this.menuGridBill.Items.Add(this.menuOffer);

                    this.menuMax = new ToolStripMenuItem();
                    this.menuMax.Text = ArbGlobal.getLang("Maximum");
                    this.menuMax.Click += new EventHandler(this.menuBillPrice_Click);
                    this.menuMax.Visible = false;
                    this.menuGridBill.Items.Add(this.menuMax);

                    this.menuMiddle = new ToolStripMenuItem();
                    this.menuMiddle.Text = ArbGlobal.getLang("Middle");
                    this.menuMiddle.Click += new EventHandler(this.menuBillPrice_Click);
                    this.menuMiddle.Visible = false;
                    this.menuGridBill.Items.Add(this.menuMiddle);

                    this.menuLast = new ToolStripMenuItem();
                    this.menuLast.Text = ArbGlobal.getLang("The Last");
                    this.menuLast.Click += new EventHandler(this.menuBillPrice_Click);
                    this.menuLast.Visible = false;
                    this.menuGridBill.Items.Add(this.menuLast);

                    this.menuLastDeductionsAdditions = new ToolStripMenuItem();
                    this.menuLastDeductionsAdditions.Text = ArbGlobal.getLang("Last buy with deductions and additions");
                    this.menuLastDeductionsAdditions.Click += new EventHandler(this.menuBillPrice_Click);
                    this.menuLastDeductionsAdditions.Visible = false;
                    this.menuGridBill.Items.Add(this.menuLastDeductionsAdditions);

                    this.menuAveragePurchase = new ToolStripMenuItem();
                    this.menuAveragePurchase.Text = ArbGlobal.getLang("The average purchase");
                    this.menuAveragePurchase.Click += new EventHandler(this.menuBillPrice_Click);
                    this.menuAveragePurchase.Visible = false;
                    this.menuGridBill.Items.Add(this.menuAveragePurchase);

                    this.menuSales = new ToolStripMenuItem();
                    this.menuSales.Text = ArbGlobal.getLang("Last sale price");
                    this.menuSales.Click += new EventHandler(this.menuBillPrice_Click);
                    this.menuSales.Visible = false;
                    this.menuGridBill.Items.Add(this.menuSales);

                    this.menuPriceTool = new ToolStripSeparator();
                    this.menuPriceTool.Visible = false;
                    this.menuGridBill.Items.AddRange(new ToolStripItem[]
                    {
                    this.menuPriceTool
                    });

                    this.menuExtra3 = new ToolStripMenuItem();
                    this.menuExtra3.Text = ArbGlobal.getLang(this.menuName3);
                    this.menuExtra3.Click += new EventHandler(this.menuExtra3_Click);
                    this.menuExtra3.Visible = false;
                    this.menuGridBill.Items.Add(this.menuExtra3);

                    this.menuExtraTool = new ToolStripSeparator();
                    this.menuExtraTool.Visible = false;
                    this.menuGridBill.Items.AddRange(new ToolStripItem[]
                    {
                    this.menuExtraTool
                    });

                    this.menuBillCard = new ToolStripMenuItem();
                    this.menuBillCard.Click += new EventHandler(this.menuBillCard_Click);
                    this.menuBillCard.Image = global::SolveRix.Properties.Resources.card_clipboard;
                    this.menuBillCard.Visible = false;
                    this.menuGridBill.Items.Add(this.menuBillCard);

                    this.menuBillReport1 = new ToolStripMenuItem();
                    this.menuBillReport1.Click += new EventHandler(this.menuBillReport_Click);
                    this.menuBillReport1.Image = global::SolveRix.Properties.Resources.report_clipboard;
                    this.menuBillReport1.Visible = false;
                    this.menuBillReport1.Tag = 1;
                    this.menuGridBill.Items.Add(this.menuBillReport1);

                    this.menuBillReport2 = new ToolStripMenuItem();
                    this.menuBillReport2.Click += new EventHandler(this.menuBillReport_Click);
                    this.menuBillReport2.Image = global::SolveRix.Properties.Resources.report_clipboard;
                    this.menuBillReport2.Visible = false;
                    this.menuBillReport2.Tag = 2;
                    this.menuGridBill.Items.Add(this.menuBillReport2);

                    this.menuBillTools = new ToolStripMenuItem();
                    this.menuBillTools.Click += new EventHandler(this.menuBillTools_Click);
                    this.menuBillTools.Visible = false;
                    this.menuGridBill.Items.Add(this.menuBillTools);

                    this.menuBillCardTool = new ToolStripSeparator();
                    this.menuBillCardTool.Visible = false;
                    this.menuGridBill.Items.AddRange(new ToolStripItem[]
                    {
                    this.menuBillCardTool
                    });

                    this.menuBillDelete = new ToolStripMenuItem();
                    this.menuBillDelete.Text = ArbGlobal.getLang("Delete");
                    this.menuBillDelete.Click += new EventHandler(this.menuBillDelete_Click);
                    this.menuBillDelete.Visible = this.isMenuDelete;
                    this.menuBillDelete.ShortcutKeys = ArbShortcuts.getDeleteRow();
                    this.menuBillDelete.Image = global::SolveRix.Properties.Resources.delete_clipboard;
                    this.menuGridBill.Items.Add(this.menuBillDelete);

                    this.menuInsertRow = new ToolStripMenuItem();
                    this.menuInsertRow.Text = ArbGlobal.getLang("Insert row");
                    this.menuInsertRow.Click += new EventHandler(this.menuInsertRow_Click);
                    this.menuInsertRow.Visible = this.isMenuInsertRow;
                    this.menuInsertRow.ShortcutKeys = ArbShortcuts.getInsertRow();
                    this.menuInsertRow.Image = global::SolveRix.Properties.Resources.miderex_add_row;
                    this.menuGridBill.Items.Add(this.menuInsertRow);

                    this.menuBillSearch = new ToolStripMenuItem();
                    this.menuBillSearch.Text = ArbGlobal.getLang("Search");
                    this.menuBillSearch.Click += new EventHandler(this.menuBillSearch_Click);
                    this.menuBillSearch.Visible = this.isMenuSearch;
                    this.menuBillSearch.ShortcutKeys = ArbShortcuts.getSearchAll();
                    this.menuBillSearch.Image = global::SolveRix.Properties.Resources.search_clipboard;
                    this.menuGridBill.Items.Add(this.menuBillSearch);

                    this.menuBillDeleteTool = new ToolStripSeparator();
                    this.menuBillDeleteTool.Visible = this.isMenuDelete || this.isMenuSearch;
                    this.menuGridBill.Items.AddRange(new ToolStripItem[]
                    {
                    this.menuBillDeleteTool
                    });

                    this.menuPasteColumns = new ToolStripMenuItem();
                    this.menuPasteColumns.Text = ArbGlobal.getLang("Paste Column");
                    this.menuPasteColumns.Click += new EventHandler(this.menuPasteColumns_Click);
                    this.menuPasteColumns.Visible = this.isMenuPasteColumns;
                    this.menuPasteColumns.Image = global::SolveRix.Properties.Resources.paste_clipboard;
                    this.menuGridBill.Items.Add(this.menuPasteColumns);

                    this.menuCopyColumns = new ToolStripMenuItem();
                    this.menuCopyColumns.Text = ArbGlobal.getLang("Copy Column");
                    this.menuCopyColumns.Click += new EventHandler(this.menuCopyColumns_Click);
                    this.menuCopyColumns.Visible = this.isMenuCopyColumns;
                    this.menuCopyColumns.Image = global::SolveRix.Properties.Resources.copy_clipboard;
                    this.menuGridBill.Items.Add(this.menuCopyColumns);

                    this.menuClearColumns = new ToolStripMenuItem();
                    this.menuClearColumns.Text = ArbGlobal.getLang("Clear Column");
                    this.menuClearColumns.Click += new EventHandler(this.menuClearColumns_Click);
                    this.menuClearColumns.Visible = this.isMenuClearColumns;
                    this.menuClearColumns.Image = global::SolveRix.Properties.Resources.clear_clipboard;
                    this.menuGridBill.Items.Add(this.menuClearColumns);

                    this.menuColumnsTool = new ToolStripSeparator();
                    this.menuColumnsTool.Visible = this.isMenuPasteColumns || this.isMenuCopyColumns || this.isMenuClearColumns;
                    this.menuGridBill.Items.AddRange(new ToolStripItem[]
                    {
                    this.menuColumnsTool
                    });

                    this.menuPasteTable = new ToolStripMenuItem();
                    this.menuPasteTable.Text = ArbGlobal.getLang("Paste Table");
                    this.menuPasteTable.Click += new EventHandler(this.menuPasteTable_Click);
                    this.menuPasteTable.Visible = this.isMenuPasteTable;
                    this.menuPasteTable.Image = global::SolveRix.Properties.Resources.paste_clipboard;
                    this.menuGridBill.Items.Add(this.menuPasteTable);

                    this.menuCopyTable = new ToolStripMenuItem();
                    this.menuCopyTable.Text = ArbGlobal.getLang("Copy Table");
                    this.menuCopyTable.Click += new EventHandler(this.menuCopyTable_Click);
                    this.menuCopyTable.Visible = this.isMenuCopyTable;
                    this.menuCopyTable.Image = global::SolveRix.Properties.Resources.copy_clipboard;
                    this.menuGridBill.Items.Add(this.menuCopyTable);

                    this.menuTableTool = new ToolStripSeparator();
                    this.menuTableTool.Visible = this.isMenuPasteTable || this.isMenuCopyTable;
                    this.menuGridBill.Items.AddRange(new ToolStripItem[]
                    {
                    this.menuTableTool
                    });

                    this.menuBillExportCSV = new ToolStripMenuItem();
                    this.menuBillExportCSV.Text = ArbGlobal.getLang("Export CSV");
                    this.menuBillExportCSV.Click += new EventHandler(this.menuBillExportCSV_Click);
                    this.menuBillExportCSV.Visible = this.isMenuExport;
                    this.menuBillExportCSV.Image = global::SolveRix.Properties.Resources.csv_clipboard;
                    this.menuGridBill.Items.Add(this.menuBillExportCSV);

                    this.menuBillExportExcel = new ToolStripMenuItem();
                    this.menuBillExportExcel.Text = ArbGlobal.getLang("Export Excel");
                    this.menuBillExportExcel.Click += new EventHandler(this.menuBillExportExcel_Click);
                    this.menuBillExportExcel.Visible = this.isMenuExport;
                    this.menuBillExportExcel.Image = global::SolveRix.Properties.Resources.excel_clipboard;
                    this.menuGridBill.Items.Add(this.menuBillExportExcel);

                    this.menuBillEquation = new ToolStripMenuItem();
                    this.menuBillEquation.Text = ArbGlobal.getLang("Equation");
                    this.menuBillEquation.Click += new EventHandler(this.menuBillEquation_Click);
                    this.menuBillEquation.Visible = this.isMenuEquation;
                    this.menuBillEquation.Image = global::SolveRix.Properties.Resources.equation;
                    this.menuGridBill.Items.Add(this.menuBillEquation);

                    this.menuTableToolProperties = new ToolStripSeparator();
                    this.menuGridBill.Items.AddRange(new ToolStripItem[]
                    {
                    this.menuTableToolProperties
                    });

                    this.menuBillProperties = new ToolStripMenuItem();
                    this.menuBillProperties.Text = ArbGlobal.getLang("Properties");
                    this.menuBillProperties.Click += new EventHandler(this.menuBillProperties_Click);
                    this.menuBillProperties.Visible = false;
                    this.menuBillProperties.Image = global::SolveRix.Properties.Resources.property;
                    this.menuGridBill.Items.Add(this.menuBillProperties);
                    base.ContextMenuStrip = this.menuGridBill;

                    CellMouseDown += new DataGridViewCellMouseEventHandler(gridBody_CellMouseDown);
                }
                else
                {
                    this.changeMenu(-1);
                }
            }
            catch (Exception exc)
            {
                ArbGlobal.addError("SolveRix2193", exc);
            }
        }

        private void changeMenu(int col)
        {
            try
            {
                if (base.ContextMenuStrip != null && isMenu)
                {
                    this.menuBillDelete.Visible = this.isMenuDelete;
                    this.menuInsertRow.Visible = this.isMenuInsertRow;
                    this.menuBillExportCSV.Visible = this.isMenuExport;
                    this.menuBillExportExcel.Visible = this.isMenuExport;
                    this.menuPasteColumns.Visible = this.isMenuPasteColumns;
                    this.menuCopyColumns.Visible = this.isMenuCopyColumns;
                    this.menuPasteTable.Visible = this.isMenuPasteTable;
                    this.menuCopyTable.Visible = this.isMenuCopyTable;
                    this.menuBillEquation.Visible = this.isMenuEquation;
                    this.menuClearColumns.Visible = this.isMenuClearColumns;
                    this.menuBillSearch.Visible = this.isMenuSearch;

                    this.menuBillCard.Visible = (this.indexMenuAcc == col || this.indexMenuMat == col);
                    this.menuBillReport1.Visible = (this.indexMenuAcc == col || this.indexMenuMat == col);
                    this.menuBillReport2.Visible = this.indexMenuMat == col;
                    this.menuBillTools.Visible = !this.textCardTools.Equals("");

                    this.menuBillCardTool.Visible = (this.indexMenuAcc == col || this.indexMenuMat == col);
                    this.menuBillDeleteTool.Visible = this.isMenuDelete || this.isMenuSearch;
                    this.menuColumnsTool.Visible = this.isMenuPasteColumns || this.isMenuCopyColumns || this.isMenuClearColumns;
                    this.menuTableTool.Visible = this.isMenuPasteTable || this.isMenuCopyTable;

                    this.menuExtra3.Visible = !this.menuName3.Equals("");
                    this.menuExtraTool.Visible = !this.menuName3.Equals("");
                    this.menuBillProperties.Visible = this.isReg;
                    this.menuTableToolProperties.Visible = this.isReg;

                    this.menuWholesale.Visible = false;
                    this.menuWholesaleHalf.Visible = false;
                    this.menuDistributor.Visible = false;
                    this.menuExport.Visible = false;
                    this.menuMafraq.Visible = false;
                    this.menuConsumer.Visible = false;
                    this.menuLast.Visible = false;
                    this.menuLastDeductionsAdditions.Visible = false;
                    this.menuOffer.Visible = false;
                    this.menuAveragePurchase.Visible = false;
                    this.menuMiddle.Visible = false;
                    this.menuMax.Visible = false;
                    this.menuSales.Visible = false;
                    this.menuPriceTool.Visible = false;

                    this.menuExtra3.Text = ArbGlobal.getLang(this.menuName3);

                    if (this.indexMenuAcc != -1)
                    {
                        this.menuBillCard.Text = ArbGlobal.getLang("Accounts Card");
                    }
                    else
                    {
                        this.menuBillCard.Text = ArbGlobal.getLang("Materials Card");
                    }

                    if (this.indexMenuAcc != -1)
                    {
                        this.menuBillReport1.Text = ArbGlobal.getLang("Report Ledger");
                    }
                    else
                    {
                        this.menuBillReport1.Text = ArbGlobal.getLang("Article movement report");
                        this.menuBillReport2.Text = ArbGlobal.getLang("Materials inventory report");
                        this.menuBillTools.Text = this.TextCardTools;
                    }

                    if (this.OnClickPrice != null && this.indexMenuPrice == col)
                    {
                        int row = -1;
                        if (base.CurrentRow != null)
                        {
                            row = base.CurrentRow.Index;
                        }
                        if (row != -1)
                        {
                            ArbClass.MaterialPrices materialPrice = new MaterialPrices();
                            OnClickPrice(this, new EventArgs(), row, ref materialPrice);
                            
                            this.menuWholesale.Text = ArbGlobal.getLang("Wholesale") + ": " + this.priceFormat(materialPrice.wholesale);
                            this.menuWholesaleHalf.Text = ArbGlobal.getLang("Wholesale Half") + ": " + this.priceFormat(materialPrice.wholesaleHalf);
                            this.menuDistributor.Text = ArbGlobal.getLang("Distributor") + ": " + this.priceFormat(materialPrice.distributor);
                            this.menuExport.Text = ArbGlobal.getLang("Export") + ": " + this.priceFormat(materialPrice.export);
                            this.menuMafraq.Text = ArbGlobal.getLang("Mafraq") + ": " + this.priceFormat(materialPrice.mafraq);
                            this.menuConsumer.Text = ArbGlobal.getLang("Consumer") + ": " + this.priceFormat(materialPrice.consumer);
                            this.menuOffer.Text = ArbGlobal.getLang("Offer") + ": " + this.priceFormat(materialPrice.offer);
                            this.menuLast.Text = ArbGlobal.getLang("The last") + ": " + this.priceFormat(materialPrice.last);
                            this.menuAveragePurchase.Text = ArbGlobal.getLang("The average purchase") + ": " + this.priceFormat(materialPrice.averagePurchase);
                            this.menuMiddle.Text = ArbGlobal.getLang("Middle") + ": " + this.priceFormat(materialPrice.middle);
                            this.menuMax.Text = ArbGlobal.getLang("Maximum") + ": " + this.priceFormat(materialPrice.max);
                            this.menuSales.Text = ArbGlobal.getLang("Last sale price") + ": " + this.priceFormat(materialPrice.lastSales);
                            this.menuLastDeductionsAdditions.Text = ArbGlobal.getLang("Last buy with deductions and additions") + ": " + this.priceFormat(materialPrice.lastDeductionsAdditions);

                            this.menuWholesale.Tag = materialPrice.wholesale;
                            this.menuWholesaleHalf.Tag = materialPrice.wholesaleHalf;
                            this.menuDistributor.Tag = materialPrice.distributor;
                            this.menuExport.Tag = materialPrice.export;
                            this.menuMafraq.Tag = materialPrice.mafraq;
                            this.menuConsumer.Tag = materialPrice.consumer;
                            this.menuOffer.Tag = materialPrice.offer;
                            this.menuLast.Tag = materialPrice.last;
                            this.menuLastDeductionsAdditions.Tag = materialPrice.lastDeductionsAdditions;
                            this.menuAveragePurchase.Tag = materialPrice.averagePurchase;
                            this.menuMiddle.Tag = materialPrice.middle;
                            this.menuMax.Tag = materialPrice.max;
                            this.menuSales.Tag = materialPrice.lastSales;

                            this.menuWholesale.Visible = (materialPrice.wholesale != 0);
                            this.menuWholesaleHalf.Visible = (materialPrice.wholesaleHalf != 0);
                            this.menuDistributor.Visible = (materialPrice.distributor != 0);
                            this.menuExport.Visible = (materialPrice.export != 0);
                            this.menuMafraq.Visible = (materialPrice.mafraq != 0);
                            this.menuConsumer.Visible = (materialPrice.consumer != 0);
                            this.menuOffer.Visible = (materialPrice.offer != 0);
                            this.menuLast.Visible = (materialPrice.last != 0);
                            this.menuLastDeductionsAdditions.Visible = materialPrice.last != materialPrice.lastDeductionsAdditions && materialPrice.lastDeductionsAdditions != 0;
                            this.menuAveragePurchase.Visible = (materialPrice.averagePurchase != 0);
                            this.menuMiddle.Visible = (materialPrice.middle != 0);
                            this.menuMax.Visible = (materialPrice.max != 0);
                            this.menuSales.Visible = (materialPrice.lastSales != 0);
                            this.menuPriceTool.Visible = (materialPrice.wholesale != 0 || materialPrice.wholesaleHalf != 0 || materialPrice.last != 0 || materialPrice.averagePurchase != 0 || materialPrice.middle != 0 || materialPrice.max != 0 || materialPrice.lastSales != 0 || materialPrice.consumer != 0 || materialPrice.export != 0 || materialPrice.mafraq != 0 || materialPrice.distributor != 0 || materialPrice.offer != 0);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ArbGlobal.addError("SolveRix2194", exc);
            }
        }

        private void gridBody_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    if (base.CurrentCell != null)
                    {
                        int col = base.CurrentCell.ColumnIndex;
                        if (col != -1)
                        {
                            this.changeMenu(col);
                        }
                    }
                }

            }
            catch (Exception exc)
            {
                ArbGlobal.addError("SolveRix2195", exc);
            }
        }

        /// <summary>
        /// إنشاء القائمة
        /// </summary>
        protected virtual void createMenu2(ContextMenuStrip menuGridBill)
        {
        }

        private void menuBillDelete_Click(object sender, EventArgs e)
        {
            if (this.isMenuDelete)
            {
                this.deleteRow();
            }
        }

        private void menuInsertRow_Click(object sender, EventArgs e)
        {
            if (this.isMenuInsertRow)
            {
                this.insertRow();
            }
        }

        private void menuExtra3_Click(object sender, EventArgs e)
        {
            try
            {
                if (base.CurrentRow != null)
                {
                    int row = base.CurrentRow.Index;
                    if (row != -1)
                    {
                        ArbClass.EventGridProperty property = new ArbClass.EventGridProperty();
                        property.row = row;
                        if (this.OnClickMenuExtra != null)
                        {
                            this.OnClickMenuExtra(this, new EventArgs(), property);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ArbGlobal.addError("SolveRix2077", exc);
            }
        }

        private void menuBillPrice_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem item = (ToolStripMenuItem)sender;
                double price = (double)item.Tag;
                if (this.OnChangePrice != null)
                {
                    if (base.CurrentRow != null)
                    {
                        if (base.CurrentCell != null)
                        {
                            int row = base.CurrentRow.Index;
                            int col = base.CurrentCell.ColumnIndex;
                            if (row != -1)
                            {
                                if (col != -1)
                                {
                                    OnChangePrice(this, new EventArgs(), row, col, price);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ArbGlobal.addError("SolveRix2196", exc);
            }
        }

        private void menuBillExportCSV_Click(object sender, EventArgs e)
        {
            this.exportToCSV(this.titleName);
        }

        private void menuBillExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                this.exportToExcel(this.titleName, ArbGlobal.isRightLayout());
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2199", ex);
            }
        }

        private void menuBillEquation_Click(object sender, EventArgs e)
        {
            try
            {
                int row = this.getRowSelect();
                int col = this.getColSelect();
                if (row != -1 && col != -1)
                {
                    if (!base.Rows[row].Cells[col].ReadOnly)
                    {
                        if (this.calculator == null) this.calculator = new MiderexCalculator();
                        string value = "";
                        MiderexFormEquationGrid form = new MiderexFormEquationGrid();
                        form.calculator = this.calculator;
                        form.variableExample = this.getDouble(col, row);
                        if (form.ShowDialogLang() == DialogResult.OK)
                        {
                            value = form.resEquation;
                        }
                        if (value.ToUpper().IndexOf("X") >= 0)
                        {
                            this.showDialogWaiting();
                            setBeginUpdate();
                            try
                            {
                                this.setMaxProgress(this.getRowsCount());
                                for (int i = row; i < this.getRowsCount() - 1; i++)
                                {
                                    if (!base.Rows[row].Cells[col].ReadOnly && !(base.Rows[i].Cells[col] is DataGridViewCheckBoxCell))
                                    {
                                        string newValue = this.getDouble(col, i).ToString();
                                        string equation = value.Replace("X", newValue).Replace("x", newValue);
                                        if (this.calculator.getOperation(equation))
                                        {
                                            base.Rows[i].Cells[col].Value = this.calculator.ReturnOperation;
                                            base.Rows[i].Cells[col].Tag = null;
                                            this.changeCell(col, i);
                                        }
                                    }
                                    if (i % 100 == 0)
                                    {
                                        Application.DoEvents();
                                    }
                                    this.IncProgress();
                                }
                            }
                            finally
                            {
                                setEndUpdate();
                                closeDialogWaiting1();
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ArbGlobal.addError("SolveRix2197", exc);
            }
        }

        private void menuPasteColumns_Click(object sender, EventArgs e)
        {
            try
            {
                int row = this.getRowSelect();
                int col = this.getColSelect();
                if (row != -1 && col != -1)
                {
                    if (!base.Rows[row].Cells[col].ReadOnly)
                    {
                        this.showDialogWaiting();
                        setBeginUpdate();
                        try
                        {
                            string[] s = ArbGlobal.getArray(Clipboard.GetText());
                            if (s != null)
                            {
                                this.setMaxProgress(s.Length);
                                int r = row;
                                foreach (string a in s)
                                {
                                    if (r > base.Rows.Count - 2)
                                    {
                                        base.Rows.Add();
                                    }
                                    if (!base.Rows[row].Cells[col].ReadOnly)
                                    {
                                        if (base.Rows[r].Cells[col] is DataGridViewCheckBoxCell)
                                        {
                                            base.Rows[r].Cells[col].Value = ArbConvert.strToBool(a);
                                        }
                                        else
                                        {
                                            base.Rows[r].Cells[col].Value = a;
                                            base.Rows[r].Cells[col].Tag = null;
                                        }
                                        this.changeCell(col, r);
                                    }
                                    r++;
                                    if (r % 100 == 0)
                                    {
                                        Application.DoEvents();
                                    }
                                    this.IncProgress();
                                }
                            }
                        }
                        finally
                        {
                            setEndUpdate();
                            closeDialogWaiting1();
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ArbGlobal.addError("SolveRix2197", exc);
            }
        }

        private void menuCopyColumns_Click(object sender, EventArgs e)
        {
            try
            {
                int row = -1;
                int col = -1;
                if (base.CurrentRow != null)
                {
                    row = base.CurrentRow.Index;
                }
                if (base.CurrentCell != null)
                {
                    col = base.CurrentCell.ColumnIndex;
                }
                if (row != -1 && col != -1)
                {
                    this.showDialogWaiting();
                    try
                    {
                        this.setMaxProgress(base.Rows.Count);
                        string value = "";
                        for (int i = row; i < base.Rows.Count; i++)
                        {
                            value += ArbConvert.Str(base.Rows[i].Cells[col].Value);
                            value += Environment.NewLine;
                            if (i % 100 == 0)
                            {
                                Application.DoEvents();
                            }
                            this.IncProgress();
                        }
                        Clipboard.SetText(value);
                    }
                    finally
                    {
                        closeDialogWaiting1();
                    }
                }
            }
            catch (Exception exc)
            {
                ArbGlobal.addError("SolveRix2200", exc);
            }
        }

        private void menuPasteTable_Click(object sender, EventArgs e)
        {
            try
            {
                int row = -1;
                if (base.CurrentRow != null)
                {
                    row = base.CurrentRow.Index;
                }
                int col = base.CurrentCell != null ? base.CurrentCell.ColumnIndex : 0;
                if (row == -1 || col == -1)
                {
                    row = 0;
                }
                this.showDialogWaiting();
                try
                {
                    string[] s = ArbGlobal.getArray(Clipboard.GetText());
                    if (s != null)
                    {
                        this.setMaxProgress(s.Length);
                        int r = row;
                        for (int i = 0; i < s.Length; i++)
                        {
                            if (!s[i].Equals(""))
                            {
                                if (r > base.Rows.Count - 2)
                                {
                                    base.Rows.Add();
                                }
                                string value = s[i];
                                for (int j = 0; j < this.ColumnCount; j++)
                                {
                                    int col2 = this.getDisplayIndex(j);
                                    if (base.Columns[col2].Visible)
                                    {
                                        bool b = false;
                                        string a = "";
                                        int pos = value.IndexOf("\t");
                                        if (pos >= 0)
                                        {
                                            if (pos == 0)
                                            {
                                                a = "";
                                            }
                                            else
                                            {
                                                a = value.Substring(0, pos);
                                            }
                                            value = value.Substring(pos + 1, value.Length - pos - 1);
                                            b = true;
                                        }
                                        else
                                        {
                                            if (!value.Equals(""))
                                            {
                                                a = value;
                                                value = "";
                                                b = true;
                                            }
                                        }

                                        if (base.Rows[r].Cells[col2].ReadOnly)
                                        {
                                            b = false;
                                        }
                                        if (b)
                                        {
                                            if (base.Rows[r].Cells[col2] is DataGridViewCheckBoxCell)
                                            {
                                                base.Rows[r].Cells[col2].Value = ArbConvert.strToBool(a);
                                            }
                                            else
                                            {
                                                base.Rows[r].Cells[col2].Value = a;
                                            }
                                            base.Rows[r].Cells[col2].Tag = null;
                                            this.changeCell(col2, r);
                                        }
                                    }
                                }

                                r++;
                                if (r % 100 == 0)
                                {
                                    Application.DoEvents();
                                }
                                this.IncProgress();
                            }
                        }
                    }
                }
                finally
                {
                    closeDialogWaiting1();
                }
            }
            catch (Exception exc)
            {
                ArbGlobal.addError("SolveRix2201", exc);
            }
        }

        private void menuCopyTable_Click(object sender, EventArgs e)
        {
            this.copyTable();
        }


        /// <summary>
        /// نسخ الجدول
        /// </summary>
        public void copyTable()
        {
            try
            {
                int row = -1;
                if (base.CurrentRow != null)
                {
                    row = base.CurrentRow.Index;
                }
                int col = base.CurrentCell != null ? base.CurrentCell.ColumnIndex : 0;
                if (row == -1 || col == -1)
                {
                    row = 0;
                }
                this.showDialogWaiting();
                try
                {
                    this.setMaxProgress(base.Rows.Count);
                    string value = "";
                    for (int i = row; i < base.Rows.Count; i++)
                    {
                        if (base.Rows[i].Visible)
                        {
                            string a = "";
                            for (int j = 0; j < this.ColumnCount; j++)
                            {
                                int col2 = this.getDisplayIndex(j);
                                if (base.Columns[col2].Visible)
                                {
                                    if (!a.Equals(""))
                                    {
                                        a += "\t";
                                    }
                                    a += ArbConvert.Str(this[col2, i].Value);
                                }
                            }

                            value += a;
                            value += Environment.NewLine;
                            if (i % 100 == 0)
                            {
                                Application.DoEvents();
                            }
                            this.IncProgress();
                        }
                    }
                    Clipboard.SetText(value);
                }
                finally
                {
                    closeDialogWaiting1();
                }
            }
            catch (Exception exc)
            {
                ArbGlobal.addError("SolveRix2202", exc);
            }
        }

        private int getDisplayIndex(int col)
        {
            for (int i = 0; i < this.ColumnCount; i++)
            {
                if (base.Columns[i].DisplayIndex == col) return i;
            }
            return col;
        }

        private void menuClearColumns_Click(object sender, EventArgs e)
        {
            try
            {
                int row = -1;
                int col = -1;
                if (base.CurrentRow != null)
                {
                    row = base.CurrentRow.Index;
                }
                if (base.CurrentCell != null)
                {
                    col = base.CurrentCell.ColumnIndex;
                }
                if (row != -1 && col != -1)
                {
                    if (!base.Rows[row].Cells[col].ReadOnly)
                    {
                        if (MessageBox.Show(ArbGlobal.lang.getLang("Are you sure to delete the selected record?"), ArbGlobal.lang.getLang("Warning"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                        {
                            for (int i = row; i < base.Rows.Count; i++)
                            {
                                if (base.Rows[i].Cells[col] is DataGridViewCheckBoxCell)
                                {
                                    base.Rows[i].Cells[col].Value = false;
                                }
                                else
                                {
                                    base.Rows[i].Cells[col].Value = null;
                                }
                                base.Rows[i].Cells[col].Tag = null;
                                this.changeCell(col, i);
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ArbGlobal.addError("SolveRix2203", exc);
            }
        }

        private void changeCell(int columnIndex, int rowIndex)
        {
            if (OnCellEndEditor != null)
            {
                DataGridViewCellEventArgs e = new DataGridViewCellEventArgs(columnIndex, rowIndex);
                OnCellEndEditor(this, e);
            }
        }

        private void menuBillSearch_Click(object sender, EventArgs e)
        {
            this.clickSearchGrid();
        }


        /// <summary>
        /// النقر على شاشة البحث في الجدول
        /// </summary>
        public void clickSearchGrid()
        {
            try
            {
                MiderexFormDialogInput form = new MiderexFormDialogInput();
                form.setViewType = true;
                form.SetLang(ArbGlobal.lang);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    if (form.getCheckedType)
                    {
                        this.filterText(form.search, -1);
                    }
                    else
                    {
                        this.findText(form.search);
                    }
                }
            }
            catch (Exception exc)
            {
                ArbGlobal.addError("SolveRix2077", exc);
            }
        }

        private void menuBillCard_Click(object sender, EventArgs e)
        {
            try
            {
                if (base.CurrentRow != null)
                {
                    int row = base.CurrentRow.Index;
                    if (row != -1)
                    {
                        ArbClass.EventGridProperty property = new ArbClass.EventGridProperty();
                        property.row = row;
                        this.clickCardMenu(property);
                        if (this.OnClickCard != null)
                        {
                            this.OnClickCard(this, new EventArgs(), property);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ArbGlobal.addError("SolveRix2077", exc);
            }
        }

        private void menuBillReport_Click(object sender, EventArgs e)
        {
            try
            {
                if (base.CurrentRow != null)
                {
                    int row = base.CurrentRow.Index;
                    if (row != -1)
                    {
                        ArbClass.EventGridProperty property = new ArbClass.EventGridProperty();
                        property.row = row;
                        property.id = (int)((ToolStripMenuItem)sender).Tag;
                        this.clickReportMenu(property);
                        if (this.OnClickReport != null)
                        {
                            this.OnClickReport(this, new EventArgs(), property);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ArbGlobal.addError("SolveRix2077", exc);
            }
        }

        private void menuBillTools_Click(object sender, EventArgs e)
        {
            try
            {
                if (base.CurrentRow != null)
                {
                    int row = base.CurrentRow.Index;
                    if (row != -1)
                    {
                        ArbClass.EventGridProperty property = new ArbClass.EventGridProperty();
                        property.row = row;
                        this.clickToolsMenu(property);
                        if (this.OnClickToolsCard != null)
                        {
                            this.OnClickToolsCard(this, new EventArgs(), property);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ArbGlobal.addError("SolveRix2077", exc);
            }
        }

        /// <summary>
        /// النقر على زر البطاقة
        /// </summary>
        protected virtual void clickCardMenu(ArbClass.EventGridProperty property)
        {

        }

        /// <summary>
        /// النقر على الكشف
        /// </summary>
        protected virtual void clickReportMenu(ArbClass.EventGridProperty property)
        {

        }

        /// <summary>
        /// النقر على تلزيمات
        /// </summary>
        protected virtual void clickToolsMenu(ArbClass.EventGridProperty property)
        {

        }

        /// <summary>
        /// عند النقر على حذف
        /// </summary>
        protected virtual void deleteRow()
        {
        }

        /// <summary>
        /// إضافة سطر جديد
        /// </summary>
        protected virtual void insertRow()
        {
            try
            {
                if (!base.ReadOnly)
                {
                    int row = -1;
                    if (base.CurrentRow != null)
                    {
                        row = base.CurrentRow.Index;
                    }
                    if (row != -1)
                    {
                        ArbGlobal.addMes("rowStart: " + row.ToString());
                        this.addRow();
                        for (int i = base.Rows.Count - 1; i > row; i--)
                        {
                            for (int j = 0; j < base.Columns.Count; j++)
                            {
                                base[j, i].Value = base[j, i - 1].Value;
                                base[j, i].Tag = base[j, i - 1].Tag;

                                base[j, i - 1].Value = null;
                                base[j, i - 1].Tag = null;
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ArbGlobal.addError("SolveRix2135", exc);
            }
        }

        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            try
            {
                if (this.isShowNumber)
                {
                    string txt = (e.RowIndex + 1).ToString();
                    StringFormat fmt = new StringFormat
                    {
                        Alignment = StringAlignment.Center,
                        LineAlignment = StringAlignment.Center
                    };

                    Rectangle rh;
                    if (RightToLeft == RightToLeft.Yes)
                    {
                        rh = new Rectangle(
                        e.RowBounds.Right - this.RowHeadersWidth,
                        e.RowBounds.Top,
                        this.RowHeadersWidth,
                        e.RowBounds.Height);
                    }
                    else
                    {
                        rh = new Rectangle(
                        e.RowBounds.Left,
                        e.RowBounds.Top,
                        this.RowHeadersWidth,
                        e.RowBounds.Height);
                    }
                    e.Graphics.DrawString(txt, Font, SystemBrushes.ControlText, rh, fmt);
                }
            }
            catch (Exception exc)
            {
                ArbGlobal.addError("SolveRix2135", exc);
            }
        }

        public string currectStringFile(string n)
        {
            try
            {
                if (n.Trim().Equals(""))
                {
                    return n;
                }
                else
                {
                    string res = n.Replace(",", "");
                    res = res.Replace("\n", "");
                    res = res.Replace(";", "");
                    return res;
                }
            }
            catch (Exception exc)
            {
                ArbGlobal.addError("SolveRix2136", exc);
                return n;
            }
        }

        /// <summary>
        /// تصدير إلى CSV
        /// </summary>
        public bool exportToCSV(string tableName)
        {
            return this.exportToCSV(tableName, null);
        }

        /// <summary>
        /// تصدير إلى CSV
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="gridTotal"></param>
        /// <returns></returns>
        public bool exportToCSV(string tableName, MiderexDataGridView gridTotal)
        {
            try
            {
                string seperator = ";";
                StringCollection csv = new StringCollection();
                string line = "";
                for (int i = 0; i < this.ColumnCount; i++)
                {
                    int col = this.getDisplayIndex(i);
                    if (base.Columns[col].Visible)
                    {
                        line = line + base.Columns[col].HeaderText + seperator;
                    }
                }
                csv.Add(line);
                for (int i = 0; i < base.Rows.Count; i++)
                {
                    if (base.Rows[i].Visible)
                    {
                        line = "";
                        for (int j = 0; j < this.ColumnCount; j++)
                        {
                            int col = this.getDisplayIndex(j);
                            if (base.Columns[col].Visible)
                            {
                                line = line + currectStringFile(ArbConvert.Str(this[col, i].Value)) + seperator;
                            }
                        }
                        csv.Add(line);
                    }
                }

                if (gridTotal != null)
                {
                    csv.Add("");
                    csv.Add("");
                    line = "";
                    for (int i = 0; i < gridTotal.ColumnCount; i++)
                    {
                        int col = gridTotal.getDisplayIndex(i);
                        if (gridTotal.Columns[col].Visible)
                        {
                            line = line + gridTotal.Columns[col].HeaderText + seperator;
                        }
                    }
                    csv.Add(line);
                    for (int i = 0; i < gridTotal.Rows.Count; i++)
                    {
                        if (gridTotal.Rows[i].Visible)
                        {
                            line = "";
                            for (int j = 0; j < gridTotal.ColumnCount; j++)
                            {
                                int col = gridTotal.getDisplayIndex(j);
                                if (gridTotal.Columns[col].Visible)
                                {
                                    line = line + currectStringFile(ArbConvert.Str(gridTotal[col, i].Value)) + seperator;
                                }
                            }
                            csv.Add(line);
                        }
                    }
                }

                string filename = ArbFiles.saveFileDialogCSV(tableName);
                if (!filename.Equals(""))
                {
                    StreamWriter sw = new StreamWriter(filename, false, Encoding.UTF8);
                    for (int i = 0; i < csv.Count; i++)
                    {
                        sw.WriteLine(csv[i]);
                    }
                    sw.Close();
                    if (this.FormParent != null)
                    {
                        this.FormParent.openFileAfterSave(filename);
                    }
                }
                return true;
            }
            catch (Exception exc)
            {
                MiderexMessageBox.showError((ArbFormLang)ArbGlobal.frmMain, "Error saving");
                ArbGlobal.addError("SolveRix2137", exc);

                return false;
            }
        }

        private void showDialogWaiting()
        {
            if (this.formParent != null)
            {
                this.formParent.showDialogWaiting("");
                this.formParent.IsAllowClosingWaiting = true;
            }
        }

        private void closeDialogWaiting1()
        {
            if (this.formParent != null)
            {
                this.formParent.IsAllowClosingWaiting = false;
                this.formParent.closeDialogWaiting1();
            }
        }

        public void setMaxProgress(int value)
        {
            if (this.formParent != null)
            {
                this.formParent.setMaxProgress(value);
                Application.DoEvents();
            }
        }

        public void IncProgress()
        {
            if (this.formParent != null)
            {
                if (this.formParent.IncProgress() % 100 == 0)
                {
                    Application.DoEvents();
                }
            }
        }

        public void exportToExcel(string tableName, bool isRight)
        {
            this.exportToExcel(tableName, isRight, null, null);
        }

        public void exportToExcel(string tableName, bool isRight, MiderexDataGridView gridTotal, ArbClass.FieldExcel[,] fieldExcel)
        {
            try
            {
                bool isLine = this.RowCount < 500;
                Microsoft.Office.Interop.Excel._Application excel = new Microsoft.Office.Interop.Excel.Application();
                Microsoft.Office.Interop.Excel._Workbook workbook = excel.Workbooks.Add(Type.Missing);
                Microsoft.Office.Interop.Excel._Worksheet worksheet = null;
                try
                {
                    this.showDialogWaiting();
                    this.setMaxProgress(this.RowCount);
                    worksheet = workbook.ActiveSheet;
                    worksheet.Name = "Sheet";
                    worksheet.DisplayRightToLeft = isRight;
                    int rowIndex = 1;
                    int colIndex = 1;
                    if (fieldExcel != null)
                    {
                        colIndex = 1;
                        for (int i = 0; i < fieldExcel.GetLength(0); i++)
                        {
                            for (int j = 0; j < fieldExcel.GetLength(1); j++)
                            {
                                if (!fieldExcel[i, j].Text.Equals(""))
                                {
                                    worksheet.Cells[rowIndex, colIndex] = fieldExcel[i, j].Text;
                                    worksheet.Cells[rowIndex, colIndex].Borders.Weight = 1;
                                    if (isLine)
                                    {
                                        worksheet.Cells[rowIndex, colIndex].Font.Color = fieldExcel[i, j].colorText;
                                        worksheet.Cells[rowIndex, colIndex].Interior.Color = fieldExcel[i, j].backColor;
                                    }
                                    if (fieldExcel[i, j].Width > 1)
                                    {
                                        worksheet.Range[worksheet.Cells[rowIndex, colIndex], worksheet.Cells[rowIndex, colIndex + fieldExcel[i, j].Width]].Merge();
                                        worksheet.Cells[rowIndex, colIndex].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                                    }
                                    else if (isRight)
                                    {
                                        worksheet.Cells[rowIndex, Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                                    }
                                }
                                colIndex++;
                            }
                            colIndex = 1;
                            rowIndex++;
                        }
                    }
                    // Header
                    colIndex = 1;
                    for (int j = 0; j < this.Columns.Count; j++)
                    {
                        int col = this.getDisplayIndex(j);
                        if (this.Columns[col].Visible)
                        {
                            worksheet.Cells[rowIndex, colIndex] = this.Columns[col].HeaderText;
                            worksheet.Cells[rowIndex, colIndex].Font.Color = Color.Wheat;
                            worksheet.Cells[rowIndex, colIndex].Interior.Color = Color.SeaGreen;
							worksheet.Cells[rowIndex, colIndex].Borders.Weight = 1;

							if (isRight)
                            {
                                worksheet.Cells[rowIndex, colIndex].HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                            }
                            colIndex++;
                        }
                    }
                    colIndex = 1;
                    rowIndex++;
                    // Row Data
                    for (int i = 0; i < this.Rows.Count; i++)
                    {
                        if (this.Rows[i].Visible)
                        {
                            this.IncProgress();
                            bool isData = false;
                            for (int j = 0; j < this.Columns.Count; j++)
                            {
                                int col = this.getDisplayIndex(j);
                                if (this.Columns[col].Visible)
                                {
                                    if (this.Rows[i].Cells[col].Value != null)
                                    {
                                        isData = true;
                                    }
                                }
                            }
                            if (isData)
                            {
                                for (int j = 0; j < this.Columns.Count; j++)
                                {
                                    int col = this.getDisplayIndex(j);
                                    if (this.Columns[col].Visible)
                                    {
                                        worksheet.Cells[rowIndex, colIndex] = ArbConvert.Str(this.Rows[i].Cells[col].Value);
                                        worksheet.Cells[rowIndex, colIndex].Borders.Weight = 1;
                                        if (isLine)
                                        {
                                            worksheet.Cells[rowIndex, colIndex].Font.Color = ColorTranslator.ToOle(this.Rows[i].DefaultCellStyle.ForeColor);
                                            if (this.Rows[i].DefaultCellStyle.BackColor.R != Color.Black.R && this.Rows[i].DefaultCellStyle.BackColor.G != Color.Black.G && this.Rows[i].DefaultCellStyle.BackColor.B != Color.Black.B)
                                            {
                                                worksheet.Cells[rowIndex, colIndex].Interior.Color = ColorTranslator.ToOle(this.Rows[i].DefaultCellStyle.BackColor);
                                            }
                                            else
                                            {
                                                worksheet.Cells[rowIndex, colIndex].Interior.Color = Color.White;
                                            }
                                        }
                                        if (isLine & isRight)
                                        {
                                            worksheet.Cells[rowIndex, colIndex].HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                                        }
                                        colIndex++;
                                    }
                                }
                            }

                            colIndex = 1;
                            rowIndex++;
                            if (this.formParent != null)
                            {
                                Application.DoEvents();
                                if (this.formParent.IsStopOperation)
                                {
                                    return;
                                }
                            }
                        }
                    }

                    if (gridTotal != null)
                    {
                        colIndex = 1;
                        rowIndex += 3;
                        // Header
                        for (int j = 0; j < gridTotal.Columns.Count; j++)
                        {
                            int col = gridTotal.getDisplayIndex(j);
                            if (gridTotal.Columns[col].Visible)
                            {
                                worksheet.Cells[rowIndex, colIndex] = gridTotal.Columns[col].HeaderText;
                                worksheet.Cells[rowIndex, colIndex].Font.Color = Color.Wheat;
                                worksheet.Cells[rowIndex, colIndex].Interior.Color = Color.SeaGreen;
                                worksheet.Cells[rowIndex, colIndex].Borders.Weight = 1;
                                if (isRight)
                                {
                                    worksheet.Cells[rowIndex, colIndex].HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                                }
                                colIndex++;
                            }
                        }
                        colIndex = 1;
                        rowIndex++;
                        // Row Data
                        for (int i = 0; i < gridTotal.Rows.Count; i++)
                        {
                            if (gridTotal.Rows[i].Visible)
                            {
                                for (int j = 0; j < gridTotal.Columns.Count; j++)
                                {
                                    int col = gridTotal.getDisplayIndex(j);
                                    if (gridTotal.Columns[col].Visible)
                                    {
                                        worksheet.Cells[rowIndex, colIndex] = ArbConvert.Str(gridTotal.Rows[i].Cells[col].Value);
                                        worksheet.Cells[rowIndex, colIndex].Borders.Weight = 1;
                                        if (isLine)
                                        {
                                            worksheet.Cells[rowIndex, colIndex].Font.Color = Color.Black;
                                            worksheet.Cells[rowIndex, colIndex].Interior.Color = Color.SkyBlue;
                                        }
                                        if (isRight)
                                        {
                                            worksheet.Cells[rowIndex, Type.Missing].HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                                        }
                                        colIndex++;
                                    }
                                }
                                colIndex = 1;
                                rowIndex++;
                            }
                        }
                    }

                    worksheet.Columns.AutoFit();
                    string filename = ArbFiles.saveFileDialogExcel(tableName);
                    if (!filename.Equals(""))
                    {
                        workbook.SaveAs(filename, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Excel.XlSaveAsAccessMode.xlNoChange, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                        if (this.FormParent != null)
                        {
                            this.FormParent.openFileAfterSave(filename);
                        }
                    }
                }
                catch (Exception exc)
                {
                    ArbGlobal.addError("SolveRix2233", exc);
                    string errMessage = ArbGlobal.getLang("Please make sure you have Excel installed") + Environment.NewLine + exc.Message;
                    if (formParent == null)
                    {
                        MessageBox.Show(errMessage);
                    }
                    else
                    {
                        formParent.showError(errMessage);
                    }
                }
                finally
                {
                    this.closeDialogWaiting1();
                    // Closed unsaved first, so a cancelled save leaves no question that would keep
                    // the hidden Excel running; then the COM objects are released.
                    workbook.Close(false, Type.Missing, Type.Missing);
                    excel.Quit();
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(workbook);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(excel);
                    workbook = null;
                    excel = null;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                ArbGlobal.addError("SolveRix2233", exc);
            }
        }
        /// <summary>
        /// البحث عن نص في كل أعمدة الجدول
        /// </summary>
        public void findText(string text)
        {
            this.findText(text, -1);
        }
        /// <summary>
        /// البحث عن نص في الجدول
        /// </summary>
        /// <param name="text"></param>
        /// <param name="indexCol">العمود المراد البحث فيه</param>
        public void findText(string text, int indexCol)
        {
            try
            {
                if (text.Equals(""))
                {
                    this.selectGridRow(-1);
                }
                else
                {
                    // موضع المؤشر الحالي
                    int rowIndex = 0;
                    if (base.CurrentRow != null)
                    {
                        rowIndex = base.CurrentRow.Index + 1;
                    }
                    // لا تسمح بتجاوز أخر سطر
                    if (rowIndex == this.RowCount) rowIndex = 0;
                    // الفهرس من الصفر ولا تسمح برقم سالب
                    if (rowIndex < 0) rowIndex = 0;
                    int begin = 0;
                    int end = this.Columns.Count - 1;
                    if (indexCol != -1)
                    {
                        begin = indexCol;
                        end = indexCol;
                    }
                    if (indexCol != -1)
                    {
                        // مطابقة تامة
                        text = text.Trim().ToUpper();
                        for (int i = rowIndex; i < this.RowCount; i++)
                        {
                            for (int j = begin; j <= end; j++)
                            {
                                if (this[j, i].Value != null && this[j, i].Visible)
                                {
                                    string value = ArbConvert.Str(this[j, i].Value).ToUpper().Trim();
                                    if (value.Equals(text))
                                    {
                                        this.Rows[i].Selected = true;
                                        base.CurrentCell = this[j, i];
                                        return;
                                    }
                                }
                            }
                        }
                    }
                    // غير مطابقة
                    text = text.Trim().ToUpper();
                    for (int i = rowIndex; i < this.RowCount; i++)
                    {
                        for (int j = begin; j <= end; j++)
                        {
                            if (this[j, i].Value != null && this[j, i].Visible)
                            {
                                string value = ArbConvert.Str(this[j, i].Value).ToUpper();
                                if (value.IndexOf(text) >= 0)
                                {
                                    this.Rows[i].Selected = true;
                                    base.CurrentCell = this[j, i];
                                    return;
                                }
                            }
                        }
                    }
                    // Not found
                    this.selectGridRow(-1);
                }
            }
            catch (Exception exc)
            {
                ArbGlobal.addError("SolveRix2238", exc);
            }
        }
        /// <summary>
        /// تصفية النص في الجدول بحيث يبقى ما له تشابه أو مطابقة واخفاء ما ليس له مطابقة
        /// </summary>
        public void filterText(string text, int indexCol)
        {
            try
            {
                this.showDialogWaiting();
                this.setMaxProgress(this.RowCount);
                this.Visible = false;
                if (text.Equals(""))
                {
                    this.rowVisibleAll(true);
                }
                else
                {
                    int begin = 0;
                    int end = this.Columns.Count - 1;
                    if (indexCol != -1)
                    {
                        begin = indexCol;
                        end = indexCol;
                    }
                    bool[] listRow = new bool[this.RowCount];
                    for (int i = 0; i < listRow.Length; i++)
                    {
                        listRow[i] = false;
                    }
                    text = text.Trim().ToUpper();
                    for (int i = 0; i < this.RowCount; i++)
                    {
                        for (int j = begin; j <= end; j++)
                        {
                            if (this[j, i].Value != null)
                            {
                                string value = ArbConvert.Str(this[j, i].Value).ToUpper();
                                if (value.IndexOf(text) >= 0)
                                {
                                    listRow[i] = true;
                                }
                            }
                        }
                    }
                    // إظهار السطور
                    for (int i = 0; i < this.RowCount; i++)
                    {
                        this.IncProgress();
                        this.Rows[i].Visible = listRow[i];
                    }
                }
            }
            catch (Exception exc)
            {
                ArbGlobal.addError("SolveRix2207", exc);
            }
            finally
            {
                this.closeDialogWaiting1();
                this.Visible = true;
            }
        }

        /// <summary>
        /// إظهار كل صفوف الجدول
        /// </summary>
        public void rowVisibleAll(bool v)
        {
            try
            {
                for (int i = 0; i < this.RowCount - 1; i++)
                {
                    this.Rows[i].Visible = v;
                }
            }
            catch (Exception exc)
            {
                ArbGlobal.addError("SolveRix2208", exc);
            }
        }

        /// <summary>
        /// تحديد سطر في الجدول بحيث يتأكد من وجود قيمة في العمود الأول المرئي
        /// </summary>
        public void selectGridRow(int row)
        {
            try
            {
                if (row == -1 || row >= this.RowCount)
                {
                    for (int i = 0; i < this.RowCount; i++)
                    {
                        for (int j = 0; j < this.Columns.Count; j++)
                        {
                            if (this[j, i].Visible && this[j, i].Value != null)
                            {
                                this.Rows[i].Selected = false;
                                base.CurrentCell = this[j, i];
                                return;
                            }
                        }
                    }
                }
                else
                {
                    this.Rows[row].Selected = true;
                    for (int j = 0; j < this.Columns.Count; j++)
                    {
                        if (this[j, row].Visible && this[j, row].Value != null)
                        {
                            base.CurrentCell = this[j, row];
                            break;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ArbGlobal.addError("SolveRix2209", exc);
            }
        }

        /// <summary>
        ///  تحديد السطر
        /// </summary>
        public void selectGridRow(int col, int row)
        {
            try
            {
                if (row == -1 || row >= this.RowCount)
                {
                    this.Rows[0].Selected = false;
                    base.CurrentCell = this[0, 0];
                }
                else
                {
                    this.Rows[row].Selected = true;
                    base.CurrentCell = this[col, row];
                }
            }
            catch (Exception exc)
            {
                ArbGlobal.addError("SolveRix2235", exc);
            }
        }

        public void setColumnNewLine()
        {
            int rowIndex = -1;
            try
            {
                if (base.CurrentRow != null)
                {
                    rowIndex = base.CurrentRow.Index;
                }
                if (rowIndex != -1)
                {
                    if (rowIndex + 1 < this.getRowsCount())
                    {
                        for (int col = 0; col < this.Columns.Count; col++)
                        {
                            if (this.Columns[col].Visible)
                            {
                                base.CurrentCell = this[col, rowIndex + 1];
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ArbGlobal.addError("SolveRix2259", exc, rowIndex.ToString());
            }
        }

        public void addRow()
        {
            if (this.InvokeRequired)
            {
                base.Invoke(new Action(delegate { this.addRow(); }));
            }
            else
            {
                base.Rows.Add();
            }
        }

        public int getRowsCount()
        {
            if (this.InvokeRequired)
            {
                int res = 0;
                base.Invoke(new MethodInvoker(delegate
                {
                    res = base.Rows.Count;
                }));
                return res;
            }
            else
            {
                return base.Rows.Count;
            }
        }
        public void setRowCount(int value)
        {
            if (this.InvokeRequired)
            {
                base.Invoke(new Action<int>(setRowCount), value);
                return;
            }
            else
            {
                base.RowCount = value;
            }
        }

        public void setValue(int col, int row, object value)
        {
            if (this.InvokeRequired)
            {
                base.Invoke(new Action<int, int, object>(setValue), col, row, value);
                return;
            }
            else
            {
                this[col, row].Value = value;
            }
        }

        public void setEnabled(bool value)
        {
            if (this.InvokeRequired)
            {
                base.Invoke(new Action<bool>(setEnabled), value);
                return;
            }
            else
            {
                base.Enabled = value;
            }
        }

        public void setVisible(bool value)
        {
            if (this.InvokeRequired)
            {
                base.Invoke(new Action<bool>(setVisible), value);
                return;
            }
            else
            {
                base.Visible = value;
            }
        }

        public void setRowReadOnly(int row, bool value)
        {
            if (this.InvokeRequired)
            {
                base.Invoke(new Action<int, bool>(setRowReadOnly), row, value);
                return;
            }
            else
            {
                base.Rows[row].ReadOnly = value;
            }
        }

        /// <summary>
        /// تغيير لون النص في السطر
        /// </summary>
        public void setColorRow(int row, Color color)
        {
            try
            {
                for (int i = 0; i < this.Columns.Count; i++)
                {
                    this.setColorCell(row, i, color);
                }
            }
            catch (Exception exc)
            {
                ArbGlobal.addError("SolveRix2192", exc);
            }
        }

        /// <summary>
        /// تغيير لون النص في الخلية
        /// </summary>
        public void setColorCell(int row, int col, Color color)
        {
            if (this.InvokeRequired)
            {
                base.Invoke(new Action<int, int, Color>(setColorCell), row, col, color);
                return;
            }
            else
            {
                base.Rows[row].Cells[col].Style.ForeColor = color;
            }
        }

        /// <summary>
        /// تغيير لون الخلفية في السطر
        /// </summary>
        public void setBackColorRow(int row, Color color)
        {
            try
            {
                for (int i = 0; i < this.Columns.Count; i++)
                {
                    this.setBackColorCell(row, i, color);
                }
            }
            catch (Exception exc)
            {
                ArbGlobal.addError("SolveRix2192", exc);
            }
        }

        /// <summary>
        /// تغيير لون الخلفية في الخلية
        /// </summary>
        public void setBackColorCell(int row, int col, Color color)
        {
            if (this.InvokeRequired)
            {
                base.Invoke(new Action<int, int, Color>(setBackColorCell), row, col, color);
                return;
            }
            else
            {
                base.Rows[row].Cells[col].Style.BackColor = color;
            }
        }



        public void setBeginUpdate()
        {
            if (this.InvokeRequired)
            {
                base.Invoke(new Action(delegate { this.setBeginUpdate(); }));
            }
            else
            {
                this.Visible = false;
            }
        }

        public void setEndUpdate()
        {
            if (this.InvokeRequired)
            {
                base.Invoke(new Action(delegate { this.setEndUpdate(); }));
            }
            else
            {
                this.Visible = true;
            }
        }

        private void menuBillProperties_Click(object sender, EventArgs e)
        {
            this.openProperties();
        }

        /// <summary>
        /// Write a record in the registry
        /// </summary>
        public virtual void startRegistry(string r)
        {
            this.f_RegName = r;
            this.IsReg = true;
        }

        /// <summary>
        /// Open the application properties window
        /// </summary>
        public virtual void openProperties()
        {
        }

        public virtual void resizeGrid()
        {
        }

        public virtual void deleteRegistry()
        {
        }

        /// <summary>
        /// هل الجدول في العمود الحد مفرغ من القيم
        /// </summary>
        /// <param name="index">العمود المراد اختباره</param>
        public bool isEmptyGrid(int index)
        {
            try
            {
                for (int i = 0; i < this.getRowsCount(); i++)
                {
                    if (this[index, i].Value != null)
                    {
                        return false;
                    }
                }
            }
            catch (Exception exc)
            {
                ArbGlobal.addError("SolveRix2253", exc);
            }
            return true;
        }
        /// <summary>
        /// تغيير العلاقة الحالية في الجدول إذا كان لها علاقة في العمود
        /// </summary>
        /// <param name="colName">عمود العلاقة المطلوب تغييره</param>
        /// <param name="colSortcut">عمود علاقة الاختصار</param>
        /// <param name="e">قيم علاقة الاختصار</param>
        public void setShortcuts(int colName, int colSortcut, KeyEventArgs e)
        {
            try
            {
                int row = -1;
                int col = -1;
                if (base.CurrentRow != null)
                {
                    row = base.CurrentRow.Index;
                }
                if (base.CurrentCell != null)
                {
                    col = base.CurrentCell.ColumnIndex;
                }
                if (row != -1 && col == colSortcut)
                {
                    if (base[colName, row].Value != null)
                    {
                        if (e.KeyData == Keys.Delete)
                        {
                            this.indexDeleteShortcuts++;
                            if (this.indexDeleteShortcuts >= 3)
                            {
                                this.indexDeleteShortcuts = 0;
                                base[colSortcut, row].Value = "";
                                return;
                            }
                        }
                        else
                        {
                            this.indexDeleteShortcuts = 0;
                        }
                        string res = "";
                        bool control = (e.Modifiers & Keys.Control) > 0;
                        if (control)
                        {
                            res = res + "Ctrl+";
                        }
                        bool shift = (e.Modifiers & Keys.Shift) > 0;
                        if (shift)
                        {
                            res = res + "Shift+";
                        }
                        bool alt = (e.Modifiers & Keys.Alt) > 0;
                        if (alt)
                        {
                            res = res + "Alt+";
                        }
                        if (e.KeyCode == Keys.F1)
                        {
                            res += "F1";
                        }
                        if (e.KeyCode == Keys.F2)
                        {
                            res += "F2";
                        }
                        if (e.KeyCode == Keys.F3)
                        {
                            res += "F3";
                        }
                        if (e.KeyCode == Keys.F4)
                        {
                            res += "F4";
                        }
                        if (e.KeyCode == Keys.F5)
                        {
                            res += "F5";
                        }
                        if (e.KeyCode == Keys.F6)
                        {
                            res += "F6";
                        }
                        if (e.KeyCode == Keys.F7)
                        {
                            res += "F7";
                        }
                        if (e.KeyCode == Keys.F8)
                        {
                            res += "F8";
                        }
                        if (e.KeyCode == Keys.F9)
                        {
                            res += "F9";
                        }
                        if (e.KeyCode == Keys.F10)
                        {
                            res += "F10";
                        }
                        if (e.KeyCode == Keys.F11)
                        {
                            res += "F11";
                        }
                        if (e.KeyCode == Keys.F12)
                        {
                            res += "F12";
                        }
                        if (e.KeyCode == Keys.F13)
                        {
                            res += "F13";
                        }
                        if (e.KeyCode == Keys.F14)
                        {
                            res += "F14";
                        }
                        if (e.KeyCode == Keys.F15)
                        {
                            res += "F15";
                        }
                        if (e.KeyCode == Keys.F16)
                        {
                            res += "F16";
                        }
                        if (e.KeyCode == Keys.F17)
                        {
                            res += "F17";
                        }
                        if (e.KeyCode == Keys.F18)
                        {
                            res += "F18";
                        }
                        if (e.KeyCode == Keys.F19)
                        {
                            res += "F19";
                        }
                        if (e.KeyCode == Keys.F20)
                        {
                            res += "F20";
                        }
                        if (e.KeyCode == Keys.F21)
                        {
                            res += "F21";
                        }
                        if (e.KeyCode == Keys.F22)
                        {
                            res += "F22";
                        }
                        if (e.KeyCode == Keys.F23)
                        {
                            res += "F23";
                        }
                        if (e.KeyCode == Keys.F24)
                        {
                            res += "F24";
                        }
                        if (e.KeyCode == Keys.Delete)
                        {
                            res += "Delete";
                        }
                        if (res.IndexOf("+") > 0)
                        {
                            if (e.KeyCode == Keys.A)
                            {
                                res += "A";
                            }
                            if (e.KeyCode == Keys.B)
                            {
                                res += "B";
                            }
                            if (e.KeyCode == Keys.C)
                            {
                                res += "C";
                            }
                            if (e.KeyCode == Keys.D)
                            {
                                res += "D";
                            }
                            if (e.KeyCode == Keys.E)
                            {
                                res += "E";
                            }
                            if (e.KeyCode == Keys.F)
                            {
                                res += "F";
                            }
                            if (e.KeyCode == Keys.G)
                            {
                                res += "G";
                            }
                            if (e.KeyCode == Keys.H)
                            {
                                res += "H";
                            }
                            if (e.KeyCode == Keys.I)
                            {
                                res += "I";
                            }
                            if (e.KeyCode == Keys.J)
                            {
                                res += "J";
                            }
                            if (e.KeyCode == Keys.K)
                            {
                                res += "K";
                            }
                            if (e.KeyCode == Keys.L)
                            {
                                res += "L";
                            }
                            if (e.KeyCode == Keys.M)
                            {
                                res += "M";
                            }
                            if (e.KeyCode == Keys.N)
                            {
                                res += "N";
                            }
                            if (e.KeyCode == Keys.O)
                            {
                                res += "O";
                            }
                            if (e.KeyCode == Keys.P)
                            {
                                res += "P";
                            }
                            if (e.KeyCode == Keys.Q)
                            {
                                res += "Q";
                            }
                            if (e.KeyCode == Keys.R)
                            {
                                res += "R";
                            }
                            if (e.KeyCode == Keys.S)
                            {
                                res += "S";
                            }
                            if (e.KeyCode == Keys.T)
                            {
                                res += "T";
                            }
                            if (e.KeyCode == Keys.U)
                            {
                                res += "U";
                            }
                            if (e.KeyCode == Keys.V)
                            {
                                res += "V";
                            }
                            if (e.KeyCode == Keys.W)
                            {
                                res += "W";
                            }
                            if (e.KeyCode == Keys.X)
                            {
                                res += "X";
                            }
                            if (e.KeyCode == Keys.Y)
                            {
                                res += "Y";
                            }
                            if (e.KeyCode == Keys.Z)
                            {
                                res += "Z";
                            }
                            if (e.KeyCode == Keys.Delete)
                            {
                                res += "Delete";
                            }
                            if (e.KeyCode == Keys.NumPad0)
                            {
                                res += "NumPad0";
                            }
                            if (e.KeyCode == Keys.NumPad1)
                            {
                                res += "NumPad1";
                            }
                            if (e.KeyCode == Keys.NumPad2)
                            {
                                res += "NumPad2";
                            }
                            if (e.KeyCode == Keys.NumPad3)
                            {
                                res += "NumPad3";
                            }
                            if (e.KeyCode == Keys.NumPad4)
                            {
                                res += "NumPad4";
                            }
                            if (e.KeyCode == Keys.NumPad5)
                            {
                                res += "NumPad5";
                            }
                            if (e.KeyCode == Keys.NumPad6)
                            {
                                res += "NumPad6";
                            }
                            if (e.KeyCode == Keys.NumPad7)
                            {
                                res += "NumPad7";
                            }
                            if (e.KeyCode == Keys.NumPad8)
                            {
                                res += "NumPad8";
                            }
                            if (e.KeyCode == Keys.NumPad9)
                            {
                                res += "NumPad9";
                            }
                            if (e.KeyCode == Keys.D0)
                            {
                                res += "0";
                            }
                            if (e.KeyCode == Keys.D1)
                            {
                                res += "1";
                            }
                            if (e.KeyCode == Keys.D2)
                            {
                                res += "2";
                            }
                            if (e.KeyCode == Keys.D3)
                            {
                                res += "3";
                            }
                            if (e.KeyCode == Keys.D4)
                            {
                                res += "4";
                            }
                            if (e.KeyCode == Keys.D5)
                            {
                                res += "5";
                            }
                            if (e.KeyCode == Keys.D6)
                            {
                                res += "6";
                            }
                            if (e.KeyCode == Keys.D7)
                            {
                                res += "7";
                            }
                            if (e.KeyCode == Keys.D8)
                            {
                                res += "8";
                            }
                            if (e.KeyCode == Keys.D9)
                            {
                                res += "9";
                            }
                            if (e.KeyCode == Keys.Add)
                            {
                                res += "Add";
                            }
                            if (e.KeyCode == Keys.Subtract)
                            {
                                res += "Subtract";
                            }
                            if (e.KeyCode == Keys.Multiply)
                            {
                                res += "Multiply";
                            }
                            if (e.KeyCode == Keys.Divide)
                            {
                                res += "Divide";

                            }

                            ArbGlobal.addMes(e.KeyCode.ToString());
                        }
                        // عدم تكرار الاختصار
                        for (int i = 0; i < this.RowCount; i++)
                        {
                            if (base[colName, i].Tag != null)
                            {
                                string s = base[colSortcut, i].Value.ToString();
                                if (s.ToUpper().Equals(res.ToUpper()))
                                {
                                    base[colSortcut, i].Value = base[colSortcut, row].Value;
                                }
                            }
                        }
                        // تنفيذ العلاقة
                        if (!res.Equals(""))
                        {
                            base[colSortcut, row].Value = res;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ArbGlobal.addError("SolveRix2255", exc);
            }
        }
        /// <summary>
        /// الآلة الحاسبة
        /// </summary>
        /// <param name="col"></param>
        /// <param name="row"></param>
        public void calculatorCell(int col, int row)
        {
            if (!ArbConvert.IsCorrectDouble(base[col, row].Value, true))
            {
                if (this.calculator == null) this.calculator = new MiderexCalculator();
                if (this.calculator.getOperation(ArbConvert.Str(base[col, row].Value)))
                {
                    base[col, row].Value = this.calculator.ReturnOperation;
                }
            }
        }

        public void resizeFontGrid(int sizeFontWin)
        {
            base.ColumnHeadersHeight = 23 + sizeFontWin;
            base.RowTemplate.Height = 22 + sizeFontWin;
        }

        public void reloadStyle(ArbClass.StyleApp style)
        {
            if (this.isStyleColor)
            {
                if (style == ArbClass.StyleApp.tpBlue)
                {
                    this.BackgroundColor = ColorTranslator.FromHtml("#D9E4F1");
                }
                else if (style == ArbClass.StyleApp.tpGreen)
                {
                    this.BackgroundColor = ColorTranslator.FromHtml("#d1e7d1");
                }
                else if (style == ArbClass.StyleApp.tpAndroid)
                {
                    this.BackgroundColor = ColorTranslator.FromHtml("#8f9fdb");
                }
                else if (style == ArbClass.StyleApp.tpGray)
                {
                    this.BackgroundColor = ColorTranslator.FromHtml("#d3d3d3");
                }
                else if (style == ArbClass.StyleApp.tpRed)
                {
                    this.BackgroundColor = ColorTranslator.FromHtml("#e888b3");
                }
                this.Refresh();
            }
        }

        /// <summary>
        /// prevent copy when presee: Shift + Ctrl + direction keys
        /// http://techrepublic.com.com/5208-11557_7-2282026.html?tag=rbxccwdlsfrm
        /// </summary>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            try
            {
                DataGridViewSelectedCellCollection selected = null;
                bool checkItem = false;
                var key = e;
                if (e.Control)
                {
                    switch (e.KeyCode)
                    {
                        case Keys.Space:
                            key = new KeyEventArgs(Keys.None);
                            checkItem = true;
                            break;
                        case Keys.Left:
                            key = new KeyEventArgs(Keys.Left);
                            selected = base.SelectedCells;
                            break;
                        case Keys.Up:
                            key = new KeyEventArgs(Keys.Up);
                            selected = base.SelectedCells;
                            break;
                        case Keys.Right:
                            key = new KeyEventArgs(Keys.Right);
                            selected = base.SelectedCells;
                            break;
                        case Keys.Down:
                            key = new KeyEventArgs(Keys.Down);
                            selected = base.SelectedCells;
                            break;
                        default:
                            key = e;
                            break;
                    }
                }
                else
                {
                    key = e;
                }
                var returnthing = base.ProcessDataGridViewKey(key);
                if (e.Control)
                {
                    base.CurrentRow.Selected = checkItem;
                    KeepSelected(selected);
                }
                return returnthing;
            }
            catch (Exception exc)
            {
                ArbGlobal.addError("SolveRix2256", exc);
                return base.ProcessDataGridViewKey(e);
            }
        }

        private void KeepSelected(DataGridViewSelectedCellCollection selected)
        {
            if (selected != null && this.MultiSelect)
            {
                foreach (DataGridViewCell cell in selected)
                {
                    cell.Selected = true;
                }
            }
        }

        /// <summary>
        /// يمكن عرض خصائص الشاشة الحالية
        /// </summary>
        /// <param name="isView"></param>
        public void setMenuBillProperties(bool isView)
        {
            this.menuBillProperties.Visible = isView;
            this.menuTableToolProperties.Visible = isView;
        }

        /// <summary>
        /// تحديد القيمة على لاشمل المنطقية
        /// </summary>
        public void setBool(int col, int row, bool b)
        {
            this.setValue(col, row, b);
        }
        /// <summary>
        /// تحديد قيمة الكمية من الأرقام
        /// </summary>
        public void setQty(int col, int row, double qty)
        {
            this.setValue(col, row, ArbFormat.qty(qty));
            base[col, row].Tag = qty;
        }
        /// <summary>
        /// تحديد القيمة على لاشمل السعر
        /// </summary>
        public void setPrice(int col, int row, double price)
        {
            this.setValue(col, row, priceFormat(price));
            base[col, row].Tag = price;
        }
        /// <summary>
        /// تحديد القيمة على لاشمل السعر
        /// </summary>
        public void setPrice(int col, int row, double price, int decimalsPrice)
        {
            this.setValue(col, row, ArbFormat.price(price, false, decimalsPrice));
            base[col, row].Tag = price;
        }
        /// <summary>
        /// تحديد قيمة الإجمالي من الأرقام
        /// </summary>
        public void setTotal(int col, int row, double total)
        {
            this.setValue(col, row, priceFormat(total));
            base[col, row].Tag = total;
        }
        /// <summary>
        /// تحديد قيمة الضريبة من الأرقام
        /// </summary>
        public void setVat(int col, int row, double vat)
        {
            this.setValue(col, row, priceFormat(vat));
            base[col, row].Tag = vat;
        }
        /// <summary>
        /// تحديد قيمة الخصم من الأرقام
        /// </summary>
        public void setDisc(int col, int row, double vat)
        {
            this.setValue(col, row, priceFormat(vat));
            base[col, row].Tag = vat;
        }
        /// <summary>
        /// تحديد قيمة الإضافات من الأرقام
        /// </summary>
        public void setExtra(int col, int row, double vat)
        {
            this.setValue(col, row, priceFormat(vat));
            base[col, row].Tag = vat;
        }

        /// <summary>
        /// إرجاع رقم من الخلية
        /// </summary>
        public double getDouble(int col, int row)
        {
            try
            {
                double res = 0;
                if (base[col, row].Tag != null)
                {
                    if (base[col, row].Tag is double)
                    {
                        res = ArbConvert.StrToDouble(base[col, row].Tag, 0);
                    }
                }
                if (res == 0)
                {
                    res = ArbConvert.StrToDouble(base[col, row].Value, 0);
                }
                return res;
            }
            catch (Exception exc)
            {
                ArbGlobal.addError("SolveRix2256", exc);
                return ArbConvert.StrToDouble(base[col, row].Value, 0);
            }
        }

        /// <summary>
        /// إرجاع منطقي من الخلية
        /// </summary>
        public bool getBool(int col, int row)
        {
            try
            {
                return ArbConvert.strToBool(base[col, row].Value, false);
            }
            catch (Exception exc)
            {
                ArbGlobal.addError("SolveRix2256", exc);
                return false;
            }
        }
        /// <summary>
        /// إرجاع السعر من الخلية
        /// </summary>
        public double getPrice(int col, int row)
        {
            return this.getDouble(col, row);
        }

        /// <summary>
        /// إرجاع الكمية من الخلية
        /// </summary>
        public double getQty(int col, int row)
        {
            return this.getDouble(col, row);
        }
        /// <summary>
        /// إرجاع الإجمالي من الخلية
        /// </summary>
        public double getTotal(int col, int row)
        {
            return this.getDouble(col, row);
        }
        /// <summary>
        /// إرجاع الضريبة من الخلية
        /// </summary>
        public double getVAT(int col, int row)
        {
            return this.getDouble(col, row);
        }
        /// <summary>
        /// إرجاع الخصم من الخلية
        /// </summary>
        public double getDisc(int col, int row)
        {
            return this.getDouble(col, row);
        }
        /// <summary>
        /// إرجاع الإضافات من الخلية
        /// </summary>
        public double getExtra(int col, int row)
        {
            return this.getDouble(col, row);
        }

        /// <summary>
        /// إرجاع نص من الخلية
        /// </summary>
        public string getStr(int col, int row)
        {
            try
            {
                return ArbConvert.Str(base[col, row].Value, "");
            }
            catch (Exception exc)
            {
                ArbGlobal.addError("SolveRix2256", exc);
                return "";
            }
        }

        /// <summary>
        /// النقر على الجدول من الفأرة والتحقق من أنه الخلية المستهدفة بالآلة الحاسبة
        /// </summary>
        private void gridItems_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (this.indexInputCal1 != -1 || this.indexInputCal2 != -1 || this.indexInputCal3 != -1)
            {
                try
                {
                    if (this.CurrentCell != null && this.CurrentRow != null)
                    {
                        if (e.RowIndex != -1)
                        {
                            int colIndex = this.CurrentCell.ColumnIndex;
                            if (colIndex.Equals(this.indexInputCal1) || colIndex.Equals(this.indexInputCal2) || colIndex.Equals(this.indexInputCal3))
                            {
                                int rowIndex = this.CurrentRow.Index;
                                if (rowIndex != -1)
                                {
                                    if (this.Rows[rowIndex].ReadOnly == false)
                                    {
                                        if (this.indexMenuMat != -1)
                                        {
                                            if (this[this.indexMenuMat, rowIndex].Value == null)
                                            {
                                                return;
                                            }
                                        }
                                        if (e.Button == System.Windows.Forms.MouseButtons.Left)
                                        {
                                            this.showCalculator(colIndex, rowIndex);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception exc)
                {
                    ArbGlobal.addError("SolveRix2156", exc);
                }
            }
        }
        /// <summary>
        /// عرض الآلة الحاسبة عند إدخال الأرقام
        /// في حال الإلغاء سيبقى السعر
        /// </summary>
        public bool showCalculator(int col, int row)
        {
            try
            {
                double oldPrice = this.getQty(col, row);
                ArbFormNumbersWindow formNumbers = new ArbFormNumbersWindow();
                formNumbers.codeCurrncy = "";
                formNumbers.TypeWindow = ArbClass.TNumbersWindow.Qty;
                if (formNumbers.ShowDialogLang((ArbFormLang)this.FormParent) == System.Windows.Forms.DialogResult.OK)
                {
                    double newPrice = formNumbers.inputPrice;
                    this.setQty(col, row, newPrice);
                    if (this.OnChangeCalculator != null)
                    {
                        this.OnChangeCalculator(this, new EventArgs(), row, col, newPrice);
                    }
                    return true;
                }
            }
            catch (Exception exc)
            {
                ArbGlobal.addError("SolveRix2156", exc);
            }
            return false;
        }
        /// <summary>
        /// تعديل ترتيب الأرقام العشرية
        /// </summary>
        public string priceFormat(string d)
        {
            if (this.formParent != null)
            {
                return this.formParent.priceFormat(d);
            }
            else
            {
                return ArbFormat.price(d);
            }
        }
        /// <summary>
        /// تعديل ترتيب الأرقام العشرية
        /// </summary>
        public string priceFormat(double d)
        {
            if (this.formParent != null)
            {
                return this.formParent.priceFormat(d);
            }
            else
            {
                return ArbFormat.price(d);
            }
        }
        /// <summary>
        /// تعديل ترتيب الأرقام العشرية
        /// </summary>
        public string priceFormat(double d, bool enableZero)
        {
            if (this.formParent != null)
            {
                return this.formParent.priceFormat(d, enableZero);
            }
            else
            {
                return ArbFormat.price(d, enableZero);
            }
        }
        /// <summary>
        /// اسم الرقم على السطر المحدد في الجدول
        /// </summary>
        public int getRowSelect()
        {
            if (base.CurrentRow == null)
            {
                return -1;
            }
            else
            {
                return base.CurrentRow.Index;
            }
        }
        /// <summary>
        /// اسم الرقم على العمود المحدد في الجدول
        /// </summary>
        public int getColSelect()
        {
            if (base.CurrentCell == null)
            {
                return -1;
            }
            else
            {
                return base.CurrentCell.ColumnIndex;
            }
        }
        /// <summary>
        /// الانتقال إلى العمود اللاحق
        /// </summary>
        public void moveNextCell()
        {
            try
            {
                int row = this.getRowSelect();
                int col = this.getColSelect();
                if (row != -1 && col != -1)
                {
                    for (int j = col + 1; j < this.ColumnCount; j++)
                    {
                        int colDisplay = this.getDisplayIndex(j);
                        if (base.Columns[colDisplay].Visible)
                        {
                            base.CurrentCell = base.Rows[row].Cells[colDisplay];
                            break;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ArbGlobal.addError("SolveRix2156", exc);
            }
        }
        /// <summary>
        /// مسح كل السجلات من الجدول
        /// </summary>
        public void clearGrid()
        {
            try
            {
                if (base.AllowUserToAddRows)
                {
                    base.RowCount = 1;
                    for (int i = 0; i < this.ColumnCount; i++)
                    {
                        base[i, 0].Value = null;
                        base[i, 0].Tag = null;
                    }
                }
                else
                {
                    base.RowCount = 0;
                }
            }
            catch (Exception exc)
            {
                ArbGlobal.addError("SolveRix2156", exc);
            }
        }
    }
}
