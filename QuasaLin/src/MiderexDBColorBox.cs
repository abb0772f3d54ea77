/*
 * A color box control that adds database binding settings to SolveRix.MiderexColorBox: the linked
 * query, the field name and title, a default integer, a save-default flag and a read index. Each
 * property reads and writes a private field, and each DefaultValue attribute matches that field's
 * initializer, so the Windows Forms designer treats unchanged values as defaults and does not
 * serialize them.
 */
namespace QuasaLin
{
   public class ArbDBColorBox : SolveRix.MiderexColorBox
   {
      #region Property

      private string f_FieldData = "";
      private string f_Title = "";
      private int f_DefaultInt = 16777215;
      private int f_IndexRead = 1000;
      private bool f_SaveDefault = false;
      private MiderexDBQry f_Qry;

      [System.ComponentModel.DefaultValue((string)null)]
      public MiderexDBQry Qry
      {
         get { return f_Qry; }
         set { f_Qry = value; }
      }

      [System.ComponentModel.DefaultValue("")]
      public string FieldData
      {
         get { return f_FieldData; }
         set { f_FieldData = value; }
      }

      [System.ComponentModel.DefaultValue("")]
      public string Title
      {
         get { return f_Title; }
         set { f_Title = value; }
      }

      [System.ComponentModel.DefaultValue(16777215)]
      public int DefaultInt
      {
         get { return f_DefaultInt; }
         set { f_DefaultInt = value; }
      }

      [System.ComponentModel.DefaultValue(false)]
      public bool IsSaveDefault
      {
         get { return f_SaveDefault; }
         set { f_SaveDefault = value; }
      }

      [System.ComponentModel.DefaultValue(1000)]
      public int IndexRead
      {
         get { return f_IndexRead; }
         set { f_IndexRead = value; }
      }

      #endregion Property
   }
}
