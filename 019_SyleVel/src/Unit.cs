/*
 * Holds a unit, identified only by its name.
 */
using Autodesk.Revit.DB;

namespace SyleVel
{
    public class Unit
    {
        public string Name { get; set; }
    }
}
