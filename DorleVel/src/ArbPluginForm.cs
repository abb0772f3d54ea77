/*
 * Provides a base form on top of ArbDbForm that carries an IsCheckDate flag, true by default, and
 * opens the "screen_lock" form when OnEventDownLock fires. Both the lock handler and the Load
 * handler are wired in InitializeComponent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DorleVel
{
    public class ArbPluginForm : QuasaLin.ArbDbForm
    {

        private System.ComponentModel.IContainer components = null;

        public ArbPluginForm()
        {
            InitializeComponent();
        }

        private bool f_IsCheckDate = true;
        /// <summary>
        /// DefaultValue(true) matches the field initializer, so the designer only records
        /// non-default values. Nothing in this form reads the flag itself.
        /// </summary>
        [DefaultValue(true)]
        public bool IsCheckDate
        {
            get
            {
                return f_IsCheckDate;
            }
            set
            {
                f_IsCheckDate = value;
            }
        }

        protected override void loadForm()
        {
            base.loadForm();
        }

        private void ArbPluginForm_OnEventDownLock(object sender, EventArgs e)
        {
            // Passes this form along with the "screen_lock" name to the plugin's showForm helper.
            ArbPluginGlobal.showForm("screen_lock", this);
        }

        private void ArbPluginForm_Load(object sender, EventArgs e)
        {
        }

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
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Name = "ArbPluginForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AppForm";
            this.OnEventDownLock += new System.EventHandler(this.ArbPluginForm_OnEventDownLock);
            this.Load += new System.EventHandler(this.ArbPluginForm_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
