/*
 * Declares an empty settings type that adds nothing to ArbPluginSetting.
 */
using System.Windows.Forms;
using SolveRix;
using DorleVel;

namespace GalleVik
{
    public class Setting : ArbPluginSetting
    {       
    }   
}
