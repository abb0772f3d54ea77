/*
 * Base report form that gathers a date range and the filter controls placed on panelReport, then
 * opens a preview form filled from them. Preview and Preview in Latin set isLatin, then call
 * previewReport, whose default runs startPreviewReport. That method rebuilds the field-title
 * array, configures a preview form from getFormPreview, attaches its grid events and executes it.
 * getName, getLangReport and getReportInfo all read isLatin during that same run, so the flag must
 * be set before previewReport. Subclasses customise the form by overriding previewReport,
 * getFormPreview, beforeFullGrid, afterFullGrid and getFieldCustomizeText.
 */
using QuasaLin;
using SolveRix;
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

namespace DorleVel
{
    public partial class ArbPluginFormReport : ArbPluginForm
    {
        #region variable
        ArbDBClass.TypeGraph f_typeGraph = ArbDBClass.TypeGraph.None;
        string f_Items = "";
        bool isLatin = false;
        string f_sql = "";
        string f_titleReport = "";
        string f_fileName = "";
        bool f_IsStretchColumns = true;
        string f_StoreGUID = "00000000-0000-0000-0000-000000000000";
        string f_CostGUID = "00000000-0000-0000-0000-000000000000";
        /// <summary>
        /// Filled in beforeLoadForm from the user's permission; addListMatFiledPrice needs it true
        /// before it adds any price column.
        /// </summary>
        public bool isShowPrices = true;
        /// <summary>
        /// Up to 50 slots, rebuilt by getFieldTitle for each preview; indexFieldReportTitle is the
        /// last filled slot, so -1 means empty and the count is index + 1.
        /// </summary>
        ArbDBClass.FieldReportTitle[] fieldReportTitle = null;
        int indexFieldReportTitle = -1;
        #endregion

