/*
 * Pairs a category's display name with its uuid.
 */
namespace SyleVel
{
    public class Category
    {
        public string Name { get; set; }
        public string Uuid { get; set; }
    }
}
