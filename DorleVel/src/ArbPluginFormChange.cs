using System;
using System.ComponentModel;
using System.Windows.Forms;

using QuasaLin;
using SolveRix;

namespace DorleVel
{
    /// <summary>
    /// Base window of the screens that edit one record through a query: cards, bills, bonds and
    /// the point of sale. The query exists before the subclass's designer code binds its buttons
    /// and panels to it.
    /// </summary>
    public class ArbPluginFormChange : ArbPluginForm
    {
        public MiderexDBQry qry;

        public ArbPluginFormChange()
        {
            qry = new MiderexDBQry();
        }

        /// <summary>
        /// Marks the record as changed, so leaving it asks to save.
        /// </summary>
        public void setChangeTrue()
        {
            qry.setChangeTrue();
        }
    }
}