        #region .. public ..
        public ArbPluginFormReport()
        {
            InitializeComponent();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private string FileImage(string guid)
        {
            return ArbFiles.DefPathImages + guid;
        }
        #endregion



        #region .. propertis ..
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design", typeof(UITypeEditor)), DefaultValue("")]
        public string Items
        {
            get { return f_Items; }
            set { f_Items = value; }
        }

        [DefaultValue(QuasaLin.ArbDBClass.TypeGraph.None)]
        public ArbDBClass.TypeGraph TypeGraph
        {
            get { return f_typeGraph; }
            set { f_typeGraph = value; }
        }

        [DefaultValue(true)]
        public bool IsStretchColumns
        {
            get { return f_IsStretchColumns; }
            set { f_IsStretchColumns = value; }
        }

        [DefaultValue("00000000-0000-0000-0000-000000000000")]
        public string StoreGUID
        {
            get { return f_StoreGUID; }
            set { f_StoreGUID = value; }
        }

        [DefaultValue("00000000-0000-0000-0000-000000000000")]
        public string CostGUID
        {
            get { return f_CostGUID; }
            set { f_CostGUID = value; }
        }

        [DefaultValue(false)]
        public bool IsLatin
        {
            // When ArbDBSetting.isUseLatinName is true the stored flag is inverted: a stored false
            // reads back as true. startPreviewReport passes the raw field, not this property, to
            // the preview form.
            get
            {
                if (ArbDBSetting.isUseLatinName)
                    return !isLatin;
                else
                    return isLatin;
            }
            set
            {
                isLatin = value;
            }
        }

        [DefaultValue("")]
        public string Sql
        {
            get { return f_sql; }
            set { f_sql = value; }
        }

        [DefaultValue("")]
        public string TitleReport
        {
            get { return f_titleReport; }
            set { f_titleReport = value; }
        }
        [DefaultValue("")]
        public string FileName
        {
            get { return f_fileName; }
            set { f_fileName = value; }
        }
        #endregion
        #region .. protected ..
        /// <summary>
        /// Caches the preview_prices_report permission in isShowPrices, which addListMatFiledPrice
        /// checks.
        /// </summary>
        protected override void beforeLoadForm()
        {
            isShowPrices = ArbDBUser.isView("preview_prices_report");
        }

        /// <summary>
        /// Errors are logged under a code rather than thrown, so a failed load still leaves the
        /// form open.
        /// </summary>
        protected override void loadForm()
        {
            try
            {
                pickerBegin.IsReg = ArbPluginSetting.isSaveDateReport;

                base.loadForm();

                ArbGlobal.addMes("startLoad:00");

                // Assigned after base.loadForm, so these replace whatever the base load or the
                // designer value put in the pickers.
                pickerBegin.Value = ArbSetting.beginningDate;
                pickerEnd.Value = DateTime.Now;
                // When the Latin print language index equals the current print language index, the
                // Latin button is hidden.
                if (ArbDBSetting.indexLangPrintLatin == ArbDBSetting.getIndexLangPrint())
                    butPreviewLatin.Visible = false;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("ArbPlugin927", ex);
            }
        }

        /// <summary>
        /// Default just starts the preview; an override that does not call the base produces no
        /// preview form.
        /// </summary>
        protected virtual void previewReport()
        {
            startPreviewReport();
        }

        /// <summary>
        /// Hook for subclasses to supply a derived preview form type; the base returns a plain one.
        /// </summary>
        protected virtual ArbPluginFormPreview getFormPreview()
        {
            return new ArbPluginFormPreview();
        }
        #endregion

        #region  method
        private void clearSettingReport()
        {
        }
        /// <summary>
        /// Step order matters: field titles are rebuilt first, and the language, report list and
        /// ReportInfo are set on the form before execute is called. Any exception is logged with a
        /// code and the preview is abandoned.
        /// </summary>
        private void startPreviewReport()
        {
            try
            {
                getFieldTitle();
                ArbPluginFormPreview f = getFormPreview();
                f.FieldCustomizeText = getFieldCustomizeText();
                f.RegName = RegName + "_Preview";
                // Passes the count of filled entries, index + 1; for example three distinct search
                // fields give index 2 and count 3.
                f.setFieldReportTitle(fieldReportTitle, indexFieldReportTitle + 1);
                f.Items = Items;
                f.IsLatin = isLatin;
                f.typeGraph = f_typeGraph;
                f.act = this;
                // Latin previews use the printer's Latin language table; otherwise the form's
                // current Lang is passed through.
                if (isLatin)
                    f.SetLang(ArbPluginPrinter.getLangLatin());
                else
                    f.SetLang(Lang);
                f.setListReport(listView);
                f.setReportInfo(getReportInfo());
                f.PrinterFileName = f_fileName;
                f.gridBody.IsStretchColumns = f_IsStretchColumns;
                f.setTaskbar();
                // The form is shown with this form as owner before the event handlers are
                // attached; both handlers are in place before execute is called.
                f.Show(this);
                f.OnEventFullGrid += new ArbDBClass.EventFullGrid(ArbPluginFormPreview_OnEventFullGrid);
                f.OnEventBeforeFull += new ArbPluginFormPreview.EventBeforeFull(ArbPluginFormPreview_OnEventBeforeFull);
                f.execute();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("ArbPlugin745", ex);
            }
        }


        /// <summary>
        /// Forwards the preview's grid-filled event to the afterFullGrid hook together with the
        /// column info and grid.
        /// </summary>
        private void ArbPluginFormPreview_OnEventFullGrid(object sender, EventArgs e, ArbDBClass.ReportColInfo[] fieldReport, QuasaLin.ArbDBGrid gridBody)
        {
            afterFullGrid(fieldReport, gridBody);
        }

        /// <summary>
        /// Forwards the preview's before-fill event; isStretchColumns is passed by ref so an
        /// override of beforeFullGrid can change column stretching.
        /// </summary>
        private void ArbPluginFormPreview_OnEventBeforeFull(object sender, EventArgs e, QuasaLin.ArbDbCursor cursor, ref bool isStretchColumns)
        {
            beforeFullGrid(cursor, ref isStretchColumns);
        }

        protected virtual void beforeFullGrid(ArbDbCursor cursor, ref bool isStretchColumns)
        {
        }

        protected virtual void afterFullGrid(ArbDBClass.ReportColInfo[] fieldReport, QuasaLin.ArbDBGrid gridBody)
        {
        }

        /// <summary>
        /// Translates a report label through the printer's Latin table when isLatin is set,
        /// otherwise through the form's own getLang.
        /// </summary>
        public string getLangReport(string s)
        {
            if (isLatin)
                return ArbPluginPrinter.getLang(s, true);
            else
                return getLang(s);
        }

        #endregion

        #region .. event toolbox ..

        /// <summary>
        /// isLatin is reset here because the field keeps its value after an earlier Latin preview.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                isLatin = false;
                clearSettingReport();
                previewReport();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("ArbPlugin843", ex);
            }
        }

