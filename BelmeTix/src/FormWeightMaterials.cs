/*
 * Shows a picker of weight materials: a strip of group buttons along the bottom and a grid of
 * material buttons filling the rest, each filled by running a database procedure with a positional
 * argument list. A caller sets act and the other public fields and then calls reloadGroups, which
 * loads the groups and then the materials of the group the control holds. Clicking a group reloads
 * the materials for that group. Clicking a material either passes its GUID to act.addMaterials and
 * stays open, or stores it in GuidSelect and closes the form with OK.
 */
namespace BelmeTix
{
    using QuasaLin;
    using DorleVel;
    using SolveRix;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormWeightMaterials : ArbPluginForm
    {
        /// <summary>
        /// Must be set before reloadGroups or a material click in multi mode, since both read or
        /// call it; a null value surfaces as an exception that the surrounding catch logs.
        /// </summary>
        public FormPosBase act;
        public string defGroupGUID = "00000000-0000-0000-0000-000000000000";
        public string defStoreGUID = "00000000-0000-0000-0000-000000000000";
        public ArbDBGroupButton buttonGroups;
        public ArbDBGroupButton buttonMaterials;
        /// <summary>
        /// Holds the picked material when isMultiGUID is false; read it after the form returns
        /// DialogResult.OK.
        /// </summary>
        public string GuidSelect = "00000000-0000-0000-0000-000000000000";
        public bool isMultiGUID = false;
        public bool isNotShowGroups = false;
        /// <summary>
        /// Applied to the materials grid only when Setting.isShowPrice is true at reload time.
        /// </summary>
        public string priceField = "";
        private IContainer components =  null;

        public FormWeightMaterials()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// No try here, because reloadMaterials catches and logs its own errors.
        /// </summary>
        private void buttonGroups_OnEventDBButton(object sender, EventArgs e, ArbDBClass.DBRow rowDB)
        {
            this.reloadMaterials(rowDB.GuidValue);
        }

        private void buttonMaterials_OnEventDBButton(object sender, EventArgs e, ArbDBClass.DBRow rowDB)
        {
            try
            {
                if (this.isMultiGUID)
                {
                    this.act.addMaterials(rowDB.GuidValue);
                }
                else
                {
                    this.GuidSelect = rowDB.GuidValue;
                    // Setting DialogResult on a modal form closes it, so single selection ends at
                    // the first click.
                    base.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception exception)
            {
                ArbGlobal.addError("BelmeTix758", exception);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FormWeightMaterials_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The Fill grid is added before the Bottom strip, so docking gives the groups strip its
        /// height first and the grid takes what remains.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FormWeightMaterials));
            this.buttonMaterials = new ArbDBGroupButton();
            this.buttonGroups = new ArbDBGroupButton();
            base.SuspendLayout();
            this.buttonMaterials.BackColor = Color.White;
            this.buttonMaterials.ColCount = 4;
            this.buttonMaterials.Dock = DockStyle.Fill;
            this.buttonMaterials.FieldCode = "Code";
            this.buttonMaterials.FieldColor = "Color";
            this.buttonMaterials.FieldGUID = "GUID";
            this.buttonMaterials.FieldHold = "PriceGUID";
            this.buttonMaterials.FieldName = "Name";
            this.buttonMaterials.IsShowCode = false;
            this.buttonMaterials.IsTranslate = false;
            this.buttonMaterials.Location = new Point(0, 0);
            this.buttonMaterials.MaxButton = 0x3e8;
            this.buttonMaterials.Name = "buttonMaterials";
            this.buttonMaterials.OrderBy = "Ord";
            this.buttonMaterials.ProcedureName = "proPosMaterials";
            this.buttonMaterials.RecordCount = 0.0;
            this.buttonMaterials.RoundPrice = 0.0;
            this.buttonMaterials.RowCount = 3;
            this.buttonMaterials.Size = new Size(0x2bf, 0x145);
            this.buttonMaterials.TabIndex = 0x5f1;
            this.buttonMaterials.OnEventDBButton += new ArbDBClass.EventDBButton(this.buttonMaterials_OnEventDBButton);
            this.buttonGroups.BackColor = SystemColors.ControlLight;
            this.buttonGroups.ColCount = 4;
            this.buttonGroups.Dock = DockStyle.Bottom;
            this.buttonGroups.FieldCode = "Code";
            this.buttonGroups.FieldColor = "Color";
            this.buttonGroups.FieldGUID = "GUID";
            this.buttonGroups.FieldName = "Name";
            this.buttonGroups.IsShowCode = false;
            this.buttonGroups.IsShowNext = false;
            this.buttonGroups.Location = new Point(0, 0x145);
            this.buttonGroups.MaxButton = 100;
            this.buttonGroups.Name = "buttonGroups";
            this.buttonGroups.OrderBy = "Ord";
            this.buttonGroups.ProcedureName = "proPosGroups";
            this.buttonGroups.RecordCount = 0.0;
            this.buttonGroups.RoundPrice = 0.0;
            this.buttonGroups.RowCount = 1;
            this.buttonGroups.Size = new Size(0x2bf, 0x7d);
            this.buttonGroups.TabIndex = 0x5f2;
            this.buttonGroups.TableName = "Groups";
            this.buttonGroups.Where = "IsView = 1";
            this.buttonGroups.OnEventDBButton += new ArbDBClass.EventDBButton(this.buttonGroups_OnEventDBButton);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.ClientSize = new Size(0x2bf, 450);
            base.Controls.Add(this.buttonMaterials);
            base.Controls.Add(this.buttonGroups);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "FormWeightMaterials";
            this.Text = "Weight materials";
            base.Load += new EventHandler(this.FormWeightMaterials_Load);
            base.ResumeLayout(false);
        }

        protected override void loadForm()
        {
            base.loadForm();
        }

        private void reloadMaterials(string uGuid)
        {
            try
            {
                // The price and quantity settings are only switched on, never reset, so once
                // enabled they persist across later reloads of the same form.
                bool flag = Setting.isShowPrice;
                if (flag)
                {
                    this.buttonMaterials.FieldPrice = this.priceField;
                    this.buttonMaterials.IsShowPrice = true;
                }
                bool isShowQty = Setting.isShowQty1();
                if (isShowQty)
                {
                    this.buttonMaterials.FieldQty = "Qty";
                    this.buttonMaterials.IsShowQty = true;
                }
                this.buttonMaterials.IsShowFull = true;
                this.buttonMaterials.IsShowCode = Setting.isShowPosCode;
                this.buttonMaterials.FieldName = ArbDBGlobal.getFieldName();
                this.buttonMaterials.Connection = con;
                // Overrides the designer's column count; together with RowCount it sets the page
                // size used below.
                this.buttonMaterials.ColCount = ArbPluginSetting.materialCount;
                this.buttonMaterials.RowCount = 3;
                // Rounding depends on the currency mode, and a configured 0.0 leaves RoundPrice
                // unchanged. For example, with isUseCurrency false and a default-currency setting
                // of 0.05, RoundPrice becomes 0.05.
                if (!this.act.posPatterns.isUseCurrency && (ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos != 0.0))
                {
                    this.buttonMaterials.RoundPrice = ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos;
                }
                else if (this.act.posPatterns.isUseCurrency && (ArbPluginSetting.roundPriceMaterialOtherCurrencyPos != 0.0))
                {
                    this.buttonMaterials.RoundPrice = ArbPluginSetting.roundPriceMaterialOtherCurrencyPos;
                }
                string branchGUID = ArbDBUser.BranchGUID;
                // Without price distribution, the constant zero GUID is sent in place of the
                // user's branch.
                if (!ArbPluginSetting.isUsePriceDistribution)
                {
                    branchGUID = "00000000-0000-0000-0000-000000000000";
                }
                Guid parsedGroupGuid;
                // Only a value that parses as a GUID is written into the count filter text;
                // anything else is replaced by the zero GUID.
                string safeGroupGuid = Guid.TryParse(uGuid, out parsedGroupGuid) ? parsedGroupGuid.ToString() : "00000000-0000-0000-0000-000000000000";
                int num2 = con.getCountE("Materials", "(GroupGUID = '" + safeGroupGuid + "') and (IsView = 1) and (IsViewPos = 1) and (IsWeight = 1) ");
                // With 4 columns and 3 rows a page holds 12 buttons, so 13 matching weight
                // materials turn on the next-page button.
                this.buttonMaterials.IsShowNext = num2 > (this.buttonMaterials.ColCount * this.buttonMaterials.RowCount);
                // Positional arguments for proPosMaterials, 14 in all; their order must match the
                // procedure's parameters.
                string where = ArbDBConvert.quotedGuid(uGuid);
                where = where + ", " + ArbDBConvert.quotedGuid(this.defStoreGUID);
                where = where + ", " + ArbDBConvert.quotedBool(ArbDBSetting.isUseLatinName);
                where = where + ", " + ArbDBConvert.quotedBool(true);
                where = where + ", " + ArbDBConvert.quotedBool(this.act.isShowAllStores());
                where = where + ", " + ArbDBConvert.quotedGuid(branchGUID);
                where = where + ", " + ArbDBConvert.quotedBool(false);
                where = where + ", " + ArbDBConvert.quotedBool(ArbPluginSetting.isMatWarehouseHide);
                where = where + ", " + ArbDBConvert.quotedBool(Setting.isExchangeMaterialsPOS);
                where = where + ", " + ArbDBConvert.quotedBool(ArbPluginSetting.isIncludeQtyBalancePOS);
                where = where + ", " + ArbDBConvert.quotedDouble(this.act.posPatterns.defCurrencyVal);
                where = where + ", " + ArbDBConvert.quotedGuid("00000000-0000-0000-0000-000000000000");
                where = where + ", " + ArbDBConvert.quotedBool(false);
                where = where + ", " + ArbDBConvert.quotedBool(true);
                this.buttonMaterials.Where = where;
                // Where must be assigned before Execute, which runs the procedure with it.
                this.buttonMaterials.Execute();
            }
            catch (Exception exception)
            {
                ArbGlobal.addError("BelmeTix731", exception);
            }
        }

        public void reloadGroups()
        {
            try
            {
                this.buttonGroups.FieldName = ArbDBGlobal.getFieldName();
                this.buttonGroups.Connection = con;
                this.buttonGroups.IsShowFull = true;
                // Positional arguments for proPosGroups, 10 in all, in the procedure's parameter
                // order.
                string where = ArbDBConvert.quotedBool(ArbDBSetting.isUseLatinName);
                where = where + ", " + ArbDBConvert.quotedBool(true);
                where = where + ", " + ArbDBConvert.quotedBool(false);
                where = where + ", " + ArbDBConvert.quotedBool(this.isNotShowGroups);
                where = where + ", " + ArbDBConvert.quotedGuid("00000000-0000-0000-0000-000000000000");
                where = where + ", " + ArbDBConvert.quotedGuid(this.defGroupGUID);
                where = where + ", " + ArbDBConvert.quotedGuid(this.defStoreGUID);
                where = where + ", " + ArbDBConvert.quotedBool(ArbPluginSetting.isMatWarehouseHide);
                where = where + ", " + ArbDBConvert.quotedBool(ArbPluginSetting.isIncludeQtyBalancePOS);
                where = where + ", " + ArbDBConvert.quotedBool(true);
                this.buttonGroups.Where = where;
                this.buttonGroups.Execute();
                // Loads materials for whatever group GUID the strip holds after Execute, so the
                // grid is filled before any click.
                this.reloadMaterials(this.buttonGroups.GuidValue);
                // The groups strip is hidden when at most one group came back, since there is
                // nothing to switch between.
                this.buttonGroups.Visible = this.buttonGroups.RecordCount > 1.0;
            }
            catch (Exception exception)
            {
                ArbGlobal.addError("BelmeTix758", exception);
            }
        }
    }
}
