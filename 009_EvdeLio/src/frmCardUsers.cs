using System;
using System.Windows.Forms;
using QuasaLin;
using DorleVel;
using SolveRix;

namespace EvdeLio
{
    public partial class frmCardUsers : ArbPluginFormCard
    {
        /// <summary>
        /// Holds one row's history; strings start null and record numbers zero until set.
        /// </summary>
        private class RowHistory
        {
            public String ParentGUID;
            public String KeyName;
            public int ViewID;
            public int AddID;
            public int ModifiedID;
            public int DeleteID;
            public int BrowseID;
            public int NewID;
        }
    }
}
