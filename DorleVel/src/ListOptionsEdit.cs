/*
 * Multi-line text box whose content can be filled by picking an entry from the shared ListOptions
 * table, limited to one notes category chosen by the ListOptions property. execute only stores the
 * connection and sets up the menus; nothing is loaded until the customize menu opens a search
 * dialog. That dialog is a list or a box depending on EditType. It is filtered by the category's
 * Type, and on OK it replaces the text with the chosen name. The card menu, and new-card requests
 * from the dialog, open the category's editing form.
 */
using System;
using System.Drawing;

using QuasaLin;
using SolveRix;
namespace DorleVel
{
	public class ListOptionsEdit   : QuasaLin.MiderexDBMemoTextBox
    {
		#region //***************** Парам *******************
		
		/// <summary>
		/// Stored by execute for use by the search dialogs, and stays null until execute runs.
		/// </summary>
		private ArbConnection Connection;
		
		/// <summary>
		/// Only the five notes categories map to a Type and a form. Any other value gives Type -1
		/// and the form key "none".
		/// </summary>
		private ArbPluginClass.ListOptions f_ListOptions = ArbPluginClass.ListOptions.None;
        [System.ComponentModel.DefaultValue(ArbPluginClass.ListOptions.None)]
        public ArbPluginClass.ListOptions ListOptions
        {
            set{f_ListOptions = value;}
            get{return f_ListOptions;}
        }
		/// <summary>
		/// etList makes clickMenuCustomize use ArbFormSearchList; any other value makes it use
		/// ArbFormSearchBox.
		/// </summary>
		private ArbDBClass.TEditType f_EditType = ArbDBClass.TEditType.etList;
        [System.ComponentModel.DefaultValue(ArbDBClass.TEditType.etList)]
        public ArbDBClass.TEditType EditType
        {
            set{f_EditType = value;}
            get{return f_EditType;}
        }
		
		#endregion
		#region //**************** Загрузка данных *************
        public void execute(QuasaLin.ArbConnection con)
        {
			Connection = con;
			
            // Card menus appear only with view rights on material_options. The templates caption
            // and shortcut keys fill the customize menu.
            IsMenu = QuasaLin.ArbDBUser.isView("material_options");
            IsMenuGeneral = IsMenu;
			MenuCustomizeText =  ArbGlobal.getLang("Templates");
			MenuCustomizeKeys = ArbShortcuts.getTemplates();
		}
        #endregion
		
		#region //********************* Evants ***************
		protected override void clickMenuCard ()
		{
            base.clickMenuCard();
			try
			{
				string guidForm = getGuidListOptions();
                // Opens the category's editing form as a dialog. A failure is logged rather than
                // thrown.
                ArbPluginGlobal.showDialogForm(guidForm, "00000000-0000-0000-0000-000000000000", (SolveRix.ArbFormGeneral)SolveRix.ArbGlobal.frmMain);
			}
			catch(Exception err)
			{
				ArbGlobal.addError("ArbPlugin766", err);
			}
		}
		
		protected override Bitmap getBitmapMenuCustomize ()
		{
			return ArbResources.getCardNotes();
		}
		
