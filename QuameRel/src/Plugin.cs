/*
 * Registers the plugin with the host under a fixed GUID and name, and startSetting adds a menu
 * entry whose parent is cards_main. Clicking that entry builds a barcode printer form and fills it
 * with the product barcode, price, name and quantity carried as extras on the click, then shows
 * it. Any exception raised while doing this is logged with Error683 instead of propagating.
 */
using System;
using System.Windows.Forms;
using QuasaLin;
using SolveRix;
using DorleVel;
using System.Windows;

namespace QuameRel
{
  public class PluginManager : ArbPluginManager
  {
    public override string getGUID()
    {
      return "476BB548-4497-4B56-B698-A1C2EC207D37";
    }

    public override string getName()
    {
      return "Barcode";
    }

    public override void startSetting()
    {
      ArbPluginMenu menuForm = new ArbPluginMenu();
      menuForm.Name = "menuBarcodePrinter";
      menuForm.Tag = "barcode_printer";
      menuForm.Text = "Barcode Printer";
      menuForm.Parent = "cards_main";
      menuForm.Click += new ArbPluginMenu.ArEventPlugin(menuBarcodePrinter_Click);
      addProceduralParent(menuForm);

    }

    private void menuBarcodePrinter_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
    {
      try
      {
        FormBarcodePrinter form = new FormBarcodePrinter();
        form.GuidValue = (menuClick.GuidValue);
        form.productBarcode = menuClick.getExtraStr("productBarcode");
        form.productPrice = menuClick.getExtraDouble("productPrice");
        form.productName = menuClick.getExtraStr("productName");
        form.productQty = menuClick.getExtraInt("productQty");
        form.GuidValue = (menuClick.GuidValue);
        // isDialog decides between ShowDialogLang and ShowLang, and both are given the click's
        // parentForm.
        if (menuClick.isDialog)
          form.ShowDialogLang(menuClick.parentForm);
        else
          form.ShowLang(menuClick.parentForm);
      }
      catch (Exception ex)
      {
        ArbGlobal.addError(ErrorCodes.Error683, ex);
      }
    }

  }

  class Setting : ArbPluginSetting
  {
  }
}
