/*
 * Defines a Windows Forms form built on ArbDbFormMain, with a 284 by 262 client area set in the
 * constructor and two virtual hooks, checkUpdate and runMenuAsync, that derived forms can
 * override; here both do nothing.
 */
namespace DorleVel
{
    using QuasaLin;
    using SolveRix;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using static ArbPluginClass;

    public class ArbPluginFormMain : ArbDbFormMain
    {
        private IContainer components = null;

        public ArbPluginFormMain()
        {
            this.InitializeComponent();
        }

        public virtual void checkUpdate(UpdateType updateType)
        {
        }

        /// <summary>
        /// This base version handles no menu click and always returns false.
        /// </summary>
        public virtual bool runMenuAsync(MenuClick menuClick)
        {            
            return false;
        }

        private void DorleVelFormMain_Load(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the component container only on explicit disposal, not during finalization.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            base.SuspendLayout();
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(284, 262);
            base.Name = "DorleVelFormMain";
            this.Load += new EventHandler(this.DorleVelFormMain_Load);
            base.ResumeLayout(false);
        }
    }
}
