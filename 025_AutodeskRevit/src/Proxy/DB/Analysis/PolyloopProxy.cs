/*
 * Gives access to a native Polyloop that is either owned through m_pOwnedObject or only referenced
 * through a WeakPointerHolder. Reads prefer the owned pointer and fall back to the weak one, so
 * the proxy stays usable while either yields a non-null pointer. Explicit disposal releases the
 * owned object and then disposes the holder. The non-disposing path releases only the owned
 * object.
 */
using System;
using System.Runtime.InteropServices;
using namespace_System = System;
using mscorlib = System;
using vc.cppcli.attributes.z;

namespace Autodesk.Revit.Proxy.DB.Analysis
{
    internal class PolyloopProxy : IDisposable
    {
        /// <summary>
        /// Weak reference consulted by IsValidObject and getValidObject only when m_pOwnedObject is
        /// null.
        /// </summary>
        protected readonly Autodesk.Revit.WeakPointerHolder m_wpRefObject;

        protected unsafe Polyloop* m_pOwnedObject;

        private void Destructor()
        {
            ReleaseUnmanagedResources(disposing: true);
            GC.SuppressFinalize(this);
        }

        private void Finalizer()
        {
            ReleaseUnmanagedResources(disposing: false);
        }

        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (m_pOwnedObject != null)
            {
                if (disposing)
                {
                    // Explicit disposal calls Module1.jfb and then Module1.jco on the owned object
                    // immediately.
                    Polyloop* ptr = m_pOwnedObject;
                    Module1.jfb(ptr);
                    Module1.jco(ptr);
                }
                else if (Module1.jla() != null)
                {
                    // With a live Module1.jla(), the owned object is handed to the hospice through
                    // Module1.ila instead of being released here.
                    DiscardedObjectsHospice* ptr2 = Module1.jda(Module1.jla());
                    Polyloop* pManagedObject = m_pOwnedObject;
                    Module1.ila(ptr2, pManagedObject);
                }
                else if (Module1.jkz())
                {
                    // Freed in place only when Module1.jkz() is true; otherwise the object is
                    // abandoned and only the field is cleared.
                    Polyloop* ptr3 = m_pOwnedObject;
                    if (ptr3 != null)
                    {
                        Module1.jfb(ptr3);
                        Module1.jco(ptr3);
                    }
                }
                m_pOwnedObject = null;
            }
        }

        public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // An owned pointer makes the object valid by itself; the weak reference is asked
                // only when there is none.
                bool result = m_pOwnedObject != null;
                if (!result)
                {
                    result = m_wpRefObject.isValid();
                }
                GC.KeepAlive(this);
                return result;
            }
        }

        protected unsafe Polyloop* getValidObject()
        {
            // Owned pointer first, otherwise whatever the weak holder returns; the method throws
            // only if both give null.
            Polyloop* ptr = ((m_pOwnedObject != null) ? m_pOwnedObject : m_wpRefObject.getValidPtr());
            if (ptr == null)
            {
                string text = "Cannot access disposed object of type Polyloop.";
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\EnergyAnalysis\\EnergyAnalysisDBAPI\\gensrc\\APIPolyloopProxy.cpp", 145, "Autodesk::Revit::Proxy::DB::Analysis::PolyloopProxy::getValidObject"), text);
            }
            GC.KeepAlive(this);
            return ptr;
        }

        internal unsafe Polyloop* getNativeObjectAsPolyloop()
        {
            return getValidObject();
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    Destructor();
                }
                finally
                {
                    // finally makes the weak holder's disposal run even if releasing the owned
                    // object throws.
                    m_wpRefObject.Dispose();
                }
            }
            else
            {
                ReleaseUnmanagedResources(disposing: false);
            }
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
