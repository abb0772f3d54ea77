/*
 * Moves option checkbox states between the option lists and the shared setting objects, and wires
 * up the buttons for the website help and export. reloadGeneralSMS fills the SMS list from
 * settings, and writeGeneralSMS reads it back by the same row keys, so the two must be kept in
 * step. The refresh button passes the website fields to an export and shows the image it returns.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using SolveRix;
using QuasaLin;
using DorleVel;

namespace BelmeTix
{
    public partial class FormOptionsPos : ArbPluginForm
    {
        ////////////////////////////////////////////////////////////////////////////////////////////
        // CREATE                                                                                 //
        ////////////////////////////////////////////////////////////////////////////////////////////

        void writeMainPrint()
        {
            Setting.isSaveDatePrinting = listMainPrint.getChecked("isSaveDatePrinting");
            ArbPluginSetting.isAccumulationMaterialInPrinter = listMainPrint.getChecked("isAccumulationMaterialInPrinter");
            Setting.isSeparatePrint = listMainPrint.getChecked("isSeparatePrint");
            Setting.isCloseAfterDrawer = listMainPrint.getChecked("isCloseAfterDrawer");
            Setting.isCloseAfterDeliver = listMainPrint.getChecked("isCloseAfterDeliver");
            ArbPluginSetting.isFirstPaymentInTotal = listMainPrint.getChecked("isFirstPaymentInTotal");
            // A ticked row stores false: ticked gives isDefPrintA4Pos = false, unticked gives
            // true.
            ArbDBSetting.isDefPrintA4Pos = !listMainPrint.getChecked("isDefPrintA4Pos");   // inversed
            ArbPluginSetting.isSubMaterialAssemblyOrder = listMainPrint.getChecked("isSubMaterialAssemblyOrder");
        }

        void reloadGeneralSMS()
        {
            // The list is cleared first so that calling reload again does not add the three rows a
            // second time.
            listGeneralSMS.Items.Clear();
            // The second argument is the row key that writeGeneralSMS looks up with getChecked, so
            // renaming it here means renaming it there too.
            listGeneralSMS.AddRow("Send a message upon receiving the request", "isSendNewSMS", Setting.isSendNewSMS);
            listGeneralSMS.AddRow("Send an SMS when printing", "isSendPrintSMS", Setting.isSendPrintSMS);
            listGeneralSMS.AddRow("Send an SMS when printing the delivery request", "isSendDeliverySMS", Setting.isSendDeliverySMS);
        }

        void writeGeneralSMS()
        {
            Setting.isSendNewSMS = listGeneralSMS.getChecked("isSendNewSMS");
            Setting.isSendPrintSMS = listGeneralSMS.getChecked("isSendPrintSMS");
            Setting.isSendDeliverySMS = listGeneralSMS.getChecked("isSendDeliverySMS");
        }

        ////////////////////////////////////////////////////////////////////////////////////////////
        // ACTION                                                                                 //
        ////////////////////////////////////////////////////////////////////////////////////////////

        private void buttonHelpWebsite_Click(object sender, EventArgs e)
        {
            // No separator is added, so the value of PathHelp must already end with one.
            string path = ArbFiles.PathHelp + "web_server.pdf";
            ArbGlobal.openExe(path);
        }

        private void buttonRefreshWebsite_Click(object sender, EventArgs e)
        {
            // Each click runs the export again with the current field values and replaces the
            // shown image with the one it returns.
            pictureWebsiteQR.Image = new CreateWebsite().export
            (
                this,
                con,
                editPathWebsite.getStr(),
                editPriceWebsite.getNumber(),
                editServerWebsite.getStr(),
                checkShowOnlyWeightMaterials.Checked,
                checkExportingSeparateFiles.Checked,
                checkIncludeImageQR.Checked
            );
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, while the base class is always
            // called.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
