/*
 * Pairs a supplier's name with its uuid.
 */
namespace SyleVel
{
    public class Supplier
    {
        public string Name { get; set; }
        public string Uuid { get; set; }

    }
}
