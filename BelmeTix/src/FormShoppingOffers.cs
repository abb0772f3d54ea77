/*
 * Shows the special-offer list from OffersWeb, joined to Materials and sorted by Number, in a
 * material grid where each row holds a product and a price. On OK it rewrites the table from the
 * grid. loadForm sets up the grid and then calls reloadItemsMaterial; both the load and
 * saveItemsMaterial use the shared connection con. The save deletes every row and reinserts the
 * grid rows inside one transaction, and the window closes only if that save returns without an
 * exception. Grid events supply each column's width share, each row's product GUID and the
 * material lookup after a name edit.
 */
using ArbClass = SolveRix.ArbClass;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DorleVel;
using QuasaLin;
using SolveRix;

namespace BelmeTix {
 /// <summary>
 /// Window that edits the special-offer list: one grid row per product with its price, saved to
 /// OffersWeb in grid order.
 /// </summary>
 public class FormShoppingOffers : ArbPluginForm {
  /// <summary>
  /// These indexes must match the order in which InitializeComponent adds the columns: clmMaterial
  /// first, clmPrice second.
  /// </summary>
  private const int IndexColName = 0;
  private const int IndexColPrice = 1;

  ArbPanel panelButton;
  ArbButton buttonClose;
  ArbButton buttonOK;
  public MaterialGrid gridItems;
  DataGridViewTextBoxColumn clmMaterial;
  DataGridViewTextBoxColumn clmPrice;
  public ArbPanel panelBottomCenter2;
  public ArbPanel arbPanel1;
  private IContainer components = null;

  public FormShoppingOffers() {
   InitializeComponent();
  }

  protected override void loadForm() {
   base.loadForm();
   try {
    gridItems.IndexMenuMat = IndexColName;
    gridItems.startRegistry("shopping_offers");
    reloadItemsMaterial();
    } catch(Exception ex) {
    ArbGlobal.addError("BelmeTix680", ex);
    }
  }

  private void gridItems_OnCellEndEditor(object sender, DataGridViewCellEventArgs e) {
   try {
    int col = e.ColumnIndex;
    int row = e.RowIndex;
    if(col == IndexColPrice) {
     // Clearing the Tag after a price edit keeps the grid from holding on to state left over from
     // the previous value.
     gridItems[col ,row].Tag = null;
    }
    if(col == IndexColName) {
     // Lets the grid resolve the edited name cell against the database through con.
     ArbDBClass.DBRow[] rulesMat = gridItems.changeColumnMaterials(con, row, col);
    }
   } catch(Exception ex) {
    ArbGlobal.addError("BelmeTix682", ex);
   }
  }

  private double gridItems_OnColSize(object sender, EventArgs e, int col) {
   // The name column takes twice the share of width that the price column gets.
   if(col == IndexColName) {
    return 2;
   } else {
    return 1;
   }
  }

  private void FormShoppingOffers_OnReloadSize(object sender, EventArgs e) {
   // Задать ресайзинг
   gridItems.resizeGrid();
  }

  public void reloadItemsMaterial() {
   // The inner join leaves out offers whose MaterialGUID has no Materials row. Because the save
   // deletes all rows first, such offers are gone after the next OK.
   string s = " select MaterialGUID as MaterialGUID, Materials.Code as MaterialCode, Materials."+ArbDBGlobal.getFieldName()+" as MaterialName, Materials."+ArbDBGlobal.getFieldNameLatin()+" as MaterialLatinName, OffersWeb.Price ";
   s += " from OffersWeb " +
    " inner join Materials on Materials.GUID = OffersWeb.MaterialGUID " +
    " order by OffersWeb.Number ";

   ArbDbCursor cursor = con.rawQuery(s);
   // One row more than the query returned, which leaves an empty row at the bottom for a new
   // entry.
   gridItems.setRowCount(cursor.getCountRow()+1);
   cursor.moveToFirst();
   // Starts at -1 so the first increment fills row 0.
   int row = -1;
   // Example: three offers give four grid rows; rows 0 to 2 are filled and row 3 stays empty.
   while(!cursor.isAfterLast()) {
    row++;
    // The name cell holds a DBRow. saveItemsMaterial and gridItems_OnGetGUID read its GuidValue
    // back.
    gridItems.setValue(IndexColName, row, ArbDBClass.GetDBRow(-1, cursor.getGuid ("MaterialGUID"), cursor.getStr("MaterialCode"), cursor.getStr("MaterialName"), false));
    gridItems.setPrice(IndexColPrice, row, cursor.getDouble("Price"));
    cursor.moveToNext();
   }
  }

