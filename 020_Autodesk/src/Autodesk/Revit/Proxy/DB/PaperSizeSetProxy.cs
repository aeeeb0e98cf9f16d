/*
 * Exposes a native paper-size collection as a non-generic enumerable, with forward and reverse
 * iterator proxies that walk it. The set proxy holds the native container pointer. Each iterator
 * keeps a reference to its set and reads the container through that reference on every call. An
 * iterator creates its native iterator lazily on the first MoveNext, advances it on later calls
 * and frees it on Reset. Current is valid only while a native iterator exists, and subclasses
 * supply creation, advancing, deletion and element conversion.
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
    internal partial class PaperSizeSetProxy : APIObjectProxy, IEnumerable
    {
        /// <summary>
        /// Native collection shared by this set and every iterator built from it; its address is
        /// cast to the collection type that the clear and empty-check calls expect.
        /// </summary>
        private unsafe crs_impl.NativePaperSizeContainer* m_pContainer;

        private bool m_isReadOnly;

        private void Destruct()
        {
            ;
        }


        /// <summary>
        /// Throws before touching native memory when the set is read-only, so Clear never modifies
        /// a read-only set.
        /// </summary>
        public virtual unsafe void Clear()
        {
            if (IsReadOnly)
            {
                string message = "Collection is read-only";

                throw new Autodesk.Revit.Proxy.Exceptions.InvalidOperationExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\Source\\APIPaperSizeProxy.cpp", 42, "Autodesk::Revit::Proxy::DB::PaperSizeSetProxy::Clear"), message);
            }
            NativeMethods.ClearPaperSizeCollection((CoreRuntime.NativePaperSizeCollection*)this.container());
            GC.KeepAlive(this);
        }

        public virtual unsafe bool IsEmpty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = NativeMethods.IsPaperSizeCollectionEmpty((CoreRuntime.NativePaperSizeCollection*)this.container());
                GC.KeepAlive(this);
                return result;
            }
        }



        public virtual PaperSizeSetIteratorProxy ForwardIterator()
        {
            return new PaperSizeSetIteratorForwardProxy(this);
        }

        public virtual PaperSizeSetIteratorProxy ReverseIterator()
        {
            return new PaperSizeSetIteratorReverseProxy(this);
        }

        /// <summary>
        /// Each call builds a fresh forward iterator, so two foreach loops over the same set never
        /// share a position.
        /// </summary>
        public virtual IEnumerator GetEnumerator()
        {
            return ForwardIterator();
        }

        internal unsafe crs_impl.NativePaperSizeContainer* container()
        {
            return m_pContainer;
        }

        /// <summary>
        /// Destruct runs first and base.Dispose(true) follows in finally, so base teardown happens
        /// even if Destruct throws; the finalizer path skips Destruct.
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

    internal abstract partial class PaperSizeSetIteratorProxy : APIObjectProxy, IEnumerator
    {
        /// <summary>
        /// The owning set; container() reads the native pointer through it on each call.
        /// </summary>
        private PaperSizeSetProxy m_pContainer;

        [return: MarshalAs(UnmanagedType.U1)]
        private protected abstract bool hasIterator();

        private protected abstract void newIterator();

        private protected abstract void deleteIterator();

        [return: MarshalAs(UnmanagedType.U1)]
        private protected abstract bool incrementIterator();

        private protected abstract PaperSizeProxy fromIterator();

        private void Destruct()
        {
            ;
        }



        public virtual object Current
        {
            get
            {
                // No native iterator exists before the first MoveNext or after Reset, so Current
                // throws with an empty message in those states.
                if (this.hasIterator())
                {
                    return this.fromIterator();
                }
                string name = ("Autodesk::Revit::Proxy::DB::PaperSizeSetIteratorProxy::Current::get");

                throw new Autodesk.Revit.Proxy.Exceptions.InvalidOperationExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\Source\\APIPaperSizeProxy.cpp", 42, name), string.Empty);
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool MoveNext()
        {
            // On the first call against a non-empty collection, the native iterator is created and
            // hasIterator becomes the result. Every later call, and any call on an empty
            // collection with no iterator yet, is answered by incrementIterator.
            if (!hasIterator() && !NativeMethods.IsPaperSizeCollectionEmpty((CoreRuntime.NativePaperSizeCollection*)container()))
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
                // Deleting the native iterator returns the object to its initial state, so the
                // next MoveNext takes the creation branch again.
                deleteIterator();
            }
        }




        private protected unsafe crs_impl.NativePaperSizeContainer* container()
        {
            crs_impl.NativePaperSizeContainer* result = this.m_pContainer.container();
            // KeepAlive keeps this iterator, and with it the set reference, reachable until the
            // pointer has been read.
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

    internal partial class PaperSizeSetIteratorReverseProxy : PaperSizeSetIteratorProxy
    {
        private unsafe NativeLayouts.NativePaperSizeReverseIterator* m_pIterator;

        internal unsafe PaperSizeSetIteratorReverseProxy(PaperSizeSetProxy pContainer)
        : base(pContainer)
        {
            this.m_pIterator = default(NativeLayouts.NativePaperSizeReverseIterator*);
        }

        private void Destruct()
        {
            ;
        }

        private protected override unsafe void deleteIterator()
        {
            // Frees the native iterator's 16-byte allocation and clears the pointer; a second call
            // then finds nothing to free and cannot free it twice.
            bool flag = hasIterator();
            if (flag)
            {
                NativeLayouts.NativePaperSizeReverseIterator* pIterator = this.m_pIterator;
                if (pIterator != null)
                {
                    NativeMethods.delete((void*)pIterator, 16uL);
                }
                this.m_pIterator = default(NativeLayouts.NativePaperSizeReverseIterator*);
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
