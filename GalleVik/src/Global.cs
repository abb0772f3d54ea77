/*
 * Declares a public class that adds nothing to its inherited base.
 */
namespace GalleVik
{
    public class Global : DorleVel.ArbPluginGlobal
    {
        /// <summary>
        /// Empty body, so construction runs only the base parameterless constructor.
        /// </summary>
        public Global()
        {
        }
    }
}
