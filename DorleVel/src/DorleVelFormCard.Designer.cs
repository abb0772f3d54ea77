namespace DorleVel
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using QuasaLin;
    using SolveRix;

    public partial class ArbPluginFormCard {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ArbPluginFormCard));
            this.panelButton = new ArbPanel();
            this.panelButtonRight = new ArbPanel();
            this.buttonClose = new ArbButton();
            this.panelButtonLeft = new ArbPanel();
            this.buttonPrint = new ArbDBButtonPrint();
            this.buttonNew = new ArbButton();
            this.buttonAdd = new ArbButton();
            this.buttonDelete = new ArbButton();
            this.buttonModified = new ArbButton();
            this.editCode = new ArbDBTextBox();
            this.panelCardInput = new ArbPanel();
            this.editOrd = new ArbDBTextBox();
            this.editName = new ArbDBTextBox();
            this.editLatinName = new ArbDBTextBox();
            this.editNotes = new ListOptionsEdit();
            this.checkIsView = new ArbDBCheckBox();
            this.panelTitleButtom = new ArbPanel();
            this.buttonSecurity = new ArbDBButtonSecurity();
            this.editNumber = new ArbDBTextBox();
            this.buttonGrid = new ArbButton();
            this.buttonPrior = new ArbButton();
            this.buttonNext = new ArbButton();
            this.buttonLast = new ArbButton();
            this.buttonFirst = new ArbButton();
            this.panelButton.SuspendLayout();
            this.panelButtonRight.SuspendLayout();
            this.panelButtonLeft.SuspendLayout();
            this.panelCardInput.SuspendLayout();
            this.panelTitleButtom.SuspendLayout();
            this.SuspendLayout();

            // 
            // qry
            // 
            this.qry.ButtonAdd = this.buttonAdd;
            this.qry.ButtonDelete = this.buttonDelete;
            this.qry.ButtonFirst = this.buttonFirst;
            this.qry.ButtonGrid = this.buttonGrid;
            this.qry.ButtonLast = this.buttonLast;
            this.qry.ButtonModified = this.buttonModified;
            this.qry.ButtonNew = this.buttonNew;
            this.qry.ButtonNext = this.buttonNext;
            this.qry.ButtonPrint = this.buttonPrint;
            this.qry.ButtonPrior = this.buttonPrior;
            this.qry.ButtonSecurity = this.buttonSecurity;
            ((MiderexDBQryBase)this.qry).FieldCode = "Code";
            ((MiderexDBQryBase)this.qry).FieldLatinName = "LatinName";
            this.qry.FieldName = "Name";
            this.qry.FieldNotes = "Notes";
            ((MiderexDBQryBase)this.qry).PanelTitle = this.panelTitleButtom;
            ((MiderexDBQryBase)this.qry).PanelTotal = this.panelButton;
            this.qry.ParentForm = this;
            this.qry.OnEventBeforeCheckFields +=
                new ArbDBClass.EventQry(this.qry_OnEventBeforeCheckFields);
            this.qry.OnEventCopyForm += new ArbDBClass.EventQry(this.qry_OnEventCopyForm);
            this.qry.OnEventAfterTransactionSuccess +=
                new ArbDBClass.EventQry(this.qry_OnEventAfterTransactionSuccess);
            this.qry.OnEventGetRow += new ArbDBClass.EventGetRow(this.qry_OnEventGetRow);
            this.qry.OnEventAfterGetRow += new ArbDBClass.EventGetRow(this.qry_OnEventAfterGetRow);

            // 
            // panelButton
            // 
            this.panelButton.Controls.Add(this.panelButtonRight);
            this.panelButton.Controls.Add(this.panelButtonLeft);
            this.panelButton.Dock = DockStyle.Bottom;
            this.panelButton.Location = new Point(0, 280);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new Size(558, 45);
            this.panelButton.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.panelButton.TabIndex = 11;

            // 
            // panelButtonRight
            // 
            this.panelButtonRight.Controls.Add(this.buttonClose);
            this.panelButtonRight.Dock = DockStyle.Right;
            this.panelButtonRight.Location = new Point(463, 0);
            this.panelButtonRight.Name = "panelButtonRight";
            this.panelButtonRight.Size = new Size(95, 45);
            this.panelButtonRight.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.panelButtonRight.TabIndex = 5004;

            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = Color.White;
            this.buttonClose.ColorGradationTopTo = Color.White;
            this.buttonClose.Image = (Image)resources.GetObject("buttonClose.Image");
            this.buttonClose.ImageAlign = ContentAlignment.MiddleRight;
            this.buttonClose.Location = new Point(3, 10);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(85, 28);
            this.buttonClose.TabIndex = 9;
            this.buttonClose.Text = "Close";
            this.buttonClose.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonClose.TypeImage = SolveRix.ArbClass.TypeImage.Delete;
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new EventHandler(this.buttonClose_Click);

            // 
            // panelButtonLeft
            // 
            this.panelButtonLeft.Controls.Add(this.buttonPrint);
            this.panelButtonLeft.Controls.Add(this.buttonNew);
            this.panelButtonLeft.Controls.Add(this.buttonAdd);
            this.panelButtonLeft.Controls.Add(this.buttonDelete);
            this.panelButtonLeft.Controls.Add(this.buttonModified);
            this.panelButtonLeft.Dock = DockStyle.Left;
            this.panelButtonLeft.Location = new Point(0, 0);
            this.panelButtonLeft.Name = "panelButtonLeft";
            this.panelButtonLeft.Size = new Size(460, 45);
            this.panelButtonLeft.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.panelButtonLeft.TabIndex = 5003;

            // 
            // buttonPrint
            // 
            this.buttonPrint.ColorGradationTopForm = Color.White;
            this.buttonPrint.ColorGradationTopTo = Color.White;
            this.buttonPrint.FieldCard = "MaterialGUID";
            this.buttonPrint.Image = (Image)resources.GetObject("buttonPrint.Image");
            this.buttonPrint.ImageAlign = ContentAlignment.MiddleRight;
            this.buttonPrint.IsDialogWaiting = true;
            this.buttonPrint.IsMenuEmail = true;
            this.buttonPrint.Location = new Point(371, 10);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.ParentForm = this;
            this.buttonPrint.Size = new Size(85, 28);
            this.buttonPrint.TabIndex = 5002;
            this.buttonPrint.Text = "Print";
            this.buttonPrint.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonPrint.TypeImage = SolveRix.ArbClass.TypeImage.Print;
            this.buttonPrint.UseVisualStyleBackColor = true;
            this.buttonPrint.Visible = false;
            this.buttonPrint.OnClickPrint += new ArbDBClass.EventPrint(this.buttonPrint_OnClickPrint);

            // 
            // buttonNew
            // 
            this.buttonNew.ColorGradationTopForm = Color.White;
            this.buttonNew.ColorGradationTopTo = Color.White;
            this.buttonNew.Image = (Image)resources.GetObject("buttonNew.Image");
            this.buttonNew.ImageAlign = ContentAlignment.MiddleRight;
            this.buttonNew.Location = new Point(8, 10);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new Size(85, 28);
            this.buttonNew.TabIndex = 5;
            this.buttonNew.Text = "New";
            this.buttonNew.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonNew.TypeImage = SolveRix.ArbClass.TypeImage.Empty;
            this.buttonNew.UseVisualStyleBackColor = true;

            // 
            // buttonAdd
            // 
            this.buttonAdd.ColorGradationTopForm = Color.White;
            this.buttonAdd.ColorGradationTopTo = Color.White;
            this.buttonAdd.Image = (Image)resources.GetObject("buttonAdd.Image");
            this.buttonAdd.ImageAlign = ContentAlignment.MiddleRight;
            this.buttonAdd.Location = new Point(99, 10);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new Size(85, 28);
            this.buttonAdd.TabIndex = 6;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonAdd.TypeImage = SolveRix.ArbClass.TypeImage.Add;
            this.buttonAdd.UseVisualStyleBackColor = true;

            // 
            // buttonDelete
            // 
            this.buttonDelete.ColorGradationTopForm = Color.White;
            this.buttonDelete.ColorGradationTopTo = Color.White;
            this.buttonDelete.Image = (Image)resources.GetObject("buttonDelete.Image");
            this.buttonDelete.ImageAlign = ContentAlignment.MiddleRight;
            this.buttonDelete.Location = new Point(281, 10);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new Size(85, 28);
            this.buttonDelete.TabIndex = 8;
            this.buttonDelete.Text = "Delete";
            this.buttonDelete.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonDelete.TypeImage = SolveRix.ArbClass.TypeImage.Delete;
            this.buttonDelete.UseVisualStyleBackColor = true;

            // 
            // buttonModified
            // 
            this.buttonModified.ColorGradationTopForm = Color.White;
            this.buttonModified.ColorGradationTopTo = Color.White;
            this.buttonModified.Image = (Image)resources.GetObject("buttonModified.Image");
            this.buttonModified.ImageAlign = ContentAlignment.MiddleRight;
            this.buttonModified.Location = new Point(190, 10);
            this.buttonModified.Name = "buttonModified";
            this.buttonModified.Size = new Size(85, 28);
            this.buttonModified.TabIndex = 7;
            this.buttonModified.Text = "Modified";
            this.buttonModified.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonModified.TypeImage = SolveRix.ArbClass.TypeImage.Modified;
            this.buttonModified.UseVisualStyleBackColor = true;

            // 
            // editCode
            // 
            this.editCode.FieldData = "Code";
            this.editCode.IsAllowRepeat = false;
            this.editCode.IsCopyForm = false;
            this.editCode.IsEnableNull = false;
            this.editCode.IsLabel = true;
            this.editCode.IsSmartInput = true;
            this.editCode.Location = new Point(23, 32);
            this.editCode.MaxLength = 100;
            this.editCode.Name = "editCode";
            this.editCode.Qry = this.qry;
            this.editCode.Size = new Size(244, 20);
            this.editCode.TabIndex = 46;
            this.editCode.TitleLabel = "Code";

            // 
            // panelCardInput
            // 
            this.panelCardInput.Controls.Add(this.editOrd);
            this.panelCardInput.Controls.Add(this.editName);
            this.panelCardInput.Controls.Add(this.editLatinName);
            this.panelCardInput.Controls.Add(this.editCode);
            this.panelCardInput.Controls.Add(this.editNotes);
            this.panelCardInput.Controls.Add(this.checkIsView);
            this.panelCardInput.Controls.Add(this.panelTitleButtom);
            this.panelCardInput.Dock = DockStyle.Fill;
            this.panelCardInput.Location = new Point(0, 0);
            this.panelCardInput.Name = "panelCardInput";
            this.panelCardInput.Size = new Size(558, 280);
            this.panelCardInput.TabIndex = 12;
            this.panelCardInput.Paint += new PaintEventHandler(this.panelCardInput_Paint);

            // 
            // editOrd
            // 
            this.editOrd.FieldData = "Ord";
            this.editOrd.IsCopyForm = false;
            this.editOrd.IsLabel = true;
            this.editOrd.IsSmartInput = true;
            this.editOrd.Location = new Point(23, 218);
            this.editOrd.MaxLength = 255;
            this.editOrd.Name = "editOrd";
            this.editOrd.Size = new Size(244, 20);
            this.editOrd.TabIndex = 2;
            this.editOrd.Text = "0";
            this.editOrd.TitleLabel = "Order";
            this.editOrd.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;

            // 
            // editName
            // 
            this.editName.FieldData = "Name";
            this.editName.IsAllowRepeat = false;
            this.editName.IsCopyForm = false;
            this.editName.IsEnableNull = false;
            this.editName.IsLabel = true;
            this.editName.IsSmartInput = true;
            this.editName.Location = new Point(23, 76);
            this.editName.MaxLength = 255;
            this.editName.Name = "editName";
            this.editName.Qry = this.qry;
            this.editName.Size = new Size(244, 20);
            this.editName.TabIndex = 0;
            this.editName.TitleLabel = "Name";

            // 
            // editLatinName
            // 
            this.editLatinName.FieldData = "LatinName";
            this.editLatinName.IsAllowRepeat = false;
            this.editLatinName.IsCopyForm = false;
            this.editLatinName.IsEnableNull = false;
            this.editLatinName.IsLabel = true;
            this.editLatinName.IsSmartInput = true;
            this.editLatinName.Location = new Point(23, 124);
            this.editLatinName.MaxLength = 255;
            this.editLatinName.Name = "editLatinName";
            this.editLatinName.Qry = this.qry;
            this.editLatinName.RightToLeft = RightToLeft.No;
            this.editLatinName.Size = new Size(244, 20);
            this.editLatinName.TabIndex = 1;
            this.editLatinName.TitleLabel = "Latin Name";

            // 
            // editNotes
            // 
            this.editNotes.FieldData = "Notes";
            this.editNotes.FormParent = this;
            this.editNotes.IsLabel = true;
            this.editNotes.IsSmartInput = true;
            this.editNotes.ListOptions = ArbPluginClass.ListOptions.NotesCard;
            this.editNotes.Location = new Point(23, 173);
            this.editNotes.MaxLength = 255;
            this.editNotes.Name = "editNotes";
            this.editNotes.Qry = this.qry;
            this.editNotes.Size = new Size(244, 20);
            this.editNotes.TabIndex = 44;
            this.editNotes.TitleLabel = "Description";

            // 
            // checkIsView
            // 
            this.checkIsView.Checked = true;
            this.checkIsView.CheckState = CheckState.Checked;
            this.checkIsView.DefaultValue = true;
            this.checkIsView.FieldData = "IsView";
            this.checkIsView.IsSmartInput = true;
            this.checkIsView.Location = new Point(23, 243);
            this.checkIsView.Name = "checkIsView";
            this.checkIsView.Qry = this.qry;
            this.checkIsView.Size = new Size(244, 17);
            this.checkIsView.TabIndex = 4;
            this.checkIsView.Text = "View in search";
            this.checkIsView.UseVisualStyleBackColor = true;

            // 
            // panelTitleButtom
            // 
            this.panelTitleButtom.Controls.Add(this.buttonSecurity);
            this.panelTitleButtom.Controls.Add(this.editNumber);
            this.panelTitleButtom.Controls.Add(this.buttonGrid);
            this.panelTitleButtom.Controls.Add(this.buttonPrior);
            this.panelTitleButtom.Controls.Add(this.buttonNext);
            this.panelTitleButtom.Controls.Add(this.buttonLast);
            this.panelTitleButtom.Controls.Add(this.buttonFirst);
            this.panelTitleButtom.Location = new Point(279, 10);
            this.panelTitleButtom.Name = "panelTitleButtom";
            this.panelTitleButtom.Size = new Size(270, 39);
            this.panelTitleButtom.TabIndex = 1006;

            // 
            // buttonSecurity
            // 
            this.buttonSecurity.ColorGradationTopForm = Color.White;
            this.buttonSecurity.ColorGradationTopTo = Color.White;
            this.buttonSecurity.Image = (Image)resources.GetObject("buttonSecurity.Image");
            this.buttonSecurity.Location = new Point(3, 3);
            this.buttonSecurity.Name = "buttonSecurity";
            this.buttonSecurity.Qry = this.qry;
            this.buttonSecurity.Size = new Size(32, 32);
            this.buttonSecurity.TabIndex = 1006;
            this.buttonSecurity.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonSecurity.TipText = "Confidentiality";
            this.buttonSecurity.TypeSecurity = QuasaLin.ArbDBClass.TypeSecurity.Low;
            this.buttonSecurity.UseVisualStyleBackColor = true;

            // 
            // editNumber
            // 
            this.editNumber.BackColor = Color.White;
            this.editNumber.Enabled = false;
            this.editNumber.FieldData = "Number";
            this.editNumber.Location = new Point(144, 10);
            this.editNumber.MaxLength = 255;
            this.editNumber.Name = "editNumber";
            this.editNumber.Qry = this.qry;
            this.editNumber.ReadOnly = true;
            this.editNumber.Size = new Size(50, 20);
            this.editNumber.TabIndex = 1003;
            this.editNumber.Text = "0";
            this.editNumber.TextAlign = HorizontalAlignment.Center;

            // 
            // buttonGrid
            // 
            this.buttonGrid.ColorGradationTopForm = Color.White;
            this.buttonGrid.ColorGradationTopTo = Color.White;
            this.buttonGrid.Image = (Image)resources.GetObject("buttonGrid.Image");
            this.buttonGrid.Location = new Point(38, 3);
            this.buttonGrid.Name = "buttonGrid";
            this.buttonGrid.Size = new Size(32, 32);
            this.buttonGrid.TabIndex = 1000;
            this.buttonGrid.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonGrid.TipText = "Browse logs";
            this.buttonGrid.TypeImage = SolveRix.ArbClass.TypeImage.Grid;
            this.buttonGrid.UseVisualStyleBackColor = true;

            // 
            // buttonPrior
            // 
            this.buttonPrior.ColorGradationTopForm = Color.White;
            this.buttonPrior.ColorGradationTopTo = Color.White;
            this.buttonPrior.Image = (Image)resources.GetObject("buttonPrior.Image");
            this.buttonPrior.Location = new Point(107, 3);
            this.buttonPrior.Name = "buttonPrior";
            this.buttonPrior.Size = new Size(32, 32);
            this.buttonPrior.TabIndex = 1002;
            this.buttonPrior.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonPrior.TipText = "Prior";
            this.buttonPrior.TypeImage = SolveRix.ArbClass.TypeImage.ArrowUp;
            this.buttonPrior.UseVisualStyleBackColor = true;

            // 
            // buttonNext
            // 
            this.buttonNext.ColorGradationTopForm = Color.White;
            this.buttonNext.ColorGradationTopTo = Color.White;
            this.buttonNext.Image = (Image)resources.GetObject("buttonNext.Image");
            this.buttonNext.Location = new Point(200, 3);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new Size(32, 32);
            this.buttonNext.TabIndex = 1004;
            this.buttonNext.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonNext.TipText = "Next";
            this.buttonNext.TypeImage = SolveRix.ArbClass.TypeImage.ArrowDown;
            this.buttonNext.UseVisualStyleBackColor = true;

            // 
            // buttonLast
            // 
            this.buttonLast.ColorGradationTopForm = Color.White;
            this.buttonLast.ColorGradationTopTo = Color.White;
            this.buttonLast.Image = (Image)resources.GetObject("buttonLast.Image");
            this.buttonLast.Location = new Point(233, 3);
            this.buttonLast.Name = "buttonLast";
            this.buttonLast.Size = new Size(32, 32);
            this.buttonLast.TabIndex = 1005;
            this.buttonLast.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonLast.TipText = "Last";
            this.buttonLast.TypeImage = SolveRix.ArbClass.TypeImage.Last;
            this.buttonLast.UseVisualStyleBackColor = true;

            // 
            // buttonFirst
            // 
            this.buttonFirst.ColorGradationTopForm = Color.White;
            this.buttonFirst.ColorGradationTopTo = Color.White;
            this.buttonFirst.Image = (Image)resources.GetObject("buttonFirst.Image");
            this.buttonFirst.Location = new Point(73, 3);
            this.buttonFirst.Name = "buttonFirst";
            this.buttonFirst.Size = new Size(32, 32);
            this.buttonFirst.TabIndex = 1001;
            this.buttonFirst.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonFirst.TipText = "First";
            this.buttonFirst.TypeImage = SolveRix.ArbClass.TypeImage.Start;
            this.buttonFirst.UseVisualStyleBackColor = true;

            // 
            // ArbPluginFormCard
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(558, 325);
            this.Controls.Add(this.panelCardInput);
            this.Controls.Add(this.panelButton);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.IsConnection = true;
            this.MaximizeBox = false;
            this.Name = "DorleVelFormCard";
            this.RegVersion = 3;
            this.Text = "AppFormCard";
            this.TypeIcon = SolveRix.ArbClass.TypeIcon.Card;
            this.Shown += new EventHandler(this.DorleVelFormCard_Shown);
            this.panelButton.ResumeLayout(false);
            this.panelButtonRight.ResumeLayout(false);
            this.panelButtonLeft.ResumeLayout(false);
            this.panelCardInput.ResumeLayout(false);
            this.panelCardInput.PerformLayout();
            this.panelTitleButtom.ResumeLayout(false);
            this.panelTitleButtom.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
