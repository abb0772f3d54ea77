/*
 * Shows a dialog that changes the status of one web order, identified by billWebGUID, or attaches
 * a note to it. Each action button passes the form's fields to GlobalShop and then sets
 * DialogResult to OK, which closes a modally shown form. If the call throws, the error is logged
 * and the form stays open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DorleVel;
using SolveRix;
using QuasaLin;

namespace BelmeTix {
 public class FormStateWeb : ArbPluginForm {
  ArbButton butCancellingOrder;
  ArbButton butSendOrder;
  ArbButton butOrderDelivery;
  ArbButton butSendNotes;
  public ArbDBButtonTextBox editNotes;
  /// <summary>
  /// Callers set this before showing the form; every action sends it.
  /// </summary>
  public string billWebGUID = "00000000-0000-0000-0000-000000000000";
  public bool isUserPoint = false;
  public bool isSales = false;
  public int typeBill = 0;
  private IContainer components = null;

  public FormStateWeb() {
   InitializeComponent();
  }

  private void butCancellingOrder_Click(object sender, EventArgs e) {
   try {
    GlobalShop.setStateShopping(this, billWebGUID, -1, 0, "Cancelling order", editNotes.getStr(), true);
    DialogResult = DialogResult.OK;
   } catch(Exception ex) {
    ArbGlobal.addError("BelmeTix259", ex);
   }
  }

  /// <summary>
  /// Only this action uses isSales, typeBill and isUserPoint, and it does not send the note text.
  /// </summary>
  private void butSendOrder_Click(object sender, EventArgs e) {
   try {
    GlobalShop.setSendOrder(this, con, billWebGUID, isSales, typeBill, isUserPoint, true);
    DialogResult = DialogResult.OK;
   } catch(Exception ex) {
    ArbGlobal.addError("BelmeTix259", ex);
   }
  }

  private void butOrderDelivery_Click(object sender, EventArgs e) {
   try {
    GlobalShop.setStateShopping(this, billWebGUID, 4, 0, "Order delivery", editNotes.getStr(), true);
    DialogResult = DialogResult.OK;
   } catch(Exception ex) {
    ArbGlobal.addError("BelmeTix259", ex);
   }
  }

  private void butSendNotes_Click(object sender, EventArgs e) {
   try {
    string notes = editNotes.Text;
    GlobalShop.setStateNotesWeb(billWebGUID, notes);
    DialogResult = DialogResult.OK;
   } catch(Exception ex) {
    ArbGlobal.addError("BelmeTix259", ex);
   }
  }

  /// <summary>
  /// Opens a picker over NotesWeb rows where IsView is 1. Only an OK result copies the chosen name
  /// into editNotes, so cancelling keeps the current text.
  /// </summary>
  private void editNotes_OnClickButton(object sender, EventArgs e) {
   try {
    ArbFormSearchBox form = new ArbFormSearchBox();
    form.buttonBox.reloadProperties("penel_notes_shop_base_search");
    form.FieldGUID = "GUID";
    form.FieldNumber = "Number";
    form.FieldCode = "Code";
    form.FieldColor = "Color";
    form.FieldName = ArbDBGlobal.getFieldName();
    form.TableName = "NotesWeb";
    form.IsShowCode = false;
    form.Where = "IsView = 1";
    // Both counts come from one setting, so the grid is square. restartSettingRowCol runs after
    // both are set.
    form.buttonBox.ColCount = Setting.notesCountWin;
    form.buttonBox.RowCount = Setting.notesCountWin;
    form.buttonBox.restartSettingRowCol();
    form.buttonBox.IsStyleColor = false;
    form.buttonBox.MaxButton = 1000;
    form.SetLang(Lang);
    form.con = conSync();
    form.ReloadGridCalls();
    if(form.ShowDialog(this) == DialogResult.OK) {
     editNotes.setText(form.NameSelect);
    }
   } catch(Exception ex) {
    ArbGlobal.addError("BelmeTix699", ex);
   }
  }

  protected override void Dispose(bool disposing) {
   if(disposing && (components != null)) {
    components.Dispose();
   }
   base.Dispose(disposing);
  }

  /// <summary>
  /// Lays out the controls in one column and caps note text at 250 characters.
  /// </summary>
  private void InitializeComponent() {
   this.components = new System.ComponentModel.Container();
   this.butCancellingOrder = new SolveRix.ArbButton();
   this.butSendOrder = new SolveRix.ArbButton();
   this.butOrderDelivery = new SolveRix.ArbButton();
   this.butSendNotes = new SolveRix.ArbButton();
   this.editNotes = new QuasaLin.ArbDBButtonTextBox();
   this.SuspendLayout();
   // 
   // butCancellingOrder
   // 
   this.butCancellingOrder.ColorGradationTopForm = System.Drawing.Color.White;
   this.butCancellingOrder.ColorGradationTopTo = System.Drawing.Color.White;
   this.butCancellingOrder.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
   this.butCancellingOrder.Location = new System.Drawing.Point(12, 12);
   this.butCancellingOrder.Name = "butCancellingOrder";
   this.butCancellingOrder.Size = new System.Drawing.Size(286, 50);
   this.butCancellingOrder.TabIndex = 132;
   this.butCancellingOrder.Text = "Cancelling order";
   this.butCancellingOrder.UseVisualStyleBackColor = true;
   this.butCancellingOrder.Click += new System.EventHandler(this.butCancellingOrder_Click);
   // 
   // butSendOrder
   // 
   this.butSendOrder.ColorGradationTopForm = System.Drawing.Color.White;
   this.butSendOrder.ColorGradationTopTo = System.Drawing.Color.White;
   this.butSendOrder.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
   this.butSendOrder.Location = new System.Drawing.Point(12, 68);
   this.butSendOrder.Name = "butSendOrder";
   this.butSendOrder.Size = new System.Drawing.Size(286, 50);
   this.butSendOrder.TabIndex = 133;
   this.butSendOrder.Text = "Send order";
   this.butSendOrder.UseVisualStyleBackColor = true;
   this.butSendOrder.Click += new System.EventHandler(this.butSendOrder_Click);
   // 
   // butOrderDelivery
   // 
   this.butOrderDelivery.ColorGradationTopForm = System.Drawing.Color.White;
   this.butOrderDelivery.ColorGradationTopTo = System.Drawing.Color.White;
   this.butOrderDelivery.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
   this.butOrderDelivery.Location = new System.Drawing.Point(12, 124);
   this.butOrderDelivery.Name = "butOrderDelivery";
   this.butOrderDelivery.Size = new System.Drawing.Size(286, 50);
   this.butOrderDelivery.TabIndex = 134;
   this.butOrderDelivery.Text = "Order delivery";
   this.butOrderDelivery.UseVisualStyleBackColor = true;
   this.butOrderDelivery.Click += new System.EventHandler(this.butOrderDelivery_Click);
   // 
   // butSendNotes
   // 
   this.butSendNotes.ColorGradationTopForm = System.Drawing.Color.White;
   this.butSendNotes.ColorGradationTopTo = System.Drawing.Color.White;
   this.butSendNotes.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
   this.butSendNotes.Location = new System.Drawing.Point(12, 221);
   this.butSendNotes.Name = "butSendNotes";
   this.butSendNotes.Size = new System.Drawing.Size(286, 50);
   this.butSendNotes.TabIndex = 137;
   this.butSendNotes.Text = "Send Notes";
   this.butSendNotes.UseVisualStyleBackColor = true;
   this.butSendNotes.Click += new System.EventHandler(this.butSendNotes_Click);
   // 
   // editNotes
   // 
   this.editNotes.FieldData = "Notes";
   this.editNotes.IsLabel = true;
   this.editNotes.Location = new System.Drawing.Point(12, 194);
   this.editNotes.MaxLength = 250;
   this.editNotes.Name = "editNotes";
   this.editNotes.Size = new System.Drawing.Size(286, 20);
   this.editNotes.TabIndex = 138;
   this.editNotes.TitleLabel = "Notes";
   this.editNotes.OnClickButton += new System.EventHandler(this.editNotes_OnClickButton);
   // 
   // FormStateWeb
   // 
   this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
   this.ClientSize = new System.Drawing.Size(314, 280);
   this.Controls.Add(this.editNotes);
   this.Controls.Add(this.butSendNotes);
   this.Controls.Add(this.butOrderDelivery);
   this.Controls.Add(this.butSendOrder);
   this.Controls.Add(this.butCancellingOrder);
   this.MaximizeBox = false;
   this.Name = "FormStateWeb";
   this.Text = "Order status";
   this.ResumeLayout(false);
   this.PerformLayout();
  }
 }
}
