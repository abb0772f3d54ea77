namespace SelveRio
{
    partial class frmCalculatorScientific
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCalculatorScientific));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClassic = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBackspace = new System.Windows.Forms.ToolStripMenuItem();
            this.butEnter = new SolveRix.ArbButton();
            this.butPlus = new SolveRix.ArbButton();
            this.butMinus = new SolveRix.ArbButton();
            this.butMultiply = new SolveRix.ArbButton();
            this.butDivide = new SolveRix.ArbButton();
            this.butDecimal = new SolveRix.ArbButton();
            this.butNumThree = new SolveRix.ArbButton();
            this.butNumSix = new SolveRix.ArbButton();
            this.butNumNine = new SolveRix.ArbButton();
            this.butPlusMinus = new SolveRix.ArbButton();
            this.butNumTwo = new SolveRix.ArbButton();
            this.butNumFive = new SolveRix.ArbButton();
            this.butNumEight = new SolveRix.ArbButton();
            this.butNumZero = new SolveRix.ArbButton();
            this.butNumOne = new SolveRix.ArbButton();
            this.butNumFour = new SolveRix.ArbButton();
            this.butNumSeven = new SolveRix.ArbButton();
            this.butClear = new SolveRix.ArbButton();
            this.editInput = new SolveRix.ArbTextBox();
            this.panelKeybord = new SolveRix.ArbPanel();
            this.buttonAns = new SolveRix.ArbButton();
            this.buttonBack = new SolveRix.ArbButton();
            this.buttonSqrt = new SolveRix.ArbButton();
            this.butArchRight = new SolveRix.ArbButton();
            this.butPercent = new SolveRix.ArbButton();
            this.butArchLeft = new SolveRix.ArbButton();
            this.panel1 = new SolveRix.ArbPanel();
            this.editResult = new SolveRix.ArbTextBox();
            this.editHistory = new SolveRix.ArbTextBox();
            this.menuStrip1.SuspendLayout();
            this.panelKeybord.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip1.Size = new System.Drawing.Size(588, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuClassic,
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.menuBackspace});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.fileToolStripMenuItem.Text = "Edit";
            // 
            // menuClassic
            // 
            this.menuClassic.Name = "menuClassic";
            this.menuClassic.Size = new System.Drawing.Size(129, 22);
            this.menuClassic.Text = "Classic";
            this.menuClassic.Click += new System.EventHandler(this.menuClassic_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.pasteToolStripMenuItem.Text = "Paste";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // menuBackspace
            // 
            this.menuBackspace.Name = "menuBackspace";
            this.menuBackspace.Size = new System.Drawing.Size(129, 22);
            this.menuBackspace.Text = "Backspace";
            this.menuBackspace.Click += new System.EventHandler(this.menuBackspace_Click);
            // 
            // butEnter
            // 
            this.butEnter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.butEnter.ColorGradationTopForm = System.Drawing.Color.White;
            this.butEnter.ColorGradationTopTo = System.Drawing.Color.White;
            this.butEnter.ForeColor = System.Drawing.Color.White;
            this.butEnter.Location = new System.Drawing.Point(205, 335);
            this.butEnter.Name = "butEnter";
            this.butEnter.Size = new System.Drawing.Size(60, 60);
            this.butEnter.TabIndex = 56;
            this.butEnter.Text = "=";
            this.butEnter.UseVisualStyleBackColor = false;
            this.butEnter.Click += new System.EventHandler(this.butEnter_Click);
            // 
            // butPlus
            // 
            this.butPlus.ColorGradationTopForm = System.Drawing.Color.White;
            this.butPlus.ColorGradationTopTo = System.Drawing.Color.White;
            this.butPlus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.butPlus.Location = new System.Drawing.Point(205, 270);
            this.butPlus.Name = "butPlus";
            this.butPlus.Size = new System.Drawing.Size(60, 60);
            this.butPlus.TabIndex = 51;
            this.butPlus.Text = "+";
            this.butPlus.UseVisualStyleBackColor = true;
            this.butPlus.Click += new System.EventHandler(this.butPlus_Click);
            // 
            // butMinus
            // 
            this.butMinus.ColorGradationTopForm = System.Drawing.Color.White;
            this.butMinus.ColorGradationTopTo = System.Drawing.Color.White;
            this.butMinus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.butMinus.Location = new System.Drawing.Point(205, 205);
            this.butMinus.Name = "butMinus";
            this.butMinus.Size = new System.Drawing.Size(60, 60);
            this.butMinus.TabIndex = 50;
            this.butMinus.Text = "-";
            this.butMinus.UseVisualStyleBackColor = true;
            this.butMinus.Click += new System.EventHandler(this.butMinus_Click);
            // 
            // butMultiply
            // 
            this.butMultiply.ColorGradationTopForm = System.Drawing.Color.White;
            this.butMultiply.ColorGradationTopTo = System.Drawing.Color.White;
            this.butMultiply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.butMultiply.Location = new System.Drawing.Point(140, 8);
            this.butMultiply.Name = "butMultiply";
            this.butMultiply.Size = new System.Drawing.Size(60, 60);
            this.butMultiply.TabIndex = 49;
            this.butMultiply.Text = "×";
            this.butMultiply.UseVisualStyleBackColor = true;
            this.butMultiply.Click += new System.EventHandler(this.butMultiply_Click);
            // 
            // butDivide
            // 
            this.butDivide.ColorGradationTopForm = System.Drawing.Color.White;
            this.butDivide.ColorGradationTopTo = System.Drawing.Color.White;
            this.butDivide.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.butDivide.Location = new System.Drawing.Point(74, 8);
            this.butDivide.Name = "butDivide";
            this.butDivide.Size = new System.Drawing.Size(60, 60);
            this.butDivide.TabIndex = 48;
            this.butDivide.Text = "÷";
            this.butDivide.UseVisualStyleBackColor = true;
            this.butDivide.Click += new System.EventHandler(this.butDivide_Click);
            // 
            // butDecimal
            // 
            this.butDecimal.ColorGradationTopForm = System.Drawing.Color.White;
            this.butDecimal.ColorGradationTopTo = System.Drawing.Color.White;
            this.butDecimal.ForeColor = System.Drawing.Color.Blue;
            this.butDecimal.Location = new System.Drawing.Point(140, 335);
            this.butDecimal.Name = "butDecimal";
            this.butDecimal.Size = new System.Drawing.Size(60, 60);
            this.butDecimal.TabIndex = 46;
            this.butDecimal.Text = ".";
            this.butDecimal.UseVisualStyleBackColor = true;
            this.butDecimal.Click += new System.EventHandler(this.butDecimal_Click);
            // 
            // butNumThree
            // 
            this.butNumThree.ColorGradationTopForm = System.Drawing.Color.White;
            this.butNumThree.ColorGradationTopTo = System.Drawing.Color.White;
            this.butNumThree.ForeColor = System.Drawing.Color.Blue;
            this.butNumThree.Location = new System.Drawing.Point(140, 270);
            this.butNumThree.Name = "butNumThree";
            this.butNumThree.Size = new System.Drawing.Size(60, 60);
            this.butNumThree.TabIndex = 45;
            this.butNumThree.Text = "3";
            this.butNumThree.UseVisualStyleBackColor = true;
            this.butNumThree.Click += new System.EventHandler(this.butNumThree_Click);
            // 
            // butNumSix
            // 
            this.butNumSix.ColorGradationTopForm = System.Drawing.Color.White;
            this.butNumSix.ColorGradationTopTo = System.Drawing.Color.White;
            this.butNumSix.ForeColor = System.Drawing.Color.Blue;
            this.butNumSix.Location = new System.Drawing.Point(140, 205);
            this.butNumSix.Name = "butNumSix";
            this.butNumSix.Size = new System.Drawing.Size(60, 60);
            this.butNumSix.TabIndex = 44;
            this.butNumSix.Text = "6";
            this.butNumSix.UseVisualStyleBackColor = true;
            this.butNumSix.Click += new System.EventHandler(this.butNumSix_Click);
            // 
            // butNumNine
            // 
            this.butNumNine.ColorGradationTopForm = System.Drawing.Color.White;
            this.butNumNine.ColorGradationTopTo = System.Drawing.Color.White;
            this.butNumNine.ForeColor = System.Drawing.Color.Blue;
            this.butNumNine.Location = new System.Drawing.Point(140, 140);
            this.butNumNine.Name = "butNumNine";
            this.butNumNine.Size = new System.Drawing.Size(60, 60);
            this.butNumNine.TabIndex = 43;
            this.butNumNine.Text = "9";
            this.butNumNine.UseVisualStyleBackColor = true;
            this.butNumNine.Click += new System.EventHandler(this.butNumNine_Click);
            // 
            // butPlusMinus
            // 
            this.butPlusMinus.ColorGradationTopForm = System.Drawing.Color.White;
            this.butPlusMinus.ColorGradationTopTo = System.Drawing.Color.White;
            this.butPlusMinus.ForeColor = System.Drawing.Color.Blue;
            this.butPlusMinus.Location = new System.Drawing.Point(10, 335);
            this.butPlusMinus.Name = "butPlusMinus";
            this.butPlusMinus.Size = new System.Drawing.Size(60, 60);
            this.butPlusMinus.TabIndex = 41;
            this.butPlusMinus.Text = "+/-";
            this.butPlusMinus.UseVisualStyleBackColor = true;
            // 
            // butNumTwo
            // 
            this.butNumTwo.ColorGradationTopForm = System.Drawing.Color.White;
            this.butNumTwo.ColorGradationTopTo = System.Drawing.Color.White;
            this.butNumTwo.ForeColor = System.Drawing.Color.Blue;
            this.butNumTwo.Location = new System.Drawing.Point(75, 270);
            this.butNumTwo.Name = "butNumTwo";
            this.butNumTwo.Size = new System.Drawing.Size(60, 60);
            this.butNumTwo.TabIndex = 40;
            this.butNumTwo.Text = "2";
            this.butNumTwo.UseVisualStyleBackColor = true;
            this.butNumTwo.Click += new System.EventHandler(this.butNumTwo_Click);
            // 
            // butNumFive
            // 
            this.butNumFive.ColorGradationTopForm = System.Drawing.Color.White;
            this.butNumFive.ColorGradationTopTo = System.Drawing.Color.White;
            this.butNumFive.ForeColor = System.Drawing.Color.Blue;
            this.butNumFive.Location = new System.Drawing.Point(75, 205);
            this.butNumFive.Name = "butNumFive";
            this.butNumFive.Size = new System.Drawing.Size(60, 60);
            this.butNumFive.TabIndex = 39;
            this.butNumFive.Text = "5";
            this.butNumFive.UseVisualStyleBackColor = true;
            this.butNumFive.Click += new System.EventHandler(this.butNumFive_Click);
            // 
            // butNumEight
            // 
            this.butNumEight.ColorGradationTopForm = System.Drawing.Color.White;
            this.butNumEight.ColorGradationTopTo = System.Drawing.Color.White;
            this.butNumEight.ForeColor = System.Drawing.Color.Blue;
            this.butNumEight.Location = new System.Drawing.Point(75, 140);
            this.butNumEight.Name = "butNumEight";
            this.butNumEight.Size = new System.Drawing.Size(60, 60);
            this.butNumEight.TabIndex = 38;
            this.butNumEight.Text = "8";
            this.butNumEight.UseVisualStyleBackColor = true;
            this.butNumEight.Click += new System.EventHandler(this.butNumEight_Click);
            // 
            // butNumZero
            // 
            this.butNumZero.ColorGradationTopForm = System.Drawing.Color.White;
            this.butNumZero.ColorGradationTopTo = System.Drawing.Color.White;
            this.butNumZero.ForeColor = System.Drawing.Color.Blue;
            this.butNumZero.Location = new System.Drawing.Point(75, 335);
            this.butNumZero.Name = "butNumZero";
            this.butNumZero.Size = new System.Drawing.Size(60, 60);
            this.butNumZero.TabIndex = 36;
            this.butNumZero.Text = "0";
            this.butNumZero.UseVisualStyleBackColor = true;
            this.butNumZero.Click += new System.EventHandler(this.butNumZero_Click);
            // 
            // butNumOne
            // 
            this.butNumOne.ColorGradationTopForm = System.Drawing.Color.White;
            this.butNumOne.ColorGradationTopTo = System.Drawing.Color.White;
            this.butNumOne.ForeColor = System.Drawing.Color.Blue;
            this.butNumOne.Location = new System.Drawing.Point(10, 270);
            this.butNumOne.Name = "butNumOne";
            this.butNumOne.Size = new System.Drawing.Size(60, 60);
            this.butNumOne.TabIndex = 35;
            this.butNumOne.Text = "1";
            this.butNumOne.UseVisualStyleBackColor = true;
            this.butNumOne.Click += new System.EventHandler(this.butNumOne_Click);
            // 
            // butNumFour
            // 
            this.butNumFour.ColorGradationTopForm = System.Drawing.Color.White;
            this.butNumFour.ColorGradationTopTo = System.Drawing.Color.White;
            this.butNumFour.ForeColor = System.Drawing.Color.Blue;
            this.butNumFour.Location = new System.Drawing.Point(10, 205);
            this.butNumFour.Name = "butNumFour";
            this.butNumFour.Size = new System.Drawing.Size(60, 60);
            this.butNumFour.TabIndex = 34;
            this.butNumFour.Text = "4";
            this.butNumFour.UseVisualStyleBackColor = true;
            this.butNumFour.Click += new System.EventHandler(this.butNumFour_Click);
            // 
            // butNumSeven
            // 
            this.butNumSeven.ColorGradationTopForm = System.Drawing.Color.White;
            this.butNumSeven.ColorGradationTopTo = System.Drawing.Color.White;
            this.butNumSeven.ForeColor = System.Drawing.Color.Blue;
            this.butNumSeven.Location = new System.Drawing.Point(10, 140);
            this.butNumSeven.Name = "butNumSeven";
            this.butNumSeven.Size = new System.Drawing.Size(60, 60);
            this.butNumSeven.TabIndex = 33;
            this.butNumSeven.Text = "7";
            this.butNumSeven.UseVisualStyleBackColor = true;
            this.butNumSeven.Click += new System.EventHandler(this.butNumSeven_Click);
            // 
            // butClear
            // 
            this.butClear.ColorGradationTopForm = System.Drawing.Color.White;
            this.butClear.ColorGradationTopTo = System.Drawing.Color.White;
            this.butClear.ForeColor = System.Drawing.Color.Red;
            this.butClear.Location = new System.Drawing.Point(10, 8);
            this.butClear.Name = "butClear";
            this.butClear.Size = new System.Drawing.Size(60, 60);
            this.butClear.TabIndex = 7;
            this.butClear.Text = "C";
            this.butClear.UseVisualStyleBackColor = true;
            this.butClear.Click += new System.EventHandler(this.butClear_Click);
            // 
            // editInput
            // 
            this.editInput.BackColor = System.Drawing.Color.White;
            this.editInput.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editInput.Location = new System.Drawing.Point(10, 12);
            this.editInput.Name = "editInput";
            this.editInput.ReadOnly = true;
            this.editInput.Size = new System.Drawing.Size(255, 36);
            this.editInput.TabIndex = 5;
            this.editInput.Text = "0";
            // 
            // panelKeybord
            // 
            this.panelKeybord.Controls.Add(this.buttonAns);
            this.panelKeybord.Controls.Add(this.buttonBack);
            this.panelKeybord.Controls.Add(this.buttonSqrt);
            this.panelKeybord.Controls.Add(this.butArchRight);
            this.panelKeybord.Controls.Add(this.butPercent);
            this.panelKeybord.Controls.Add(this.butArchLeft);
            this.panelKeybord.Controls.Add(this.butClear);
            this.panelKeybord.Controls.Add(this.butNumSeven);
            this.panelKeybord.Controls.Add(this.butNumFour);
            this.panelKeybord.Controls.Add(this.butNumOne);
            this.panelKeybord.Controls.Add(this.butEnter);
            this.panelKeybord.Controls.Add(this.butNumZero);
            this.panelKeybord.Controls.Add(this.butNumEight);
            this.panelKeybord.Controls.Add(this.butNumFive);
            this.panelKeybord.Controls.Add(this.butNumTwo);
            this.panelKeybord.Controls.Add(this.butPlus);
            this.panelKeybord.Controls.Add(this.butPlusMinus);
            this.panelKeybord.Controls.Add(this.butMinus);
            this.panelKeybord.Controls.Add(this.butMultiply);
            this.panelKeybord.Controls.Add(this.butNumNine);
            this.panelKeybord.Controls.Add(this.butDivide);
            this.panelKeybord.Controls.Add(this.butNumSix);
            this.panelKeybord.Controls.Add(this.butNumThree);
            this.panelKeybord.Controls.Add(this.butDecimal);
            this.panelKeybord.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelKeybord.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelKeybord.IsStyleColor = false;
            this.panelKeybord.IsTranslate = false;
            this.panelKeybord.Location = new System.Drawing.Point(0, 103);
            this.panelKeybord.Name = "panelKeybord";
            this.panelKeybord.Size = new System.Drawing.Size(279, 413);
            this.panelKeybord.TabIndex = 1523;
            // 
            // buttonAns
            // 
            this.buttonAns.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonAns.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonAns.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonAns.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.buttonAns.Location = new System.Drawing.Point(10, 75);
            this.buttonAns.Name = "buttonAns";
            this.buttonAns.Size = new System.Drawing.Size(60, 60);
            this.buttonAns.TabIndex = 62;
            this.buttonAns.Text = "Ans";
            this.buttonAns.UseVisualStyleBackColor = true;
            this.buttonAns.Click += new System.EventHandler(this.buttonAns_Click);
            // 
            // buttonBack
            // 
            this.buttonBack.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonBack.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonBack.ForeColor = System.Drawing.Color.Red;
            this.buttonBack.Location = new System.Drawing.Point(205, 8);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(60, 60);
            this.buttonBack.TabIndex = 61;
            this.buttonBack.Text = "<<";
            this.buttonBack.UseVisualStyleBackColor = true;
            this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
            // 
            // buttonSqrt
            // 
            this.buttonSqrt.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonSqrt.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonSqrt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.buttonSqrt.Location = new System.Drawing.Point(205, 75);
            this.buttonSqrt.Name = "buttonSqrt";
            this.buttonSqrt.Size = new System.Drawing.Size(60, 60);
            this.buttonSqrt.TabIndex = 60;
            this.buttonSqrt.Text = "√";
            this.buttonSqrt.UseVisualStyleBackColor = true;
            this.buttonSqrt.Click += new System.EventHandler(this.buttonSqrt_Click);
            // 
            // butArchRight
            // 
            this.butArchRight.ColorGradationTopForm = System.Drawing.Color.White;
            this.butArchRight.ColorGradationTopTo = System.Drawing.Color.White;
            this.butArchRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.butArchRight.Location = new System.Drawing.Point(141, 75);
            this.butArchRight.Name = "butArchRight";
            this.butArchRight.Size = new System.Drawing.Size(60, 60);
            this.butArchRight.TabIndex = 59;
            this.butArchRight.Text = ")";
            this.butArchRight.UseVisualStyleBackColor = true;
            this.butArchRight.Click += new System.EventHandler(this.butArchRight_Click);
            // 
            // butPercent
            // 
            this.butPercent.ColorGradationTopForm = System.Drawing.Color.White;
            this.butPercent.ColorGradationTopTo = System.Drawing.Color.White;
            this.butPercent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.butPercent.Location = new System.Drawing.Point(205, 140);
            this.butPercent.Name = "butPercent";
            this.butPercent.Size = new System.Drawing.Size(60, 60);
            this.butPercent.TabIndex = 58;
            this.butPercent.Text = "%";
            this.butPercent.UseVisualStyleBackColor = true;
            this.butPercent.Click += new System.EventHandler(this.butPercent_Click);
            // 
            // butArchLeft
            // 
            this.butArchLeft.ColorGradationTopForm = System.Drawing.Color.White;
            this.butArchLeft.ColorGradationTopTo = System.Drawing.Color.White;
            this.butArchLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.butArchLeft.Location = new System.Drawing.Point(75, 75);
            this.butArchLeft.Name = "butArchLeft";
            this.butArchLeft.Size = new System.Drawing.Size(60, 60);
            this.butArchLeft.TabIndex = 57;
            this.butArchLeft.Text = "(";
            this.butArchLeft.UseVisualStyleBackColor = true;
            this.butArchLeft.Click += new System.EventHandler(this.butArchLeft_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.editResult);
            this.panel1.Controls.Add(this.panelKeybord);
            this.panel1.Controls.Add(this.editInput);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(279, 516);
            this.panel1.TabIndex = 1524;
            // 
            // editResult
            // 
            this.editResult.BackColor = System.Drawing.Color.White;
            this.editResult.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editResult.Location = new System.Drawing.Point(10, 61);
            this.editResult.Name = "editResult";
            this.editResult.ReadOnly = true;
            this.editResult.Size = new System.Drawing.Size(255, 36);
            this.editResult.TabIndex = 1524;
            this.editResult.Text = "0";
            // 
            // editHistory
            // 
            this.editHistory.BackColor = System.Drawing.Color.White;
            this.editHistory.Location = new System.Drawing.Point(294, 36);
            this.editHistory.Multiline = true;
            this.editHistory.Name = "editHistory";
            this.editHistory.ReadOnly = true;
            this.editHistory.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.editHistory.Size = new System.Drawing.Size(281, 492);
            this.editHistory.TabIndex = 1526;
            // 
            // frmCalculatorScientific
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(588, 540);
            this.Controls.Add(this.editHistory);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsCloseEsc = false;
            this.IsStyleForm = false;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "frmCalculatorScientific";
            this.Text = "Calculator";
            this.OnEventProcessDialogKey += new SolveRix.ArbFormBasic.EventProcessDialogKey(this.FormCalculator_OnEventProcessDialogKey);
            this.Shown += new System.EventHandler(this.FormCalculator_Shown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panelKeybord.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private SolveRix.ArbTextBox editInput;
        private SolveRix.ArbButton butClear;
        private SolveRix.ArbButton butNumZero;
        private SolveRix.ArbButton butNumOne;
        private SolveRix.ArbButton butNumFour;
        private SolveRix.ArbButton butNumSeven;
        private SolveRix.ArbButton butDecimal;
        private SolveRix.ArbButton butNumThree;
        private SolveRix.ArbButton butNumSix;
        private SolveRix.ArbButton butNumNine;
        private SolveRix.ArbButton butPlusMinus;
        private SolveRix.ArbButton butNumTwo;
        private SolveRix.ArbButton butNumFive;
        private SolveRix.ArbButton butNumEight;
        private SolveRix.ArbButton butEnter;
        private SolveRix.ArbButton butPlus;
        private SolveRix.ArbButton butMinus;
        private SolveRix.ArbButton butMultiply;
        private SolveRix.ArbButton butDivide;
        private SolveRix.ArbPanel panelKeybord;
        private SolveRix.ArbPanel panel1;
        private SolveRix.ArbButton butPercent;
        private SolveRix.ArbButton butArchLeft;
        private System.Windows.Forms.ToolStripMenuItem menuBackspace;
        private SolveRix.ArbTextBox editResult;
        public SolveRix.ArbTextBox editHistory;
        private SolveRix.ArbButton buttonAns;
        private SolveRix.ArbButton buttonBack;
        private SolveRix.ArbButton buttonSqrt;
        private SolveRix.ArbButton butArchRight;
        private System.Windows.Forms.ToolStripMenuItem menuClassic;
    }
}