        /// <summary>
        /// Same path as Preview but with isLatin set, so names, titles and the user name come out
        /// in Latin.
        /// </summary>
        private void butPreviewLatin_Click(object sender, EventArgs e)
        {
            try
            {
                isLatin = true;
                clearSettingReport();
                previewReport();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("ArbPlugin746", ex);
            }
        }

        /// <summary>
        /// Runs once the form is first displayed: focus goes to the start date, then the
        /// view-option list reloads its labels.
        /// </summary>
        private void ArbPluginFormReport_Shown(object sender, EventArgs e)
        {
            try
            {
                setFocusReport();
                listView.reloadLabel();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("ArbPlugin744", ex);
            }
        }

        public virtual void setFocusReport()
        {
            pickerBegin.Focus();
        }

        /// <summary>
        /// Each price column is added only when the user holds that price permission and
        /// isShowPrices is true, and is added hidden (isView false). For example, with only
        /// priceConsumer granted, one hidden Consumer column is added. Call after beforeLoadForm so
        /// isShowPrices reflects the permission.
        /// </summary>
        public void addListMatFiledPrice()
        {
            if (ArbDBUser.isView("priceWholesale") && isShowPrices)
                listView.addColumnPrice(1, "Wholesale", "Wholesale").isView = false;

            if (ArbDBUser.isView("priceWholesaleHalf") && isShowPrices)
                listView.addColumnPrice(1, "WholesaleHalf", "Wholesale Half").isView = false;

            if (ArbDBUser.isView("priceDistributor") && isShowPrices)
                listView.addColumnPrice(1, "Distributor", "Distributor").isView = false;

            if (ArbDBUser.isView("priceExport") && isShowPrices)
                listView.addColumnPrice(1, "Export", "Export").isView = false;

            if (ArbDBUser.isView("priceMafraq") && isShowPrices)
                listView.addColumnPrice(1, "Mafraq", "Mafraq").isView = false;

            if (ArbDBUser.isView("priceConsumer") && isShowPrices)
                listView.addColumnPrice(1, "Consumer", "Consumer").isView = false;

            if (ArbDBUser.isView("priceOffer") && isShowPrices)
                listView.addColumnPrice(1, "Offer", "Offer").isView = false;
        }
        #endregion
        #region .. getFieldTitle ..

        /// <summary>
        /// Returns the Latin or normal display name of the selected value according to isLatin.
        /// </summary>
        private string getName(MiderexDBSearchEdit edit)
        {
            if (isLatin)
                return edit.getLatinNameValue();
            else
                return edit.getNameValue();
        }

        private string getName(ArbDBComboBox edit)
        {
            if (isLatin)
                return edit.getLatinNameValue();
            else
                return edit.getNameValue();
        }

        /// <summary>
        /// Adds one title entry per distinct FieldData; empty fields are only logged.
        /// </summary>
        private void addFieldTitle(MiderexDBSearchEdit edit)
        {
            if (edit.FieldData.Equals(""))
            {
                ArbGlobal.addMes("FieldEmpty: " + edit.Name);
            }
            else
            {
                // Duplicates are matched case-insensitively, so CustGUID and custguid count as the
                // same field and the later control is skipped.
                for (int i = 0; i <= indexFieldReportTitle; i++)
                {
                    if (fieldReportTitle[i].Field.ToUpper().Equals(edit.FieldData.ToUpper()))
                    {
                        ArbGlobal.addMes("FieldRepeat: " + edit.Name);
                        return;
                    }
                }
                // The array holds at most the 50 slots allocated in getFieldTitle.
                indexFieldReportTitle++;

                fieldReportTitle[indexFieldReportTitle] = new ArbDBClass.FieldReportTitle();
                fieldReportTitle[indexFieldReportTitle].Field = edit.FieldData;
                fieldReportTitle[indexFieldReportTitle].Title = getName(edit);
                ArbGlobal.addMes("\tNotes as " + edit.FieldData + "SearchOptions,");
            }
        }

