/*
 * Edits three search-screen values held on Setting: a price field index, a currency GUID and a
 * show-tax flag. loadForm fills the price list and the currency list before selecting the stored
 * values in them. buttonOK_Click writes the controls back to Setting, calls saveSearchWindows and
 * closes the window.
 */
using QuasaLin;
using DorleVel;
using SolveRix;
using System;
using System.Windows.Forms;

namespace BelmeTix
{
    public class FormSearchOptions : ArbPluginForm
    {
        private ArbPanel panelButton;

        private ArbButton buttonClose;

        private ArbButton buttonOK;

        private ArbPanel arbPanel2;

        private ArbPanel panel1;

        private CurrencyBox editCurrency;

        private PriceFieldBox editPriceScreen;

        private ArbCheckBox checkShowTaxScreen;

        private System.ComponentModel.IContainer components = null;

        public FormSearchOptions()
        {
            this.InitializeComponent();
        }

        protected override void loadForm()
        {
            base.loadForm();
            try
            {
                // Both lists are filled before the stored price index and currency GUID are
                // selected in them.
                this.editPriceScreen.execute(false);
                // The currency list is read through this.con, the form's connection; IsConnection
                // is set to true in InitializeComponent.
                this.editCurrency.execute(this.con, true);
                this.editPriceScreen.setNumber(Setting.indexPriceScreen);
                this.editCurrency.setGUID(Setting.currencyScreen);
                // If either fill or selection throws, this line is skipped and the check box keeps
                // its designer state, unchecked.
                this.checkShowTaxScreen.Checked = Setting.isShowTaxScreen;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix941", ex);
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is persisted until saveSearchWindows; if any step throws, Setting may
                // hold the new values unsaved and the window stays open.
                Setting.indexPriceScreen = this.editPriceScreen.getNumber();
                Setting.currencyScreen = this.editCurrency.getGUID();
                Setting.isShowTaxScreen = this.checkShowTaxScreen.Checked;
                Setting.saveSearchWindows();
                // The success message appears only after saveSearchWindows returns without
                // throwing.
                ArbGlobal.addProcessLang("Save settings successfully", System.Drawing.Color.Blue);
                // Closes without setting DialogResult, so a caller cannot tell OK from Cancel by
                // it.
                base.Close();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix768", ex);
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Cancel leaves Setting untouched.
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            bool flag = disposing && this.components != null;
            if (flag)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The currency box reads GUIDs from the Currency table ordered by Number, and the price
        /// box is a drop-down list, so only listed entries can be picked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSearchOptions));
            this.panelButton = new ArbPanel();
            this.arbPanel2 = new ArbPanel();
            this.panel1 = new ArbPanel();
            this.editCurrency = new CurrencyBox();
            this.editPriceScreen = new PriceFieldBox();
            this.checkShowTaxScreen = new ArbCheckBox();
            this.buttonClose = new ArbButton();
            this.buttonOK = new ArbButton();
            this.panelButton.SuspendLayout();
            this.arbPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.panelButton.BorderStyle = BorderStyle.FixedSingle;
            this.panelButton.Controls.Add(this.buttonClose);
            this.panelButton.Controls.Add(this.buttonOK);
            this.panelButton.Dock = DockStyle.Bottom;
            this.panelButton.Location = new System.Drawing.Point(0, 130);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size(333, 46);
            this.panelButton.TabIndex = 1521;
            this.arbPanel2.Controls.Add(this.panel1);
            this.arbPanel2.Dock = DockStyle.Fill;
            this.arbPanel2.Location = new System.Drawing.Point(0, 0);
            this.arbPanel2.Name = "arbPanel2";
            this.arbPanel2.Size = new System.Drawing.Size(333, 130);
            this.arbPanel2.TabIndex = 1522;
            this.panel1.Controls.Add(this.editCurrency);
            this.panel1.Controls.Add(this.editPriceScreen);
            this.panel1.Controls.Add(this.checkShowTaxScreen);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(333, 130);
            this.panel1.TabIndex = 111;
            this.editCurrency.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.editCurrency.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.editCurrency.ColorEnter = System.Drawing.Color.Azure;
            this.editCurrency.ColorLeave = System.Drawing.Color.White;
            this.editCurrency.DataType = QuasaLin.ArbDBClass.TDataType.dtGuid;
            this.editCurrency.DefaultValue = 0;
            this.editCurrency.DropDownStyle = ComboBoxStyle.DropDownList;
            this.editCurrency.FieldCode = "Code";
            this.editCurrency.FieldData = "DefCurrencyGUID";
            this.editCurrency.FieldGUID = "GUID";
            this.editCurrency.FieldHold = "IsDef";
            this.editCurrency.FieldHoldBool = "IsDef";
            this.editCurrency.FieldLatinName = "LatinName";
            this.editCurrency.FieldName = "Name";
            this.editCurrency.FieldNumber = "Number";
            this.editCurrency.FormattingEnabled = true;
            this.editCurrency.IsLabel = true;
            this.editCurrency.IsSaveDefault = true;
            this.editCurrency.IsShowCode = false;
            this.editCurrency.ItemHeight = 13;
            this.editCurrency.Location = new System.Drawing.Point(12, 72);
            this.editCurrency.Name = "editCurrency";
            this.editCurrency.OrderBy = "Number";
            this.editCurrency.Size = new System.Drawing.Size(308, 21);
            this.editCurrency.TabIndex = 1044;
            this.editCurrency.TableName = "Currency";
            this.editCurrency.TitleLabel = "Default Currency";
            this.editPriceScreen.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.editPriceScreen.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.editPriceScreen.ColorEnter = System.Drawing.Color.Azure;
            this.editPriceScreen.ColorLeave = System.Drawing.Color.White;
            this.editPriceScreen.DefaultValue = 0;
            this.editPriceScreen.DropDownStyle = ComboBoxStyle.DropDownList;
            this.editPriceScreen.FieldData = "DefPrice0";
            this.editPriceScreen.FormattingEnabled = true;
            this.editPriceScreen.IsLabel = true;
            this.editPriceScreen.IsSaveDefault = true;
            this.editPriceScreen.Location = new System.Drawing.Point(12, 26);
            this.editPriceScreen.Name = "editPriceScreen";
            this.editPriceScreen.Size = new System.Drawing.Size(308, 21);
            this.editPriceScreen.TabIndex = 137;
            this.editPriceScreen.TitleLabel = "Search price";
            this.checkShowTaxScreen.Location = new System.Drawing.Point(12, 101);
            this.checkShowTaxScreen.Name = "checkShowTaxScreen";
            this.checkShowTaxScreen.Size = new System.Drawing.Size(308, 18);
            this.checkShowTaxScreen.TabIndex = 1045;
            this.checkShowTaxScreen.Text = "Show tax in the price";
            this.checkShowTaxScreen.UseVisualStyleBackColor = true;
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonClose.Image = (System.Drawing.Image)resources.GetObject("buttonClose.Image");
            this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonClose.Location = new System.Drawing.Point(235, 8);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(85, 28);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "Cancel";
            this.buttonClose.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonClose.TypeImage = ArbClass.TypeImage.Close;
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new EventHandler(buttonClose_Click);
            this.buttonOK.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonOK.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonOK.Image = (System.Drawing.Image)resources.GetObject("buttonOK.Image");
            this.buttonOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonOK.Location = new System.Drawing.Point(11, 8);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(85, 28);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            this.buttonOK.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonOK.TypeImage = ArbClass.TypeImage.Ok;
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new EventHandler(buttonOK_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(333, 176);
            base.Controls.Add(this.arbPanel2);
            base.Controls.Add(this.panelButton);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            base.IsConnection = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FormSearchOptions";
            base.RegName = "OptionsDesktop";
            this.Text = "Settings";
            base.TypeIcon = ArbClass.TypeIcon.Setting;
            this.panelButton.ResumeLayout(false);
            this.arbPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
