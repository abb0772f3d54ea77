/*
 * Edits the manufacturing defaults and runs one-time data conversions over the form's connection
 * con. loadForm binds the two template editors and the price-policy box and fills them from the
 * static Setting fields. It also shows the conversion buttons only when older manufacturing tables
 * hold rows. OK copies the editor values back into Setting and persists them before closing. Each
 * conversion handler opens a transaction, runs a script from ArbFiles.PathScripts, may rewrite
 * prices from Setting.indexManufactureCast_old, and commits or rolls back as a whole; on success
 * it hides both conversion buttons.
 */
using System;
using DorleVel;
using SolveRix;
using QuasaLin;


namespace SolbeNor
{
    /// <summary>
    /// Settings window for the manufacturing plugin: edits the two default bill templates and the
    /// default price policy, and offers two one-time conversions of older manufacturing data.
    /// </summary>
    public class frmManufacturingSettings : ArbPluginForm
    {
        private ArbPanel panelButton;
        private ArbButton buttonClose;
        private ArbButton buttonOK;
        private ArbPanel arbPanel2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabManufacture;
        /// <summary>
        /// Price policy is handled by number: loadForm fills it with setNumber and buttonOK_Click
        /// reads it back with getNumber into Setting.indexManufactureDef.
        /// </summary>
        private PricePolicyBox editManufactureCast;
        private BillsPatternsEdit editPatternsRawProductsOut;
        private BillsPatternsEdit editPatternsReadyProductIn;
        /// <summary>
        /// Starts hidden from InitializeComponent; loadForm may show it, and a successful run of
        /// either conversion hides it again.
        /// </summary>
        private ArbButton buttonConvertManufactureAssemble;
        private ArbButton buttonUpgrade;
        /// <summary>
        /// Set by InitializeComponent and released in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls; no setting is read until loadForm runs.
        /// </summary>
        public frmManufacturingSettings()
        {
            this.InitializeComponent();
        }

        protected override void loadForm()
        {
            // Base loading runs before the editors are bound to con and filled.
            base.loadForm();

            try
            {
                // The template editors are bound to the connection before their values are set, so
                // the GUIDs from Setting can be matched against BillsPatterns rows.
                this.editPatternsReadyProductIn.execute(this.con);
                this.editPatternsRawProductsOut.execute(this.con);
                // The policy box is filled without the connection, unlike the two template editors
                // above.
                this.editManufactureCast.executeNull();

                this.editPatternsReadyProductIn.GuidValue = Setting.patternsReadyProductIn;
                this.editPatternsRawProductsOut.GuidValue = Setting.patternsRawProductsOut;
                this.editManufactureCast.setNumber(Setting.indexManufactureDef);

                // The conversion buttons start hidden and are shown only when ManufactureForm or
                // ManufactureOperation holds at least one row; on an empty database they stay
                // hidden.
                bool isAllowedManuf = con.getCount("ManufactureForm", "") > 0 ||
                                      con.getCount("ManufactureOperation", "") > 0;

                if (isAllowedManuf)
                {
                    this.buttonConvertManufactureAssemble.setVisible(true);
                    this.buttonUpgrade.setVisible(true);
                }
            }
            catch (Exception e)
            {
                // Any load failure is logged and the form stays open with whatever values were
                // filled before the exception.
                ArbGlobal.addError(Meg.Error024, e);
            }
        }
        /// <summary>
        /// If saveManufacture throws, the error is logged and the form stays open, but the Setting
        /// fields already hold the new values in memory.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Values are copied into the static Setting fields first and only then persisted,
                // so the running session sees them even before the next reload.
                Setting.patternsReadyProductIn = this.editPatternsReadyProductIn.GuidValue;
                Setting.patternsRawProductsOut = this.editPatternsRawProductsOut.GuidValue;

                Setting.indexManufactureDef = this.editManufactureCast.getNumber();
                
                // Only the template GUIDs and indexManufactureDef are written here;
                // indexManufactureCast_old is read but never saved by this form.
                Setting.saveManufacture();

