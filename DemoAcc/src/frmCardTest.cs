/*
 * Card form that lays out its designer controls when built, and on load runs base loading before
 * openQry("test_card").
 */
using DorleVel;

namespace DemoAcc
{
    public partial class frmCardTest : ArbPluginFormCard
    {
        public frmCardTest()
        {
            InitializeComponent();

        }
        protected override void loadForm()
        {
            base.loadForm();
            openQry("test_card");
        }
    }
}
