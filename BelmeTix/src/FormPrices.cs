/*
 * Card form whose fifteen decimal price fields, bound to one query, load when the form opens.
 */
using System.Windows.Forms;

namespace BelmeTix
{
    public partial class FormPrices : DorleVel.ArbPluginFormCard
    {
        public FormPrices()
        {
            InitializeComponent();
        }
        protected override void loadForm()
        {
            base.loadForm();
            // Runs after the base load, opening the query under the given name.
            openQry("card_prices");
        }
    }
}
