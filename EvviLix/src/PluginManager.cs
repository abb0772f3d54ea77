/*
 * Adds menu entries under the "distribution_main" parent and opens a form when one is clicked.
 * startSetting adds two list entries, a separator and then three report entries, but only when the
 * main window reports distribution as active. Each click handler creates its own form, gives it
 * the GuidValue carried by the click, and shows it against the click's parent form. Any exception
 * is logged with a fixed code and does not propagate.
 */
using System;
using DorleVel;
using SolveRix;

namespace EvviLix
{
    public class PluginManager : ArbPluginManager
    {
        public override string getGUID()
        {
            return "476BB029-4639-4B56-B838-A1C2EC221D36";
        }

        public override string getName()
        {
            return "Distribution";
        }

        public override void startSetting()
        {
            // When this check is false, no menus or separator are added, so none of the handlers
            // below can be reached through these entries.
            if (ArbGlobal.frmMain.isActiveDistribution())
            {
                // Lists
                ArbPluginMenu m_ListVisited = new ArbPluginMenu();
                // Each entry has its own Name, Tag and Text, while all five share the same Parent,
                // which groups them together.
                m_ListVisited.Name    = "menuVisitedList";
                m_ListVisited.Parent  = "distribution_main";
                m_ListVisited.Tag     = "visited_list";
                m_ListVisited.Text    = "Visited list";
                // The handler takes a third MenuClick argument, which supplies the GuidValue and
                // parentForm used to open the form.
                m_ListVisited.Click  += menuVisitedList_Click;
                m_ListVisited.Image   = ArbResources.getButReport05();
                addMenu(m_ListVisited);

                ArbPluginMenu m_ListDistributions = new ArbPluginMenu();
                m_ListDistributions.Name    = "menuDistributions";
                m_ListDistributions.Parent  = "distribution_main";
                m_ListDistributions.Tag     = "status_distributions";
                m_ListDistributions.Text    = "Status of distributors";
                m_ListDistributions.Click  += menuDistributions_Click;
                m_ListDistributions.Image   = ArbResources.getButReport04();
                addMenu(m_ListDistributions);

                // In call order, the separator falls after the two list entries and before the
                // three report entries.
                addSeparator("distribution_main");
                
                // Reports
                ArbPluginMenu m_Visited = new ArbPluginMenu();
                m_Visited.Name    = "menuVisitedReport";
                m_Visited.Tag     = "visited_report";
                m_Visited.Text    = "Visited list report";
                m_Visited.Parent  = "distribution_main";
                m_Visited.Click  += menuVisitedReport_Click;
                m_Visited.Image   = ArbResources.getCardAccounts();
                addMenu(m_Visited);

                ArbPluginMenu m_LogDistributors = new ArbPluginMenu();
                m_LogDistributors.Name    = "menuLogReport";
                m_LogDistributors.Tag     = "distributor_log_report";
                m_LogDistributors.Text    = "Distributors Log report";
                m_LogDistributors.Parent  = "distribution_main";
                m_LogDistributors.Click  += menuLogReport_Click;
                m_LogDistributors.Image   = ArbResources.getCardAccounts();
                addMenu(m_LogDistributors);

                ArbPluginMenu m_StoreReport = new ArbPluginMenu();
                m_StoreReport.Name    = "menuDistributorsReport";
                m_StoreReport.Parent  = "distribution_main";
                m_StoreReport.Tag     = "store_report";
                m_StoreReport.Text    = "Warehouse movement report";
                m_StoreReport.Click  += menuReportDistributors_Click;
                m_StoreReport.Image   = ArbResources.getButReport04();
                addMenu(m_StoreReport);
            }
        }

		private void menuVisitedReport_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
		{
			try
			{
				// A new form is created on every click, and GuidValue is set before ShowLang, so
				// the form already has it when shown.
				var frm = new frmVisitedReport()
				{
					GuidValue = menuClick.GuidValue
				};
				// The cast throws InvalidCastException if parentForm is not an ArbFormLang, and
				// the catch below logs that like any other failure.
				frm.ShowLang((ArbFormLang)menuClick.parentForm);
			}
			catch (Exception ex)
			{
				// menuLogReport_Click logs the same "EvviLix0081" code, so the code alone does not
				// tell these two handlers apart; the exception carries the detail.
				ArbGlobal.addError("EvviLix0081", ex);
			}
		}

		private void menuLogReport_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
		{
			try
			{
				var frm = new frmLogReport()
				{
					GuidValue = menuClick.GuidValue
				};
				frm.ShowLang((ArbFormLang)menuClick.parentForm);
			}
			catch (Exception ex)
			{
				ArbGlobal.addError("EvviLix0081", ex);
			}
		}

		private void menuReportDistributors_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
		{
			try
			{
				var frm = new frmStoreReport()
				{
					GuidValue = menuClick.GuidValue
				};
				frm.ShowLang((ArbFormLang)menuClick.parentForm);
			}
			catch (Exception ex)
			{
				// This handler and the visited-list and distributors handlers share "EvviLix0125".
				ArbGlobal.addError("EvviLix0125", ex);
			}
		}

		private void menuVisitedList_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
		{
			try
			{
				var frm = new frmVisitedList()
				{
					GuidValue = menuClick.GuidValue
				};
				frm.ShowLang((ArbFormLang)menuClick.parentForm);
			}
			catch (Exception ex)
			{
				ArbGlobal.addError("EvviLix0125", ex);
			}
		}

		private void menuDistributions_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
		{
			try
			{
				// This form backs the "Status of distributors" entry.
				var frm = new frmDistribution()
				{
					GuidValue = menuClick.GuidValue
				};
				frm.ShowLang((ArbFormLang)menuClick.parentForm);
			}
			catch (Exception ex)
			{
				ArbGlobal.addError("EvviLix0125", ex);
			}
		}
    }
}
