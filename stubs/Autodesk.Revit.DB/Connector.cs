// Stand-in for the host CAD API: a connector of an MEP element (end of a pipe, port of a fitting).
namespace Autodesk.Revit.DB
{
    public class Connector
    {
        internal Connector(Element owner, XYZ origin, double radius) { Owner = owner; Origin = origin; Radius = radius; }

        public Element Owner { get; }
        public XYZ Origin { get; }
        public double Radius { get; }
    }
}
