/*
 * Wraps a native AnalyticalPropertiesCell that the proxy either owns through a raw pointer or
 * reaches through a weak reference. Callers get the native pointer through getValidObject, which
 * prefers the owned pointer and throws when neither source yields one. Dispose(true) releases the
 * owned cell, then the base proxy, then the weak reference; the finalizer path releases only the
 * cell and the base.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB;

internal class ThermalPropertiesProxy : APIObjectProxy
{
        /// <summary>
        /// Consulted only while m_pOwnedObject is null.
        /// </summary>
        protected readonly Autodesk.Revit.WallWeakRef m_wpRefObject;

        /// <summary>
        /// Set to null after release, so a second release finds nothing to free.
        /// </summary>
        protected unsafe AnalyticalPropertiesCell* m_pOwnedObject;

        private void DisposeCore()
        {
            ReleaseUnmanagedResources(true);
            // The cell is already released here, so suppressing finalization stops FinalizeCore
            // from running the release again.
            GC.SuppressFinalize(this);
        }

        private void FinalizeCore()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// With disposing true the cell goes through Module1.ogy and Module1.now at once; on the
        /// finalizer path it is handed to a DiscardedObjectsHospice when Module1.oha() is non-null,
        /// otherwise freed only if Module1.ogz() returns true.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            AnalyticalPropertiesCell* h;
            AnalyticalPropertiesCell* ptr = m_pOwnedObject;
            if (ptr != null)
            {
                if (disposing)
                {
                    h = ptr;
                    Module1.ogy(h);
                    Module1.now((void*)h);
                }
                else if (Module1.oha() != null)
                {
                    DiscardedObjectsHospice* hospice = Module1.noz(Module1.oha());
                    AnalyticalPropertiesCell* owned = m_pOwnedObject;
                    Module1.lth(hospice, owned);
                }
                else if (Module1.ogz())
                {
                    h = m_pOwnedObject;
                    if (h != null)
                    {
                        Module1.ogy(h);
                        Module1.now((void*)h);
                    }
                }
                // Cleared in every branch, including the one that frees nothing.
                m_pOwnedObject = null;
            }
        }

        public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Any owned pointer counts as valid without further checks; only the weak
                // reference is tested.
                bool result = ((m_pOwnedObject == null) ? m_wpRefObject.isValid() : true);
                // Keeps the proxy reachable until the native pointer has been read, so its
                // finalizer cannot release the cell first.
                GC.KeepAlive(this);
                return result;
            }
        }

        protected unsafe AnalyticalPropertiesCell* getValidObject()
        {
            AnalyticalPropertiesCell* result;
            AnalyticalPropertiesCell* ptr = m_pOwnedObject;
            // For example, with no owned cell and a weak reference whose target is gone, result is
            // null and the next check throws.
            result = ((ptr == null) ? m_wpRefObject.getValidPtr() : ptr);
            if (result == null)
            {
                string message = "Cannot access disposed object of type AnalyticalPropertiesCell.";
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\HostObj\\HostObjDBAPI\\gensrc\\APIAnalyticalPropertiesCellProxy.cpp", 214, "Autodesk::Revit::Proxy::DB::ThermalPropertiesProxy::getValidObject"), message);
            }
            GC.KeepAlive(this);
            return result;
        }

        internal unsafe AnalyticalPropertiesCell* getNativeObjectAsAnalyticalPropertiesCell()
        {
            return getValidObject();
        }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    DisposeCore();
                }
                finally
                {
                    try
                    {
                        // The nested finally blocks make the base dispose and the weak reference
                        // dispose run even when an earlier step throws.
                        base.Dispose(true);
                    }
                    finally
                    {
                        ((IDisposable)m_wpRefObject).Dispose();
                    }
                }
            }
            else
            {
                try
                {
                    FinalizeCore();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
}