  /// <summary>
  /// Replaces the whole table: every row is deleted, then the grid is written back inside one
  /// transaction, so a failure rolls back to the old list.
  /// </summary>
  public void saveItemsMaterial() {
   con.transactionBegin();
   try {
    string s;
    s = "delete from OffersWeb ";
    con.execSQL(s);
    int number = 0;
    // Example: rows A, blank, B and the empty last row are saved as A with Number 1 and B with
    // Number 2.
    for(int ctrl = 0; ctrl < gridItems.RowCount; ctrl++) {
     // Rows without a product chosen are skipped, so Number stays gapless even when blank rows sit
     // between filled ones.
     if(gridItems[IndexColName, ctrl].Value != null) {
      // Any non-null value of another type is skipped as well.
      if(gridItems[IndexColName, ctrl].Value is ArbDBClass.DBRow) {
       Double Price = gridItems.getPrice(IndexColPrice, ctrl);
       ArbDBClass.DBRow mat = (ArbDBClass.DBRow) gridItems[IndexColName, ctrl].Value;
       // Number is 1-based and follows the grid order, and reloadItemsMaterial sorts by it, so row
       // order survives a save and reload.
       number++;
       s = " insert into OffersWeb " +
        " (Number, GUID, MaterialGUID, Price) " +
        " values " +
        " (@Number, @GUID, @MaterialGUID, @Price) ";
       ArbDbStatement sqlt = con.compileStatement(s);
       sqlt.bindInt("@Number", number);
       // Every save gives each row a fresh GUID, so row ids change on every save even when nothing
       // was edited.
       sqlt.bindGuid("@GUID", ArbDBGlobal.newGuid());
       sqlt.bindGuid("@MaterialGUID", mat.GuidValue);
       sqlt.bindDouble("@Price", Price);
       sqlt.executeInsert();
      }
     }
    }
      // Reached only when every insert succeeded.
      con.transactionSuccess();
    } catch(Exception ex) {
     // The error is logged here and rethrown, so buttonOK_Click keeps the window open when
     // the save failed.
     ArbGlobal.addError("BelmeTix682", ex);
    con.transactionRollback();
    throw;
   }
  }

  /// <summary>
  /// Close runs only when the save returned normally. A failed save is logged both in
  /// saveItemsMaterial and again here.
  /// </summary>
  private void buttonOK_Click(object sender, EventArgs e) {
   try {
    saveItemsMaterial();
    Close();
   } catch(Exception ex) {
    ArbGlobal.addError("BelmeTix682", ex);
   }
  }

  /// <summary>
  /// Closes without saving, so grid edits are dropped; only saveItemsMaterial writes the table.
  /// </summary>
  private void buttonClose_Click(object sender, EventArgs e) {
    Close();
  }
  
  /// <summary>
  /// Answers the grid's request for the owning form and the product GUID of the row given by
  /// property.row.
  /// </summary>
  private void gridItems_OnGetGUID(object sender, EventArgs e, ref ArbClass.EventGridProperty property, ref ArbDbForm parentForm, ref string guid) {
    try {
     parentForm = this;
     // Defaults to the all-zero GUID, which is passed on for rows with no product and for rows
     // whose product GUID is itself all zero.
     guid = "00000000-0000-0000-0000-000000000000";
     if(gridItems[IndexColName, property.row].Value != null) {
      if(gridItems[IndexColName, property.row].Value is ArbDBClass.DBRow) {
       ArbDBClass.DBRow row = (ArbDBClass.DBRow)gridItems[IndexColName, property.row].Value;
       if(row != null) {
        if(!row.GuidValue.Equals("00000000-0000-0000-0000-000000000000")) {
         guid = row.GuidValue;
        }
       }
      }
     }
    } catch(Exception ex) {
     ArbGlobal.addError("BelmeTix170", ex);
    }
   }

   protected override void Dispose(bool disposing) {
    if(disposing && components != null) {
       components.Dispose();
    }
    base.Dispose(disposing);
   }

