#pragma warning restore 1591

namespace Autodesk.Revit.Proxy.DB.Electrical
{
    /// <summary>
    /// Owns one native ConduitSizeSettingIterator and releases it at most once, either through
    /// Dispose or through finalization.
    /// </summary>
    internal class ConduitSizeSettingIteratorProxy : System.IDisposable
    {
        /// <summary>
        /// Pointer to the C++ object that is managed by this class.
        /// </summary>
        protected unsafe ConduitSizeSettingIterator* m_pOwnedObject;
    
        /// <summary>
        /// Construct managed wrapper around native object.
        /// </summary>
        internal unsafe ConduitSizeSettingIteratorProxy(ConduitSizeSettingIterator* @object)
        {
            // The pointer is stored before the null check, so a rejected null leaves the field
            // null and any later release does nothing.
            m_pOwnedObject = @object;
            if (@object == null)
            {
                System.String message = "object";
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(
                    new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_4_0\2027_px64\Source\BuildingSystems\BuildingSystemsDBAPI\gensrc\APIConduitSizesElemProxy.cpp",32,"Autodesk::Revit::Proxy::DB::Electrical::ConduitSizeSettingIteratorProxy::ConduitSizeSettingIteratorProxy"),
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
            ConduitSizeSettingIterator* thisPtr = m_pOwnedObject;
            if (thisPtr != null)
            {
                if (disposing)
                {
                    // Dispose of unmanaged resources.
                    ConduitSizeSettingIterator* a = m_pOwnedObject;
                    // Explicit dispose runs on the caller's thread, so the native object is
                    // destroyed and its 32-byte block freed at once.
                    Module1.vic(a);
                    Module1.delete((void*)a, 32ul);
                }
                else if (Module1.yfa() != null)
                {
                    // On the finalizer thread the native object is not destroyed here but handed
                    // to the hospice obtained from yfa, so it can be released later.
                    DiscardedObjectsHospice* hospice = Module1.vgj(Module1.yfa());
                    ConduitSizeSettingIterator* a = m_pOwnedObject;
                    Module1.qhm(hospice, a);
                }
                else if (Module1.yez() == true)
                {
                    // With no hospice available, the native object is destroyed in the finalizer
                    // only when yez returns true; otherwise it is left as is.
                    ConduitSizeSettingIterator* a = m_pOwnedObject;
                    if (a != null) { Module1.vic(a); Module1.delete((void*)a, 32ul); };
                }
            
            
                // Clearing the pointer makes a second release a no-op and makes getValidObject
                // throw afterwards, so the object is never freed twice.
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
        protected unsafe ConduitSizeSettingIterator* getValidObject()
        {
            ConduitSizeSettingIterator* thisPtr = m_pOwnedObject;
            // A null pointer here means this wrapper was disposed or finalized, since the
            // constructor rejects null and release is the only place that clears the field.
            if ( thisPtr == null )
            {			
                System.String error = "Cannot access disposed object of type ConduitSizeSettingIterator.";
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(
                    new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_4_0\2027_px64\Source\BuildingSystems\BuildingSystemsDBAPI\gensrc\APIConduitSizesElemProxy.cpp",177,"Autodesk::Revit::Proxy::DB::Electrical::ConduitSizeSettingIteratorProxy::getValidObject"),
                error);
            }
            return m_pOwnedObject;
        }

        /// <summary>
        /// Throws instead of returning null once the wrapper has been disposed.
        /// </summary>
        internal unsafe ConduitSizeSettingIterator* getNativeObjectAsConduitSizeSettingIterator()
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
            // Keeps this wrapper reachable until Dispose has finished, so the finalizer cannot run
            // on it while its native object is being released.
            System.GC.KeepAlive(this);
        }
    }
        
    
    
    
    /// <summary>
    /// Adds no native state of its own; release is left to ElementProxy through base.Dispose.
    /// </summary>
    internal class ConduitSizeSettingsProxy : Autodesk.Revit.Proxy.DB.ElementProxy
    {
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
        /// Releases unmanaged resources.
        /// </summary>
        /// <param name="disposing">
        /// <c>true</c> if managed resources should be disposed; otherwise, <c>false</c>.
        /// </param>
        internal virtual void ReleaseUnmanagedResources(System.Boolean disposing)
        {}
    
        protected override void Dispose(System.Boolean disposing)
        {
            if (disposing)
            {
                // The finally block makes sure the base class still releases its resources when
                // the release step here throws.
                try
                {
                    __dtor();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    __finalize();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
        
    
    /// <summary>
    /// Passing owned to the base decides whether disposing this wrapper also frees the native
    /// ConduitType.
    /// </summary>
    internal class ConduitTypeProxy : Autodesk.Revit.Proxy.DB.MEPCurveTypeProxy
    {
        /// <summary>
        /// Construct managed wrapper around a C++ object.
        /// It is able to release native as well as managed resources if it owned the native object.
        /// </summary>
        internal unsafe ConduitTypeProxy(ConduitType* @object, System.Boolean owned) : base((AbsCurveType*)@object, owned)
        {
        }   


        /// <summary>
        /// Construct managed wrapper around native object.
        /// </summary>
        internal unsafe ConduitTypeProxy(ConduitType* @object) : base((AbsCurveType*)@object)
        {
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
        /// Releases unmanaged resources.
        /// </summary>
        /// <param name="disposing">
        /// <c>true</c> if managed resources should be disposed; otherwise, <c>false</c>.
        /// </param>
        internal virtual void ReleaseUnmanagedResources(System.Boolean disposing)
        {}
    
        protected override void Dispose(System.Boolean disposing)
        {
            if (disposing)
            {
                // The finally block makes sure MEPCurveTypeProxy still releases its resources when
                // the release step here throws.
                try
                {
                    __dtor();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    __finalize();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
