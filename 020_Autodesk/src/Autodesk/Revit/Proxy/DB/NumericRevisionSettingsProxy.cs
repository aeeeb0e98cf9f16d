/*
 * Owns a native numeric revision settings object, created from a start number, prefix and suffix,
 * from defaults, or from another proxy. The pointer from the Module1 factory lives in
 * m_pOwnedObject and is returned by getValidObject and getNativeObjectAsNumericRevisionSettings.
 * ReleaseUnmanagedResources clears it. Dispose destroys and frees the object immediately. The
 * non-disposing path passes it to the discarded-objects hospice, or, without one, frees it only
 * when a cleanup pipe writing end exists. Once the proxy is released, access throws and repeated
 * disposal does nothing.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
    /**
    * Used to specify revision settings for numeric revision number type.
    */
    internal class NumericRevisionSettingsProxy : System.IDisposable
    {
        /// <summary>
        /// Owned native settings; a null value marks the proxy as released.
        /// </summary>
        protected unsafe NumericRevisionSettings* m_pOwnedObject;
        
        internal unsafe NumericRevisionSettingsProxy(int startNumber, string prefix, string suffix)
        {
            // startNumber, prefix and suffix are passed unchanged to the native factory; no range
            // or null checks happen on this side.
            m_pOwnedObject = Module1.CreateNumericRevisionSettings(startNumber, prefix, suffix);
            System.GC.KeepAlive(this);
        }
        
        internal unsafe NumericRevisionSettingsProxy()
        {
            m_pOwnedObject = Module1.CreateNumericRevisionSettings();
            System.GC.KeepAlive(this);
        }
        internal unsafe NumericRevisionSettingsProxy(Autodesk.Revit.Proxy.DB.NumericRevisionSettingsProxy other)
        {
            // The factory receives the other proxy, and its result becomes this proxy's own
            // pointer, released by this proxy alone.
            m_pOwnedObject = Module1.CreateNumericRevisionSettings(other);
            System.GC.KeepAlive(this);
        }
        
        
        /// 
        /// The destructor for explicit instance deletion.
        /// 
        private void Finalise()
        {
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }
        
        private void ReleaseFromFinalizer()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Manually disposes of unmanaged Revit resources.
        /// </summary>
        /// <param name="disposing">True if called from Dispose.</param>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            if (m_pOwnedObject != null)
            {
                if (disposing)
                {
                    NumericRevisionSettings* pToBeDeleted = m_pOwnedObject;
                    // Destruct, then free, in that order, on the explicit disposal path.
                    Module1.DestructNumericRevisionSettings(pToBeDeleted);
                    
                    Module1.FreeNumericRevisionSettings((void*)pToBeDeleted);
                }
                else if (Module1.GetDiscardedObjectsHospiceInstance() != null)
                {
                    DiscardedObjectsHospice* pThingy =
                        Module1.ToDiscardedObjectsHospice(Module1.GetDiscardedObjectsHospiceInstance());
                    
                    // The object is passed to the hospice and is not destroyed in this call.
                    Module1.DiscardNumericRevisionSettings(pThingy, m_pOwnedObject);
                }
                else if (Module1.HaveCleanupPipeWritingEnd())
                {
                    // Reached only when there is no hospice and a cleanup pipe writing end exists;
                    // with neither, the object is left as is.
                    NumericRevisionSettings* pToBeDeleted = m_pOwnedObject;
                    if (pToBeDeleted != null)
                    {
                        Module1.DestructNumericRevisionSettings(pToBeDeleted);
                        
                        Module1.FreeNumericRevisionSettings((void*)pToBeDeleted);
                    }
                }
                // Set to null whenever a pointer was found, so a second call returns at the first
                // check.
                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Retrieves the owned pointer value.
        /// </summary>
        /// <returns>Pointer to an unmanaged resource.</returns>
        protected unsafe NumericRevisionSettings* getValidObject()
        {
            NumericRevisionSettings* p = m_pOwnedObject;
            // A released proxy throws InvalidObjectExceptionProxy here instead of handing a null
            // pointer to native code.
            if (p == null)
            {
                string message = "Cannot access disposed object of type NumericRevisionSettings.";
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIRevisionSettingsForNumberTypeProxy.cpp", 303, "Autodesk::Revit::Proxy::DB::NumericRevisionSettingsProxy::getValidObject"), message);
            }
            return p;
        }

        /// <summary>
        /// Gets underlying NumericRevisionSettings pointer.
        /// </summary>
        /// <returns>Native instance of NumericRevisionSettings.</returns>
        internal unsafe NumericRevisionSettings* getNativeObjectAsNumericRevisionSettings()
        {
            // Delegates to getValidObject, so it also throws on a released proxy.
            return getValidObject();
        }
        
        
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool A_0)
        {
            if (A_0)
            {
                // Finalise passes disposing as true and then suppresses finalization.
                Finalise();
            }
            else
            {
                // Only unmanaged cleanup runs, taking the hospice or pipe route.
                ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            
            // This object will be cleaned up by the Dispose method.
            System.GC.SuppressFinalize(this);
            
            // Keep the object in memory at least until this point
            System.GC.KeepAlive(this);
        }
    } // End of class NumericRevisionSettingsProxy
} // End of namespace Autodesk.Revit.Proxy.DB
