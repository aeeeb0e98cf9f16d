/*
 * Wraps a LocationProxy for point-located elements and forwards Point and Rotation to an
 * implementation object built at construction from a caller-supplied type. The implementation
 * receives this proxy as its location, so its point setter moves the element through the base
 * class's Move. When there is no implementation, every member throws
 * InvalidOperationExceptionProxy with an empty message.
 */
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
using System;

namespace Autodesk.Revit.Proxy.DB
{
  internal class LocationPointProxy : LocationProxy
  {
    private LocationPointImpl m_pLocationPointImpl;

    internal LocationPointProxy(ElementProxy pElement, Type pType)
      : base(pElement)
    {
      bool flag = false;
      try
      {
        // pType must have a constructor that takes this proxy. If the created object is not a
        // LocationPointImpl, the field stays null and later member access throws.
        this.m_pLocationPointImpl = Activator.CreateInstance(pType, (object) this) as LocationPointImpl;
        GC.KeepAlive((object) this);
        flag = true;
      }
      finally
      {
        // The flag is unset only when construction threw, so the partly built proxy is disposed
        // before the exception propagates.
        if (!flag)
          this.Dispose(true);
      }
    }

    public XYZProxy Point
    {
      get
      {
        if (this.LocationPointImpl != null)
        {
          // Returns a fresh copy of the coordinates rather than the implementation's own object.
          XYZProxy xyzProxy = new XYZProxy(this.LocationPointImpl.Point.X, this.LocationPointImpl.Point.Y, this.LocationPointImpl.Point.Z);
          GC.KeepAlive((object) this);
          return xyzProxy;
        }
        string methodName = "Autodesk::Revit::Proxy::DB::LocationPointProxy::Point::get";
        throw new InvalidOperationExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\Source\\APILocationPointProxy.cpp", 43, methodName), string.Empty);
      }
      set
      {
        if (this.LocationPointImpl != null)
        {
          this.LocationPointImpl.Point = value;
          GC.KeepAlive((object) this);
        }
        else
        {
          string methodName = "Autodesk::Revit::Proxy::DB::LocationPointProxy::Point::set";
          throw new InvalidOperationExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\Source\\APILocationPointProxy.cpp", 51, methodName), string.Empty);
        }
      }
    }

    public double Rotation
    {
      get
      {
        if (this.LocationPointImpl != null)
        {
          double rotation = this.LocationPointImpl.Rotation;
          GC.KeepAlive((object) this);
          return rotation;
        }
        string methodName = "Autodesk::Revit::Proxy::DB::LocationPointProxy::Rotation::get";
        throw new InvalidOperationExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\Source\\APILocationPointProxy.cpp", 59, methodName), string.Empty);
      }
    }

    private protected LocationPointImpl LocationPointImpl => this.m_pLocationPointImpl;
  }
}
