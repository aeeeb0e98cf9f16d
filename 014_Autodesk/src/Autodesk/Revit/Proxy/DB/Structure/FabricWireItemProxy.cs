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
using global::System.Runtime.InteropServices;
using global::System.Diagnostics.CodeAnalysis;

namespace Autodesk.Revit.Proxy.DB.Structure
{
    /// <summary>
    /// An object representing the wire within a wire mesh of an instance of fabric sheet.
    /// </summary>
    internal class FabricWireItemProxy : global::System.IDisposable
    {
        protected readonly global::Autodesk.Revit.NativeWeakHandle m_wpRefObject;

        //
        // Pointer to the C++ object in dynamic memory (if we own it)
        //
        protected unsafe global::FabricWireItem* m_pOwnedObject;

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
        /// Owned objects are deleted directly only on an explicit Dispose. From the finalizer,
        /// deletion is handed to whatever rbt returns when that is present, and otherwise done
        /// inline only when rbs reports true. If neither holds, the pointer is cleared without
        /// deleting the object.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources(bool disposing)
        {
            global::FabricWireItem* temp;
            //
            // Deletion
            // We own a native object so delete it
            //
            if (m_pOwnedObject != null) {
                {
                    if (disposing == true) {
                        temp = m_pOwnedObject;
                        // The two calls must stay in this order: qul runs on the object before owc
                        // releases its memory.
                        global::Module1.qul(temp);
                        global::Module1.owc((void*)temp);
                    } else {
                        if (global::Module1.rbt() != null) {
                            global::Module1.lpo(global::Module1.orp(global::Module1.rbt()), m_pOwnedObject);
                        } else if (global::Module1.rbs() == true) {
                            temp = m_pOwnedObject;
                            if (temp != null) {
                                global::Module1.qul(temp);
                                global::Module1.owc((void*)temp);
                            }
                        }
                    }
                    // Mark our object pointer as being "deleted."
                    m_pOwnedObject = null;
                }
            }
        }

        /// <summary>
        /// Check if we can actually access the wrapped object.
        /// </summary>
        /// <value>True if we can get to the object; false otherwise.</value>
        public unsafe bool IsValidObject
        {
            // The owned pointer takes precedence, and a referenced object is valid only while the
            // weak handle reports it alive.
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                bool retval;
                if (m_pOwnedObject != null) {
                    retval = true;
                } else {
                    retval = m_wpRefObject.isValid();
                }
                // Keeps this proxy reachable until the check is done, so the finalizer cannot free
                // the pointer while it is being read.
                System.GC.KeepAlive(this );
                return retval;
            }
        }

        /// <summary>
        /// Check if we can actually access the wrapped object. If we cannot, generates a "InvalidObjectException".
        /// </summary>
        /// <returns>Returns a pointer to the wrapped object, if we have one that is usable.</returns>
        /// <exception cref="Autodesk.Revit.Proxy.Exceptions.ArgumentNullException"> Thrown if pointer is null. </exception>
        /// <exception cref="Autodesk.Revit.Proxy.Exceptions.ArgumentException"> Thrown if pointer is invalid. </exception>
        /// <exception cref="Autodesk.Revit.Proxy.Exceptions.InvalidObjectException">
        /// Thrown if wrapped object has been deleted.
        /// </exception>
        protected unsafe global::FabricWireItem* getValidObject()
        {
            global::FabricWireItem* retval;
            // The owned pointer wins, and only a proxy with no owned object reads through the weak
            // handle.
            if (m_pOwnedObject != null) {
                // Accessing the object as an owned object
                retval = m_pOwnedObject;
            } else {
                // Accessing the object as a referenced object
                retval = m_wpRefObject.getValidPtr();
            }
            // A null here means the owned object was released and the weak handle gave back
            // nothing.
            if (retval == null) {
                string msg = "Cannot access disposed object of type " + "FabricWireItem" + ".";
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIFabricWireItemProxy.cpp", 237, "Autodesk::Revit::Proxy::DB::Structure::FabricWireItemProxy::getValidObject" ), msg);
            }
            System.GC.KeepAlive(this );
            return retval;
        }

        /// <summary>
        /// Gets the native object held within this one in a type-safe way. Should not be used in any proxy object besides
        /// its own.
        /// </summary>
        /// <returns>The native object as the type being requested.</returns>
        internal unsafe global::FabricWireItem* getNativeObjectAsFabricWireItem()
        {
            return getValidObject();
        }

        /// <summary>
        /// Cleans up managed and unmanaged resources
        /// </summary>
        /// <param name="disposing">Dispose managed and unmanaged resources when true.</param>
        protected virtual void Dispose(bool disposing)
        {
            // The weak handle is disposed in the finally, so it is released even if releasing the
            // owned object throws. On the finalizer path it is left to its own finalizer.
            if (disposing) {
                try {
                    ManagedDisposeBegin();
                } finally { m_wpRefObject.Dispose(); }
            } else {
                ManagedFinalizerBegin();
            }
        }

        /// <summary>
        /// Releases the wrapped object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this );
            System.GC.KeepAlive(this );
        }
    }
}
