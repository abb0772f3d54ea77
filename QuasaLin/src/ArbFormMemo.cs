/*
 * A modal dialog for editing a multiline text that the caller passes in and reads back through
 * notesText. loadForm runs the base load, then fills the text box from notesText. OK copies the
 * edit back and returns DialogResult.OK, while Cancel returns DialogResult.Cancel. setMaxLength
 * and setMemoLeftToRight change the text box directly and work any time after construction,
 * because the constructor builds all controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using SolveRix;

using QuasaLin;


namespace QuasaLin
{
  public class ArbFormMemo : ArbDbForm
	{
    #region Component Designer generated code
    public ArbPanel panelButtonSmart;
    private ArbPanel panelButton;
    private ArbButton buttonClose;
    private ArbButton buttonOK;
    private ArbDBTextBox editNotes;
    private ArbPanel panelButtonRight;
    private ArbPanel arbPanel1;
    private System.ComponentModel.IContainer components = null;

    public string notesText = "";
    public ArbFormMemo()
    {
      InitializeComponent();
    }

    protected override void loadForm()
    {
      base.loadForm();

      // Callers must set notesText before the form loads; a value assigned later never reaches the
      // text box.
      editNotes.Text = notesText;
    }
    private void buttonOK_Click(object sender, EventArgs e)
    {
      // Only OK copies the edit back, so after Cancel notesText keeps the caller's value.
      notesText = editNotes.Text;
      // Setting DialogResult closes the form when it is shown modally.
      this.DialogResult = DialogResult.OK;
    }

    private void buttonClose_Click(object sender, EventArgs e)
    {
      this.DialogResult = DialogResult.Cancel;
    }

    public void setMemoLeftToRight()
    {
      editNotes.RightToLeft = RightToLeft.No;
    }
    public void setMaxLength(int l)
    {
      editNotes.MaxLength = l;
    }
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out the notes box to fill the form above a 46-pixel bottom strip, with OK docked at the
    /// strip's left and Cancel at its right.
    /// </summary>
    private void InitializeComponent()
    {
    this.components = new System.ComponentModel.Container();
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArbFormMemo));
    this.panelButtonSmart = new SolveRix.ArbPanel();
    this.editNotes = new QuasaLin.ArbDBTextBox();
    this.panelButton = new SolveRix.ArbPanel();
    this.panelButtonRight = new SolveRix.ArbPanel();
    this.buttonClose = new SolveRix.ArbButton();
    this.arbPanel1 = new SolveRix.ArbPanel();
    this.buttonOK = new SolveRix.ArbButton();
    this.panelButtonSmart.SuspendLayout();
    this.panelButton.SuspendLayout();
    this.panelButtonRight.SuspendLayout();
    this.arbPanel1.SuspendLayout();
    this.SuspendLayout();
    // 
    // panelButtonSmart
    // 
    this.panelButtonSmart.Controls.Add(this.editNotes);
    this.panelButtonSmart.Dock = System.Windows.Forms.DockStyle.Fill;
    this.panelButtonSmart.Location = new System.Drawing.Point(0, 0);
    this.panelButtonSmart.Name = "panelButtonSmart";
    this.panelButtonSmart.Size = new System.Drawing.Size(433, 378);
    this.panelButtonSmart.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
    this.panelButtonSmart.TabIndex = 112;
    // 
    // editNotes
    // 
    this.editNotes.Dock = System.Windows.Forms.DockStyle.Fill;
    this.editNotes.Location = new System.Drawing.Point(0, 0);
    this.editNotes.Margin = new System.Windows.Forms.Padding(10);
    this.editNotes.Multiline = true;
    this.editNotes.Name = "editNotes";
    this.editNotes.ScrollBars = System.Windows.Forms.ScrollBars.Both;
    this.editNotes.Size = new System.Drawing.Size(433, 378);
    this.editNotes.TabIndex = 147;
    // 
    // panelButton
    // 
    this.panelButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.panelButton.Controls.Add(this.panelButtonRight);
    this.panelButton.Controls.Add(this.arbPanel1);
    this.panelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
    this.panelButton.Location = new System.Drawing.Point(0, 378);
    this.panelButton.Name = "panelButton";
    this.panelButton.Size = new System.Drawing.Size(433, 46);
    this.panelButton.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
    this.panelButton.TabIndex = 114;
    // 
    // panelButtonRight
    // 
    this.panelButtonRight.Controls.Add(this.buttonClose);
    this.panelButtonRight.Dock = System.Windows.Forms.DockStyle.Right;
    this.panelButtonRight.Location = new System.Drawing.Point(325, 0);
    this.panelButtonRight.Name = "panelButtonRight";
    this.panelButtonRight.Size = new System.Drawing.Size(106, 44);
    this.panelButtonRight.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
    this.panelButtonRight.TabIndex = 5;
    // 
    // buttonClose
    // 
    this.buttonClose.ColorGradationTopForm = System.Drawing.Color.White;
    this.buttonClose.ColorGradationTopTo = System.Drawing.Color.White;
    this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
    this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.buttonClose.Location = new System.Drawing.Point(11, 9);
    this.buttonClose.Name = "buttonClose";
    this.buttonClose.Size = new System.Drawing.Size(85, 28);
    this.buttonClose.TabIndex = 4;
    this.buttonClose.Text = "Cancel";
    this.buttonClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
    this.buttonClose.TypeImage = SolveRix.ArbClass.TypeImage.Cancel;
    this.buttonClose.UseVisualStyleBackColor = true;
    this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
    // 
    // arbPanel1
    // 
    this.arbPanel1.Controls.Add(this.buttonOK);
    this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Left;
    this.arbPanel1.Location = new System.Drawing.Point(0, 0);
    this.arbPanel1.Name = "arbPanel1";
    this.arbPanel1.Size = new System.Drawing.Size(106, 44);
    this.arbPanel1.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
    this.arbPanel1.TabIndex = 6;
    // 
    // buttonOK
    // 
    this.buttonOK.ColorGradationTopForm = System.Drawing.Color.White;
    this.buttonOK.ColorGradationTopTo = System.Drawing.Color.White;
    this.buttonOK.Image = ((System.Drawing.Image)(resources.GetObject("buttonOK.Image")));
    this.buttonOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.buttonOK.Location = new System.Drawing.Point(11, 9);
    this.buttonOK.Name = "buttonOK";
    this.buttonOK.Size = new System.Drawing.Size(85, 28);
    this.buttonOK.TabIndex = 0;
    this.buttonOK.Text = "OK";
    this.buttonOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
    this.buttonOK.TypeImage = SolveRix.ArbClass.TypeImage.Ok;
    this.buttonOK.UseVisualStyleBackColor = true;
    this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
    // 
    // ArbFormMemo
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.ClientSize = new System.Drawing.Size(433, 424);
    this.Controls.Add(this.panelButtonSmart);
    this.Controls.Add(this.panelButton);
    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
    this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
    this.IsConnection = true;
    this.MinimizeBox = false;
    this.Name = "ArbFormMemo";
    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
    this.Text = "Statement";
    this.TypeIcon = SolveRix.ArbClass.TypeIcon.None;
    this.panelButtonSmart.ResumeLayout(false);
    this.panelButtonSmart.PerformLayout();
    this.panelButton.ResumeLayout(false);
    this.panelButtonRight.ResumeLayout(false);
    this.arbPanel1.ResumeLayout(false);
    this.ResumeLayout(false);

    }

    #endregion
  }
}
