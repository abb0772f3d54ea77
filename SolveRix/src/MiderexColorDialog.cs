using System;
using System.Drawing;
using System.Windows.Forms;

namespace SolveRix
{
  ///<summary>MiderexColorDialog</summary>
  public class MiderexColorDialog
  {
    #region Variables

    public Color color;

    #endregion

    #region Methods

    public DialogResult ShowDialog(ArbFormBasic form)
    {
      try
      {
        int[] cr = new int[16];

        for (int i = 0; i < cr.Length; i++)
        {
          cr[i] = 16777215;
        }
        ArbReg.getCustomColors(ref cr);

        ColorDialog cd = new ColorDialog();
        cd.CustomColors = cr;

        if (cd.ShowDialog(form) == DialogResult.OK)
        {
          bool ocustom = false;
          for (int i = 0; i < cr.Length; i++)
          {
            if (cr[i] != cd.CustomColors[i])
            {
              ocustom = true;
            }
          }

          if (ocustom)
          {
            cr = cd.CustomColors;
            ArbReg.setCustomColors(cr);
          }

          color = cd.Color;
          return DialogResult.OK;
        }
      }
      catch (Exception ex)
      {
        ArbGlobal.addError("SolveRix2183", ex);
      }

      return DialogResult.Cancel;
    }
    #endregion
  }
}
