/*
 * Shows the rows of viewRoleSystem as a grid of database buttons and, when a button is pressed,
 * adds a RoleSystem entry for that row's GUID if none exists yet. Every refresh path goes through
 * reloadTable: the first showing of the form, the order button, each button press, and the
 * once-a-minute timer. reloadTable and the timer handler share the indexRefresh counter. Both run
 * on the UI thread, because a Windows Forms timer raises Tick there.
 */
using QuasaLin;
using DorleVel;
using SolveRix;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BelmeTix
{
    public class FormRoleSystem : ArbPluginForm
    {
        /// <summary>
        /// Counts timer ticks, and so seconds, since the last reload.
        /// </summary>
        private int indexRefresh = 0;
        public ArbPanel panelButtonSmart;
        public ArbDBGroupButton buttonTables;
        private ArbButton butOrder;
        public ArbButton buttonLock;
        public ArbPanel arbPanel1;
        private System.Windows.Forms.Timer timerRefresh;
        private System.ComponentModel.IContainer components = null;

        public FormRoleSystem()
        {
            InitializeComponent();
        }

        protected override void loadForm()
        {
            base.loadForm();
            try
            {

            }
            catch (Exception ex)
            {
                // Failures are logged, not rethrown, so a load error leaves the form open.
                ArbGlobal.addError("BelmeTix744", ex);
            }
        }

        /// <summary>
        /// Sets up the grid's fields, connection, size and image again on every call before running
        /// the query. Any change made to buttonTables elsewhere is therefore overwritten on the
        /// next refresh.
        /// </summary>
        private void reloadTable()
        {
            try
            {
                // Resetting the counter here means any reload, manual or timed, restarts the
                // one-minute wait.
                indexRefresh = 0;
                string sql = " select * from viewRoleSystem order by Number ";
                buttonTables.IsFieldNameCardinal = true;
                // Replaces the designer's "Name" and "Code" field names with the values
                // ArbDBGlobal returns.
                buttonTables.FieldName = ArbDBGlobal.getFieldName();
                buttonTables.FieldCode = ArbDBGlobal.getFieldCode();

                buttonTables.Connection = con;
                // Both counts come from one setting, so the grid is always square; a value of 5
                // gives 5 by 5, or 25 buttons per page.
                buttonTables.ColCount = Setting.tableCountWin;
                buttonTables.RowCount = Setting.tableCountWin;
                // When icons are off, Image is not cleared, so the button image stays as it was.
                if (ArbPluginSetting.isShowIcon)
                {
                    buttonTables.Image = ArbResources.getButBill00();
                }
                // Runs after ColCount and RowCount are set, since the designer defaults of 4 by 3
                // are replaced by Setting.tableCountWin for both.
                buttonTables.restartSettingRowCol();
                buttonTables.IsShowNext = true;
                // SQL is assigned only after the layout is prepared; Execute then fills the
                // buttons from viewRoleSystem ordered by Number.
                buttonTables.SQL = sql;
                buttonTables.Execute();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix794", ex);
            }
        }

        private void butOrder_Click(object sender, EventArgs e)
        {
            reloadTable();
        }

        /// <summary>
        /// rowDB is the record behind the pressed button, and its GuidValue is used for both the
        /// existence check and the insert.
        /// </summary>
        private void buttonTables_OnEventDBButton(object sender, EventArgs e, QuasaLin.ArbDBClass.DBRow rowDB)
        {
            try
            {
                // True when no RoleSystem row has this button's GUID, so a press adds at most one
                // entry per record; pressing again only reloads the grid.
                bool isExit = con.getCountE("RoleSystem", "GUID = " + ArbDBConvert.quotedGuid(rowDB.GuidValue)) == 0;
                if (isExit)
                {
                    //插入一新的
                    string addSQL = @"insert into RoleSystem
                               (GUID, DateTime, State)
                               values 
                               (@GUID, @DateTime, @State)";
                    // The values are bound as parameters rather than joined into the SQL text,
                    // unlike the count filter above.
                    QuasaLin.ArbDbStatement stData = con.compileStatement(addSQL);
                    stData.bindGuid("@GUID", rowDB.GuidValue);
                    stData.bindDateTime("@DateTime", DateTime.Now);
                    // New entries always start in state 0 with the local time of the press.
                    stData.bindInt("@State", 0);
                    stData.executeInsert();
                }
                // Reloads even when nothing was inserted, so the grid reflects rows other
                // terminals may have added.
                reloadTable();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix889", ex);
            }
        }

        private void checkHideWaiters_CheckedChanged(object sender, EventArgs e)
        {
            reloadTable();
        }

        private void buttonLock_Click(object sender, EventArgs e)
        {
            // Opens the form registered as "screen_lock" and passes this form as the second
            // argument.
            ArbPluginGlobal.showForm("screen_lock", this);
        }

        private void FormTableMap_Shown(object sender, System.EventArgs e)
        {
            try
            {
                reloadTable();
                // The timer starts only after the first load, so ticks never run before the grid
                // has been filled once.
                timerRefresh.Enabled = true;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix795", ex);
            }
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            try
            {
                indexRefresh++;
                // The timer ticks every 1000 ms, so the grid reloads on the 61st tick, about once
                // a minute; a manual reload resets the count, delaying the next timed one.
                if (indexRefresh > 60)
                {
                    indexRefresh = 0;
                    reloadTable();
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix796", ex);
            }
        }

        /// <summary>
        /// timerRefresh was created with the components container, so disposing that container also
        /// disposes the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// buttonTables is added before panelButtonSmart, so the Top-docked panel is laid out first
        /// and the Fill grid takes what remains. With a 545-pixel client height, that leaves 545 −
        /// 59 = 486 pixels for the grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRoleSystem));
            this.panelButtonSmart = new SolveRix.ArbPanel();
            this.arbPanel1 = new SolveRix.ArbPanel();
            this.butOrder = new SolveRix.ArbButton();
            this.buttonLock = new SolveRix.ArbButton();
            this.buttonTables = new QuasaLin.ArbDBGroupButton();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.panelButtonSmart.SuspendLayout();
            this.arbPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelButtonSmart
            // 
            this.panelButtonSmart.Controls.Add(this.arbPanel1);
            this.panelButtonSmart.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelButtonSmart.Location = new System.Drawing.Point(0, 0);
            this.panelButtonSmart.Name = "panelButtonSmart";
            this.panelButtonSmart.Size = new System.Drawing.Size(1000, 59);
            this.panelButtonSmart.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelButtonSmart.TabIndex = 112;
            // 
            // arbPanel1
            // 
            this.arbPanel1.Controls.Add(this.butOrder);
            this.arbPanel1.Controls.Add(this.buttonLock);
            this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.arbPanel1.Location = new System.Drawing.Point(817, 0);
            this.arbPanel1.Name = "arbPanel1";
            this.arbPanel1.Size = new System.Drawing.Size(183, 59);
            this.arbPanel1.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.arbPanel1.TabIndex = 136;
            // 
            // butOrder
            // 
            this.butOrder.ColorGradationTopForm = System.Drawing.Color.White;
            this.butOrder.ColorGradationTopTo = System.Drawing.Color.White;
            this.butOrder.Image = ((System.Drawing.Image)(resources.GetObject("butOrder.Image")));
            this.butOrder.Location = new System.Drawing.Point(12, 5);
            this.butOrder.Name = "butOrder";
            this.butOrder.Size = new System.Drawing.Size(100, 50);
            this.butOrder.TabIndex = 132;
            this.butOrder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butOrder.TypeImage = SolveRix.ArbClass.TypeImage.Print;
            this.butOrder.UseVisualStyleBackColor = true;
            this.butOrder.Click += new System.EventHandler(this.butOrder_Click);
            // 
            // buttonLock
            // 
            this.buttonLock.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonLock.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonLock.Image = ((System.Drawing.Image)(resources.GetObject("buttonLock.Image")));
            this.buttonLock.Location = new System.Drawing.Point(125, 5);
            this.buttonLock.Name = "buttonLock";
            this.buttonLock.Size = new System.Drawing.Size(48, 48);
            this.buttonLock.TabIndex = 134;
            this.buttonLock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonLock.TypeImage = SolveRix.ArbClass.TypeImage.Lock;
            this.buttonLock.UseVisualStyleBackColor = true;
            this.buttonLock.Click += new System.EventHandler(this.buttonLock_Click);
            // 
            // buttonTables
            // 
            this.buttonTables.BackColor = System.Drawing.Color.White;
            this.buttonTables.ColCount = 4;
            this.buttonTables.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonTables.FieldCode = "Code";
            this.buttonTables.FieldColor = "Color";
            this.buttonTables.FieldGUID = "GUID";
            this.buttonTables.FieldName = "Name";
            this.buttonTables.FieldNumber = "Number";
            this.buttonTables.FieldTime = "Time";
            this.buttonTables.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonTables.IsMenu = true;
            this.buttonTables.IsShowDate = true;
            this.buttonTables.IsShowPrice = true;
            this.buttonTables.IsSync = false;
            this.buttonTables.Location = new System.Drawing.Point(0, 59);
            this.buttonTables.MaxButton = 1000;
            this.buttonTables.Name = "buttonTables";
            this.buttonTables.OrderBy = "Ord";
            this.buttonTables.RecordCount = ((double)(0));
            this.buttonTables.RegName = "form_role_system";
            this.buttonTables.RoundPrice = ((double)(0));
            this.buttonTables.RowCount = 3;
            this.buttonTables.Size = new System.Drawing.Size(1000, 486);
            this.buttonTables.TabIndex = 113;
            this.buttonTables.TableName = "Materials";
            this.buttonTables.OnEventDBButton += new QuasaLin.ArbDBClass.EventDBButton(this.buttonTables_OnEventDBButton);
            // 
            // timerRefresh
            // 
            this.timerRefresh.Interval = 1000;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // FormRoleSystem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1000, 545);
            this.Controls.Add(this.buttonTables);
            this.Controls.Add(this.panelButtonSmart);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsConnection = true;
            this.Name = "FormRoleSystem";
            this.Text = "Role System";
            this.Shown += new System.EventHandler(this.FormTableMap_Shown);
            this.panelButtonSmart.ResumeLayout(false);
            this.arbPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
