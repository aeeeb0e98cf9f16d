/*
 * Holds one native link record, allocated as 8 bytes, that refers to a CriticalPathCollector.
 * assign replaces any record already held with a new one initialised through ProxyLink.Init.
 * getValidPtr reads the collector back through ProxyLink.GetReference. deleteWeakPointer releases
 * the record. The record pointer is the only state, and Dispose releases it.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit 
{
    /// <summary>
    /// This class manages a weak reference to a CriticalPathCollector.
    /// </summary>
    internal unsafe class CriticalPathCollectorWeakRef : IDisposable
    {
        /// <summary>
        /// Null when no record is held; assign sets it and deleteWeakPointer clears it.
        /// </summary>
        private NativeRecord06* m_weakPtr;

        internal CriticalPathCollectorWeakRef()
        {
            m_weakPtr = null;
        }

        internal void assign(CriticalPathCollector* pObject)
        {
            // The previous record is released first, so calling assign again does not leave this
            // object holding two records.
            deleteWeakPointer();
            NativeRecord06* pPtr = (NativeRecord06*)ModuleClass.New(8ul);
            // flag turns true only once initialisation has finished; if ReferenceableClass.ctor or
            // ProxyLink.Init throws, the finally block frees the 8 bytes just allocated.
            bool flag = false;
            NativeRecord06* pPtr2;
            try
            {
                if (pPtr != null)
                {
                    ReferenceableClass* pPtr3;
                    // A null collector still produces a record, initialised with a null target.
                    if (pObject != null)
                    {
                        pPtr3 = ReferenceableClass.ctor((ReferenceableClass*)pObject);
                    }
                    else
                    {
                        pPtr3 = null;
                    }
                    ProxyLink.Init((ProxyLink*)pPtr, pPtr3);
                    pPtr2 = pPtr;
                }
                else
                {
                    // If the allocation returned null, the field ends up null instead of holding a
                    // record.
                    pPtr2 = null;
                }
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    ModuleClass.Delete((void*)pPtr, 8ul);
                }
            }

            // The field is set only after the try completes; on an exception it keeps the null
            // left by deleteWeakPointer.
            m_weakPtr = pPtr2;
        }

        /// <summary>
        /// Returns the pointer to the referenced object if it is currently valid, or null if it is not.
        /// </summary>
        internal CriticalPathCollector* getValidPtr()
        {
            // The record is validated before it is read, and the collector pointer it yields is
            // validated before it is returned.
            ModuleClass.validateManagedInstance((void*)m_weakPtr);
            CriticalPathCollector* pPtr = (CriticalPathCollector*)ProxyLink.GetReference((ProxyLink*)m_weakPtr);
            ModuleClass.validateNativeInstance((void*)pPtr);
            // Keeps this wrapper reachable until its record has been read.
            GC.KeepAlive(this);
            return pPtr;
        }

        private void deleteWeakPointer()
        {
            try
            {
                NativeRecord06* pPtr = m_weakPtr;
                if (pPtr != null)
                {
                    NativeRecord06.Release(pPtr, 1u);
                }
            }
            finally
            {
                // Clearing in finally leaves the field null even if Release throws, so a second
                // call does not release the same record again.
                m_weakPtr = null;
            }
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                deleteWeakPointer();
            }
            else
            {
                deleteWeakPointer();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
