/*
 * Prompts for a number and hands it back to the code that opened the form. The OK button and the
 * Enter key both lead to clickEnter. clickEnter reads the box with getInt and rejects zero with a
 * message. Otherwise it stores the value and closes with an OK result. Cancel closes without
 * storing anything. Exceptions in clickEnter and loadForm are passed to ArbGlobal.addError with a
 * fixed code and are not rethrown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DorleVel;

using ArbClass = SolveRix.ArbClass;
using ArbGlobal = SolveRix.ArbGlobal;

namespace BelmeTix
{
    /// <summary>
    /// Dialog that asks for a tax record number. The number is handed back in taxID, and
    /// DialogResult is OK only when a nonzero number was entered.
    /// </summary>
    public class FormMigrateTax : ArbPluginForm
    {
        private SolveRix.ArbPanel arPanel1;
        private SolveRix.ArbButton buttonOk;
        private SolveRix.ArbButton buttonClose;
        /// <summary>
        /// Public, so the opening code can preset or read the box directly. The designer sets it to
        /// Decimal input with the text "0".
        /// </summary>
        public QuasaLin.ArbDBTextBox editTaxID;
        public SolveRix.ArbLabel arbLabel14;

        /// <summary>
        /// Stays 0 until the user confirms a nonzero number, so callers should read it only after
        /// an OK result.
        /// </summary>
        public int taxID = 0;

        /// <summary>
        /// متغير يستخدم لحفظ أي مكون ينشئ إلى فورم
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormMigrateTax()
        {
            InitializeComponent();
        }

        /// <summary>
        /// تهيئة بيانات الفورم
        /// </summary>
        protected override void loadForm()
        {
            // Base loading runs first. The try block after it holds no statements, so loading adds
            // nothing beyond the base class.
            base.loadForm();

            try
            {
            }
            catch (Exception e)
            {
                ArbGlobal.addError("BelmeTix692", e);
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            clickEnter();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Closes without touching taxID, so it keeps its earlier value.
            DialogResult = DialogResult.Cancel;
        }

        private void editTaxID_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter, so pressing Enter in the box runs the same check as the OK
            // button.
            if (e.KeyValue == 13) clickEnter();
        }

        /// <summary>
        /// Shared by buttonOk_Click and editTaxID_KeyDown, so both paths apply the same zero check
        /// and set the same result.
        /// </summary>
        private void clickEnter()
        {
            try
            {
                // Zero means no record was entered. A message is shown and DialogResult is left
                // unset, so the dialog stays open.
                if (editTaxID.getInt() == 0)
                {
                    showMes("Please confirm the record");
                }
                else
                {
                    // getInt is read a second time here rather than reused from the check. For
                    // example, typing 42 sets taxID to 42 and then closes with OK.
                    taxID = editTaxID.getInt();
                    // Setting DialogResult closes a dialog shown with ShowDialog.
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception e)
            {
                // The exception is logged and swallowed. The dialog then stays open, and the user
                // can retry or cancel.
                ArbGlobal.addError("BelmeTix200", e);
            }
        }

        /// <summary>
        /// تنظيف أي مكون تم انشائة
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed on an explicit Dispose call, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// دالة تهيئة مكونات الفورم
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BelmeTix.FormMigrateTax));
            this.arbLabel14 = new SolveRix.ArbLabel();
            this.editTaxID = new QuasaLin.ArbDBTextBox();
            this.arPanel1 = new SolveRix.ArbPanel();
            this.buttonClose = new SolveRix.ArbButton();
            this.buttonOk = new SolveRix.ArbButton();
            this.arPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // arbLabel14
            // 
            this.arbLabel14.Location = new System.Drawing.Point(31, 26);
            this.arbLabel14.Name = "arbLabel14";
            this.arbLabel14.Size = new System.Drawing.Size(370, 13);
            this.arbLabel14.TabIndex = 130;
            this.arbLabel14.Text = "Tax ID";
            // 
            // editTaxID
            // 
            this.editTaxID.FieldData = "Notes";
            this.editTaxID.Location = new System.Drawing.Point(31, 42);
            this.editTaxID.Name = "editTaxID";
            this.editTaxID.Size = new System.Drawing.Size(370, 20);
            this.editTaxID.TabIndex = 0;
            this.editTaxID.Text = "0";
            this.editTaxID.TitleLabel = "الأسم";
            this.editTaxID.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            this.editTaxID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editTaxID_KeyDown);
            // 
            // arPanel1
            // 
            this.arPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.arPanel1.Controls.Add(this.buttonOk);
            this.arPanel1.Controls.Add(this.buttonClose);
            this.arPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.arPanel1.Location = new System.Drawing.Point(0, 96);
            this.arPanel1.Name = "arPanel1";
            this.arPanel1.Size = new System.Drawing.Size(428, 42);
            this.arPanel1.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.arPanel1.TabIndex = 131;
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
            this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonClose.Location = new System.Drawing.Point(331, 6);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(85, 28);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Cancel";
            this.buttonClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonClose.TypeImage = SolveRix.ArbClass.TypeImage.Close;
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonOk.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonOk.Image = ((System.Drawing.Image)(resources.GetObject("buttonOk.Image")));
            this.buttonOk.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonOk.Location = new System.Drawing.Point(11, 6);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(85, 28);
            this.buttonOk.TabIndex = 3;
            this.buttonOk.Text = "OK";
            this.buttonOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonOk.TypeImage = SolveRix.ArbClass.TypeImage.Save;
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // FormMigrateTax
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(428, 138);
            this.Controls.Add(this.arPanel1);
            this.Controls.Add(this.arbLabel14);
            this.Controls.Add(this.editTaxID);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMigrateTax";
            this.RegName = "Inventory settlement Edit";
            this.Text = "Print tax report";
            this.TypeIcon = SolveRix.ArbClass.TypeIcon.Report;
            this.arPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
