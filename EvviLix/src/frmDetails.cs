/*
 * Offers actions driven by its public fields: a road map of one user's tracked points for a day,
 * single-point maps for two stored locations, and opening a bill. loadForm reads the fields once
 * to enable or disable buttons, so they need their values before it runs. The map actions build
 * Google Maps URLs and pass them to ArbGlobal.openUrl. The bill action looks up the bill's pattern
 * GUID in Pos and opens it through ArbPluginGlobal.showForm. Errors in every handler are logged,
 * not rethrown.
 */
using System;
using System.Windows.Forms;
using QuasaLin;
using DorleVel;
using SolveRix;

namespace EvviLix
{
    public partial class frmDetails : ArbPluginForm
    {
        /// <summary>
        /// Coordinates as one "lat,lng" string appended directly to a map URL; the default "0,0"
        /// keeps the matching button disabled.
        /// </summary>
        public string lastLocation = "0,0";
        public string billLocation = "0,0";
        /// <summary>
        /// Selects LocationUser rows by UserGUID for the road map.
        /// </summary>
        public string distributionGUID = "00000000-0000-0000-0000-000000000000";
        public string billGUID = "00000000-0000-0000-0000-000000000000";
        /// <summary>
        /// Defaults to the moment the form object is created, so if it is never set the road map
        /// covers points from then until the next midnight.
        /// </summary>
        public DateTime dateFun = DateTime.Now;
        //--------------------------------------------------------------------------------
        public frmDetails()
        {
            InitializeComponent();
        }
        //--------------------------------------------------------------------------------
        protected override void loadForm()
        {
            base.loadForm();

            // Each button is enabled only when its field differs from its starting default, so a
            // form opened with all defaults leaves only Road map and Close active.
            butLastLocation.Enabled = !lastLocation.Equals("0,0");
            butBillLocation.Enabled = !billLocation.Equals("0,0");
            butBill.Enabled = !billGUID.Equals("00000000-0000-0000-0000-000000000000");
        }
        //--------------------------------------------------------------------------------
        private void butLastLocation_Click(object sender, EventArgs e)
        {
            try
            {
                // Rechecked here so the handler opens nothing while the field still holds "0,0",
                // whatever the button state.
                if (!lastLocation.Equals("0,0"))
                {
                    string cmd = "https://www.google.com/maps?q=loc:" + lastLocation;

                    ArbGlobal.openUrl(cmd);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvviLix464", ex);
            }
        }
        //--------------------------------------------------------------------------------
        private void butBillLocation_Click(object sender, EventArgs e)
        {
            try
            {
                if (!billLocation.Equals("0,0"))
                {
                    string cmd = "https://www.google.com/maps?q=loc:" + billLocation;

                    ArbGlobal.openUrl(cmd);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvviLix464", ex);
            }
        }
        //--------------------------------------------------------------------------------
        private void butBill_Click(object sender, EventArgs e)
        {
            try
            {
                // Because of the inner join, a Pos row whose PosPatternsGUID has no PosPatterns
                // match returns no row, and the click then does nothing.
                string cmd = " select Pos.PosPatternsGUID, PosPatterns.Type from Pos "
                           + " inner join PosPatterns on PosPatterns.GUID = Pos.PosPatternsGUID "
                           + " where Pos.GUID = " + ArbDBConvert.quotedGuid(billGUID);

                ArbDbCursor beginRecord = con.rawQuery(cmd);
                beginRecord.moveToFirst();

                // Right after moveToFirst, a true isAfterLast means the query returned no rows; no
                // message is shown in that case.
                if (!beginRecord.isAfterLast())
                {
                    string posPatterns = beginRecord.getGuid("PosPatternsGUID");
                    // Opens the bill by its pattern GUID and the bill's own GUID, passing this
                    // form as the third argument.
                    ArbPluginGlobal.showForm(posPatterns, billGUID, this);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvviLix464", ex);
            }
        }
        //--------------------------------------------------------------------------------
        private void butCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        //--------------------------------------------------------------------------------
        private void butMaps_Click(object sender, EventArgs e)
        {
            try
            {
                // Collects "lat,lng/" segments in query order; each one becomes a stop in the
                // directions URL.
                string parameter = "";
                // Points run from dateFun to the end of that day, ordered by ModifiedDate so
                // the route follows the order travelled.
                string cmd = "select Latitude, Longitude from LocationUser " +
                "                        where UserGUID = " + ArbDBConvert.quotedGuid(distributionGUID) + " " +
                "                        and ModifiedDate >= " + ArbDBConvert.quotedDate(this.dateFun) + " " +
                "                        and ModifiedDate < " + ArbDBConvert.quotedDate(this.dateFun.Date.AddDays(1)) + " " +
                "                        order by ModifiedDate ";

                ArbDbCursor region = con.rawQuery(cmd);

                region.moveToFirst();
                while (!region.isAfterLast())
                {
                    string Latitude = region.getStr("Latitude");
                    string Longitude = region.getStr("Longitude");

                    // Compared as text, so only the exact string "0" counts; either coordinate
                    // being "0" drops the whole row.
                    if (!Latitude.Equals("0") && !Longitude.Equals("0"))
                    {
                        string par = Latitude + "," + Longitude + "/";
                        // Skips a point already present anywhere in the string, not only the
                        // previous one: points A, B, A give "A/B/".
                        if (parameter.IndexOf(par) < 0)
                            parameter += par;
                    }

                    region.moveToNext();
                }

                // With no usable points an info message is shown instead of opening a map.
                if (!parameter.Equals(""))
                    ArbGlobal.openUrl("https://www.google.com/maps/dir/" + parameter);
                else
                    this.showInfo("Site not found");
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvviLix464", ex);
            }
        }
        //--------------------------------------------------------------------------------
    }
}