		protected override void clickMenuCustomize ()
		{
			// Without a parent form no dialog is shown, and the click does nothing.
			if(FormParent != null)
			{
				try
				{
					if(f_EditType == ArbDBClass.TEditType.etList)
					{
						// A new dialog is built on every click, ordered by Name and filtered to
						// this category's Type.
						ArbFormSearchList frmSearch = new ArbFormSearchList();

						frmSearch.IsShowCode = false;

                        frmSearch.setLang();
						frmSearch.FieldGUID			= "GUID";
						frmSearch.FieldNumber		= "Number";
						frmSearch.FieldCode 		= "";
						frmSearch.FieldName			= "Name";
						frmSearch.TableName			= "ListOptions";
						frmSearch.OrderBy			= "Name";

						frmSearch.Text = this.TitleLabel;

						// New-card requests from the dialog go to newCard_Click, which opens the
						// editing form.
						frmSearch.OnEventCardNew +=new ArbDBClass.EventField(newCard_Click);;
						frmSearch.Where = "Type = " + getTypeListOptions().ToString();
						frmSearch.con = Connection;
						frmSearch.IsSync = true;
						// The grid layout key is per category; NotesPos, for example, gives
						// "ListOptions_search_edit_10".
						frmSearch.reloadGrid("ListOptions_search_edit_" + getTypeListOptions().ToString());

						if(frmSearch.ShowDialog(FormParent) == System.Windows.Forms.DialogResult.OK)
						{
							// Replaces the whole text with the name of the first selected row.
							Text = frmSearch.getSelectName(0);
						}
					}
					else
					{
						// Same setup as the list branch, but this dialog loads through
						// ReloadGridCalls and returns its pick in NameSelect.
						ArbFormSearchBox frmSearch = new ArbFormSearchBox();

						frmSearch.IsShowCode = false;

                        frmSearch.setLang();
						frmSearch.FieldGUID			= "GUID";
						frmSearch.FieldNumber		= "Number";
						frmSearch.FieldCode 		= "";
						frmSearch.FieldName			= "Name";
						frmSearch.TableName			= "ListOptions";
						frmSearch.OrderBy			= "Name";

						frmSearch.Text = this.TitleLabel;

						frmSearch.Where = "Type = " + getTypeListOptions().ToString();
						frmSearch.con = Connection;
						frmSearch.IsSync = true;
						frmSearch.OnEventCardNew +=new ArbDBClass.EventField(newCard_Click);

						frmSearch.ReloadGridCalls();
						if(frmSearch.ShowDialog(FormParent) == System.Windows.Forms.DialogResult.OK)
						{
							// Replaces the whole text with the chosen name.
							Text = frmSearch.NameSelect;
						}
					}
				}
				catch(Exception err)
				{
					ArbGlobal.addError("ArbPlugin766", err);
				}
			}
		}

        private void newCard_Click(object sender, EventArgs e, string uFiled)
        {
            try
            {
                // Reuses the card menu handler, which already catches and logs its own errors.
                clickMenuCard();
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
			int uType = -1;
            // The notes categories map to Types 8 to 12 in declaration order, from NotesBills as 8
            // through NotesCard as 12. Anything else stays -1.
            if (f_ListOptions == ArbPluginClass.ListOptions.NotesBills) uType = 8;
            else if (f_ListOptions == ArbPluginClass.ListOptions.NotesBonds) uType = 9;
            else if (f_ListOptions == ArbPluginClass.ListOptions.NotesPos) uType = 10;
            else if (f_ListOptions == ArbPluginClass.ListOptions.NotesPosBonds) uType = 11;
            else if (f_ListOptions == ArbPluginClass.ListOptions.NotesCard) uType = 12;
	
			return uType;
		}
		
		/// <summary>
		/// Идентификатор GUIDa формы
		/// </summary>
		private string getGuidListOptions()
		{
			// Gives the form key for the same five categories, and "none" otherwise.
			string guidForm = "none";
            if (f_ListOptions == ArbPluginClass.ListOptions.NotesBills) guidForm = "notes_bills_options";
            else if (f_ListOptions == ArbPluginClass.ListOptions.NotesBonds) guidForm = "notes_bonds_options";
            else if (f_ListOptions == ArbPluginClass.ListOptions.NotesPos) guidForm = "notes_pos_options";
            else if (f_ListOptions == ArbPluginClass.ListOptions.NotesPosBonds) guidForm = "notes_bond_pos_options";
            else if (f_ListOptions == ArbPluginClass.ListOptions.NotesCard) guidForm = "notes_card_input_options";
			
			return guidForm;
		}
		#endregion
    }
}
