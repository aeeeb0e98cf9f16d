/*
 * Entry point whose Main is empty, so running it does nothing.
 */
namespace Methods
{
    internal class Program
    {
        static void Main(string[] args)
        {
        }
    }
}
