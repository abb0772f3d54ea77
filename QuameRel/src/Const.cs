/*
 * Subclasses ArbPluginConst, adding only an empty public parameterless constructor.
 */
namespace QuameRel
{
    using DorleVel;

    public class Const : ArbPluginConst
	{
		//Constructors
		public Const()
		{
		}
	}
}
