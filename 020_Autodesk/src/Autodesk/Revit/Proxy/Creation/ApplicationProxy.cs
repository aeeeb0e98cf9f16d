/*
 * Builds geometry value objects (planes, XYZ and UV points, UV and XYZ bounding boxes) and an
 * element id for callers. The two plane factories check every argument for null first. They then
 * delegate to a PlaneProxy static factory, or throw ArgumentNullExceptionProxy with a
 * FunctionIdProxy naming the method. The other factories construct their result directly. The copy
 * overloads build a new object from the source's components.
 */
using System;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.Creation
{
    internal class ApplicationProxy : APIObjectProxy
    {
        internal unsafe ApplicationProxy() : base(0L)
        {
        }

        internal PlaneProxy NewPlane(XYZProxy norm, XYZProxy origin)
        {
            PlaneProxy plane = null;

            // Both vectors must be non-null; if either is null, control skips to the throw below
            // instead of returning.
            if (null != norm && null != origin)
            {
                plane = PlaneProxy.CreateByNormalAndOrigin(norm, origin);

                // Keeps this instance reachable until the plane has been created.
                GC.KeepAlive(this);
                
                return plane;
            }

            string functionName = "Autodesk::Revit::Proxy::Creation::ApplicationProxy::NewPlane";
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\Source\\APIApplicationCreateProxy.cpp", 59, functionName), string.Empty);
        }
        
        internal PlaneProxy NewPlane(XYZProxy xVec, XYZProxy yVec, XYZProxy origin)
        {
            PlaneProxy plane = null;
            
            if (null != xVec && null != yVec && null != origin)
            {
                // The factory takes origin first, while this method takes it last, so the
                // arguments are reordered here.
                plane = PlaneProxy.CreateByOriginAndBasis(origin, xVec, yVec);

                GC.KeepAlive(this);
                
                return plane;
            }

            string functionName = "Autodesk::Revit::Proxy::Creation::ApplicationProxy::NewPlane";
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\Source\\APIApplicationCreateProxy.cpp", 51, functionName), string.Empty);
        }

        internal BoundingBoxXYZProxy NewBoundingBoxXYZ()
        {
            return new BoundingBoxXYZProxy();
        }

        internal BoundingBoxUVProxy NewBoundingBoxUV(double min_u, double min_v, double max_u, double max_v)
        {
            // The four doubles are passed in min-then-max order, with no check here that min is
            // not above max.
            return new BoundingBoxUVProxy(min_u, min_v, max_u, max_v);
        }

        internal BoundingBoxUVProxy NewBoundingBoxUV()
        {
            return new BoundingBoxUVProxy();
        }

        internal XYZProxy NewXYZ(XYZProxy xyz)
        {
            // Reads the three components of the source and constructs a new XYZProxy from them.
            XYZProxy ret = new XYZProxy(xyz.X, xyz.Y, xyz.Z);

            GC.KeepAlive(this);

            return ret;
        }

        internal XYZProxy NewXYZ(double x, double y, double z)
        {
            return new XYZProxy(x, y, z);
        }

        internal XYZProxy NewXYZ()
        {
            return new XYZProxy();
        }

        internal UVProxy NewUV(UVProxy uv)
        {
            UVProxy ret = new UVProxy(uv.U, uv.V);

            GC.KeepAlive(this);

            return ret;
        }

        internal UVProxy NewUV(double u, double v)
        {
            return new UVProxy(u, v);
        }

        internal UVProxy NewUV()
        {
            return new UVProxy();
        }

        internal ElementIdProxy NewElementId()
        {
            // Always yields ElementIdProxy.InvalidElementId, whatever state this instance is in.
            ElementIdProxy id = ElementIdProxy.InvalidElementId;

            GC.KeepAlive(this);

            return id;
        }
    }
}
