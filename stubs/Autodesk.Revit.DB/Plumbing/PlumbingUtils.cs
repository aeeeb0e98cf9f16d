// Stand-in for the host CAD API: plumbing helpers. BreakCurve splits a pipe at a point: the pipe keeps the part
// from its start to the point, a new pipe (same type, parameters and insulation) takes the rest.
namespace Autodesk.Revit.DB.Plumbing
{
    public static class PlumbingUtils
    {
        public static ElementId BreakCurve(Document document, ElementId pipeId, XYZ ptBreak)
        {
            document.CheckModifiable();
            var pipe = document.GetElement(pipeId) as Pipe
                ?? throw new Autodesk.Revit.Exceptions.ArgumentException("The element is not a pipe.", "pipeId");
            var location = (LocationCurve)pipe.Location;
            Curve curve = location.Curve;
            XYZ start = curve.GetEndPoint(0), end = curve.GetEndPoint(1);
            if (curve.Project(ptBreak).Distance > 1e-6 || ptBreak.DistanceTo(start) < 0.00256 || ptBreak.DistanceTo(end) < 0.00256)
                throw new Autodesk.Revit.Exceptions.ArgumentException("The point is not inside the pipe.", "ptBreak");
            location.Curve = Line.CreateBound(start, ptBreak);
            Pipe rest = pipe.CopyOn(Line.CreateBound(ptBreak, end));
            PipeInsulation insulation = pipe.Insulation;
            if (insulation != null) PipeInsulation.Create(document, rest.Id, insulation.GetTypeId(), insulation.Thickness);
            return rest.Id;
        }
    }
}
