/*
 * Report form for user activity. loadForm sets the registry name, builds the list's columns, loads
 * the user selector from the connection and presets the time pickers. previewReport joins the date
 * and time pickers into a start and end, then builds an EXECUTE call to proUserActivityLogReport
 * before the base preview runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SolveRix;
using QuasaLin;
using DorleVel;

namespace BriraLia
{
	public class frmUserActivityLog : ArbPluginFormReport
	{
		private DorleVel.UsersEdit editUsers;
		QuasaLin.ArbDBDateTimePicker pickerEndTime;
		QuasaLin.ArbDBDateTimePicker pickerStartTime;
			
		private System.ComponentModel.IContainer components = null;

		public frmUserActivityLog()
		{
			InitializeComponent();			
		}
		
		protected override void loadForm()
		{
			base.RegName = "user_activity_log";
			startSetting();
			base.loadForm();
			
			editUsers.execute(con);
			
			// Overrides the designer's time values so the range starts at 00:00 and ends at 23:59.
			pickerStartTime.setTime(0, 0);
			pickerEndTime.setTime(23, 59);
			
		}
		
		public void startSetting()
		{	
			listView.startColBody();
			listView.addColumnColor();
			listView.addColumnDate(1, "ModifiedDate", "Date");
			listView.addColumnTime(1, "ModifiedTime", "Time");
			listView.addColumnLang1(1, "StateName", "State");
			listView.addColumnStr(1, "Device", "Device");
			listView.addColumnStr(1, "UserName", "User");
			listView.startColTotal();
			
			listView.reloadBox("RecordUsageStatusReport");
		}
		
		protected override void previewReport()
		{
			// Each bound comes from a time picker given its date picker's value; the upper bound
			// uses getDateTimeEnd.
			DateTime dateBegin = pickerStartTime.getDateTime(pickerBegin.Value);
			DateTime dateEnd = pickerEndTime.getDateTimeEnd(pickerEnd.Value);
			
			// Arguments are positional: begin, end, user GUID, Latin flag, then the translated
			// Login and Logout labels, so their order must match the procedure.
			Sql = "EXECUTE proUserActivityLogReport ";
			Sql += ArbDBConvert.quotedDateTime(dateBegin);
			Sql += ", " + ArbDBConvert.quotedDateTime(dateEnd);
			Sql += ", " + ArbDBConvert.quotedGuid(editUsers.GuidValue);
			Sql += ", " + ArbDBConvert.quotedBool(IsLatin);
			Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Login"));
			Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Logout"));
			 
			TitleReport = "User activity log";
			FileName = "UserActivityLogReport";
			base.previewReport();
		}
		
		public override void setFocusReport() 
		{
			editUsers.Focus();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.editUsers = new DorleVel.UsersEdit();
			this.pickerStartTime = new QuasaLin.ArbDBDateTimePicker();
			this.pickerEndTime = new QuasaLin.ArbDBDateTimePicker();
			this.panelReport.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelReport
			// 
			this.panelReport.Controls.Add(this.editUsers);
			this.panelReport.Controls.Add(this.pickerStartTime);
			this.panelReport.Controls.Add(this.pickerEndTime);
			this.panelReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panelReport.Size = new System.Drawing.Size(659, 272);
			this.panelReport.Controls.SetChildIndex(this.pickerEndTime, 0);
			this.panelReport.Controls.SetChildIndex(this.pickerStartTime, 0);
			this.panelReport.Controls.SetChildIndex(this.editUsers, 0);
			this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
			this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
			this.panelReport.Controls.SetChildIndex(this.listView, 0);
			// 
			// listView
			// 
			this.listView.IsReg = true;
			this.listView.Location = new System.Drawing.Point(420, 30);
			this.listView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.listView.Size = new System.Drawing.Size(225, 229);
			// 
			// pickerEnd
			// 
			this.pickerEnd.Location = new System.Drawing.Point(223, 86);
			this.pickerEnd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pickerEnd.TabIndex = 5;
			this.pickerEnd.Value = new System.DateTime(2017, 11, 3, 13, 16, 30, 299);
			// 
			// pickerBegin
			// 
			this.pickerBegin.Location = new System.Drawing.Point(25, 86);
			this.pickerBegin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pickerBegin.TabIndex = 4;
			this.pickerBegin.Value = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
			// 
			// buttonOK
			// 
			this.buttonOK.ColorGradationTopForm = System.Drawing.Color.FromArgb( (247), (251), (255));
			this.buttonOK.ColorGradationTopTo = System.Drawing.Color.FromArgb( (237), (243), (248));
			this.buttonOK.ForeColor = System.Drawing.Color.Black;
			// 
			// buttonClose
			// 
			this.buttonClose.ColorGradationTopForm = System.Drawing.Color.FromArgb( (247), (251), (255));
			this.buttonClose.ColorGradationTopTo = System.Drawing.Color.FromArgb( (237), (243), (248));
			this.buttonClose.ForeColor = System.Drawing.Color.Black;
			this.buttonClose.Location = new System.Drawing.Point(521, 8);
			this.buttonClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			// 
			// butPreviewLatin
			// 
			this.butPreviewLatin.ColorGradationTopForm = System.Drawing.Color.FromArgb( (247), (251), (255));
			this.butPreviewLatin.ColorGradationTopTo = System.Drawing.Color.FromArgb( (237), (243), (248));
			this.butPreviewLatin.ForeColor = System.Drawing.Color.Black;
			// 
			// editUsers
			// 
			this.editUsers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editUsers.FieldCode = "Code";
			this.editUsers.FieldData = "User";
			this.editUsers.FieldGUID = "GUID";
			this.editUsers.FieldLatinName = "LatinName";
			this.editUsers.FieldName = "Name";
			this.editUsers.FieldNumber = "Number";
			this.editUsers.IndexReport = 0;
			this.editUsers.IsLabel = true;
			this.editUsers.IsMenuGeneral = true;
			this.editUsers.IsReg = true;
			this.editUsers.IsShowCode = false;
			this.editUsers.Location = new System.Drawing.Point(25, 31);
			this.editUsers.Name = "editUsers";
			this.editUsers.Size = new System.Drawing.Size(375, 20);
			this.editUsers.TabIndex = 3;
			this.editUsers.TableName = "Users";
			this.editUsers.TitleLabel = "User";
			// 
			// pickerStartTime
			// 
			this.pickerStartTime.ColorEnter = System.Drawing.Color.Azure;
			this.pickerStartTime.ColorLeave = System.Drawing.Color.White;
			this.pickerStartTime.CustomFormat = "HH:mm";
			this.pickerStartTime.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
			this.pickerStartTime.FieldData = "Date";
			this.pickerStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.pickerStartTime.IsLabel = true;
			this.pickerStartTime.IsReg = true;
			this.pickerStartTime.Location = new System.Drawing.Point(25, 131);
			this.pickerStartTime.Name = "pickerStartTime";
			this.pickerStartTime.Size = new System.Drawing.Size(177, 20);
			this.pickerStartTime.TabIndex = 6;
			this.pickerStartTime.TitleLabel = "From time";
			this.pickerStartTime.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
			this.pickerStartTime.Value = new System.DateTime(2018, 11, 29, 15, 41, 15, 0);
			// 
			// pickerEndTime
			// 
			this.pickerEndTime.ColorEnter = System.Drawing.Color.Azure;
			this.pickerEndTime.ColorLeave = System.Drawing.Color.White;
			this.pickerEndTime.CustomFormat = "HH:mm";
			this.pickerEndTime.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
			this.pickerEndTime.FieldData = "Date";
			this.pickerEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.pickerEndTime.IsLabel = true;
			this.pickerEndTime.IsReg = true;
			this.pickerEndTime.Location = new System.Drawing.Point(223, 131);
			this.pickerEndTime.Name = "pickerEndTime";
			this.pickerEndTime.Size = new System.Drawing.Size(177, 20);
			this.pickerEndTime.TabIndex = 7;
			this.pickerEndTime.TitleLabel = "To time";
			this.pickerEndTime.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
			this.pickerEndTime.Value = new System.DateTime(2019, 1, 16, 10, 19, 56, 0);
			// 
			// frmUserActivityLog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(659, 317);
			this.Margin = new System.Windows.Forms.Padding(3, 21, 3, 21);
			this.Name = "frmUserActivityLog";
			this.RegVersion = 3;
			this.Text = "User activity log";
			this.panelReport.ResumeLayout(false);
			this.panelReport.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
