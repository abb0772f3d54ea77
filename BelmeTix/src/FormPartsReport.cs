/*
 * Runs a parts sales report. loadForm fills the column layout, loads the lookup controls from the
 * connection and sets the default time range. It then matches the columns to the current options.
 * The "Show way" radios and the daily checkbox all call changeDetailsBill, which works out the
 * visible columns from scratch each time. previewReport turns the filters into one positional
 * EXECUTE proPartsReport call, then hands off to base.previewReport.
 */
using QuasaLin;
using DorleVel;
using SolveRix;
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
namespace BelmeTix 
{
    /// <summary>
    /// FormPartsReport.
    /// </summary>
    public partial class FormPartsReport : ArbPluginFormReport
    {
        public FormPartsReport()
        {
            InitializeComponent();
        }
        
        /// <inheritdoc />
    	protected override void loadForm()
        {
			RegName = "bills_report";
			// The column layout, including reloadBox("PartsReport"), is built before base.loadForm
			// runs.
			startSetting();
            
			base.loadForm(); 
			
			// The three combo boxes (state, type, payment) fill through executeNont without the
			// connection; the lookup edits and the source list use execute(con).
			editState.executeNont();
			editWaiter.execute(con);
			editParts.execute(con);
			editGroups.execute(con);
			editMaterials.execute(con);
			editUsers.execute(con);
			editEditor.execute(con);
			listSourceReport.execute(con);
			
			editType.executeNont();
			editPayment.executeNont();
			
			    
			// The default time window runs from 00:00 to 23:59, so a fresh form covers whole days.
			pickerStartTime.setTime(0, 0);
			pickerEndTime.setTime(23, 59);
			
			// With the designer defaults (Materials checked, daily unchecked), this enables
			// GroupName, PartName and MaterialName and disables Date.
			changeDetailsBill();
        }
        
		public void startSetting() 
		{
			listView.startColBody();
			listView.addColumnColor();
			listView.addColumnStr(1.50, "GroupName", "Group");
			// In restaurant mode PartName is a visible text column; otherwise it is added only as
			// a GUID column under the same field name.
			if (ArbGlobal.frmMain.isPosRestaurant())
			{
				listView.addColumnStr(1.50, "PartName", "Part");
			}
			else
			{
				listView.addColumnGuid("PartName");
			}
			listView.addColumnDate(2.00, "Date", "Date");
			listView.addColumnStr(1.00, "MaterialCode", "Code").isView = false;
			listView.addColumnStr(2.00, "MaterialName", "Material");
            listView.addColumnQty(1.00, "Qty", "Qty");
            listView.addColumnQty(1.00, "BonusQty", "Gifts").isView = false;
            listView.addColumnPrice(1.00, "Price", "Price");
			listView.addColumnPrice(1.00, "Disc", "Disc").isView = false;
			listView.addColumnPrice(1.00, "Extra", "Extra").isView = false;
			listView.addColumnPrice(1.00, "VAT", "Vat").isView = false;
            listView.addColumnPrice(1.00, "Total", "Total");
            listView.addColumnStr(1.00, "Unity", "Unity").isView = false;
		    // Both branches bind the same EditorName field; only the header text changes.
		    if (ArbGlobal.frmMain.isActiveDistribution())
	        {
				listView.addColumnStr(1.00, "EditorName", "Distributor").isView = false;
			}
			else
	        {
				listView.addColumnStr(1.00, "EditorName", "Invoice Editor").isView = false;
	        }
			listView.addColumnStr(1.00, "UserName", "User").isView = false;
			listView.addColumnMat("MaterialGUID");
            listView.addColumnPos("PosGUID");
			
			listView.startColTotal();
			listView.addTotalPrice(1.00, "QtyAll", "Qty", "Qty");
            listView.addTotalPrice(1.00, "BonusQtyAll", "BonusQty", "Gifts");
			listView.addTotalPrice(1.00, "DiscAll", "Disc", "Disc");
			listView.addTotalPrice(1.00, "ExtraAll", "Extra", "Extra");
			listView.addTotalPrice(1.00, "TotalAll", "Total", "Total");
			
			listView.reloadBox("PartsReport");
			// When isShowPrices is false, every money column is disabled.
			listView.setEnableItems("Price", isShowPrices);
			listView.setEnableItems("Disc", isShowPrices);
			listView.setEnableItems("Extra", isShowPrices);
			listView.setEnableItems("VAT", isShowPrices);
			listView.setEnableItems("Total", isShowPrices);
        }
         
		/// <inheritdoc />
		protected override void reloadLangBefore(ArbClass.LanguageType defType)
		{
			base.reloadLangBefore(defType);
			try
			{
				// Outside restaurant and saloon modes, the waiter lookup is hidden. The state box
				// moves into its slot and widens to the part box width (375). Any error is logged
				// under its code and not thrown on.
				if (!ArbGlobal.frmMain.isPosRestaurant() && !ArbGlobal.frmMain.isPosSaloon())
				{
					editState.Location = editWaiter.Location;
					editState.Width = editParts.Width;
					editWaiter.Visible = false;
				}
			}
			catch (Exception ed)
			{
				ArbGlobal.addError("BelmeTix292", ed);
			}
		}
		
