namespace RalvoRix
{
    partial class frmNewMaterial
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // listSourceReport
            // 
            this.listSourceReport.Size = new System.Drawing.Size(225, 139);
            // 
            // checkNotMovement
            // 
            this.checkNotMovement.Location = new System.Drawing.Point(352, 289);
            this.checkNotMovement.Visible = false;
            // 
            // panelReport
            // 
            this.panelReport.Size = new System.Drawing.Size(659, 425);
            this.panelReport.Controls.SetChildIndex(this.checkNotMovement, 0);
            this.panelReport.Controls.SetChildIndex(this.checkEmptyMaterials, 0);
            this.panelReport.Controls.SetChildIndex(this.checkStoreMaterials, 0);
            this.panelReport.Controls.SetChildIndex(this.checkServiceMaterials, 0);
            this.panelReport.Controls.SetChildIndex(this.editParts, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
            this.panelReport.Controls.SetChildIndex(this.listSourceReport, 0);
            this.panelReport.Controls.SetChildIndex(this.listView, 0);
            // 
            // frmNewMaterial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(659, 470);
            this.Name = "frmNewMaterial";
            this.Text = "New material";
            this.panelReport.ResumeLayout(false);
            this.panelReport.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