                this.Close();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError(Meg.Error029, ex);
            }
        }

        /// <summary>
        /// Closes without writing to Setting, so any edits in the editors are dropped.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }



        /// <summary>
        /// Whole conversion runs in one transaction: the script, the price updates and the
        /// isPartManufacture flag are committed together or rolled back together.
        /// </summary>
        private void buttonConvertManufactureAssemble_Click(object sender, EventArgs e)
        {
            // The transaction begins outside the try, so an exception from transactionBegin itself
            // reaches neither the error log nor the rollback below.
            con.transactionBegin();	
            try
            {                
                // Запускаем файл обновления
                con.executeFile(ArbFiles.PathScripts + "convert_manufacture_to_assemble.sql");

                // Выставление цен
                if (Setting.indexManufactureCast_old != -1)
                {
                    // indexManufactureCast_old stays -1 unless the old "indexManufactureCast"
                    // setting exists, in which case prices are carried over from it.
                    int indxPrice = Setting.indexManufactureCast_old;
                    // Example: with indexManufactureCast_old equal to 3, the input template linked
                    // to that AssemblePatterns row gets DefCostPrice 3 and IsPrice true.
                    string sqlWrite = " update BillsPatterns set " +
                                      " DefCostPrice = @DefCostPrice, IsPrice = @IsPrice " +
                                      " where GUID in (select PatternsInGUID from AssemblePatterns where GUID = @GUID) ";

                    // Same fixed AssemblePatterns GUID is used for both updates, once for its
                    // input template and once for its output template.
                    ArbDbStatement dbStantment = con.compileStatement(sqlWrite);
                    dbStantment.bindInt   ("@DefCostPrice", indxPrice);
                    dbStantment.bindBool  ("@IsPrice", true);
                    dbStantment.bindGuid  ("@GUID", "9DC8CE8C-9277-9CD9-B2DD-88FD4D813CF2");
                    dbStantment.executeUpdate();

                     // sqlWrite and dbStantment are reused; only the subquery column changes, to
                     // PatternsOutGUID.
                     sqlWrite = " update BillsPatterns set " +
                                      " DefCostPrice = @DefCostPrice, IsPrice = @IsPrice " +
                                      " where GUID in (select PatternsOutGUID from AssemblePatterns where GUID = @GUID) ";

                    dbStantment = con.compileStatement(sqlWrite);
                    dbStantment.bindInt   ("@DefCostPrice", indxPrice);
                    dbStantment.bindBool  ("@IsPrice", true);
                    dbStantment.bindGuid  ("@GUID", "9DC8CE8C-9277-9CD9-B2DD-88FD4D813CF2");
                    dbStantment.executeUpdate();

                    sqlWrite = " update Materials set " +
                               " IsPriceFromDetail = 1 " +
                               " where IsAssemble = 1 ";

                    // Runs through execSQL without a compiled statement because nothing is bound;
                    // it affects every Materials row with IsAssemble = 1.
                    con.execSQL(sqlWrite);
                }

                // Flag is cleared both in memory and in the global settings store, which the
                // all-zero owner GUID addresses, so later sessions load it already cleared.
                ArbPluginSetting.isPartManufacture = false;
                ArbDBSetting.setBool("isPartManufacture", false, "00000000-0000-0000-0000-000000000000");

                // Commit happens before the success message and button hiding, so a failure in the
                // UI calls cannot roll back committed work.
                con.transactionSuccess();

                this.showMes("Added successfully");

                // Both buttons are hidden after either conversion, so neither can be run twice in
                // the same window.
                this.buttonConvertManufactureAssemble.setVisible(false);
                this.buttonUpgrade.setVisible(false);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError(Meg.Error025, ex);
                // Error is logged before rollback; the buttons stay visible so the conversion can
                // be retried.
                con.transactionRollback();
            }
        }

        /// <summary>
        /// Follows the same transaction pattern as the assemble conversion but runs a different
        /// script and price rewrites, and it does not touch isPartManufacture.
        /// </summary>
        private void buttonUpgrade_Click(object sender, EventArgs e)
        {
            con.transactionBegin();	
            try
            {                
                // Запускаем файл обновления
                con.executeFile(ArbFiles.PathScripts + "convert_manufacture_to_upgrade.sql");

                // Выставление цен
                if (Setting.indexManufactureCast_old != -1)
                {
                    int indxPrice = Setting.indexManufactureCast_old;
                    // No WHERE clause: every ManufactOperation row gets the old price policy.
                    string sqlWrite = " update ManufactOperation set " +
                                      " PricePolicy = @PricePolicy ";
                    
                    ArbDbStatement dbStantment = con.compileStatement(sqlWrite);
                    dbStantment.bindInt   ("@PricePolicy", indxPrice);
                    dbStantment.executeUpdate();

                    // Each item's Price becomes the material price returned by dbo.funGetMatPrice,
                    // multiplied by that item's Factor; the remaining arguments are fixed
                    // literals.
                    sqlWrite = " update ManufactFormItems set " +
                               " Price = dbo.funGetMatPrice('2000-01-01', '2050-01-01', @PricePolicy, MaterialGUID, 0x0, 0x0, 0x0, 1, 0, 0, 0, -1, 0x0, 0, 1, 0) * Factor ";

                    dbStantment = con.compileStatement(sqlWrite);
                    // Price function receives the policy index offset by 8, unlike PricePolicy
                    // above; for an old index of 2 it is passed 10.
                    dbStantment.bindInt   ("@PricePolicy", indxPrice + 8);
                    dbStantment.executeUpdate();

                    // TotalCost is recomputed after item prices change; forms with no items get 0
                    // through IsNull.
                    sqlWrite = " update ManufactForms set\r\n" +
                                   "                            TotalCost = IsNull((select sum(Qty * Price / Factor) from ManufactFormItems where ManufactFormItems.ParentGUID = ManufactForms.GUID), 0) ";

                    // Example: a form with items (Qty 2, Price 20, Factor 2) and (Qty 1, Price 5,
                    // Factor 1) gets TotalCost 2*20/2 + 1*5/1 = 25. It must run after the item
                    // prices above are rewritten.
                    con.execSQL(sqlWrite);
                }

                // Reached only when the script and all price updates succeed; any exception skips
                // the commit and goes to the rollback.
                con.transactionSuccess();

                this.showMes("Added successfully");

                this.buttonConvertManufactureAssemble.setVisible(false);
                this.buttonUpgrade.setVisible(false);
            }
            catch (Exception ex)
            {
                // Logged under a different error code than the assemble conversion, then rolled
                // back; both buttons stay visible.
                ArbGlobal.addError(Meg.Error022, ex);
                con.transactionRollback();
            }
        }

        /// <summary> Clean up any resources being used. </summary>
        protected override void Dispose(bool disposing)
        {
            // components is non-null only once InitializeComponent has run, so this check guards
            // disposal of a form whose controls were never built.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree. Both conversion buttons start with Visible false, and each
        /// button's Click is wired here to its handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmManufacturingSettings));
            this.panelButton = new SolveRix.ArbPanel();
            this.buttonClose = new SolveRix.ArbButton();
            this.buttonOK = new SolveRix.ArbButton();
            this.arbPanel2 = new SolveRix.ArbPanel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabManufacture = new System.Windows.Forms.TabPage();
            this.editPatternsRawProductsOut = new DorleVel.BillsPatternsEdit();
            this.editPatternsReadyProductIn = new DorleVel.BillsPatternsEdit();
            this.editManufactureCast = new DorleVel.PricePolicyBox();
            this.buttonUpgrade = new SolveRix.ArbButton();
            this.buttonConvertManufactureAssemble = new SolveRix.ArbButton();
            this.panelButton.SuspendLayout();
            this.arbPanel2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabManufacture.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelButton
            // 
            this.panelButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelButton.Controls.Add(this.buttonClose);
            this.panelButton.Controls.Add(this.buttonOK);
            this.panelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButton.Location = new System.Drawing.Point(0, 383);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size(492, 46);
            this.panelButton.TabIndex = 1521;
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
            this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonClose.Location = new System.Drawing.Point(380, 8);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(100, 30);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "Cancel";
            this.buttonClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonClose.TypeImage = SolveRix.ArbClass.TypeImage.Cancel;
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonOK.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonOK.Image = ((System.Drawing.Image)(resources.GetObject("buttonOK.Image")));
            this.buttonOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonOK.Location = new System.Drawing.Point(11, 8);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(100, 30);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            this.buttonOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonOK.TypeImage = SolveRix.ArbClass.TypeImage.Ok;
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // arbPanel2
            // 
            this.arbPanel2.Controls.Add(this.tabControl1);
            this.arbPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arbPanel2.Location = new System.Drawing.Point(0, 0);
            this.arbPanel2.Name = "arbPanel2";
            this.arbPanel2.Size = new System.Drawing.Size(492, 383);
            this.arbPanel2.TabIndex = 1522;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabManufacture);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(492, 383);
            this.tabControl1.TabIndex = 110;
            // 
            // tabManufacture
            // 
            this.tabManufacture.Controls.Add(this.editPatternsRawProductsOut);
            this.tabManufacture.Controls.Add(this.editPatternsReadyProductIn);
            this.tabManufacture.Controls.Add(this.editManufactureCast);
            this.tabManufacture.Controls.Add(this.buttonUpgrade);
            this.tabManufacture.Controls.Add(this.buttonConvertManufactureAssemble);
            this.tabManufacture.Location = new System.Drawing.Point(4, 22);
            this.tabManufacture.Name = "tabManufacture";
            this.tabManufacture.Padding = new System.Windows.Forms.Padding(3);
            this.tabManufacture.Size = new System.Drawing.Size(484, 357);
            this.tabManufacture.TabIndex = 2;
            this.tabManufacture.Text = "Manufacture";
            this.tabManufacture.UseVisualStyleBackColor = true;
            // 
            // editPatternsRawProductsOut
            // 
            this.editPatternsRawProductsOut.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPatternsRawProductsOut.FieldCode = "Code";
            this.editPatternsRawProductsOut.FieldGUID = "GUID";
            this.editPatternsRawProductsOut.FieldLatinName = "LatinName";
            this.editPatternsRawProductsOut.FieldName = "Name";
            this.editPatternsRawProductsOut.FieldNumber = "Number";
            this.editPatternsRawProductsOut.IsLabel = true;
            this.editPatternsRawProductsOut.Location = new System.Drawing.Point(23, 92);
            this.editPatternsRawProductsOut.Name = "editPatternsRawProductsOut";
            this.editPatternsRawProductsOut.Size = new System.Drawing.Size(427, 20);
            this.editPatternsRawProductsOut.TabIndex = 132;
            this.editPatternsRawProductsOut.TableName = "BillsPatterns";
            this.editPatternsRawProductsOut.TitleLabel = "Raw Products Out";
            // 
            // editPatternsReadyProductIn
            // 
            this.editPatternsReadyProductIn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPatternsReadyProductIn.FieldCode = "Code";
            this.editPatternsReadyProductIn.FieldGUID = "GUID";
            this.editPatternsReadyProductIn.FieldLatinName = "LatinName";
            this.editPatternsReadyProductIn.FieldName = "Name";
            this.editPatternsReadyProductIn.FieldNumber = "Number";
            this.editPatternsReadyProductIn.IsLabel = true;
            this.editPatternsReadyProductIn.Location = new System.Drawing.Point(23, 41);
            this.editPatternsReadyProductIn.Name = "editPatternsReadyProductIn";
            this.editPatternsReadyProductIn.Size = new System.Drawing.Size(427, 20);
            this.editPatternsReadyProductIn.TabIndex = 130;
            this.editPatternsReadyProductIn.TableName = "BillsPatterns";
            this.editPatternsReadyProductIn.TitleLabel = "Ready Product In";
            // 
            // editManufactureCast
            // 
            this.editManufactureCast.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editManufactureCast.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editManufactureCast.ColorEnter = System.Drawing.Color.Azure;
            this.editManufactureCast.ColorLeave = System.Drawing.Color.White;
            this.editManufactureCast.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editManufactureCast.FormattingEnabled = true;
            this.editManufactureCast.IsLabel = true;
            this.editManufactureCast.Location = new System.Drawing.Point(23, 151);
            this.editManufactureCast.Name = "editManufactureCast";
            this.editManufactureCast.Size = new System.Drawing.Size(427, 21);
            this.editManufactureCast.TabIndex = 134;
            this.editManufactureCast.TitleLabel = "Set the price policy";
            // 
            // buttonUpgrade
            // 
            this.buttonUpgrade.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonUpgrade.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonUpgrade.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonUpgrade.Location = new System.Drawing.Point(23, 312);
            this.buttonUpgrade.Name = "buttonUpgrade";
            this.buttonUpgrade.Size = new System.Drawing.Size(427, 28);
            this.buttonUpgrade.TabIndex = 139;
            this.buttonUpgrade.Text = "Manufacturing upgrade to the new version";
            this.buttonUpgrade.UseVisualStyleBackColor = true;
            this.buttonUpgrade.Visible = false;
            this.buttonUpgrade.Click += new System.EventHandler(this.buttonUpgrade_Click);
            // 
            // buttonConvertManufactureAssemble
            // 
            this.buttonConvertManufactureAssemble.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonConvertManufactureAssemble.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonConvertManufactureAssemble.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonConvertManufactureAssemble.Location = new System.Drawing.Point(22, 266);
            this.buttonConvertManufactureAssemble.Name = "buttonConvertManufactureAssemble";
            this.buttonConvertManufactureAssemble.Size = new System.Drawing.Size(427, 28);
            this.buttonConvertManufactureAssemble.TabIndex = 138;
            this.buttonConvertManufactureAssemble.Text = "Convert manufacture to assemble";
            this.buttonConvertManufactureAssemble.UseVisualStyleBackColor = true;
            this.buttonConvertManufactureAssemble.Visible = false;
            this.buttonConvertManufactureAssemble.Click += new System.EventHandler(this.buttonConvertManufactureAssemble_Click);
            // 
            // frmManufacturingSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 429);
            this.Controls.Add(this.arbPanel2);
            this.Controls.Add(this.panelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsConnection = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmManufacturingSettings";
            this.RegName = "OptionsDesktop";
            this.Text = "Manufacturing settings";
            this.TypeIcon = SolveRix.ArbClass.TypeIcon.Setting;
            this.panelButton.ResumeLayout(false);
            this.arbPanel2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabManufacture.ResumeLayout(false);
            this.tabManufacture.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
