using System.Data.SqlClient;
using System.Windows.Forms;
using QuasaLin;
using ZenteRex;
using SolveRix;
using DorleVel;

namespace EvviLix
{
	/// <summary>
	/// Summary description for Global.
	/// </summary>
	public class Global : ArbPluginGlobal
	{
		/// <summary>
		/// Plugin entry class; all behaviour comes from ArbPluginGlobal.
		/// </summary>
		public Global()
		{
		}

		
	}
}
