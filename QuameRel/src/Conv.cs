/*
 * Subclasses ArbDBConvert, adding only an empty public parameterless constructor.
 */
namespace QuameRel
{
    using QuasaLin;

    public class Conv : ArbDBConvert
	{
		//Constructors
		public Conv()
		{
		}
	}
}
