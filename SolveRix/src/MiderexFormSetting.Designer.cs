using static SolveRix.ArbClass;
using System;
using System.Windows.Forms;

namespace SolveRix {

    public class MiderexFormSetting : ArbFormGeneral {

        private System.ComponentModel.IContainer components = null;

        public MiderexFormSetting() {
            InitializeComponent();
        }

        private void MiderexFormSetting_Load(object sender, EventArgs e) {

        }

        // <summary>    
        // Clean up any resources being used.    
        // </summary>
        // <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>    
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.SuspendLayout();
            //
            //MiderexFormSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "MiderexFormSetting";
            this.Text = "MiderexFormSetting";
            this.TypeIcon = ArbClass.TypeIcon.Setting;
            this.Load += MiderexFormSetting_Load;
            this.ResumeLayout(false);
        }
    }
}
