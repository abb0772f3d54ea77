namespace BelmeTix
{
    partial class FormAddressCust
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAddressCust));
            this.butAddress1 = new SolveRix.ArbButton();
            this.butAddress2 = new SolveRix.ArbButton();
            this.SuspendLayout();
            // 
            // butAddress1
            // 
            this.butAddress1.ColorGradationTopForm = System.Drawing.Color.White;
            this.butAddress1.ColorGradationTopTo = System.Drawing.Color.White;
            this.butAddress1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butAddress1.Location = new System.Drawing.Point(9, 12);
            this.butAddress1.Name = "butAddress1";
            this.butAddress1.Size = new System.Drawing.Size(412, 75);
            this.butAddress1.TabIndex = 148;
            this.butAddress1.Text = "Address 1";
            this.butAddress1.UseVisualStyleBackColor = true;
            this.butAddress1.Click += new System.EventHandler(this.butAddress1_Click);
            // 
            // butAddress2
            // 
            this.butAddress2.ColorGradationTopForm = System.Drawing.Color.White;
            this.butAddress2.ColorGradationTopTo = System.Drawing.Color.White;
            this.butAddress2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butAddress2.Location = new System.Drawing.Point(9, 93);
            this.butAddress2.Name = "butAddress2";
            this.butAddress2.Size = new System.Drawing.Size(412, 75);
            this.butAddress2.TabIndex = 147;
            this.butAddress2.Text = "Address 2";
            this.butAddress2.UseVisualStyleBackColor = true;
            this.butAddress2.Click += new System.EventHandler(this.butAddress2_Click);
            // 
            // FormAddressCust
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(433, 179);
            this.Controls.Add(this.butAddress1);
            this.Controls.Add(this.butAddress2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAddressCust";
            this.Text = "Address";
            this.TypeIcon = (SolveRix.ArbClass.TypeIcon)5;
            this.Shown += new System.EventHandler(this.FormAddress_Shown);
            this.ResumeLayout(false);

        }

        private SolveRix.ArbButton butAddress1;
        private SolveRix.ArbButton butAddress2;
    }
}
