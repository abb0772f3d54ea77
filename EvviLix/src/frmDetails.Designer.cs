namespace EvviLix
{
    partial class frmDetails
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDetails));
            this.butLastLocation = new SolveRix.ArbButton();
            this.butBillLocation = new SolveRix.ArbButton();
            this.butBill = new SolveRix.ArbButton();
            this.butCancel = new SolveRix.ArbButton();
            this.butMaps = new SolveRix.ArbButton();
            this.SuspendLayout();
            // 
            // butLastLocation
            // 
            this.butLastLocation.ColorGradationTopForm = System.Drawing.Color.White;
            this.butLastLocation.ColorGradationTopTo = System.Drawing.Color.White;
            this.butLastLocation.Image = ((System.Drawing.Image)(resources.GetObject("butLastLocation.Image")));
            this.butLastLocation.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butLastLocation.Location = new System.Drawing.Point(9, 79);
            this.butLastLocation.Name = "butLastLocation";
            this.butLastLocation.Size = new System.Drawing.Size(300, 40);
            this.butLastLocation.TabIndex = 1;
            this.butLastLocation.Text = "Last Location";
            this.butLastLocation.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butLastLocation.TypeImage = SolveRix.ArbClass.TypeImage.Map32;
            this.butLastLocation.UseVisualStyleBackColor = true;
            this.butLastLocation.Click += new System.EventHandler(this.butLastLocation_Click);
            // 
            // butBillLocation
            // 
            this.butBillLocation.ColorGradationTopForm = System.Drawing.Color.White;
            this.butBillLocation.ColorGradationTopTo = System.Drawing.Color.White;
            this.butBillLocation.Image = ((System.Drawing.Image)(resources.GetObject("butBillLocation.Image")));
            this.butBillLocation.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butBillLocation.Location = new System.Drawing.Point(9, 136);
            this.butBillLocation.Name = "butBillLocation";
            this.butBillLocation.Size = new System.Drawing.Size(300, 40);
            this.butBillLocation.TabIndex = 2;
            this.butBillLocation.Text = "Bill Location";
            this.butBillLocation.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butBillLocation.TypeImage = SolveRix.ArbClass.TypeImage.Map32;
            this.butBillLocation.UseVisualStyleBackColor = true;
            this.butBillLocation.Click += new System.EventHandler(this.butBillLocation_Click);
            // 
            // butBill
            // 
            this.butBill.ColorGradationTopForm = System.Drawing.Color.White;
            this.butBill.ColorGradationTopTo = System.Drawing.Color.White;
            this.butBill.Image = ((System.Drawing.Image)(resources.GetObject("butBill.Image")));
            this.butBill.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butBill.Location = new System.Drawing.Point(9, 195);
            this.butBill.Name = "butBill";
            this.butBill.Size = new System.Drawing.Size(300, 40);
            this.butBill.TabIndex = 3;
            this.butBill.Text = "Bill";
            this.butBill.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butBill.TypeImage = SolveRix.ArbClass.TypeImage.Mail32;
            this.butBill.UseVisualStyleBackColor = true;
            this.butBill.Click += new System.EventHandler(this.butBill_Click);
            // 
            // butCancel
            // 
            this.butCancel.ColorGradationTopForm = System.Drawing.Color.White;
            this.butCancel.ColorGradationTopTo = System.Drawing.Color.White;
            this.butCancel.Image = ((System.Drawing.Image)(resources.GetObject("butCancel.Image")));
            this.butCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butCancel.Location = new System.Drawing.Point(9, 254);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(300, 40);
            this.butCancel.TabIndex = 4;
            this.butCancel.Text = "Close";
            this.butCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butCancel.TypeImage = SolveRix.ArbClass.TypeImage.Cancel;
            this.butCancel.UseVisualStyleBackColor = true;
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // butMaps
            // 
            this.butMaps.ColorGradationTopForm = System.Drawing.Color.White;
            this.butMaps.ColorGradationTopTo = System.Drawing.Color.White;
            this.butMaps.Image = ((System.Drawing.Image)(resources.GetObject("butMaps.Image")));
            this.butMaps.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butMaps.Location = new System.Drawing.Point(9, 24);
            this.butMaps.Name = "butMaps";
            this.butMaps.Size = new System.Drawing.Size(300, 40);
            this.butMaps.TabIndex = 0;
            this.butMaps.Text = "Road map";
            this.butMaps.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butMaps.TypeImage = SolveRix.ArbClass.TypeImage.Map32;
            this.butMaps.UseVisualStyleBackColor = true;
            this.butMaps.Click += new System.EventHandler(this.butMaps_Click);
            // 
            // frmDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(321, 306);
            this.Controls.Add(this.butMaps);
            this.Controls.Add(this.butCancel);
            this.Controls.Add(this.butBill);
            this.Controls.Add(this.butLastLocation);
            this.Controls.Add(this.butBillLocation);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDetails";
            this.Text = "Details";
            this.TypeIcon = SolveRix.ArbClass.TypeIcon.None;
            this.ResumeLayout(false);

        }

        #endregion

        private SolveRix.ArbButton butLastLocation;
        private SolveRix.ArbButton butBillLocation;
        private SolveRix.ArbButton butBill;
        private SolveRix.ArbButton butCancel;
        private SolveRix.ArbButton butMaps;
    }
}
