/*
 * Registers a plug-in with its host by overriding the base manager's hooks for identity strings,
 * descriptive settings, database scripts and a menu tree. createMenu builds one top item whose Tag
 * is parentID. It hangs every other item under that item by setting Parent to the same value, and
 * wires each item's Click to a private handler. Most handlers hand a freshly constructed form to
 * the inherited showForm.
 */
using System;
using System.Text;
using DorleVel;
using QuasaLin;
using SolveRix;
using DemoAcc.Properties;

namespace DemoAcc
{
	public class PluginManager : ArbPluginManager
	{
		/// <summary>
		/// The top menu item uses this as its Tag, each child uses it as its Parent, and separators
		/// are added against it too. Every use reads this one constant, so the values stay equal.
		/// </summary>
		private const string parentID = "hello_world_main";

		/// <summary>
		/// Returns the same constant literal on every call; the identifier is never generated.
		/// </summary>
		public override string getGUID()
		{
			return "C272344D-CE14-4C5F-BF3E-1816B6DA3ED2";
		}

		public override string getName()
		{
			return "Test Library";
		}

		/// <summary>
		/// Fills inherited descriptive properties. The logo comes from the embedded project
		/// resources, and the same image is later set on the hello-world menu item.
		/// </summary>
		public override void startSetting()
		{
			Company = "Test Company";
			Description = "General information about the company";
			WebUrl = "www.test.com";
			Logo = Resources.logo_test;
		}

		public override void createSQL()
		{
			// Looks for the scripts in a developer subfolder of the executable's startup
			// directory, joined with literal backslashes; a startup folder X gives
			// X\developer\tables_demo.sql.
			string path = System.Windows.Forms.Application.StartupPath + "\\developer\\";
			// The table script runs first. If this call throws, the exception leaves the method
			// and the procedure script below is never run.
			con.executeFile(path + "tables_demo.sql");

			con.executeFile(path + "proTestReport.sql");
		}

		public override void createMenu()
		{
			// This is the top-level item: it sets Tag to parentID and, unlike every item below,
			// sets no Parent.
			ArbPluginMenu m = new ArbPluginMenu();
			m.Name = "menuTest";
			m.Tag = parentID;
			m.Text = "Test";
			addMenu(m);

			ArbPluginMenu m1 = new ArbPluginMenu();
			m1.Name = "menuHelloWorld";
			m1.Parent = parentID;
			m1.Tag = "hello_world_id";
			m1.Text = "Hello world";
			// Only this item is given an image.
			m1.Image = Resources.logo_test;
			m1.Click += menuHelloWorld_Click;
			addMenu(m1);

			ArbPluginMenu m2 = new ArbPluginMenu();
			m2.Name = "menuQrEncoder";
			m2.Parent = parentID;
			m2.Tag = "qr_encoder";
			m2.Text = "QR Encoder";
			m2.Click += menuQrEncoder_Click;
			addMenu(m2);

			ArbPluginMenu m22 = new ArbPluginMenu();
			m22.Name = "menuQrEncoder2";
			m22.Parent = parentID;
			m22.Tag = "qr_encoder_second";
			m22.Text = "Second Stage QR";
			m22.Click += menuQrEncoder2_Click;
			addMenu(m22);

			ArbPluginMenu m3 = new ArbPluginMenu();
			m3.Name = "menuZatcaAPI";
			m3.Parent = parentID;
			m3.Tag = "zatca_api";
			m3.Text = "Zatca API";
			m3.Click += menuZatcaAPI_Click;
			addMenu(m3);

			ArbPluginMenu m4 = new ArbPluginMenu();
			m4.Name = "menuCardTest";
			m4.Parent = parentID;
			m4.Tag = "test_card";
			m4.Text = "Test card";
			m4.Click += menuCardTest_Click;
			addMenu(m4);

			ArbPluginMenu m5 = new ArbPluginMenu();
			m5.Name = "menuTestReport";
			m5.Parent = parentID;
			m5.Tag = "test_report_id";
			m5.Text = "Test report";
			m5.Click += menuTestReport_Click;
			addMenu(m5);

			ArbPluginMenu m6 = new ArbPluginMenu();
			m6.Name = "menuLongPocess";
			m6.Parent = parentID;
			m6.Tag = "menuLongPocess";
			m6.Text = "Long process";
			m6.Click += menuLongPocess_Click;
			addMenu(m6);

			ArbPluginMenu m7 = new ArbPluginMenu();
			m7.Name = "menuCustomer";
			m7.Parent = parentID;
			m7.Tag = "menuCustomer";
			m7.Text = "Customer";
			m7.Click += menuCustomer_Click;
			addMenu(m7);

			ArbPluginMenu m8 = new ArbPluginMenu();
			m8.Name = "menuReservation";
			m8.Parent = parentID;
			m8.Tag = "menuReservation";
			m8.Text = "Reservation";
			m8.Click += menuReservation_Click;
			addMenu(m8);

			// Separators are added between groups of addMenu calls under the same parent ID; this
			// one comes after Reservation and before Model POS.
			addSeparator(parentID);
			ArbPluginMenu m9 = new ArbPluginMenu();
			m9.Name = "menuPOS";
			m9.Parent = parentID;
			m9.Tag = "menuPOS";
			m9.Text = "Model POS";
			m9.Click += menuPOS_Click;
			addMenu(m9);

			ArbPluginMenu m10 = new ArbPluginMenu();
			m10.Name = "menuBills";
			m10.Parent = parentID;
			m10.Tag = "menuBills";
			m10.Text = "Model Bills";
			m10.Click += menuBills_Click;
			addMenu(m10);

			ArbPluginMenu m11 = new ArbPluginMenu();
			m11.Name = "menuBonds";
			m11.Parent = parentID;
			m11.Tag = "menuBonds";
			m11.Text = "Model Bonds";
			m11.Click += menuBonds_Click;
			addMenu(m11);

			addSeparator(parentID);
			// m13 is added before m12, so the Web item comes before the next separator and the
			// Message and LCD items.
			ArbPluginMenu m13 = new ArbPluginMenu();
			m13.Name = "menuWeb";
			m13.Parent = parentID;
			m13.Tag = "menuWeb";
			m13.Text = "Web";
			m13.Click += menuWeb_Click;
			addMenu(m13);

			addSeparator(parentID);
			ArbPluginMenu m12 = new ArbPluginMenu();
			m12.Name = "menuTestMessage";
			m12.Parent = parentID;
			m12.Tag = "message_id";
			m12.Text = "Message";
			m12.Click += menuMessage_Click;
			addMenu(m12);
			
			ArbPluginMenu m14 = new ArbPluginMenu();
			m14.Name = "menuLCD";
			m14.Parent = parentID;
			m14.Tag = "lcd_id";
			m14.Text = "LCD";
			m14.Click += menuLCD_Click;
			addMenu(m14);
		}

