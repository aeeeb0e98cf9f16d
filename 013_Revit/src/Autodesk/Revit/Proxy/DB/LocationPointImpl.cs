/*
 * Gives an element's point location a settable Point. Reading delegates to a subclass's GetPoint.
 * Writing turns the target into a translation from the current point and asks the owning
 * LocationProxy to move the element by it. Rotation throws unless a subclass overrides it.
 */
using System;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
  internal abstract class LocationPointImpl
  {
    private LocationProxy m_pLocation;

    public LocationPointImpl(LocationProxy pLocation) => this.m_pLocation = pLocation;

    public XYZProxy Point
    {
      get => this.GetPoint();
      set
      {
        if (value is null)
          throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\Source\\APILocationPointImpl.cpp", 34, "Autodesk::Revit::Proxy::DB::LocationPointImpl::Point::set"), "value");
        // The element is moved relative to where it is now: for example, current (1,2,3) and
        // target (4,2,0) give translation (3,0,-3).
        XYZProxy current = this.Point;
        XYZProxy translation = new XYZProxy(value.X - current.X, value.Y - current.Y, value.Z - current.Z);
        // A false result from Move means the element could not be moved, and this is reported as
        // an exception rather than ignored.
        if (!this.m_pLocation.Move(translation))
          throw new InvalidOperationExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\Source\\APILocationPointImpl.cpp", 42, "Autodesk::Revit::Proxy::DB::LocationPointImpl::Point::set"), "Failed to move the element.");
        GC.KeepAlive((object) this);
      }
    }

    protected abstract XYZProxy GetPoint();

    public virtual double Rotation
    {
      get
      {
        throw new InvalidOperationExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\Source\\APILocationPointImpl.cpp", 47, "Autodesk::Revit::Proxy::DB::LocationPointImpl::Rotation::get"), "The rotation property is not supported for the Element related to this LocationPoint.");
      }
    }

    protected LocationProxy Location => this.m_pLocation;
  }
}
