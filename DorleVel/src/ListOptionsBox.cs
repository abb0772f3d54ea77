/*
 * Drop-down list over the shared ListOptions table, narrowed to one category chosen by the
 * ListOptions property. The constructor binds the columns, execute builds the Type filter from
 * that category and loads the rows, and clickShowCard opens the category's editing form and then
 * reloads. Both private helpers map the same enum value, one to the numeric Type stored in the
 * table and the other to a form key. ListOptions must be set before execute, because the filter is
 * built there.
 */
using System;

using QuasaLin;
using SolveRix;
namespace DorleVel
{
	public class ListOptionsBox  : QuasaLin.ArbDBComboBox
    {
		#region //***************** Парам *******************
		/// <summary>
		/// Category that picks both the Type filter and the editing form. Left at None, the filter
		/// becomes "Type = -1".
		/// </summary>
		private ArbPluginClass.ListOptions f_ListOptions = ArbPluginClass.ListOptions.None;
        [System.ComponentModel.DefaultValue(ArbPluginClass.ListOptions.None)]
        public ArbPluginClass.ListOptions ListOptions
        {
            set{f_ListOptions = value;}
            get{return f_ListOptions;}
        }
        #endregion
        #region //********************* Конструктор ******************
        public ListOptionsBox() 
        {
            // Names and display values both come from the Name column, there is no code column,
            // and rows are sorted by Number.
            TableName = "ListOptions";
            FieldNumber = "Number";
            FieldCode  = "";
            FieldHold = "Value";
            FieldName = "Name";
            FieldLatinName = "Name";
            FieldGUID = "GUID";
            IsShowCode = false;
            OrderBy = "Number";
            DataType = ArbDBClass.TDataType.dtString;
        }
		#endregion
		#region //**************** Загрузка данных *************
        public void execute(QuasaLin.ArbConnection con)
        {
            // The card menu is offered only with view rights on material_options. The Type filter
            // is then built from the category; for MatSize it reads "Type = 1".
            IsMenuCard = ArbDBUser.isView("material_options");
            //Считывание строки запроса
            this.Where = "Type = " + getTypeListOptions().ToString();
            DataType = ArbDBClass.TDataType.dtString;
            Connection = con;
            FieldName = "Name";
            FieldLatinName = "Name";
            // Loads rows with the filter and connection assigned just above, so those assignments
            // have to come first.
            Execute();
        }
        #endregion
		
		#region //********************** Evants ********************
		protected override void clickShowCard(string guid)
        {
            try
            {
                // Opens the category's form as a dialog for the chosen row, then reloads so that
                // any edits appear in the list.
                ArbPluginGlobal.showDialogForm(getGuidListOptions(), guid, (SolveRix.ArbFormGeneral)SolveRix.ArbGlobal.frmMain);
                Execute();
            }
            catch (Exception err)
            {
                ArbGlobal.addError("ArbPlugin766", err);
            }
        }
		#endregion
		#region //******************* Внутренние функции *************
		/// <summary>
		/// Идентификатор таблицы
		/// </summary>
		private int getTypeListOptions()
		{
			// Maps the category to its numeric Type. The numbers do not follow declaration order:
			// MatStyle is 2, MatSize is 1 and City is 15. Any other value, None included, stays
			// -1.
			int uType = -1;
			if(f_ListOptions == ArbPluginClass.ListOptions.MatUnity) uType = 0;
            else if (f_ListOptions == ArbPluginClass.ListOptions.MatStyle) uType = 2;
            else if (f_ListOptions == ArbPluginClass.ListOptions.MatSize) uType = 1;
            else if (f_ListOptions == ArbPluginClass.ListOptions.MatFactory) uType = 3;
            else if (f_ListOptions == ArbPluginClass.ListOptions.CustAddress) uType = 4;
            else if (f_ListOptions == ArbPluginClass.ListOptions.City) uType = 15;
            else if (f_ListOptions == ArbPluginClass.ListOptions.CustCustomizeField1) uType = 5;
            else if (f_ListOptions == ArbPluginClass.ListOptions.CustCustomizeField2) uType = 6;
            else if (f_ListOptions == ArbPluginClass.ListOptions.CustCustomizeField3) uType = 7;
			
			return uType;
		}
		
		/// <summary>
		/// Идентификатор GUIDa формы
		/// </summary>
		private string getGuidListOptions()
		{
			// Follows the same category mapping as getTypeListOptions but yields the form key.
			// Unmatched values return "none".
			string guidForm = "none";
			if(f_ListOptions == ArbPluginClass.ListOptions.MatUnity) guidForm = "default_units_options";
            else if (f_ListOptions == ArbPluginClass.ListOptions.MatStyle) guidForm = "material_style_options";
            else if (f_ListOptions == ArbPluginClass.ListOptions.MatSize) guidForm = "material_size_options";
            else if (f_ListOptions == ArbPluginClass.ListOptions.MatFactory) guidForm = "material_factory_options";
            else if (f_ListOptions == ArbPluginClass.ListOptions.CustAddress) guidForm = "customer_address_options";
            else if (f_ListOptions == ArbPluginClass.ListOptions.City) guidForm = "city_options";
            else if (f_ListOptions == ArbPluginClass.ListOptions.CustCustomizeField1) guidForm = "customer_customize_field1";
            else if (f_ListOptions == ArbPluginClass.ListOptions.CustCustomizeField2) guidForm = "customer_customize_field2";
            else if (f_ListOptions == ArbPluginClass.ListOptions.CustCustomizeField3) guidForm = "customer_customize_field3";
			
			return guidForm;
		}
		#endregion
    }    
}
