/*
 * Declares an empty class in the app library namespace, with no members.
 */
using SolveRix;
using QuasaLin;

namespace DorleVel.AppLibrary
{
    public class DorleVelResources
    {
    }
}