        /// <summary>
        /// A fresh array is allocated on every preview, so titles from an earlier run are dropped.
        /// Only direct children of panelReport are scanned, in Controls order, so a search edit
        /// nested inside another container is not picked up.
        /// </summary>
        private void getFieldTitle()
        {
            try
            {
                ArbGlobal.addMes("------------------------FieldTitle: " + FileName);

                fieldReportTitle = new ArbDBClass.FieldReportTitle[50];
                indexFieldReportTitle = -1;

                foreach (Control item in panelReport.Controls)
                {
                    if (item is MiderexDBSearchEdit)
                    {
                        addFieldTitle(item as MiderexDBSearchEdit);
                    }
                }
                ArbGlobal.addMes("----------------------------------");
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("ArbPlugin744", ex);
            }
        }


        #endregion

        #region show field customise
        public virtual void showFieldCustomize(string guid)
        {
        }

        /// <summary>
        /// Caption given to the preview form; subclasses can override it.
        /// </summary>
        protected virtual string getFieldCustomizeText()
        {
            return getLang("Field Customize");
        }

        #endregion

        #region get macro
        /// <summary>
        /// Builds the header data for the preview. The result is returned even if an exception
        /// stops it midway, carrying whatever was filled before the error.
        /// </summary>
        private ArbPluginClass.ReportInfo getReportInfo()
        {
            ArbPluginClass.ReportInfo result = new ArbPluginClass.ReportInfo();

            try
            {
                result.Sql = f_sql;
                result.DateFrom = pickerBegin.Value;
                result.DateTo = pickerEnd.Value;
                if (isLatin)
                    result.UserPrint = ArbDBUser.LatinName;
                else
                    result.UserPrint = ArbDBUser.Name;

                result.TitleSearch = getTitleSearch();
                result.TitleReport = getLangReport(f_titleReport);

                result.TitleDate = getLangReport("From") + " " + ArbConvert.formatDate(pickerBegin.Value.ToString(), false) + " " +
                getLangReport("To") + " " + ArbConvert.formatDate(pickerEnd.Value.ToString(), false);

                // Each type test is a separate if, so when the panel holds two controls of the
                // same type, the later one in Controls order overwrites the earlier.
                foreach (Control item in panelReport.Controls)
                {
                    if (item is CurrencyBox)
                    {
                        result.CurrencyCode = (item as CurrencyBox).getCode();
                        result.CurrencyName = (item as CurrencyBox).getNameValue();
                    }

                    if (item is CostCenterEdit)
                    {
                        result.CostCenterCode = (item as CostCenterEdit).getCode();
                        result.CostCenterName = (item as CostCenterEdit).getNameValue();
                    }

                    if (item is StoresEdit)
                    {
                        result.StoreCode = (item as StoresEdit).getCode();
                        result.StoreName = (item as StoresEdit).getNameValue();
                    }

                    if (item is AccountsEdit)
                    {
                        result.AccountCode = (item as AccountsEdit).getCode();
                        result.AccountName = (item as AccountsEdit).getNameValue();
                    }

                    if (item is CustomersEdit)
                    {
                        result.CustomerCode = (item as CustomersEdit).getCode();
                        result.CustomerName = (item as CustomersEdit).getNameValue();
                        // The customer email is taken from the hold value only when the edit's
                        // held field is Email.
                        if ((item as CustomersEdit).FieldHold.Equals("Email"))
                            result.CustomerEmail = (item as CustomersEdit).getHold();
                    }
                    if (item is GroupsEdit)
                    {
                        result.GroupCode = (item as GroupsEdit).getCode();
                        result.GroupName = (item as GroupsEdit).getNameValue();
                    }
                    if (item is PartsEdit)
                    {
                        result.PartCode = (item as PartsEdit).getCode();
                        result.PartName = (item as PartsEdit).getNameValue();
                    }
                    if (item is MaterialsEdit)
                    {
                        result.MaterialCode = (item as MaterialsEdit).getCode();
                        result.MaterialName = (item as MaterialsEdit).getNameValue();
                    }
                    if (item is TablesEdit)
                    {
                        result.TableCode = (item as TablesEdit).getCode();
                        result.TableName = (item as TablesEdit).getNameValue();
                    }
                    if (item is CatalogEdit)
                    {
                        result.CatalogCode = (item as CatalogEdit).getCode();
                        result.CatalogName = (item as CatalogEdit).getNameValue();
                    }
                    if (item is AddyEdit)
                    {
                        result.RegionCode = (item as AddyEdit).getCode();
                        result.RegionName = (item as AddyEdit).getNameValue();
                    }
                    if (item is ManufacturingEdit)
                    {
                        result.ManufactureFormCode = (item as ManufacturingEdit).getCode();
                        result.ManufactureFormName = (item as ManufacturingEdit).getNameValue();
                    }
                    if (item is EmployeesEdit)
                    {
                        result.EmployeeCode = (item as EmployeesEdit).getCode();
                        result.EmployeeName = (item as EmployeesEdit).getNameValue();
                    }
                    if (item is HrPartsEdit)
                    {
                        result.DepartmentCode = (item as HrPartsEdit).getCode();
                        result.DepartmentName = (item as HrPartsEdit).getNameValue();
                    }
                    if (item is JobsEdit)
                    {
                        result.JobCode = (item as JobsEdit).getCode();
                        result.JobName = (item as JobsEdit).getNameValue();
                    }
                    // UsersFirstEdit controls are excluded here; an EditorEdit fills the editor
                    // name and the else keeps it from also filling the user name.
                    if (!(item is UsersFirstEdit))
                    {
                        if (item is EditorEdit)
                            result.EditorName = (item as EditorEdit).getNameValue();
                        else
                        if (item is UsersEdit)
                            result.UserName = (item as UsersEdit).getNameValue();
                    }
                }
                // When no CurrencyBox supplied a code or name, both empty, the database default
                // currency is used.
                if (result.CurrencyCode.Equals("") && result.CurrencyName.Equals(""))
                {
                    result.CurrencyCode = ArbGlobal.infoDB.CurrencyDefCode;
                    result.CurrencyName = ArbGlobal.infoDB.CurrencyDefName;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("ArbPlugin744", ex);
            }

            return result;
        }

        /// <summary>
        /// Picks the search title by IndexReport priority from 0 to 9: the lowest index whose
        /// control holds a value wins, and within one index the first in Controls order. For
        /// example, an empty text box at index 0 and a filled search edit at index 2 return the
        /// edit's name. Controls with an index outside 0–9 are never read. Returns an empty string
        /// when nothing qualifies.
        /// </summary>
        private string getTitleSearch()
        {
            for (int index = 0; index < 10; index++)
            {
                foreach (Control item in panelReport.Controls)
                {
                    if (item is MiderexDBSearchEdit)
                    {
                        // The name comes from getNameValue whatever isLatin is set to.
                        if (((MiderexDBSearchEdit)item).IndexReport == index)
                            if (!(item as MiderexDBSearchEdit).isClear())
                                return (item as MiderexDBSearchEdit).getNameValue();
                    }
                    else
                        if (item is ArbDBCheckedListBox)
                    {
                        if (((ArbDBCheckedListBox)item).IndexReport == index)
                            if (!(item as ArbDBCheckedListBox).isClear())
                                return (item as ArbDBCheckedListBox).getTitleReport();
                    }
                    else
                            if (item is ArbTextBox)
                    {
                        if (((ArbTextBox)item).IndexReport == index)
                            if (!(item as ArbTextBox).getText().Equals(""))
                                return (item as ArbTextBox).getText();
                    }

                }
            }
            return "";
        }
        #endregion

    }
}
