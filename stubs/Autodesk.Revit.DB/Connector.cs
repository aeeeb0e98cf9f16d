// Stand-in for the host CAD API: a connector of an MEP element (a port of a fitting; the stand-in knows its radius).
namespace Autodesk.Revit.DB
{
    public class Connector
    {
        internal Connector(double radius) { Radius = radius; }

        public double Radius { get; }
    }
}
