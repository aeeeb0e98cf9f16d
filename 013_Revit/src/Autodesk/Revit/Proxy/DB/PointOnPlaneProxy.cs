/*
 * Holds a point placed on a plane: the plane reference, a UV position and x-direction within that
 * plane, and an offset, all stored as given without validation.
 */
using Autodesk.Revit.Proxy;

namespace Autodesk.Revit.Proxy.DB
{
  internal class PointOnPlaneProxy : PointElementReferenceProxy
  {
    internal ReferenceProxy m_planeRef;
    internal UVProxy m_position;
    internal UVProxy m_xvec;
    /// <summary>
    /// Offset is a plain double and stays zero until it is set.
    /// </summary>
    internal double m_offset;

    public ReferenceProxy GetPlaneReference() => this.m_planeRef;

    public void SetPlaneReference(ReferenceProxy planeReference)
    {
      this.m_planeRef = planeReference;
    }

    public UVProxy Position
    {
      get => this.m_position;
      set => this.m_position = value;
    }

    public UVProxy XVec
    {
      get => this.m_xvec;
      set => this.m_xvec = value;
    }

    public double Offset
    {
      get => this.m_offset;
      set => this.m_offset = value;
    }
  }
}
