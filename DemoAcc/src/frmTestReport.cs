/*
 * Builds a report form that filters by a date range and optional group, material and user, runs a
 * stored procedure and previews the result through a report layout file. loadForm sets up the list
 * view columns, runs the base load, then fills the three filter edits from the connection con.
 * previewReport builds the SQL text from the filter values and passes Sql, TitleReport and
 * FileName to the base previewReport.
 */
using System;
using QuasaLin;
using DorleVel;
using SolveRix;
using System.Windows.Forms;

namespace  DemoAcc{
	public class frmTestReport : ArbPluginFormReport{

		private DorleVel.UsersEdit editUsers;
		private DorleVel.GroupsEdit editGroups;
		private DorleVel.MaterialsEdit editMaterials;

		private System.ComponentModel.IContainer components = null;

		public frmTestReport()
		{
			InitializeComponent();
		}
		#region Initial Report
		/// <summary>
		/// Columns are declared before base.loadForm, and the filter edits are loaded from con only
		/// after it.
		/// </summary>
		protected override void loadForm(){
			startSetting();
			base.loadForm();
			editGroups.execute(con);
			editMaterials.execute(con);
			editUsers.execute(con);
		}

		private void FormLedgerReport_Shown(object sender, System.EventArgs e)
		{
			if (!base.GuidValue.Equals("00000000-0000-0000-0000-000000000000"))
				editMaterials.GuidValue = base.GuidValue;
		}
		#endregion

		#region Function Report
		/// <summary>
		/// Declares the visible body columns and the hidden GUID columns, then the total columns;
		/// reloadBox applies them under the key "TestReport".
		/// </summary>
		public void startSetting(){
			listView.startColBody();
			listView.addColumnColor();
			listView.addColumnStr(1, "Number", "Number");
			listView.addColumnStr(1, "GroupName", "Group");
			listView.addColumnStr(1, "MatName", "Material");
			listView.addColumnQty(1, "MatQty", "Qty");
			listView.addColumnDate(1, "Date", "Date");
			listView.addColumnStr(1, "UserName", "User");
			listView.addColumnGuid("GroupGUID");
			listView.addColumnMat("MatGUID");
			listView.addColumnGuid("UserGUID");

			listView.startColTotal();
			listView.addTotalStr(1, "GroupNameAll", "Group");
			listView.addTotalPrice(1, "QtyAll", "Qry");

			listView.reloadBox("TestReport");
		}

