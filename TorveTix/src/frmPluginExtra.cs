/*
 * Lists the extra plugins and lets the user choose which ones the application shows, saving each
 * choice as a registry flag. reloadPlugin fills the list and its image list together and sizes two
 * parallel arrays to the list count. Selecting an item shows its details and reads its flag.
 * Toggling the check box records that plugin's guid and state at the list index. OK writes every
 * slot to the registry, keyed by the AES-encrypted guid, then closes.
 */
using DorleVel;
using static DorleVel.ArbPluginClass;
using ZenteRex;


using QuasaLin;

using System;
using System.Windows.Forms;
using SolveRix;
using System.Drawing;

namespace TorveTix
{
    public partial class frmPluginExtra : ArbPluginForm
    {

        /// <summary>
        /// Slot i holds the guid to write for list item i, or the initial value from reloadPlugin
        /// until that item's box is toggled.
        /// </summary>
        string[] changeGUID;
        /// <summary>
        /// Checked state to write with the matching changeGUID slot.
        /// </summary>
        bool[] changeEnable;

        
        public frmPluginExtra()
        {
            InitializeComponent();
        }

        //---------------------------------
        //Load Form

        protected override void loadForm()
        {
            base.loadForm();
            reloadPlugin();
        }

        //---------------------------------
        //Reload Plugin

        private void reloadPlugin()
        {
            try
            {
                
                //Display
                this.listPage.Items.Clear();
                this.imageList.Images.Clear();


                // Null entries in pluginExtra are skipped, so list indexes can differ from
                // pluginExtra indexes; later code only uses list indexes.
                for (int r = 0; r < ArbPluginGlobal.pluginApp.pluginExtra.Length; r++)
                {
                    if (ArbPluginGlobal.pluginApp.pluginExtra[r] != null)
                    {
                        this.listPage.Items.Add(ArbPluginGlobal.pluginApp.pluginExtra[r]);
                        // One image is added per listed item, which keeps imageList aligned with
                        // listPage; a plugin without a logo gets the Plugin resource.
                        if (ArbPluginGlobal.pluginApp.pluginExtra[r].logo == null)
                            imageList.Images.Add(TorveTix.Properties.Resources.Plugin);
                        else
                            imageList.Images.Add(ArbPluginGlobal.pluginApp.pluginExtra[r].logo);
                    }
                }

                // Sized after the list is filled, so each list index has its own slot.
                this.changeGUID = new string[listPage.Items.Count];
                this.changeEnable = new bool[listPage.Items.Count];

                for (int i = 0; i < changeGUID.Length; i++)
                {
                    this.changeGUID[i] = "00000000-0000-0000-0000-000000000000";
                    changeEnable[i] = false;
                }
                
                // This fires listPage_SelectedIndexChanged for the first plugin; with an empty
                // list, setting index 0 throws and the error is logged under App862.
                listPage.SelectedIndex = 0;
            }
            catch (Exception e)
            {
                ArbGlobal.addError("App862", e);
            }
        }

        //---------------------------------
        //listPage_SelectedIndexChanged

        private void listPage_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                int r = listPage.SelectedIndex;
                // reloadPlugin only adds PluginManager objects, so the cast holds for any listed
                // item.
                ArbPluginClass.PluginManager plugin = (ArbPluginClass.PluginManager)this.listPage.Items[r];
                


                textCompany.Text = plugin.company;
                textName.Text = plugin.name;
                textFlieName.Text = plugin.flieName ;
                textDescription.Text = plugin.description;
                textWebUrl.Text = plugin.webUrl;
                pictureLogo.Image = plugin.logo;


                //Check name
                SolveRix.ArbAES mAES = new ArbAES();
                // buttonOK builds the registry key name the same way, so the key text and Trim
                // must match in both places. A missing value reads as false.
                String mKeyName = mAES.Encrypt(plugin.guid, "YOUR_PLUGIN_KEY_SECRET").Trim();
                // When this changes Checked, checkIsAuto_CheckedChanged runs and copies the loaded
                // value into the change arrays for this index.
                checkActive.Checked = ArbReg.registry.ReadBool(mKeyName, false);
            }
            catch (Exception y)
            {
                ArbGlobal.addError("App693", y);
            }
        }

        //---------------------------------
        //buttonClose_Click

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //---------------------------------
        //buttonOK_Click

        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                
                //Update check
                SolveRix.ArbAES mAES = new ArbAES();
                // Writes one flag for every list slot, whether or not it was toggled.
                for (int i = 0; i < changeGUID.Length; i++)
                {

                    String mKeyName = mAES.Encrypt(changeGUID[i], "YOUR_PLUGIN_KEY_SECRET").Trim();
                    ArbReg.registry.WriteBool(mKeyName, changeEnable[i]);
                }
            }
            catch (Exception h)
            {
                ArbGlobal.addError("App692", h);
            }

            //Close form
            this.Close();
        }

        
        //---------------------------------
        //checkIsAuto_CheckedChanged

        private void checkIsAuto_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                int r = listPage.SelectedIndex;
                ArbPluginClass.PluginManager plugin = (ArbPluginClass.PluginManager)this.listPage.Items[r];

                // Each toggle overwrites the selected index, so the last state set for that plugin
                // is the one saved.
                changeGUID[r] = plugin.guid;
                changeEnable[r] = checkActive.Checked;
            }
            catch (Exception y)
            {
                ArbGlobal.addError("App691", y);
            }
        }

        //---------------------------
        //Url

        private void textWebUrl_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process openProcess = new System.Diagnostics.Process();
                // The label holds plugin.webUrl, and the shell opens it with its default handler;
                // an empty or unknown target is caught and logged.
                openProcess.StartInfo.FileName = this.textWebUrl.Text;
                openProcess.StartInfo.UseShellExecute = true;
                openProcess.Start();
            }
            catch (Exception p)
            {
                ArbGlobal.addError("App807", p);
            }
        }

        //---------------------------
        //Load

        private void frmPluginExtra_Load(object sender, EventArgs e)
        {

        }

        
    }
}
