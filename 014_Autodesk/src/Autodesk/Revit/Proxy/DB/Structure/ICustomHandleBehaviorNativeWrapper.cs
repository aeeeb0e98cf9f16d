using global::System.Linq;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.Serialization;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::System.Runtime.Serialization;
using Autodesk.Revit.Proxy.DB.Structure;
using global::System.Diagnostics.CodeAnalysis;

namespace Autodesk.Revit.Proxy.DB.Structure
{
    /// <summary>
    /// The native wrapper for a custom handle behavior executor
    /// </summary>
    internal partial class ICustomHandleBehaviorNativeWrapper :
        ICustomHandleBehaviorBase,
        global::System.IDisposable
    {
        /// <summary>
        /// This is used only when no owned pointer is set, and it is disposed alongside this
        /// wrapper on the explicit Dispose path.
        /// </summary>
        private readonly global::Autodesk.Revit.CustomBehaviorWeakHandle m_wpRefObject;

        //
        // Pointer to the C++ object in dynamic memory (if we own it)
        //
        private unsafe global::ICustomHandleBehavior* m_pOwnedObject;

        private void ManagedDisposeBegin()
        {
            // Delete the unmanaged resources
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this );
        }

        private void ManagedFinalizerBegin()
        {
            // Free the unmanaged resources
            ReleaseUnmanagedResources(false);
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
        protected unsafe global::ICustomHandleBehavior* getValidObject()
        {
            global::ICustomHandleBehavior* retval;
            // The owned pointer takes precedence, and the weak handle's own checks can also throw
            // before the null test below is reached.
            if (m_pOwnedObject != null) {
                // Accessing the object as an owned object
                retval = m_pOwnedObject;
            } else {
                // Accessing the object as a referenced object
                retval = m_wpRefObject.getValidPtr();
            }
            // A null here means neither an owned object nor a live referenced object is available.
            if (retval == null) {
                string msg = "Cannot access disposed object of type " + "ICustomHandleBehavior" + ".";
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIICustomHandleBehaviorProxy.cpp", 739, "Autodesk::Revit::Proxy::DB::Structure::ICustomHandleBehaviorNativeWrapper::getValidObject" ), msg);
            }
            // Keeps this wrapper reachable until the pointer has been obtained, so finalization
            // cannot run during the lookup.
            System.GC.KeepAlive(this );
            return retval;
        }

        /// <summary>
        /// Get the underlying native object as a typed value
        /// </summary>
        /// <returns>Returns the underlying object referred to</returns>
        internal unsafe global::ICustomHandleBehavior* getNativeObjectAsICustomHandleBehavior()
        {
            return getValidObject();
        }

        /// <summary>
        /// Clean up this object's resources
        /// </summary>
        /// <param name="disposing">true to dispose all managed resources, false to dispose unmanaged resources only</param>
        protected virtual void Dispose(bool disposing)
        {
            // The weak handle is disposed in the finally, so it is released even if the release
            // hook throws. On the finalizer path it is left to its own finalizer.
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
            // The finalizer is suppressed only after the full dispose, and KeepAlive prevents
            // finalization from overlapping it.
            Dispose(true);
            System.GC.SuppressFinalize(this );
            System.GC.KeepAlive(this );
        }
    }
}
