/*
 * Empty plugin global class; it adds nothing to ArbPluginGlobal.
 */
using DorleVel;

namespace BriraLia
{
	public class Global : ArbPluginGlobal
	{
		public Global()
		{
		}
		
	}
}
