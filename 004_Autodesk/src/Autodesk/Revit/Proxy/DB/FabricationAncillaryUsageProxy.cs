#pragma warning restore 1591

namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Owns one native FabricationAncillaryUsage and releases it at most once, either through
    /// Dispose or through finalization.
    /// </summary>
    internal class FabricationAncillaryUsageProxy : System.IDisposable
    {
        /// <summary>
        /// Pointer to the C++ object that is managed by this class.
        /// </summary>
        protected unsafe FabricationAncillaryUsage* m_pOwnedObject;
    
        /// <summary>
        /// Construct managed wrapper around native object.
        /// </summary>
        internal unsafe FabricationAncillaryUsageProxy(FabricationAncillaryUsage* @object)
        {
            m_pOwnedObject = @object;
            if (@object == null)
            {
                System.String message = "object";
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(
                    new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_4_0\2027_px64\Source\BuildingSystems\BuildingSystemsDBAPI\gensrc\APIFabricationAncillaryUsageProxy.cpp",27,"Autodesk::Revit::Proxy::DB::FabricationAncillaryUsageProxy::FabricationAncillaryUsageProxy"),
                     message);
            }
        }
    

    
        /// <summary>
        /// Releases unmanaged resources.
        /// </summary>
        /// <param name="disposing">
        /// <c>true</c> if managed resources should be disposed; otherwise, <c>false</c>.
        /// </param>
        internal virtual unsafe void ReleaseUnmanagedResources(System.Boolean disposing)
        {
            FabricationAncillaryUsage* thisPtr = m_pOwnedObject;
            if (thisPtr != null)
            {
                if (disposing)
                {
                    // Dispose of unmanaged resources.
                    FabricationAncillaryUsage* a = m_pOwnedObject;
                    // Explicit dispose destroys the native object at once and frees its 56-byte
                    // block.
                    Module1.xrr(a);
                    Module1.delete((void*)a, 56ul);
                }
                else if (Module1.yfa() != null)
                {
                    // The finalizer hands the object to the hospice instead of destroying it on
                    // the finalizer thread.
                    DiscardedObjectsHospice* hospice = Module1.vgj(Module1.yfa());
                    FabricationAncillaryUsage* a = m_pOwnedObject;
                    Module1.qks(hospice, a);
                }
                else if (Module1.yez() == true)
                {
                    // With no hospice available, the object is destroyed here only when yez
                    // returns true; otherwise it is left as is.
                    FabricationAncillaryUsage* a = m_pOwnedObject;
                    if (a != null) { Module1.xrr(a); Module1.delete((void*)a, 56ul); };
                }
            
            
                // Clearing the pointer makes a repeated release harmless and makes later access
                // through getValidObject throw.
                m_pOwnedObject = null;
            }
        }
        
            
        // dtor
        private void __dtor()
        {
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }
    
        // finalizer
        private void __finalize()
        {
            ReleaseUnmanagedResources(false);
        }

    
        /// <summary>
        /// Returns pointer to object owned by this object if it has valid ownership.
        /// </summary>
        /// <exception> 
        /// Autodesk.Revit.Exceptions.InvalidObjectException is thrown when this object does
        /// not have valid ownership.
        /// </exception>
        protected unsafe FabricationAncillaryUsage* getValidObject()
        {
            FabricationAncillaryUsage* thisPtr = m_pOwnedObject;
            // A null pointer here can only come from an earlier release, because the constructor
            // rejects null.
            if ( thisPtr == null )
            {			
                System.String error = "Cannot access disposed object of type FabricationAncillaryUsage.";
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(
                    new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_4_0\2027_px64\Source\BuildingSystems\BuildingSystemsDBAPI\gensrc\APIFabricationAncillaryUsageProxy.cpp",211,"Autodesk::Revit::Proxy::DB::FabricationAncillaryUsageProxy::getValidObject"),
                error);
            }
            return m_pOwnedObject;
        }

        internal unsafe FabricationAncillaryUsage* getNativeObjectAsFabricationAncillaryUsage()
        {
            return getValidObject();
        }
    
        protected virtual void Dispose(System.Boolean disposing)
        {
            if (disposing)
            {
                ReleaseUnmanagedResources(true);
                System.GC.SuppressFinalize(this);
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }
    
        /// <summary>
        /// Implements "dispose" pattern of .NET. It releases unmanaged resources. 
        /// </summary>
        /// <seealso cref="System.IDisposable.Dispose"/>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            // Keeps the wrapper alive until release has finished, so finalization cannot overlap
            // with Dispose.
            System.GC.KeepAlive(this);
        }
    }
}
