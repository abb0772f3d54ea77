/*
 * Shows a fixed-size window of tabs, each holding buttons that open a pattern editor for one
 * module. loadForm removes the tabs whose module the main form reports as inactive. Each click
 * handler builds a new editor, sets its TypeValue where it has one, and shows it with this form as
 * owner via ShowLang. Several editors are shared between buttons and told apart only by TypeValue,
 * while the subscriptions editor is reached through the plugin host by a string key. The
 * constructor runs InitializeComponent, which creates the pages that loadForm later removes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DorleVel;
using SolveRix;

namespace EvdeLio
{
    /// <summary>
    /// loadForm below overrides the ArbPluginForm hook, and the designer code sets this form's
    /// IsConnection flag to true.
    /// </summary>
    public class frmPatterns : ArbPluginForm
    {
        /// <summary>
        /// All seven pages are added to this control in InitializeComponent. loadForm can only take
        /// pages out, and nothing in this class puts a removed page back.
        /// </summary>
        private System.Windows.Forms.TabControl tabMain;
        private ArbTabPage tabPOS;
        private ArbTabPage tabBills;
        private ArbTabPage tabBonds;
        private ArbTabPage tabMovement;
        private ArbTabPage tabTransfers;
        private ArbTabPage tabHumanResources;
        private ArbTabPage tabSubscriptions;
        private ArbButton buttonPosPatterns;
        private ArbButton buttonPosBonds;
        private ArbButton buttonStandardBills;
        private ArbButton buttonBillsPatterns;
        private ArbButton buttonAsssemblyDisassembly;
        private ArbButton buttonTransfersType;
        private ArbButton buttonBonds;
        private ArbButton buttonSmartInput;
        private ArbButton buttonMovementFund;
        private ArbButton buttonMovementEmployee;
        private ArbButton buttonEmployeeBonds;
        private ArbButton buttonSubscriptionsPatterns;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructeur de la classe principale
        /// </summary>
        public frmPatterns()
        {
            //
            // Requis pour la prise en charge du Concepteur Windows Forms
            //
            InitializeComponent();
        }
        /// <summary>
        /// Works on pages that InitializeComponent has already created, and base.loadForm runs
        /// before any page is removed.
        /// </summary>
        protected override void loadForm()
        {
            base.loadForm();
            // Each tab is removed from tabMain when its module is off, so only shortcuts to
            // enabled modules stay reachable. tabMovement is never removed here and shows whatever
            // modules are active.
            if (!ArbGlobal.frmMain.isActivePOS()) tabMain.TabPages.Remove(tabPOS);
            // The HR tab holds both the employee bonds button and the hidden movement employee
            // button, so both go when HR is off.
            if (!ArbGlobal.frmMain.isActiveHR()) tabMain.TabPages.Remove(tabHumanResources);
            if (!ArbGlobal.frmMain.isActiveSubscriptions()) tabMain.TabPages.Remove(tabSubscriptions);
            // With accounting off, the bills, bonds and transfers tabs all go together, because
            // all three open editors tied to that module.
            if (!ArbGlobal.frmMain.isActiveAcc())
            {
                tabMain.TabPages.Remove(tabBills);
                tabMain.TabPages.Remove(tabBonds);
                tabMain.TabPages.Remove(tabTransfers);
            }
        }
        #region Stock
        private void buttonPosPatterns_Click(object sender, EventArgs e)
        {
            // TypeValue picks which kind of pattern the shared editor works on. The editor is
            // created fresh on each click, so nothing carries over between openings.
            new frmCardPatternsPos { TypeValue = 0 }.ShowLang(this);
        }
        /// <summary>
        /// This is the only editor created by type here without setting TypeValue, so it opens with
        /// whatever default the editor has.
        /// </summary>
        private void buttonPosBonds_Click(object sender, EventArgs e)
        {
            frmCardPatternsPosBonds f = new frmCardPatternsPosBonds();
            f.ShowLang(this);
        }
        private void buttonBillsPatterns_Click(object sender, EventArgs e)
        {
            // frmCardPatternsBill serves both bill buttons, with TypeValue 1 here and 2 for
            // standard bills. Swapping the two numbers would swap what each button edits.
            new frmCardPatternsBill { TypeValue = 1 }.ShowLang(this);
        }
        private void buttonStandardBills_Click(object sender, EventArgs e)
        {
            new frmCardPatternsBill { TypeValue = 2 }.ShowLang(this);
        }
        /// <summary>
        /// TypeValue 0 here and in the assembly handler below goes to two different editor classes,
        /// so the equal numbers do not tie the two screens together.
        /// </summary>
        private void buttonTransfersType_Click(object sender, EventArgs e)
        {
            new frmCardPatternsTransfers { TypeValue = 0 }.ShowLang(this);
        }
        private void buttonAsssemblyDisassembly_Click(object sender, EventArgs e)
        {
            new frmCardPatternsAssemble { TypeValue = 0 }.ShowLang(this);
        }
        private void buttonSmartInput_Click(object sender, EventArgs e)
        {
            // frmCardPatternsBonds is shared by five buttons across three tabs, which differ only
            // by TypeValue: 0, 1, 2, 3 and 5. Each number must stay paired with its button's
            // caption.
            new frmCardPatternsBonds { TypeValue = 0 }.ShowLang(this);
        }
        private void buttonBonds_Click(object sender, EventArgs e)
        {
            new frmCardPatternsBonds { TypeValue = 1 }.ShowLang(this);
        }
        private void buttonMovementFund_Click(object sender, EventArgs e)
        {
            new frmCardPatternsBonds { TypeValue = 2 }.ShowLang(this);
        }
        private void buttonEmployeeBonds_Click(object sender, EventArgs e)
        {
            new frmCardPatternsBonds { TypeValue = 3 }.ShowLang(this);
        }
        /// <summary>
        /// TypeValue 5 can be reached only once buttonMovementEmployee is made visible, because
        /// InitializeComponent creates it with Visible set to false.
        /// </summary>
        private void buttonMovementEmployee_Click(object sender, EventArgs e)
        {
            new frmCardPatternsBonds { TypeValue = 5 }.ShowLang(this);
        }
        private void buttonSubscriptionsPatterns_Click(object sender, EventArgs e)
        {
            // This editor is opened through a string key rather than by its type, so the key must
            // match the name the plugin host registers it under.
            ArbPluginGlobal.showForm("subscriptions_patterns", this);
        }
        #endregion

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer's components container is released here. The controls themselves
            // are disposed through the base form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs whether disposing is true or false, so the base form finishes its own cleanup
            // after the components container.
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Forms
        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabPOS = new SolveRix.ArbTabPage();
            this.buttonPosBonds = new SolveRix.ArbButton();
            this.buttonPosPatterns = new SolveRix.ArbButton();
            this.tabBills = new SolveRix.ArbTabPage();
            this.buttonStandardBills = new SolveRix.ArbButton();
            this.buttonBillsPatterns = new SolveRix.ArbButton();
            this.tabBonds = new SolveRix.ArbTabPage();
            this.buttonSmartInput = new SolveRix.ArbButton();
            this.buttonBonds = new SolveRix.ArbButton();
            this.tabMovement = new SolveRix.ArbTabPage();
            this.buttonMovementFund = new SolveRix.ArbButton();
            this.tabTransfers = new SolveRix.ArbTabPage();
            this.buttonAsssemblyDisassembly = new SolveRix.ArbButton();
            this.buttonTransfersType = new SolveRix.ArbButton();
            this.tabHumanResources = new SolveRix.ArbTabPage();
            this.buttonMovementEmployee = new SolveRix.ArbButton();
            this.buttonEmployeeBonds = new SolveRix.ArbButton();
            this.tabSubscriptions = new SolveRix.ArbTabPage();
            this.buttonSubscriptionsPatterns = new SolveRix.ArbButton();
            this.tabMain.SuspendLayout();
            this.tabPOS.SuspendLayout();
            this.tabBills.SuspendLayout();
            this.tabBonds.SuspendLayout();
            this.tabMovement.SuspendLayout();
            this.tabTransfers.SuspendLayout();
            this.tabHumanResources.SuspendLayout();
            this.tabSubscriptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabPOS);
            this.tabMain.Controls.Add(this.tabBills);
            this.tabMain.Controls.Add(this.tabBonds);
            this.tabMain.Controls.Add(this.tabMovement);
            this.tabMain.Controls.Add(this.tabTransfers);
            this.tabMain.Controls.Add(this.tabHumanResources);
            this.tabMain.Controls.Add(this.tabSubscriptions);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(396, 388);
            this.tabMain.TabIndex = 115;
            // 
            // tabPOS
            // 
            this.tabPOS.Controls.Add(this.buttonPosBonds);
            this.tabPOS.Controls.Add(this.buttonPosPatterns);
            this.tabPOS.Location = new System.Drawing.Point(4, 22);
            this.tabPOS.Name = "tabPOS";
            this.tabPOS.Padding = new System.Windows.Forms.Padding(3);
            this.tabPOS.Size = new System.Drawing.Size(388, 362);
            this.tabPOS.TabIndex = 0;
            this.tabPOS.Text = "POS";
            this.tabPOS.UseVisualStyleBackColor = true;
            // 
            // buttonPosBonds
            // 
            this.buttonPosBonds.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonPosBonds.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonPosBonds.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonPosBonds.Location = new System.Drawing.Point(70, 190);
            this.buttonPosBonds.Name = "buttonPosBonds";
            this.buttonPosBonds.Size = new System.Drawing.Size(250, 28);
            this.buttonPosBonds.TabIndex = 156;
            this.buttonPosBonds.Text = "Pos Bonds";
            this.buttonPosBonds.UseVisualStyleBackColor = true;
            this.buttonPosBonds.Click += new System.EventHandler(this.buttonPosBonds_Click);
            // 
            // buttonPosPatterns
            // 
            this.buttonPosPatterns.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonPosPatterns.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonPosPatterns.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonPosPatterns.Location = new System.Drawing.Point(70, 139);
            this.buttonPosPatterns.Name = "buttonPosPatterns";
            this.buttonPosPatterns.Size = new System.Drawing.Size(250, 28);
            this.buttonPosPatterns.TabIndex = 155;
            this.buttonPosPatterns.Text = "Pos patterns";
            this.buttonPosPatterns.UseVisualStyleBackColor = true;
            this.buttonPosPatterns.Click += new System.EventHandler(this.buttonPosPatterns_Click);
            // 
            // tabBills
            // 
            this.tabBills.Controls.Add(this.buttonStandardBills);
            this.tabBills.Controls.Add(this.buttonBillsPatterns);
            this.tabBills.Location = new System.Drawing.Point(4, 22);
            this.tabBills.Name = "tabBills";
            this.tabBills.Padding = new System.Windows.Forms.Padding(3);
            this.tabBills.Size = new System.Drawing.Size(388, 362);
            this.tabBills.TabIndex = 1;
            this.tabBills.Text = "Bills";
            this.tabBills.UseVisualStyleBackColor = true;
            // 
            // buttonStandardBills
            // 
            this.buttonStandardBills.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonStandardBills.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonStandardBills.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonStandardBills.Location = new System.Drawing.Point(70, 190);
            this.buttonStandardBills.Name = "buttonStandardBills";
            this.buttonStandardBills.Size = new System.Drawing.Size(250, 28);
            this.buttonStandardBills.TabIndex = 158;
            this.buttonStandardBills.Text = "Standard bills";
            this.buttonStandardBills.UseVisualStyleBackColor = true;
            this.buttonStandardBills.Click += new System.EventHandler(this.buttonStandardBills_Click);
            // 
            // buttonBillsPatterns
            // 
            this.buttonBillsPatterns.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonBillsPatterns.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonBillsPatterns.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonBillsPatterns.Location = new System.Drawing.Point(70, 140);
            this.buttonBillsPatterns.Name = "buttonBillsPatterns";
            this.buttonBillsPatterns.Size = new System.Drawing.Size(250, 28);
            this.buttonBillsPatterns.TabIndex = 157;
            this.buttonBillsPatterns.Text = "Bills patterns";
            this.buttonBillsPatterns.UseVisualStyleBackColor = true;
            this.buttonBillsPatterns.Click += new System.EventHandler(this.buttonBillsPatterns_Click);
            // 
            // tabBonds
            // 
            this.tabBonds.Controls.Add(this.buttonSmartInput);
            this.tabBonds.Controls.Add(this.buttonBonds);
            this.tabBonds.Location = new System.Drawing.Point(4, 22);
            this.tabBonds.Name = "tabBonds";
            this.tabBonds.Padding = new System.Windows.Forms.Padding(3);
            this.tabBonds.Size = new System.Drawing.Size(388, 362);
            this.tabBonds.TabIndex = 4;
            this.tabBonds.Text = "Bonds";
            this.tabBonds.UseVisualStyleBackColor = true;
            // 
            // buttonSmartInput
            // 
            this.buttonSmartInput.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonSmartInput.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonSmartInput.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSmartInput.Location = new System.Drawing.Point(70, 190);
            this.buttonSmartInput.Name = "buttonSmartInput";
            this.buttonSmartInput.Size = new System.Drawing.Size(250, 28);
            this.buttonSmartInput.TabIndex = 1;
            this.buttonSmartInput.Text = "Smart input";
            this.buttonSmartInput.UseVisualStyleBackColor = true;
            this.buttonSmartInput.Click += new System.EventHandler(this.buttonSmartInput_Click);
            // 
            // buttonBonds
            // 
            this.buttonBonds.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonBonds.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonBonds.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonBonds.Location = new System.Drawing.Point(70, 140);
            this.buttonBonds.Name = "buttonBonds";
            this.buttonBonds.Size = new System.Drawing.Size(250, 28);
            this.buttonBonds.TabIndex = 0;
            this.buttonBonds.Text = "Bonds";
            this.buttonBonds.UseVisualStyleBackColor = true;
            this.buttonBonds.Click += new System.EventHandler(this.buttonBonds_Click);
            // 
            // tabMovement
            // 
            this.tabMovement.Controls.Add(this.buttonMovementFund);
            this.tabMovement.Location = new System.Drawing.Point(4, 22);
            this.tabMovement.Name = "tabMovement";
            this.tabMovement.Padding = new System.Windows.Forms.Padding(3);
            this.tabMovement.Size = new System.Drawing.Size(388, 362);
            this.tabMovement.TabIndex = 5;
            this.tabMovement.Text = "Movement Fund";
            this.tabMovement.UseVisualStyleBackColor = true;
            // 
            // buttonMovementFund
            // 
            this.buttonMovementFund.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonMovementFund.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonMovementFund.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonMovementFund.Location = new System.Drawing.Point(70, 140);
            this.buttonMovementFund.Name = "buttonMovementFund";
            this.buttonMovementFund.Size = new System.Drawing.Size(250, 28);
            this.buttonMovementFund.TabIndex = 163;
            this.buttonMovementFund.Text = "Movement Fund";
            this.buttonMovementFund.UseVisualStyleBackColor = true;
            this.buttonMovementFund.Click += new System.EventHandler(this.buttonMovementFund_Click);
            // 
            // tabTransfers
            // 
            this.tabTransfers.Controls.Add(this.buttonAsssemblyDisassembly);
            this.tabTransfers.Controls.Add(this.buttonTransfersType);
            this.tabTransfers.Location = new System.Drawing.Point(4, 22);
            this.tabTransfers.Name = "tabTransfers";
            this.tabTransfers.Padding = new System.Windows.Forms.Padding(3);
            this.tabTransfers.Size = new System.Drawing.Size(388, 362);
            this.tabTransfers.TabIndex = 2;
            this.tabTransfers.Text = "Transfers";
            this.tabTransfers.UseVisualStyleBackColor = true;
            // 
            // buttonAsssemblyDisassembly
            // 
            this.buttonAsssemblyDisassembly.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonAsssemblyDisassembly.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonAsssemblyDisassembly.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAsssemblyDisassembly.Location = new System.Drawing.Point(70, 190);
            this.buttonAsssemblyDisassembly.Name = "buttonAsssemblyDisassembly";
            this.buttonAsssemblyDisassembly.Size = new System.Drawing.Size(250, 28);
            this.buttonAsssemblyDisassembly.TabIndex = 160;
            this.buttonAsssemblyDisassembly.Text = "Asssembly and Disassembly";
            this.buttonAsssemblyDisassembly.UseVisualStyleBackColor = true;
            this.buttonAsssemblyDisassembly.Click += new System.EventHandler(this.buttonAsssemblyDisassembly_Click);
            // 
            // buttonTransfersType
            // 
            this.buttonTransfersType.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonTransfersType.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonTransfersType.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonTransfersType.Location = new System.Drawing.Point(70, 140);
            this.buttonTransfersType.Name = "buttonTransfersType";
            this.buttonTransfersType.Size = new System.Drawing.Size(250, 28);
            this.buttonTransfersType.TabIndex = 159;
            this.buttonTransfersType.Text = "Transfers Type";
            this.buttonTransfersType.UseVisualStyleBackColor = true;
            this.buttonTransfersType.Click += new System.EventHandler(this.buttonTransfersType_Click);
            // 
            // tabHumanResources
            // 
            this.tabHumanResources.Controls.Add(this.buttonMovementEmployee);
            this.tabHumanResources.Controls.Add(this.buttonEmployeeBonds);
            this.tabHumanResources.Location = new System.Drawing.Point(4, 22);
            this.tabHumanResources.Name = "tabHumanResources";
            this.tabHumanResources.Padding = new System.Windows.Forms.Padding(3);
            this.tabHumanResources.Size = new System.Drawing.Size(388, 362);
            this.tabHumanResources.TabIndex = 6;
            this.tabHumanResources.Text = "Human Resources";
            this.tabHumanResources.UseVisualStyleBackColor = true;
            // 
            // buttonMovementEmployee
            // 
            this.buttonMovementEmployee.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonMovementEmployee.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonMovementEmployee.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonMovementEmployee.Location = new System.Drawing.Point(70, 190);
            this.buttonMovementEmployee.Name = "buttonMovementEmployee";
            this.buttonMovementEmployee.Size = new System.Drawing.Size(250, 28);
            this.buttonMovementEmployee.TabIndex = 164;
            this.buttonMovementEmployee.Text = "Movement Employee";
            this.buttonMovementEmployee.UseVisualStyleBackColor = true;
            this.buttonMovementEmployee.Visible = false;
            this.buttonMovementEmployee.Click += new System.EventHandler(this.buttonMovementEmployee_Click);
            // 
            // buttonEmployeeBonds
            // 
            this.buttonEmployeeBonds.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonEmployeeBonds.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonEmployeeBonds.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonEmployeeBonds.Location = new System.Drawing.Point(70, 140);
            this.buttonEmployeeBonds.Name = "buttonEmployeeBonds";
            this.buttonEmployeeBonds.Size = new System.Drawing.Size(250, 28);
            this.buttonEmployeeBonds.TabIndex = 163;
            this.buttonEmployeeBonds.Text = "Employee Bonds";
            this.buttonEmployeeBonds.UseVisualStyleBackColor = true;
            this.buttonEmployeeBonds.Click += new System.EventHandler(this.buttonEmployeeBonds_Click);
            // 
            // tabSubscriptions
            // 
            this.tabSubscriptions.Controls.Add(this.buttonSubscriptionsPatterns);
            this.tabSubscriptions.Location = new System.Drawing.Point(4, 22);
            this.tabSubscriptions.Name = "tabSubscriptions";
            this.tabSubscriptions.Padding = new System.Windows.Forms.Padding(3);
            this.tabSubscriptions.Size = new System.Drawing.Size(388, 362);
            this.tabSubscriptions.TabIndex = 7;
            this.tabSubscriptions.Text = "Subscriptions";
            this.tabSubscriptions.UseVisualStyleBackColor = true;
            // 
            // buttonSubscriptionsPatterns
            // 
            this.buttonSubscriptionsPatterns.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonSubscriptionsPatterns.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonSubscriptionsPatterns.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSubscriptionsPatterns.Location = new System.Drawing.Point(69, 167);
            this.buttonSubscriptionsPatterns.Name = "buttonSubscriptionsPatterns";
            this.buttonSubscriptionsPatterns.Size = new System.Drawing.Size(250, 28);
            this.buttonSubscriptionsPatterns.TabIndex = 164;
            this.buttonSubscriptionsPatterns.Text = "Subscriptions Patterns";
            this.buttonSubscriptionsPatterns.UseVisualStyleBackColor = true;
            this.buttonSubscriptionsPatterns.Click += new System.EventHandler(this.buttonSubscriptionsPatterns_Click);
            // 
            // frmPatterns
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(396, 388);
            this.Controls.Add(this.tabMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IsConnection = true;
            this.MaximizeBox = false;
            this.Name = "frmPatterns";
            this.Text = "Accounting patterns management";
            this.tabMain.ResumeLayout(false);
            this.tabPOS.ResumeLayout(false);
            this.tabBills.ResumeLayout(false);
            this.tabBonds.ResumeLayout(false);
            this.tabMovement.ResumeLayout(false);
            this.tabTransfers.ResumeLayout(false);
            this.tabHumanResources.ResumeLayout(false);
            this.tabSubscriptions.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
