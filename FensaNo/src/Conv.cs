/*
 * Declares an empty subclass of ArbDBConvert that adds no members.
 */
using QuasaLin;

namespace FensaNo
{
    public class Conv : ArbDBConvert
    {
    }
}
