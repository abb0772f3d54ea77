/*
 * Declares an empty global class that derives from the host's plug-in global base type.
 */
namespace DemoAcc
{
	class Global : DorleVel.ArbPluginGlobal
	{
	}
}
