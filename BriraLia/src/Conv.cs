/*
 * Derives from ArbDBConvert with only a parameterless constructor and no members.
 */
using System.Data.SqlClient;

namespace BriraLia
{
    public class Conv : QuasaLin.ArbDBConvert
    {
        public Conv()
        {
        }




    }
}
