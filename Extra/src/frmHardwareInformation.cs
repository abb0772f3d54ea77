using System;
using System.Management;
using System.Windows.Forms;
using SolveRix;

namespace Extra
{
    /// <summary>
    /// Lists this machine's hardware: computer, system, processor, board, BIOS, disk, memory and
    /// address. A value that cannot be read is shown empty.
    /// </summary>
    public class frmHardwareInformation : global::DorleVel.ArbPluginForm
    {

        #region Components
        private global::SolveRix.ArbPanel arbPanel1;
        private global::SolveRix.ArbButton buttonCancel;
        private System.Windows.Forms.ListView listInfo;
        private System.Windows.Forms.ColumnHeader clmName;
        private System.Windows.Forms.ColumnHeader clmValue;
        private System.ComponentModel.IContainer components = null;
        #endregion

        public frmHardwareInformation()
        {
            InitializeComponent();
        }

        protected override void loadForm()
        {
            base.loadForm();
            listInfo.Items.Clear();
            addInfo("Computer Name", Environment.MachineName);
            addInfo("Operating System", readWmi("select Caption from Win32_OperatingSystem", "Caption"));
            addInfo("Processor", readWmi("select Name from Win32_Processor", "Name"));
            addInfo("Processor ID", readWmi("select ProcessorId from Win32_Processor", "ProcessorId"));
            addInfo("Motherboard", (readWmi("select Manufacturer from Win32_BaseBoard", "Manufacturer") + " " + readWmi("select Product from Win32_BaseBoard", "Product")).Trim());
            addInfo("Motherboard Serial", readWmi("select SerialNumber from Win32_BaseBoard", "SerialNumber"));
            addInfo("BIOS Serial", readWmi("select SerialNumber from Win32_BIOS", "SerialNumber"));
            addInfo("Disk Serial", readWmi("select SerialNumber from Win32_PhysicalMedia", "SerialNumber"));
            string memory = readWmi("select TotalPhysicalMemory from Win32_ComputerSystem", "TotalPhysicalMemory");
            long bytes;
            // The memory is given in bytes and shown in MB.
            if (long.TryParse(memory, out bytes)) memory = Convert.ToString(bytes / (1024 * 1024)) + " MB";
            addInfo("Memory", memory);
            addInfo("IP Address", ArbNetwork.getLocalIPAddress());
        }

        private void addInfo(string name, string value)
        {
            listInfo.Items.Add(new ListViewItem(new string[] { name, value }));
        }

        /// <summary>
        /// First non-empty value of the field, trimmed; "" when there is none or WMI cannot be read.
        /// </summary>
        private string readWmi(string query, string field)
        {
            try
            {
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(query))
                {
                    foreach (ManagementObject obj in searcher.Get())
                    {
                        object value = obj[field];
                        if (value != null && !value.ToString().Trim().Equals("")) return value.ToString().Trim();
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError(Meg.Error001, ex, false);
            }
            return "";
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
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
            this.arbPanel1 = new global::SolveRix.ArbPanel();
            this.buttonCancel = new global::SolveRix.ArbButton();
            this.listInfo = new System.Windows.Forms.ListView();
            this.clmName = new System.Windows.Forms.ColumnHeader();
            this.clmValue = new System.Windows.Forms.ColumnHeader();
            this.arbPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // arbPanel1
            // 
            this.arbPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.arbPanel1.Controls.Add(this.buttonCancel);
            this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.arbPanel1.Location = new System.Drawing.Point(0, 318);
            this.arbPanel1.Name = "arbPanel1";
            this.arbPanel1.Size = new System.Drawing.Size(584, 44);
            this.arbPanel1.TabIndex = 1;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(476, 9);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(92, 26);
            this.buttonCancel.TabIndex = 0;
            this.buttonCancel.Text = "Close";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // listInfo
            // 
            this.listInfo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clmName,
            this.clmValue});
            this.listInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listInfo.FullRowSelect = true;
            this.listInfo.GridLines = true;
            this.listInfo.Location = new System.Drawing.Point(0, 0);
            this.listInfo.Name = "listInfo";
            this.listInfo.Size = new System.Drawing.Size(584, 318);
            this.listInfo.TabIndex = 0;
            this.listInfo.View = System.Windows.Forms.View.Details;
            // 
            // clmName
            // 
            this.clmName.Text = "Name";
            this.clmName.Width = 180;
            // 
            // clmValue
            // 
            this.clmValue.Text = "Value";
            this.clmValue.Width = 380;
            // 
            // frmHardwareInformation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 362);
            this.Controls.Add(this.listInfo);
            this.Controls.Add(this.arbPanel1);
            this.Name = "frmHardwareInformation";
            this.Text = "Hardware Information";
            this.arbPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
