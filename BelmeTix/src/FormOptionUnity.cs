/*
 * Shows up to five choice buttons and reports which one the user clicked. The caller fills u1 to
 * u5 and defUnit, then shows the form. The Shown handler copies the labels onto the buttons, hides
 * any button whose label is empty, and trims the form height at the first hidden button from the
 * second on. Each click handler stores its button's zero-based index in selectUnit and sets
 * DialogResult to OK.
 */
using DorleVel;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SolveRix;

namespace BelmeTix{
    public class FormOptionUnity : ArbPluginForm{
        private ArbButton butUnit1;
        private ArbButton butUnit2;
        private ArbButton butUnit3;
        private ArbButton butUnit4;
        private ArbButton butUnit5;
        /// <summary>
        /// Zero-based index of the clicked button, 0 to 4. If the dialog closes without a click it
        /// keeps its previous value, 0 at first, so check DialogResult before reading it.
        /// </summary>
        public int selectUnit = 0;
        /// <summary>
        /// Zero-based index of the default choice, read only in the Shown handler; values outside 0
        /// to 4 match no button.
        /// </summary>
        public int defUnit = 0;
        /// <summary>
        /// Labels for the five buttons, in order. None may be null, since Shown calls Equals on
        /// each; an empty string hides that button.
        /// </summary>
        public string u1 = "", u2 = "", u3 = "", u4 = "", u5 = "";
        private System.ComponentModel.IContainer components = null;

        public FormOptionUnity(){
            InitializeComponent();
        }

        private void FormTableMap_VisibleChanged(object sender, EventArgs e){
        }

        private void FormTableMap_Enter(object sender, EventArgs e){
        }

        private void FormTableMap_EnabledChanged(object sender, EventArgs e){
        }

        /// <summary>
        /// Runs when the form is first displayed, so set u1 to u5 and defUnit before showing it;
        /// the designer texts such as "Unit2" are replaced here.
        /// </summary>
        private void FormOptionUnity_Shown(object sender, EventArgs e){

            if (this.defUnit == 0){
                this.butUnit1.Font = new System.Drawing.Font(this.butUnit1.Font, FontStyle.Bold);
            }
            if (this.defUnit == 1){
                this.butUnit2.Font = new System.Drawing.Font(this.butUnit2.Font, FontStyle.Bold);
            }
            if (this.defUnit == 2){
                this.butUnit3.Font = new System.Drawing.Font(this.butUnit3.Font, FontStyle.Bold);
            }
            if (this.defUnit == 3){
                this.butUnit4.Font = new System.Drawing.Font(this.butUnit4.Font, FontStyle.Bold);

            }
            if (this.defUnit == 4){
                this.butUnit5.Font = new System.Drawing.Font(this.butUnit5.Font, FontStyle.Bold);
            }

            this.butUnit1.Text = this.u1;
            this.butUnit2.Text = this.u2;
            this.butUnit3.Text = this.u3;
            this.butUnit4.Text = this.u4;
            this.butUnit5.Text = this.u5;
            this.butUnit1.Visible = !this.u1.Equals("");
            this.butUnit2.Visible = !this.u2.Equals("");
            this.butUnit3.Visible = !this.u3.Equals("");
            this.butUnit4.Visible = !this.u4.Equals("");
            this.butUnit5.Visible = !this.u5.Equals("");
            // Only the first hidden button from the second on counts. With u3 empty, Height
            // becomes butUnit3.Bottom = 158 + 60 = 218, even if later buttons are visible. If all
            // five are visible, the designed size stays.
            if (!this.butUnit2.Visible){
                Height = this.butUnit2.Bottom;
            } else if (!this.butUnit3.Visible){
                Height = this.butUnit3.Bottom;
            } else if (!this.butUnit4.Visible){
                Height = this.butUnit4.Bottom;
            } else if (!this.butUnit5.Visible){
                Height = this.butUnit5.Bottom;
            }

        }

        protected override void reloadLangBefore(SolveRix.ArbClass.LanguageType defType){
            base.reloadLangBefore(defType);
        }

        private void butUnit1_Click(object sender, EventArgs e){
            this.selectUnit = 0;
            // On a form shown with ShowDialog, setting DialogResult closes it and returns OK to
            // the caller.
            this.DialogResult = DialogResult.OK;
        }

        private void butUnit2_Click(object sender, EventArgs e){
            this.selectUnit = 1;
            this.DialogResult = DialogResult.OK;
        }

        private void butUnit3_Click(object sender, EventArgs e){
            this.selectUnit = 2;
            this.DialogResult = DialogResult.OK;
        }

        private void butUnit4_Click(object sender, EventArgs e){
            this.selectUnit = 3;
            this.DialogResult = DialogResult.OK;
        }

