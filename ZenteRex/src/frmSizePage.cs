/*
 * Dialog that turns the page of the design held by act between portrait and landscape and scales
 * the design's objects by a percentage. loadForm reads the page height and width once. The
 * orientation radio handlers fill the Addition and Decrease boxes from those values.
 * buttonOK_Click swaps the page dimensions when needed and passes the percentage and the Size
 * options to addSizeRatioObjectAll. act must be assigned before the form loads.
 */
using QuasaLin;

using static ZenteRex.ZenteRexClass;

using SolveRix;

using System;

using System.Windows.Forms;

namespace ZenteRex {
  /// <summary>
  /// Resizing Design
  /// </summary>
  public partial class frmSizePage : ArbDbForm {
    private double Addition = 0;
    /// <summary>
    /// Guards autoSize: it stays true during loadForm and while autoSize runs, so CheckedChanged
    /// events raised by setting the radios there do not fill the boxes.
    /// </summary>
    private bool isRunAutoSize = true;

    public frmDesign act;
    private int pageHeight;
    private int pageWidth;
    private bool IsWidth, IsAll, IsRatio;

    public frmSizePage() {
      InitializeComponent();
    }

    protected override void loadForm() {
      base.loadForm();
      try {

        pageHeight = act.designManager.getObject(TObjectType.Page).Height;
        pageWidth = act.designManager.getObject(TObjectType.Page).Width;

        radioLandscape.Checked = pageHeight < pageWidth;


        isRunAutoSize = false;
      } catch (Exception er) {
        ArbGlobal.addError("MiderexDBReport0064", er);
      }
    }



    private void buttonOK_Click(object sender, EventArgs e) {
      try {
        Addition = editAddition.getDouble();

        if ( (radioLandscape.Checked) && (pageHeight > pageWidth) ) {
          act.designManager.setHeightPage(pageWidth);
          act.designManager.setWidthPage(pageHeight);
        } else {
          if ((radioPortrait.Checked) && (pageHeight < pageWidth)) {
            act.designManager.setHeightPage(pageWidth);
            act.designManager.setWidthPage(pageHeight);
          }  
        }



        // Addtion
        if (Addition == 0) {
          // A zero Addition falls back to Decrease as a negative percentage, so 22.73 becomes
          // -22.73.
          Addition = editDecrease.getDouble() * -1;
        }

        // ALL
        IsAll = radioAll.Checked;
        IsWidth = radioWidth.Checked;
        IsRatio = checkRatio.Checked;

        act.designManager.addSizeRatioObjectAll(Addition, IsRatio, IsWidth, IsAll);

        DialogResult = DialogResult.OK;

      } catch (Exception er) {
        ArbGlobal.addError("MiderexDBReport0077", er);
      }
    }

    private void buttonClose_Click(object sender, EventArgs e) {
      DialogResult = DialogResult.Cancel;
    }

    private void radioLandscape_CheckedChanged(object sender, EventArgs e) {
      autoSize(pageHeight, pageWidth);
    }

    private void radioPortrait_CheckedChanged(object sender, EventArgs e) {
      autoSize(pageHeight, pageWidth);
    }

    private void autoSize(int h, int w) {
      if (isRunAutoSize == false) {
        isRunAutoSize = true;

        // Gives the percentage by which the height exceeds the width. With h=1100 and w=850 this
        // is 25000/850 ≈ 29.41, which goes into Addition. With h=850 and w=1100 it is about
        // -22.73, which Decrease shows as 22.73.
        double d = 100 * (h - w);
        d /= w;

        if (d >= 0) {
          editAddition.setQty(d);
          editDecrease.setQty(0);
        } else {
          editAddition.setQty(0);
          editDecrease.setQty(d * -1);
        }

        isRunAutoSize = false;
      }
    }
  }
}
