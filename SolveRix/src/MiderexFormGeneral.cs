/*
 * Near-empty base form built on the waiting form: it only sets the designer size, name and title
 * and wires an empty Load handler, so derived forms get their behaviour from MiderexFormWaiting.
 */
using System;
using System.Windows.Forms;
using static SolveRix.ArbClass;

namespace SolveRix
{
    /// <summary>
    /// Form General for aplication
    /// </summary>
    public class ArbFormGeneral : MiderexFormWaiting
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Standard Constructor
        /// </summary>
        public ArbFormGeneral()
        {
            InitializeComponent();
        }
        private void MiderexFormGeneral_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Frees the designer components before the base form releases its own resources.
        /// </summary>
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
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "MiderexFormGeneral";
            this.Text = "MiderexFormGeneral";
            this.Load += new System.EventHandler(this.MiderexFormGeneral_Load);
            this.ResumeLayout(false);

        }
    }
}
