namespace BelmeTix {
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;

  public partial class FormTypeBill {
    private SolveRix.ArbButton butInternal;
    private SolveRix.ArbButton butExternal;
    private SolveRix.ArbButton butDelivery;
    private IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && this.components != null) {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(FormTypeBill));
      this.butInternal = new SolveRix.ArbButton();
      this.butExternal = new SolveRix.ArbButton();
      this.butDelivery = new SolveRix.ArbButton();
      this.SuspendLayout();
      // 
      // butInternal
      // 
      this.butInternal.ColorGradationTopForm = Color.White;
      this.butInternal.ColorGradationTopTo = Color.White;
      this.butInternal.Location = new Point(9, 12);
      this.butInternal.Name = "butInternal";
      this.butInternal.Size = new Size(412, 75);
      this.butInternal.TabIndex = 0;
      this.butInternal.Text = "Internal";
      this.butInternal.UseVisualStyleBackColor = true;
      this.butInternal.Click += new System.EventHandler(this.butInternal_Click);
      // 
      // butExternal
      // 
      this.butExternal.ColorGradationTopForm = Color.White;
      this.butExternal.ColorGradationTopTo = Color.White;
      this.butExternal.ImageAlign = ContentAlignment.MiddleRight;
      this.butExternal.Location = new Point(9, 93);
      this.butExternal.Name = "butExternal";
      this.butExternal.Size = new Size(412, 75);
      this.butExternal.TabIndex = 1;
      this.butExternal.Text = "External";
      this.butExternal.UseVisualStyleBackColor = true;
      this.butExternal.Click += new System.EventHandler(this.butExternal_Click);
      // 
      // butDelivery
      // 
      this.butDelivery.ColorGradationTopForm = Color.White;
      this.butDelivery.ColorGradationTopTo = Color.White;
      this.butDelivery.ImageAlign = ContentAlignment.MiddleRight;
      this.butDelivery.Location = new Point(9, 182);
      this.butDelivery.Name = "butDelivery";
      this.butDelivery.Size = new Size(412, 75);
      this.butDelivery.TabIndex = 2;
      this.butDelivery.Text = "Delivery";
      this.butDelivery.UseVisualStyleBackColor = true;
      this.butDelivery.Click += new System.EventHandler(this.butDelivery_Click);
      // 
      // FormTypeBill
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.ClientSize = new Size(433, 266);
      this.Controls.Add(this.butExternal);
      this.Controls.Add(this.butInternal);
      this.Controls.Add(this.butDelivery);
      this.Icon = (Icon)resources.GetObject("$this.Icon");
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FormTypeBill";
      this.RegName = "form_type_bill";
      this.Text = "Type bill";
      this.Shown += new System.EventHandler(this.FormTypeBill_Shown);
      this.ResumeLayout(false);
    }
  }
}
