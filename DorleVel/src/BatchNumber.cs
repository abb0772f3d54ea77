/*
 * Declares an internal class that has no fields, methods or behavior.
 */
namespace DorleVel
{
    class BatchNumber
    {
    }
}
