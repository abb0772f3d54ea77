/*
 * Declares an empty settings class that derives from the host's plug-in setting base.
 */
using SolveRix;

namespace DemoAcc
{
	class Setting : DorleVel.ArbPluginSetting
	{
	}
}
