/*
 * Owns one native FabricationPartSizeMap through m_pOwnedObject and releases it at most once. The
 * pointer is either passed in by a caller or created by Module1.azrt from the size and dimension
 * arguments. getValidObject and getNativeObjectAsFabricationPartSizeMap return it only while it is
 * set. ReleaseUnmanagedResources clears the field on every path. After that, any access throws
 * InvalidObjectExceptionProxy and another Dispose does nothing.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.Fabrication;

internal class FabricationPartSizeMapProxy : IDisposable
{
    internal unsafe FabricationPartSizeMapProxy(FabricationPartSizeMap* @object)
    {
        // The field is assigned before the null check. A null argument therefore leaves it null,
        // and the constructor then throws ArgumentNullExceptionProxy naming the parameter
        // "object".
        this.m_pOwnedObject = @object;
        if (@object == null)
        {
            string text = "object";
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIFabricationPartSizeMapProxy.cpp", 26, "Autodesk::Revit::Proxy::DB::Fabrication::FabricationPartSizeMapProxy::FabricationPartSizeMapProxy"), text);
        }
    }

    internal unsafe FabricationPartSizeMapProxy(string size, double widthDiameter, double depth, [MarshalAs(UnmanagedType.U1)] bool isProductList, ConnectorProfileTypeProxy profileType, int serviceId, int paletteId)
    {
        this.m_pOwnedObject = Module1.azrt(size, widthDiameter, depth, isProductList, profileType, serviceId, paletteId);
        // Keeps the proxy reachable until the newly created native object has been stored in the
        // field.
        GC.KeepAlive(this);
    }

    internal unsafe FabricationPartSizeMapProxy(string size, double widthDiameter, double depth, [MarshalAs(UnmanagedType.U1)] bool isProductList)
    {
        this.m_pOwnedObject = Module1.azrt(size, widthDiameter, depth, isProductList);
        GC.KeepAlive(this);
    }

    private void OnDestroy()
    {
        this.ReleaseUnmanagedResources(true);
        GC.SuppressFinalize(this);
    }

    private void OnFinalize()
    {
        this.ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// This runs only while a pointer is held, and it nulls the field at the end so a second call
    /// does nothing. When disposing is true, the object is released through Module1.blhf and then
    /// Module1.delete. Otherwise, if Module1.bhsd() is non-null, the pointer goes to the
    /// DiscardedObjectsHospice from Module1.bhjk and is not freed here. If that is not the case, it
    /// is freed only when Module1.bhpy() returns true. In the remaining case the field is simply
    /// cleared.
    /// </summary>
    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        FabricationPartSizeMap* ptr = this.m_pOwnedObject;
        if (ptr != null)
        {
            if (disposing)
            {
                Module1.blhf(ptr);
                Module1.delete(ptr, 80UL);
            }
            else if (Module1.bhsd() != null)
            {
                DiscardedObjectsHospice* disposableHospice = Module1.bhjk(Module1.bhsd());
                FabricationPartSizeMap* discardedObjectPtr = this.m_pOwnedObject;
                Module1.azyx(disposableHospice, discardedObjectPtr);
            }
            else if (Module1.bhpy())
            {
                FabricationPartSizeMap* ptr2 = this.m_pOwnedObject;
                if (ptr2 != null)
                {
                    Module1.blhf(ptr2);
                    Module1.delete(ptr2, 80UL);
                }
            }
            this.m_pOwnedObject = null;
        }
    }

    /// <summary>
    /// Throws InvalidObjectExceptionProxy instead of returning null once release has cleared the
    /// pointer.
    /// </summary>
    protected unsafe FabricationPartSizeMap* getValidObject()
    {
        FabricationPartSizeMap* ptr = this.m_pOwnedObject;
        if (ptr == null)
        {
            string text = "Cannot access disposed object of type FabricationPartSizeMap.";
            throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIFabricationPartSizeMapProxy.cpp", 575, "Autodesk::Revit::Proxy::DB::Fabrication::FabricationPartSizeMapProxy::getValidObject"), text);
        }
        return ptr;
    }

    internal unsafe FabricationPartSizeMap* getNativeObjectAsFabricationPartSizeMap()
    {
        return this.getValidObject();
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        if (A_0)
        {
            this.ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
            return;
        }
        this.ReleaseUnmanagedResources(false);
    }

    public void Dispose()
    {
        // Dispose(true) already suppresses finalization. KeepAlive holds the proxy alive until the
        // release has finished.
        this.Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }

    protected unsafe FabricationPartSizeMap* m_pOwnedObject;
}
