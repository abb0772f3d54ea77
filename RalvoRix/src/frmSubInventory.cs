/*
 * Builds a report form that reuses the materials inventory form in sub-inventory mode with
 * ordering switched off, changing mostly the layout and caption of inherited controls.
 */
using DorleVel;
using System.Drawing;
using System.Windows.Forms;

namespace RalvoRix
{
    public class frmSubInventory : frmMaterialsInventory
    {
        private System.ComponentModel.IContainer components = null;

        public frmSubInventory()
        {
            isBySub = true;
            InitializeComponent();
            setEnableOrder(false);
        }

        protected override void Dispose(bool disposing)
        {
            // The components field is never assigned here, so this null check is what keeps
            // disposal from failing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // listSourceReport
            // 
            this.listSourceReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.listSourceReport.Size = new System.Drawing.Size(250, 184);
            // 
            // editParts
            // 
            this.editParts.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // editQtyAmond
            // 
            this.editQtyAmond.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.editQtyAmond.WatermarkText = "None";
            // 
            // editQtyType
            // 
            this.editQtyType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            // 
            // editGroups
            // 
            this.editGroups.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // editMaterials
            // 
            this.editMaterials.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // panelReport
            // 
            this.panelReport.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelReport.Size = new System.Drawing.Size(681, 512);
            this.panelReport.Controls.SetChildIndex(this.checkIncludePos, 0);
            this.panelReport.Controls.SetChildIndex(this.checkAssembledMaterials, 0);
            this.panelReport.Controls.SetChildIndex(this.checkEmptyMaterials, 0);
            this.panelReport.Controls.SetChildIndex(this.checkStoreMaterials, 0);
            this.panelReport.Controls.SetChildIndex(this.checkServiceMaterials, 0);
            this.panelReport.Controls.SetChildIndex(this.checkNotMovement, 0);
            this.panelReport.Controls.SetChildIndex(this.checkIncludeTax, 0);
            this.panelReport.Controls.SetChildIndex(this.editParts, 0);
            this.panelReport.Controls.SetChildIndex(this.editGroups, 0);
            this.panelReport.Controls.SetChildIndex(this.editMaterials, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
            this.panelReport.Controls.SetChildIndex(this.listSourceReport, 0);
            this.panelReport.Controls.SetChildIndex(this.listView, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
            // 
            // listView
            // 
            this.listView.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            // 
            // frmSubInventory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(681, 557);
            this.Margin = new System.Windows.Forms.Padding(3, 26, 3, 26);
            this.Name = "frmSubInventory";
            this.Text = "Sub inventory report";
            this.panelReport.ResumeLayout(false);
            this.panelReport.PerformLayout();
            this.ResumeLayout(false);

        }
    }

    /// <summary>
    /// Adds nothing to ArbPluginGlobal beyond a constructor that calls the base one.
    /// </summary>
    public class Global :ArbPluginGlobal
    {
        public Global() : base()
        {
            
        }
    }

}