		/// <summary>
		/// Unlike the other handlers, this one copies the click's GuidValue onto the form. It also
		/// calls the showForm overload that takes the parent form and dialog flag directly, rather
		/// than the sender, event args and click object.
		/// </summary>
		private void menuHelloWorld_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
		{
			frmHelloWorld frm = new frmHelloWorld();
			frm.GuidValue = menuClick.GuidValue;
			showForm(frm, menuClick.parentForm, menuClick.isDialog);
		}

		/// <summary>
		/// Each remaining handler builds a new form instance on every click and passes it, with the
		/// click context, to the inherited showForm overload.
		/// </summary>
		private void menuCardTest_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
		{
			showForm(sender, e, menuClick, new frmCardTest());
		}

		private void menuQrEncoder_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
		{
			showForm(sender, e, menuClick, new frmQrEncoder());
		}

		private void menuQrEncoder2_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
		{
			showForm(sender, e, menuClick, new frmQrEncoder2());
		}

		private void menuZatcaAPI_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
		{
			showForm(sender, e, menuClick, new frmZatcaAPI());
		}

		private void menuLongPocess_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
		{
			showForm(sender, e, menuClick, new frmLongPocess());
		}

		private void menuPOS_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
		{
			showForm(sender, e, menuClick, new frmPos());
		}

		private void menuBills_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
		{
			showForm(sender, e, menuClick, new frmBills());
		}

		private void menuCustomer_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
		{
			showForm(sender, e, menuClick, new frmCustomer());
		}

		private void menuReservation_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
		{
			showForm(sender, e, menuClick, new frmReservations());
		}

		private void menuBonds_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
		{
			showForm(sender, e, menuClick, new frmBonds());
		}

		private void menuWeb_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
		{
			showForm(sender, e, menuClick, new frmWeb());
		}

		private void menuTestReport_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
		{
			showForm(sender, e, menuClick, new frmTestReport());
		}
		private void menuLCD_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
		{
			showForm(sender, e, menuClick, new frmLCD());
		}
		private void menuMessage_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
		{
			// Any exception here, including one from a null parentForm reaching getLang, is caught
			// and reported under a fixed error code instead of escaping the click. The literal
			// message box has already been shown by then.
			try
			{
				System.Windows.Forms.MessageBox.Show("Hello world");
				// Shows the same text twice: first as a literal, then passed through the parent
				// form's getLang.
				System.Windows.Forms.MessageBox.Show(menuClick.parentForm.getLang("Hello world"));
				ArbGlobal.addProcess("Hello world");
				// The second process entry uses the translated text with a red colour and a true
				// flag, while the first passes only the literal text.
				ArbGlobal.addProcess(menuClick.parentForm.getLang("Hello world"), System.Drawing.Color.Red, true);
			}
			catch (Exception ex)
			{
				ArbGlobal.addError("ErrorDemo0011", ex);
			}
		}
	}
}