		/// <summary>
		/// Arguments are positional: begin date, end date, group, material, user, then the IsLatin
		/// flag.
		/// </summary>
		protected override void previewReport(){
			Sql = "EXECUTE proTestReport " + ArbDBConvert.quotedDate(pickerBegin.Value) + ", "
				+ ArbDBConvert.quotedDateEnd(pickerEnd.Value);
			Sql += ", " + ArbDBConvert.quotedGuid(editGroups.GuidValue);
			Sql += ", " + ArbDBConvert.quotedGuid(editMaterials.GuidValue);
			Sql += ", " + ArbDBConvert.quotedGuid(editUsers.GuidValue);
			Sql += ", " + ArbDBConvert.quotedBool(IsLatin);


			TitleReport = "Test report";
			// The layout file is read from the 1-Developer folder under the application's startup
			// directory.
			string mPath = Application.StartupPath + "\\1-Developer\\";
			FileName = mPath + "TestReport.rpg";

			base.previewReport();

		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.editUsers = new DorleVel.UsersEdit();
			this.editGroups = new DorleVel.GroupsEdit();
			this.editMaterials = new DorleVel.MaterialsEdit();
			this.panelReport.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelReport
			// 
			this.panelReport.Controls.Add(this.editGroups);
			this.panelReport.Controls.Add(this.editMaterials);
			this.panelReport.Controls.Add(this.editUsers);
			this.panelReport.Size = new System.Drawing.Size(667, 286);
			this.panelReport.Controls.SetChildIndex(this.editUsers, 0);
			this.panelReport.Controls.SetChildIndex(this.editMaterials, 0);
			this.panelReport.Controls.SetChildIndex(this.editGroups, 0);
			this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
			this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
			this.panelReport.Controls.SetChildIndex(this.listView, 0);
			// 
			// listView
			// 
			this.listView.IsReg = true;
			this.listView.Location = new System.Drawing.Point(451, 27);
			this.listView.Size = new System.Drawing.Size(204, 244);
			// 
			// pickerEnd
			// 
			this.pickerEnd.Location = new System.Drawing.Point(248, 52);
			this.pickerEnd.Value = new System.DateTime(2017, 11, 3, 13, 16, 30, 299);
			// 
			// pickerBegin
			// 
			this.pickerBegin.Location = new System.Drawing.Point(27, 52);
			this.pickerBegin.Value = new System.DateTime(2017, 1, 1, 0, 0, 0, 0);
			// 
			// buttonOK
			// 
			this.buttonOK.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
			this.buttonOK.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
			this.buttonOK.ForeColor = System.Drawing.Color.Black;
			// 
			// buttonClose
			// 
			this.buttonClose.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
			this.buttonClose.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
			this.buttonClose.ForeColor = System.Drawing.Color.Black;
			// 
			// butPreviewLatin
			// 
			this.butPreviewLatin.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
			this.butPreviewLatin.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
			this.butPreviewLatin.ForeColor = System.Drawing.Color.Black;
			// 
			// editUsers
			// 
			this.editUsers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editUsers.FieldCode = "Code";
			this.editUsers.FieldGUID = "GUID";
			this.editUsers.FieldLatinName = "LatinName";
			this.editUsers.FieldName = "Name";
			this.editUsers.FieldNumber = "Number";
			this.editUsers.IndexReport = 2;
			this.editUsers.IsLabel = true;
			this.editUsers.IsMenuGeneral = true;
			this.editUsers.IsShowCode = false;
			this.editUsers.Location = new System.Drawing.Point(27, 221);
			this.editUsers.Name = "editUsers";
			this.editUsers.Size = new System.Drawing.Size(398, 20);
			this.editUsers.TabIndex = 116;
			this.editUsers.TableName = "Users";
			this.editUsers.TitleLabel = "User";
			// 
			// editGroups
			// 
			this.editGroups.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editGroups.FieldCode = "Code";
			this.editGroups.FieldGUID = "GUID";
			this.editGroups.FieldLatinName = "LatinName";
			this.editGroups.FieldName = "Name";
			this.editGroups.FieldNumber = "Number";
			this.editGroups.IndexReport = 0;
			this.editGroups.IsLabel = true;
			this.editGroups.IsMenuGeneral = true;
			this.editGroups.Location = new System.Drawing.Point(27, 110);
			this.editGroups.Name = "editGroups";
			this.editGroups.Size = new System.Drawing.Size(398, 20);
			this.editGroups.TabIndex = 132;
			this.editGroups.TableName = "Groups";
			this.editGroups.TitleLabel = "Group";
			// 
			// editMaterials
			// 
			this.editMaterials.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editMaterials.FieldCode = "Code";
			this.editMaterials.FieldGUID = "GUID";
			this.editMaterials.FieldLatinName = "LatinName";
			this.editMaterials.FieldName = "Name";
			this.editMaterials.FieldNumber = "Number";
			this.editMaterials.FunctionSearch = "funGetBarcodeGUID";
			this.editMaterials.IndexReport = 1;
			this.editMaterials.IsLabel = true;
			this.editMaterials.IsMenuMat = true;
			this.editMaterials.Location = new System.Drawing.Point(27, 164);
			this.editMaterials.Name = "editMaterials";
			this.editMaterials.Size = new System.Drawing.Size(398, 20);
			this.editMaterials.TabIndex = 130;
			this.editMaterials.TableName = "Materials";
			this.editMaterials.TitleLabel = "Material";
			this.editMaterials.Where = " IsView = 1 ";
			// 
			// frmTestReport
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(667, 331);
			this.Name = "frmTestReport";
			this.Text = "Test report";
			this.Shown += new System.EventHandler(this.FormLedgerReport_Shown);
			this.panelReport.ResumeLayout(false);
			this.panelReport.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
