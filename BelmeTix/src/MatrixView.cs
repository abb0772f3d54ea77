/*
 * Declares MatrixView as an internal class with no members.
 */
namespace BelmeTix
{
    class MatrixView
    {
    }
}
