using System;
using System.Drawing;
using System.Windows.Forms;

using SolveRix;

namespace QuasaLin
{
  /// <summary>
  /// Shows Image22 large, zoomed to the window, and asks to confirm it: OK returns DialogResult.OK.
  /// </summary>
  public class ArbDbFormZoom : ArbDbForm
	{
    #region Component Designer generated code
    private PictureBox pictureZoom;
    private ArbPanel panelButton;
    private ArbButton buttonClose;
    private ArbButton buttonOK;
    private System.ComponentModel.IContainer components = null;

    public Image Image22
    {
      get { return pictureZoom.Image; }
      set { pictureZoom.Image = value; }
    }

    public ArbDbFormZoom()
    {
      InitializeComponent();
    }

    private void buttonOK_Click(object sender, EventArgs e)
    {
      this.DialogResult = DialogResult.OK;
    }

    private void buttonClose_Click(object sender, EventArgs e)
    {
      this.DialogResult = DialogResult.Cancel;
    }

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
    this.pictureZoom = new System.Windows.Forms.PictureBox();
    this.panelButton = new SolveRix.ArbPanel();
    this.buttonClose = new SolveRix.ArbButton();
    this.buttonOK = new SolveRix.ArbButton();
    ((System.ComponentModel.ISupportInitialize)(this.pictureZoom)).BeginInit();
    this.panelButton.SuspendLayout();
    this.SuspendLayout();
    // 
    // pictureZoom
    // 
    this.pictureZoom.Dock = System.Windows.Forms.DockStyle.Fill;
    this.pictureZoom.Location = new System.Drawing.Point(0, 0);
    this.pictureZoom.Name = "pictureZoom";
    this.pictureZoom.Size = new System.Drawing.Size(640, 434);
    this.pictureZoom.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
    this.pictureZoom.TabIndex = 0;
    this.pictureZoom.TabStop = false;
    // 
    // panelButton
    // 
    this.panelButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.panelButton.Controls.Add(this.buttonClose);
    this.panelButton.Controls.Add(this.buttonOK);
    this.panelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
    this.panelButton.Location = new System.Drawing.Point(0, 434);
    this.panelButton.Name = "panelButton";
    this.panelButton.Size = new System.Drawing.Size(640, 46);
    this.panelButton.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
    this.panelButton.TabIndex = 1;
    // 
    // buttonClose
    // 
    this.buttonClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
    this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.buttonClose.Location = new System.Drawing.Point(543, 9);
    this.buttonClose.Name = "buttonClose";
    this.buttonClose.Size = new System.Drawing.Size(85, 28);
    this.buttonClose.TabIndex = 1;
    this.buttonClose.Text = "Cancel";
    this.buttonClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
    this.buttonClose.TypeImage = SolveRix.ArbClass.TypeImage.Cancel;
    this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
    // 
    // buttonOK
    // 
    this.buttonOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.buttonOK.Location = new System.Drawing.Point(11, 9);
    this.buttonOK.Name = "buttonOK";
    this.buttonOK.Size = new System.Drawing.Size(85, 28);
    this.buttonOK.TabIndex = 0;
    this.buttonOK.Text = "OK";
    this.buttonOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
    this.buttonOK.TypeImage = SolveRix.ArbClass.TypeImage.Ok;
    this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
    // 
    // ArbDbFormZoom
    // 
    this.AcceptButton = this.buttonOK;
    this.CancelButton = this.buttonClose;
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.ClientSize = new System.Drawing.Size(640, 480);
    this.Controls.Add(this.pictureZoom);
    this.Controls.Add(this.panelButton);
    this.MinimizeBox = false;
    this.Name = "ArbDbFormZoom";
    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
    this.Text = "Zoom";
    ((System.ComponentModel.ISupportInitialize)(this.pictureZoom)).EndInit();
    this.panelButton.ResumeLayout(false);
    this.ResumeLayout(false);

    }

    #endregion
  }
}