        private void butUnit5_Click(object sender, EventArgs e){
            this.selectUnit = 4;
            this.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing){
            if (disposing && this.components != null){
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent(){
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOptionUnity));
            this.butUnit1 = new ArbButton();
            this.butUnit2 = new ArbButton();
            this.butUnit3 = new ArbButton();
            this.butUnit4 = new ArbButton();
            this.butUnit5 = new ArbButton();
            this.SuspendLayout();
            // 
            // butUnit1
            // 
            this.butUnit1.ColorGradationTopForm = System.Drawing.Color.White;
            this.butUnit1.ColorGradationTopTo = System.Drawing.Color.White;
            this.butUnit1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butUnit1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butUnit1.Location = new System.Drawing.Point(12, 12);
            this.butUnit1.Name = "butUnit1";
            this.butUnit1.Size = new System.Drawing.Size(286, 60);
            this.butUnit1.TabIndex = 132;
            this.butUnit1.Text = "Unity";
            this.butUnit1.UseVisualStyleBackColor = true;
            this.butUnit1.Click += new System.EventHandler(this.butUnit1_Click);
            // 
            // butUnit2
            // 
            this.butUnit2.ColorGradationTopForm = System.Drawing.Color.White;
            this.butUnit2.ColorGradationTopTo = System.Drawing.Color.White;
            this.butUnit2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butUnit2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butUnit2.Location = new System.Drawing.Point(12, 83);
            this.butUnit2.Name = "butUnit2";
            this.butUnit2.Size = new System.Drawing.Size(286, 60);
            this.butUnit2.TabIndex = 133;
            this.butUnit2.Text = "Unit2";
            this.butUnit2.UseVisualStyleBackColor = true;
            this.butUnit2.Click += new System.EventHandler(this.butUnit2_Click);
            // 
            // butUnit3
            // 
            this.butUnit3.ColorGradationTopForm = System.Drawing.Color.White;
            this.butUnit3.ColorGradationTopTo = System.Drawing.Color.White;
            this.butUnit3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butUnit3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butUnit3.Location = new System.Drawing.Point(12, 158);
            this.butUnit3.Name = "butUnit3";
            this.butUnit3.Size = new System.Drawing.Size(286, 60);
            this.butUnit3.TabIndex = 134;
            this.butUnit3.Text = "Unit3";
            this.butUnit3.UseVisualStyleBackColor = true;
            this.butUnit3.Click += new System.EventHandler(this.butUnit3_Click);
            // 
            // butUnit4
            // 
            this.butUnit4.ColorGradationTopForm = System.Drawing.Color.White;
            this.butUnit4.ColorGradationTopTo = System.Drawing.Color.White;
            this.butUnit4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butUnit4.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butUnit4.Location = new System.Drawing.Point(12, 234);
            this.butUnit4.Name = "butUnit4";
            this.butUnit4.Size = new System.Drawing.Size(286, 60);
            this.butUnit4.TabIndex = 135;
            this.butUnit4.Text = "Unit4";
            this.butUnit4.UseVisualStyleBackColor = true;
            this.butUnit4.Click += new System.EventHandler(this.butUnit4_Click);
            // 
            // butUnit5
            // 
            this.butUnit5.ColorGradationTopForm = System.Drawing.Color.White;
            this.butUnit5.ColorGradationTopTo = System.Drawing.Color.White;
            this.butUnit5.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butUnit5.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butUnit5.Location = new System.Drawing.Point(12, 308);
            this.butUnit5.Name = "butUnit5";
            this.butUnit5.Size = new System.Drawing.Size(286, 60);
            this.butUnit5.TabIndex = 136;
            this.butUnit5.Text = "Unit5";
            this.butUnit5.UseVisualStyleBackColor = true;
            this.butUnit5.Click += new System.EventHandler(this.butUnit5_Click);
            // 
            // FormOptionUnity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(310, 380);
            this.Controls.Add(this.butUnit5);
            this.Controls.Add(this.butUnit4);
            this.Controls.Add(this.butUnit3);
            this.Controls.Add(this.butUnit2);
            this.Controls.Add(this.butUnit1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsReg = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOptionUnity";
            this.Text = "Unity";
            this.TypeIcon = ((SolveRix.ArbClass.TypeIcon)(5));
            this.Shown += new System.EventHandler(this.FormOptionUnity_Shown);
            this.EnabledChanged += new System.EventHandler(this.FormTableMap_EnabledChanged);
            this.VisibleChanged += new System.EventHandler(this.FormTableMap_VisibleChanged);
            this.Enter += new System.EventHandler(this.FormTableMap_Enter);
            this.ResumeLayout(false);

        }
    }
}