   /// <summary>
   /// The grid fills the form above a bottom button panel, with OK docked left and Cancel docked
   /// right.
   /// </summary>
   private void InitializeComponent() {
    this.components = new System.ComponentModel.Container();
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormShoppingOffers));
    this.panelButton = new SolveRix.ArbPanel();
    this.panelBottomCenter2 = new SolveRix.ArbPanel();
    this.arbPanel1 = new SolveRix.ArbPanel();
    this.gridItems = new DorleVel.MaterialGrid();
    this.clmMaterial = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.clmPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.buttonOK = new SolveRix.ArbButton();
    this.buttonClose = new SolveRix.ArbButton();
    this.panelButton.SuspendLayout();
    this.panelBottomCenter2.SuspendLayout();
    this.arbPanel1.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
    this.SuspendLayout();
    // 
    // panelButton
    // 
    this.panelButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.panelButton.Controls.Add(this.panelBottomCenter2);
    this.panelButton.Controls.Add(this.arbPanel1);
    this.panelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
    this.panelButton.Location = new System.Drawing.Point(0, 421);
    this.panelButton.Name = "panelButton";
    this.panelButton.Size = new System.Drawing.Size(558, 46);
    this.panelButton.TabIndex = 1522;
    // 
    // panelBottomCenter2
    // 
    this.panelBottomCenter2.Controls.Add(this.buttonOK);
    this.panelBottomCenter2.Dock = System.Windows.Forms.DockStyle.Left;
    this.panelBottomCenter2.Location = new System.Drawing.Point(0, 0);
    this.panelBottomCenter2.Name = "panelBottomCenter2";
    this.panelBottomCenter2.Size = new System.Drawing.Size(106, 44);
    this.panelBottomCenter2.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
    this.panelBottomCenter2.TabIndex = 109;
    // 
    // arbPanel1
    // 
    this.arbPanel1.Controls.Add(this.buttonClose);
    this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Right;
    this.arbPanel1.Location = new System.Drawing.Point(448, 0);
    this.arbPanel1.Name = "arbPanel1";
    this.arbPanel1.Size = new System.Drawing.Size(108, 44);
    this.arbPanel1.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
    this.arbPanel1.TabIndex = 110;
    // 
    // gridItems
    // 
    this.gridItems.AllowUserToDeleteRows = false;
    this.gridItems.BackgroundColor = System.Drawing.Color.White;
    this.gridItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
    this.gridItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
    this.clmMaterial,
    this.clmPrice});
    this.gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
    this.gridItems.Location = new System.Drawing.Point(0, 0);
    this.gridItems.Name = "gridItems";
    this.gridItems.RowHeadersWidth = 25;
    this.gridItems.Size = new System.Drawing.Size(558, 421);
    this.gridItems.TabIndex = 1523;
    this.gridItems.OnGetGUID += new DorleVel.ArbPluginClass.EventGridGUID(this.gridItems_OnGetGUID);
    this.gridItems.OnColSize += new SolveRix.ArbClass.EventColSize(this.gridItems_OnColSize);
    this.gridItems.OnCellEndEditor += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridItems_OnCellEndEditor);
    // 
    // clmMaterial
    // 
    this.clmMaterial.HeaderText = "Material";
    this.clmMaterial.Name = "clmMaterial";
    this.clmMaterial.Width = 200;
    // 
    // clmPrice
    // 
    this.clmPrice.HeaderText = "Price before offer";
    this.clmPrice.Name = "clmPrice";
    this.clmPrice.Width = 150;
    // 
    // buttonOK
    // 
    this.buttonOK.ColorGradationTopForm = System.Drawing.Color.White;
    this.buttonOK.ColorGradationTopTo = System.Drawing.Color.White;
    this.buttonOK.Image = ((System.Drawing.Image)(resources.GetObject("buttonOK.Image")));
    this.buttonOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.buttonOK.Location = new System.Drawing.Point(9, 10);
    this.buttonOK.Name = "buttonOK";
    this.buttonOK.Size = new System.Drawing.Size(85, 28);
    this.buttonOK.TabIndex = 0;
    this.buttonOK.Text = "OK";
    this.buttonOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
    this.buttonOK.TypeImage = SolveRix.ArbClass.TypeImage.Ok;
    this.buttonOK.UseVisualStyleBackColor = true;
    this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
    // 
    // buttonClose
    // 
    this.buttonClose.ColorGradationTopForm = System.Drawing.Color.White;
    this.buttonClose.ColorGradationTopTo = System.Drawing.Color.White;
    this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
    this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.buttonClose.Location = new System.Drawing.Point(14, 10);
    this.buttonClose.Name = "buttonClose";
    this.buttonClose.Size = new System.Drawing.Size(85, 28);
    this.buttonClose.TabIndex = 4;
    this.buttonClose.Text = "Cancel";
    this.buttonClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
    this.buttonClose.TypeImage = SolveRix.ArbClass.TypeImage.Cancel;
    this.buttonClose.UseVisualStyleBackColor = true;
    this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
    // 
    // FormShoppingOffers
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.ClientSize = new System.Drawing.Size(558, 467);
    this.Controls.Add(this.gridItems);
    this.Controls.Add(this.panelButton);
    this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
    this.IsConnection = true;
    this.Margin = new System.Windows.Forms.Padding(3, 17, 3, 17);
    this.Name = "FormShoppingOffers";
    this.Text = "Shopping Offers";
    this.TypeIcon = SolveRix.ArbClass.TypeIcon.Card;
    this.OnReloadSize += new SolveRix.ArbClass.EventReloadSize(this.FormShoppingOffers_OnReloadSize);
    this.panelButton.ResumeLayout(false);
    this.panelBottomCenter2.ResumeLayout(false);
    this.arbPanel1.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
    this.ResumeLayout(false);
   }
  }
 }
