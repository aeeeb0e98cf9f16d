/*
 * Exposes a native paper-source collection as a non-generic enumerable, walked by forward and
 * reverse iterator proxies. The set proxy owns the native container pointer, and each iterator
 * reaches the container through its reference to the set, so the set must stay usable while its
 * iterators run. Iteration is lazy: the first MoveNext on a non-empty collection creates a native
 * iterator, later calls advance it, and Reset deletes it. Current works only while that native
 * iterator exists.
 */
using System;
using System.Collections.Immutable;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using System.Collections;
#pragma warning disable 1591

namespace Autodesk.Revit.Proxy.DB    
{
    internal partial class PaperSourceSetProxy : APIObjectProxy, IEnumerable
    {
        /// <summary>
        /// Shared by this set and every iterator built from it; it is cast to the collection type
        /// that the clear and empty-check native calls take.
        /// </summary>
        private unsafe crs_impl.NativePaperSourceContainer* m_pContainer;

        private bool m_isReadOnly;

        private void Destruct()
        {
            ;
        }


        public virtual unsafe void Clear()
        {
            // The read-only check comes before the native call, so a read-only set is rejected
            // without any native access.
            if (IsReadOnly)
            {
                string message = "Collection is read-only";

                throw new Autodesk.Revit.Proxy.Exceptions.InvalidOperationExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\Source\\APIPaperSourceProxy.cpp", 44, "Autodesk::Revit::Proxy::DB::PaperSourceSetProxy::Clear"), message);
            }
            NativeMethods.ClearPaperSourceCollection((CoreRuntime.NativePaperSourceCollection*)this.container());
            GC.KeepAlive(this);
        }

        public virtual unsafe bool IsEmpty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = NativeMethods.IsPaperSourceCollectionEmpty((CoreRuntime.NativePaperSourceCollection*)this.container());
                GC.KeepAlive(this);
                return result;
            }
        }



        public virtual PaperSourceSetIteratorProxy ForwardIterator()
        {
            return new PaperSourceSetIteratorForwardProxy(this);
        }

        public virtual PaperSourceSetIteratorProxy ReverseIterator()
        {
            return new PaperSourceSetIteratorReverseProxy(this);
        }

        /// <summary>
        /// Returns a new forward iterator on every call, so separate enumerations keep independent
        /// positions.
        /// </summary>
        public virtual IEnumerator GetEnumerator()
        {
            return ForwardIterator();
        }

        internal unsafe crs_impl.NativePaperSourceContainer* container()
        {
            return m_pContainer;
        }

        /// <summary>
        /// The finally block guarantees base.Dispose(true) after Destruct; the finalizer path goes
        /// straight to base.Dispose(false).
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.Destruct();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }

    internal abstract partial class PaperSourceSetIteratorProxy : APIObjectProxy, IEnumerator
    {
        /// <summary>
        /// The set this iterator walks; container() reaches the native pointer through it.
        /// </summary>
        private PaperSourceSetProxy m_pContainer;

        [return: MarshalAs(UnmanagedType.U1)]
        private protected abstract bool hasIterator();

        private protected abstract void newIterator();

        private protected abstract void deleteIterator();

        [return: MarshalAs(UnmanagedType.U1)]
        private protected abstract bool incrementIterator();

        private protected abstract PaperSourceProxy fromIterator();

        private void Destruct()
        {
            ;
        }



        public virtual object Current
        {
            get
            {
                // Before the first MoveNext, or after Reset, hasIterator is false and Current
                // throws an InvalidOperationExceptionProxy with an empty message.
                if (this.hasIterator())
                {
                    return this.fromIterator();
                }
                string name = ("Autodesk::Revit::Proxy::DB::PaperSourceSetIteratorProxy::Current::get");

                throw new Autodesk.Revit.Proxy.Exceptions.InvalidOperationExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\Source\\APIPaperSourceProxy.cpp", 44, name), string.Empty);
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool MoveNext()
        {
            // Creation happens only when no native iterator exists and the collection has items,
            // and the result is then whether one now exists. Otherwise, including an empty
            // collection with no iterator, incrementIterator decides the result.
            if (!hasIterator() && !NativeMethods.IsPaperSourceCollectionEmpty((CoreRuntime.NativePaperSourceCollection*)container()))
            {
                newIterator();
                return hasIterator();
            }
            return incrementIterator();
        }


        public virtual void Reset()
        {
            if (hasIterator())
            {
                // Removing the native iterator makes the next MoveNext create a fresh one through
                // the creation branch.
                deleteIterator();
            }
        }




        private protected unsafe crs_impl.NativePaperSourceContainer* container()
        {
            crs_impl.NativePaperSourceContainer* result = this.m_pContainer.container();
            // KeepAlive holds this iterator, and therefore the set reference, until the pointer
            // has been read.
            GC.KeepAlive(this);
            return result;
        }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.Destruct();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }

    internal partial class PaperSourceSetIteratorForwardProxy : PaperSourceSetIteratorProxy
    {
        /// <summary>
        /// Null until a native iterator is created; deleteIterator resets it to null.
        /// </summary>
        private unsafe CoreRuntime.NativePaperSourceForwardIterator* m_pIterator;

        internal unsafe PaperSourceSetIteratorForwardProxy(PaperSourceSetProxy pContainer)
        : base(pContainer)
        {
            this.m_pIterator = default(CoreRuntime.NativePaperSourceForwardIterator*);
        }

        private void Destruct()
        {
            ;
        }

        private protected override unsafe void deleteIterator()
        {
            // The 16-byte native allocation is freed and the pointer cleared, so repeated calls
            // are harmless no-ops.
            bool flag = hasIterator();
            if (flag)
            {
                CoreRuntime.NativePaperSourceForwardIterator* pIterator = this.m_pIterator;
                if (pIterator != null)
                {
                    NativeMethods.delete((void*)pIterator, 16uL);
                }
                this.m_pIterator = default(CoreRuntime.NativePaperSourceForwardIterator*);
            }
        }


        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.Destruct();
                }
                finally
                {
                    // Base teardown runs in finally, so it happens even if Destruct throws.
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