		/// <inheritdoc />
		protected override void reloadLangAfter(ArbClass.LanguageType defType)
		{
			base.reloadLangAfter(defType);
		}
                  
		/// <inheritdoc />
        protected override void previewReport()
        {
			// Returns before any SQL is built when isClearReport is true for this form.
			if (listSourceReport.isClearReport(this))

	        	return;
			// Each bound joins a date picker from the base form with a time picker; the end bound
			// goes through getDateTimeEnd.
			DateTime dBegin = pickerStartTime.getDateTime(pickerBegin.Value);
			DateTime dEnd = pickerEndTime.getDateTimeEnd(pickerEnd.Value);
			
	        // The arguments are positional, so adding or moving one means matching the stored
	        // procedure's parameter order.
	        Sql = "EXECUTE proPartsReport ";
			Sql += ArbDBConvert.quotedDateTime(dBegin);

			Sql += ", " + ArbDBConvert.quotedDateTime(dEnd);
			Sql += ", " + ArbDBConvert.quotedBool(checkShowIntegratedBills.Checked);
			Sql += ", " + ArbDBConvert.quotedBool(checkShowDaily.Checked);
			Sql += ", " + ArbDBConvert.quotedBool(false);
			Sql += ", " + ArbDBConvert.quotedBool(listView.checkItems("UserName"));
			
			Sql += ", " + ArbDBConvert.quotedGuid(editGroups.getReportGUID());
			Sql += ", " + ArbDBConvert.quotedGuid(editMaterials.GuidValue);
			Sql += ", " + ArbDBConvert.quotedGuid(editWaiter.GuidValue);
			Sql += ", " + ArbDBConvert.quotedGuid(editUsers.GuidValue);
			Sql += ", " + ArbDBConvert.quotedGuid(editEditor.GuidValue);
			Sql += ", " + ArbDBConvert.quotedGuid("00000000-0000-0000-0000-000000000000");
			
			// The state number is sent one lower, so number 1 goes out as 0.
			Sql += ", " + ArbDBConvert.quotedInt32(editState.getNumber() - 1);
			Sql += ", " + ArbDBConvert.quotedBool(IsLatin);
			Sql += ", " + ArbDBConvert.quotedGuid(editParts.GuidValue);
			Sql += ", " + ArbDBConvert.quotedInt32(getTypeReport());
			Sql += ", " + ArbDBConvert.quotedInt32(editType.getNumber());
			Sql += ", " + ArbDBConvert.quotedInt32(editPayment.getNumber());
			Sql += ", " + ArbDBConvert.quotedBool(listView.checkItems("Unity"));
			// The selected report sources are sent as one quoted string.
			Sql += ", " + ArbDBConvert.quotedStr(listSourceReport.getListGUID());
	
			TitleReport = "Parts Report";
			FileName = "PartsPosReport";
			
			
			
			base.previewReport();
        }
        
        /// <summary>
        /// Maps the show way to a code: Groups is 1, Parts is 2, and anything else (Materials) is
        /// 0. Groups is tested first.
        /// </summary>
        private int getTypeReport()
        {
        	int rs;
	        if (radioGroups.Checked)
				rs = 1;
			else if (radioParts.Checked)
		    	rs = 2;
			else
		    	rs = 0;
		        
        	return rs;                               
        }
        
        private void changeDetailsBill()
        {
			// Groups shows only GroupName of the three name columns, Parts shows only PartName,
			// and Materials shows all three.
			listView.setEnableItems("Date", checkShowDaily.Checked);
			listView.setEnableItems("GroupName", radioGroups.Checked || radioMaterials.Checked);
			listView.setEnableItems("PartName", radioParts.Checked || radioMaterials.Checked);
			listView.setEnableItems("MaterialName", radioMaterials.Checked);                          
        }
        
		/// <summary>
		/// Switching radios raises CheckedChanged on both the old and the new button. The recompute
		/// reads only the current state, so running it twice gives the same result.
		/// </summary>
		void radioMaterials_CheckedChanged(object sender, EventArgs e)
		{
			changeDetailsBill();
		}
		
		void radioGroups_CheckedChanged(object sender, EventArgs e)
		{
			changeDetailsBill();
		}
		
		void radioParts_CheckedChanged(object sender, EventArgs e)
		{
			changeDetailsBill();
		}
		
		void checkShowDaily_CheckedChanged(object sender, EventArgs e)
		{
			changeDetailsBill();                         
		}
		
		/// <inheritdoc />
		public override void setFocusReport()  
		{
			// The part lookup takes focus first.
			editParts.Focus(); 
		}

		void buttonClose_Click(object sender, EventArgs e)
		{
		}	             
    }
}
