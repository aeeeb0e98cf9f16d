/*
 * Declares an empty internal class with no members.
 */
namespace Meneger
{
    internal class ListManipulation
    {
    }
}
