/*
 * Owns a native alphanumeric revision settings object, built from a sequence, prefix and suffix,
 * from defaults, or from another proxy. Each constructor stores the pointer returned by a Module1
 * factory, and getValidObject hands it out until ReleaseUnmanagedResources clears it. Explicit
 * Dispose destroys and frees the object at once. The non-disposing path passes it to the
 * discarded-objects hospice when one exists, or otherwise destroys it only when a cleanup pipe
 * writing end exists. After release, getValidObject throws and further Dispose calls do nothing.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using System.Collections.Generic;

namespace Autodesk.Revit.Proxy.DB
{
    /**
    * Used to specify revision settings for alphanumeric revision number type.
    */
    internal class AlphanumericRevisionSettingsProxy : System.IDisposable
    {
        /// <summary>
        /// Set by each constructor and cleared by ReleaseUnmanagedResources; a null value makes
        /// getValidObject throw.
        /// </summary>
        protected unsafe AlphanumericRevisionSettings* m_pOwnedObject;
        
        internal unsafe AlphanumericRevisionSettingsProxy(System.Collections.Generic.IList<string> sequence, string prefix, string suffix)
        {
            m_pOwnedObject = Module1.CreateAlphanumericRevisionSettings(sequence, prefix, suffix);
            // Keeps the proxy reachable until the native pointer has been stored in the field.
            System.GC.KeepAlive(this);
        }
        
        internal unsafe AlphanumericRevisionSettingsProxy()
        {
            m_pOwnedObject = Module1.CreateAlphanumericRevisionSettings();
            System.GC.KeepAlive(this);
        }
        internal unsafe AlphanumericRevisionSettingsProxy(Autodesk.Revit.Proxy.DB.AlphanumericRevisionSettingsProxy other)
        {
            // The pointer returned for other becomes this proxy's owned object and is released by
            // this proxy's own ReleaseUnmanagedResources.
            m_pOwnedObject = Module1.CreateAlphanumericRevisionSettings(other);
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
                    AlphanumericRevisionSettings* pToBeDeleted = m_pOwnedObject;
                    Module1.DestructAlphanumericRevisionSettings(pToBeDeleted);
                    
                    // Free follows destruct on the same pointer: the native object is torn down
                    // before its memory is returned.
                    Module1.FreeAlphanumericRevisionSettings((void*)pToBeDeleted);
                }
                else if (Module1.GetDiscardedObjectsHospiceInstance() != null)
                {
                    // Non-disposing path: when a hospice exists, the object is passed to it rather
                    // than destroyed here.
                    DiscardedObjectsHospice* pThingy =
                        Module1.ToDiscardedObjectsHospice(Module1.GetDiscardedObjectsHospiceInstance());
                    
                    Module1.DiscardAlphanumericRevisionSettings(pThingy, m_pOwnedObject);
                }
                else if (Module1.HaveCleanupPipeWritingEnd())
                {
                    // With no hospice, the object is destroyed directly only if a cleanup pipe
                    // writing end exists. Otherwise it is not freed, yet the field is still
                    // cleared below.
                    AlphanumericRevisionSettings* pToBeDeleted = m_pOwnedObject;
                    if (pToBeDeleted != null)
                    {
                        Module1.DestructAlphanumericRevisionSettings(pToBeDeleted);
                        
                        Module1.FreeAlphanumericRevisionSettings((void*)pToBeDeleted);
                    }
                }
                // Clearing the field makes a second release a no-op and makes later getValidObject
                // calls throw.
                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Retrieves the owned pointer value.
        /// </summary>
        /// <returns>Pointer to an unmanaged resource.</returns>
        protected unsafe AlphanumericRevisionSettings* getValidObject()
        {
            AlphanumericRevisionSettings* p = m_pOwnedObject;
            // No other source is consulted, so once the proxy is released every access fails here
            // with InvalidObjectExceptionProxy.
            if (p == null)
            {
                string message = "Cannot access disposed object of type AlphanumericRevisionSettings.";
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIRevisionSettingsForNumberTypeProxy.cpp", 561, "Autodesk::Revit::Proxy::DB::AlphanumericRevisionSettingsProxy::getValidObject"), message);
            }
            return p;
        }

        /// <summary>
        /// Gets underlying AlphanumericRevisionSettings pointer.
        /// </summary>
        /// <returns>Native instance of AlphanumericRevisionSettings.</returns>
        internal unsafe AlphanumericRevisionSettings* getNativeObjectAsAlphanumericRevisionSettings()
        {
            return getValidObject();
        }
        
        
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool A_0)
        {
            if (A_0)
            {
                // Finalise releases with disposing set, so explicit disposal destroys and frees
                // the owned object immediately.
                Finalise();
            }
            else
            {
                // Only the non-disposing release runs here, so the hospice or pipe rule decides
                // what happens to the object.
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
    } // End of class AlphanumericRevisionSettingsProxy
} // End of namespace Autodesk.Revit.Proxy.DB
