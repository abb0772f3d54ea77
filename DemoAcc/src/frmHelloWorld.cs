/*
 * A demo plugin form shows messages, fills lookup controls from the inherited connection `con`,
 * reads user names with a raw query and inserts one numbered row into Demo. On load, both pickers
 * are set to the current moment and each lookup control is populated. Each button handler works on
 * its own: OK shows the translated text, Select lists names, and Execute writes a row inside a
 * transaction. Failures are logged under the same error code.
 */
using System;
using System.Windows.Forms;
using QuasaLin;
 
namespace DemoAcc
{
	public partial class frmHelloWorld : DorleVel.ArbPluginForm
	{		
		#region event
		public frmHelloWorld() { InitializeComponent(); }
		private void butOK_Click(object sender, EventArgs e)
		{
			// The entered text goes through getLang before it is shown.
			string msg = getLang(editText.Text); // multi language
			showMes(msg);
		}
		
		private void butCancel_Click(object sender, EventArgs e)
		{
			Close();
		}
 
		//event to load data
		protected override void loadForm()
		{
			// The base form loads first. One try covers every fill, so the first control that
			// throws skips the rest.
			base.loadForm();
			try {
				pickerDate.Now();
				pickerTime.Now();
				
				// edit control
				editAccounts.execute(con);
				editCustomers.execute(con);
				editGroups.execute(con);
				editMaterials.execute(con);
				editStores.execute(con);
				editUsers.execute(con);
				editPrinter.execute(con);
 
				// combo control
				comboCurrency.execute(con, true);
				editTables.execute(con);
				editWaiter.execute(con);
				comboState.execute();
				comboPayment.execute();
				comboType.execute();
			} catch (Exception ex) {
				SolveRix.ArbGlobal.addError("ErrorDemo0011", ex);
			}
		}
		
		private void buttonDatabase_Click(object sender, EventArgs e)
		{
			// select data from database
			string sql = "select " + ArbDBGlobal.getFieldName() + " as Name from Users";
			// The cursor starts as null so that finally closes it only when rawQuery returned one.
			ArbDbCursor cur = null;
			try {
				cur = con.rawQuery(sql);

				cur.moveToFirst();
				// One message is shown per row, and an empty Users table shows none.
				while (!cur.isAfterLast()) {
					showMes(cur.getStr("Name"));
					cur.moveToNext();
				}
			} catch(Exception ex) {
				showWarning(ex.Message);
				SolveRix.ArbGlobal.addError("ErrorDemo0011", ex, sql);
			} finally {
				// close cursor
				if (cur != null) cur.close();
			}
		}
		
		private void butExecute_Click(object sender, EventArgs e)
		{
			try {
				// If any step before transactionSuccess throws, the catch rolls back the whole
				// transaction.
				con.transactionBegin();  // way to save data 
				
				// The new number is the current maximum plus one: a maximum of 7 gives 8, Code
				// "8", LatinName "Test8" and Notes "Notes8".
				int n = con.getValueMaxE("Demo", "Number", "") + 1;
				string code = n.ToString();
				string name = "اختبار" + n.ToString();
				string latinName = "Test" + n.ToString();
				string notes = "Notes" + n.ToString();
				string hold = "çşğrfggggee676";
				string sql = @"insert into Demo
                               (Number, GUID, Code, Name, LatinName, Hold, Notes, Ord, IsView, ModifiedDate, UserGUID)
                               values 
                               (@Number, @GUID, @Code, @Name, @LatinName, @Hold, @Notes, @Ord, @IsView, @ModifiedDate, @UserGUID)";
				ArbDbStatement stmt = con.compileStatement(sql);
				stmt.bindInt("@Number", n);
				stmt.bindGuid("@guid", ArbDBGlobal.newGuid());
				stmt.bindStr("@Code", code);
				stmt.bindStr("@Name", name);
				stmt.bindStr("@LatinName", latinName);
				stmt.bindStr("@Hold", hold);
				stmt.bindStr("@Notes", notes);
				stmt.bindInt("@Ord", 0);
				stmt.bindBool("@IsView", true);
				stmt.bindDateTime("@ModifiedDate", DateTime.Now);
				stmt.bindGuid("@UserGUID", ArbDBGlobal.userGUID);
				stmt.executeInsert();
 
				con.transactionSuccess();
			} catch(Exception ex) {
				SolveRix.ArbGlobal.addError("ErrorDemo0011", ex);
				con.transactionRollback();
			}
		}
 
		void buttonTest_Click(object sender, EventArgs e)
		{
			// Test changes only the label setting of editText.
			editText.IsLabel = true;
		}
		#endregion
		
		private void editText_LocationChanged(object sender, EventArgs e)
		{
			
		}
		
		private void editText_SizeChanged(object sender, EventArgs e)
		{
			
		}
		
		private void editText_VisibleChanged(object sender, EventArgs e)
		{
			
		}
	}
}
