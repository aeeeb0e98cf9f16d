using global::System.Linq;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Structure;
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.Serialization;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::System.Runtime.Serialization;
using global::System.Diagnostics.CodeAnalysis;

namespace Autodesk.Revit.Proxy.DB.Structure
{
    /// <summary>
    /// Represents reinforcement splice options
    /// </summary>
    internal class RebarSpliceOptionsProxy : global::System.IDisposable
    {
        //
        // Pointer to the C++ object in dynamic memory (if we own it)
        //
        protected unsafe global::RebarSpliceOptions* m_pOwnedObject;

        /// <summary>
        /// The proxy takes ownership of the pointer. It is stored before the null check, so a null
        /// argument throws and leaves nothing to release.
        /// </summary>
        internal unsafe RebarSpliceOptionsProxy(global::RebarSpliceOptions* @object)
        {
            m_pOwnedObject = @object;

            if (@object == null) {
                string message = "object";
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarSpliceOptionsProxy.cpp", 28, "Autodesk::Revit::Proxy::DB::Structure::RebarSpliceOptionsProxy::RebarSpliceOptionsProxy"), message);
            }
        }

        /// <summary>
        /// The options object created by lig is owned by this proxy and is released when the proxy
        /// is disposed or finalized.
        /// </summary>
        internal unsafe RebarSpliceOptionsProxy(DocumentProxy document, ElementIdProxy spliceTypeId, RebarSplicePositionProxy splicePosition)
        {
            m_pOwnedObject = global::Module1.lig(document, spliceTypeId, splicePosition);
            System.GC.KeepAlive(this );
        }

        private void ManagedDisposeBegin()
        {
            // Delete the unmanaged resources
            ReleaseUnmanagedResources(true);
            unsafe {
                System.GC.SuppressFinalize(this );
            }
        }

        private void ManagedFinalizerBegin()
        {
            // Free the unmanaged resources
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Deletes directly only on an explicit Dispose. From the finalizer, deletion is handed to
        /// whatever rbt returns when that is present, and otherwise done inline only when rbs
        /// reports true. If neither holds, the pointer is cleared without deleting the object.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources(bool disposing)
        {
            global::RebarSpliceOptions* temp;
            //
            // Deletion
            // We own a native object so delete it
            //
            if (m_pOwnedObject != null) {
                {
                    if (disposing == true) {
                        temp = m_pOwnedObject;
                        // The two calls must stay in this order: plt runs on the object before ows
                        // releases its memory.
                        global::Module1.plt(temp);
                        global::Module1.ows((void*)temp);
                    } else {
                        if (global::Module1.rbt() != null) {
                            global::Module1.lyh(global::Module1.orp(global::Module1.rbt()), m_pOwnedObject);
                        } else if (global::Module1.rbs() == true) {
                            temp = m_pOwnedObject;
                            if (temp != null) {
                                global::Module1.plt(temp);
                                global::Module1.ows((void*)temp);
                            }
                        }
                    }
                    // Mark our object pointer as being "deleted."
                    m_pOwnedObject = null;
                }
            }
        }

        /// <summary>
        /// Check if we can actually access the wrapped object. If we cannot, generates a "InvalidObjectException".
        /// </summary>
        /// <returns>Returns a pointer to the wrapped object, if we have one that is usable.</returns>
        /// <exception cref="Autodesk.Revit.Proxy.Exceptions.InvalidObjectException">
        /// Thrown if wrapped object has been deleted.
        /// </exception>
        protected unsafe global::RebarSpliceOptions* getValidObject()
        {
            // There is no weak handle here, so only the owned pointer is checked and it is null
            // only after disposal.
            global::RebarSpliceOptions* retval;
            // Accessing the object as an owned object
            retval = m_pOwnedObject;
            if (retval == null) {
                string msg = "Cannot access disposed object of type " + "RebarSpliceOptions" + ".";
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarSpliceOptionsProxy.cpp", 161, "Autodesk::Revit::Proxy::DB::Structure::RebarSpliceOptionsProxy::getValidObject" ), msg);
            }
            return retval;
        }

        /// <summary>
        /// Gets the native object held within this one in a type-safe way. Should not be used in any proxy object besides
        /// its own.
        /// </summary>
        /// <returns>The native object as the type being requested.</returns>
        internal unsafe global::RebarSpliceOptions* getNativeObjectAsRebarSpliceOptions()
        {
            return getValidObject();
        }

        /// <summary>
        /// Cleans up managed and unmanaged resources
        /// </summary>
        /// <param name="disposing">Dispose managed and unmanaged resources when true.</param>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing) {
                {
                    ManagedDisposeBegin();
                }
            } else {
                ManagedFinalizerBegin();
            }
        }

        /// <summary>
        /// Releases the wrapped object.
        /// </summary>
        public void Dispose()
        {
            // KeepAlive keeps this object from being finalized while Dispose(true) is still
            // running on it.
            Dispose(true);
            System.GC.SuppressFinalize(this );
            System.GC.KeepAlive(this );
        }
    }
}
