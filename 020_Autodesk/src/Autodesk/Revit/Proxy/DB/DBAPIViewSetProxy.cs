/*
 * Exposes a native view set as an enumerable collection of view proxies, with forward and reverse
 * iterators over it. ViewSetProxy holds the native container pointer and a read-only flag, and
 * Clear and IsEmpty call native functions on that container. ViewSetIteratorProxy implements
 * IEnumerator on top of five abstract hooks that each direction supplies. It creates the native
 * iterator on the first MoveNext over a non-empty set and frees it on Reset. Each iterator reaches
 * the native container through the ViewSetProxy it was built with rather than holding the pointer
 * itself.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
    internal partial class ViewSetProxy : APIObjectProxy, IEnumerable {
/// <summary>
/// Native container shared by every iterator built from this set; container() hands it out
/// unchanged.
/// </summary>
unsafe private crs_impl.NativeViewSetContainer* m_pContainer;
private bool m_isReadOnly;
 void onDispose()
        {
         }
/// <summary>
/// Throws InvalidOperationExceptionProxy with the message Collection is read-only when IsReadOnly
/// is true. Otherwise it empties the native set, cast to the NativeViewSet type the native function
/// expects.
/// </summary>
public virtual unsafe void Clear() {
                    if(IsReadOnly)
                    {
                         String errorMsg_4 = "Collection is read-only";
                         throw new InvalidOperationExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\Source\\APIViewSetProxy.cpp", 26, "Autodesk::Revit::Proxy::DB::ViewSetProxy::Clear"), errorMsg_4);
                    }
                    global::NativeMethods.clearViewSet((CoreRuntime.NativeViewSet*)(container()));
                     GC.KeepAlive(this);
         }
public virtual unsafe bool IsEmpty
        {
         [return: MarshalAs(UnmanagedType.U1)] get
             {
                 // Queries the native set directly; MoveNext runs the same check to decide whether
                 // to create an iterator.
                 bool retval_0 = global::NativeMethods.isViewSetEmpty((CoreRuntime.NativeViewSet*)(container()));
                 GC.KeepAlive(this);
                 return retval_0;
             }
        }
/// <summary>
/// Each call returns a new iterator bound to this set, so separate enumerations do not share a
/// position.
/// </summary>
public virtual ViewSetIteratorProxy ForwardIterator() {
            return new ViewSetIteratorForwardProxy(this); }
public virtual ViewSetIteratorProxy ReverseIterator() {
            return new ViewSetIteratorReverseProxy(this); }
/// <summary>
/// foreach over a ViewSetProxy therefore walks the views in forward order.
/// </summary>
public virtual IEnumerator GetEnumerator() {
            return ForwardIterator(); }
unsafe internal crs_impl.NativeViewSetContainer* container() {
         return m_pContainer;
         }
/// <summary>
/// onDispose is empty, so disposal only forwards the flag to the base class.
/// </summary>
protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if(A_0)
            {
                try
                {
                    onDispose();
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
    /// <summary>
    /// Base enumerator whose subclasses own the native iterator and implement the hooks below; this
    /// class drives those hooks from Current, MoveNext and Reset.
    /// </summary>
    internal abstract class ViewSetIteratorProxy : APIObjectProxy, IEnumerator
    {
        /// <summary>
        /// The set this iterator walks; container() reads the native pointer through it on every
        /// call.
        /// </summary>
        private ViewSetProxy m_pContainer ;
[return: MarshalAs(UnmanagedType.U1)]private protected abstract bool hasIterator();
 private protected abstract void newIterator();
 private protected abstract void deleteIterator();
 [return: MarshalAs(UnmanagedType.U1)] 
 private protected abstract bool incrementIterator();
 private protected abstract ViewProxy fromIterator();
 void onDispose()
        {
         }
/// <summary>
/// Valid only once an iterator exists; before the first successful MoveNext, or after Reset,
/// reading Current throws InvalidOperationExceptionProxy with an empty message.
/// </summary>
public virtual object Current {
            get {
                if(hasIterator())
         {
                    return fromIterator();
                }
                  String errorMsg_2 = String.Empty;
                               throw new InvalidOperationExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\Source\\APIViewSetProxy.cpp", 26, ("Autodesk::Revit::Proxy::DB::ViewSetIteratorProxy::Current::get")), errorMsg_2);
                   }
        }
[return: MarshalAs(UnmanagedType.U1)] 
public virtual unsafe bool MoveNext() {
                    // Creates the native iterator on the first call over a non-empty set and
                    // reports whether that worked. For example, with two views in the set, the
                    // first MoveNext creates the iterator and returns hasIterator(), and later
                    // calls go to incrementIterator.
                    if( !hasIterator() && !global::NativeMethods.isViewSetEmpty((CoreRuntime.NativeViewSet*)container()))
         {
                        newIterator();
                        return hasIterator();
                    }else {
                                // Reached once an iterator exists, and also when none exists and
                                // the set is empty; the result comes from incrementIterator.
                                return incrementIterator();
        }
}
/// <summary>
/// Drops the native iterator instead of rewinding it, so the next MoveNext on a non-empty set
/// creates a new one.
/// </summary>
public virtual void Reset ()
        {
            if(hasIterator())
         {
                deleteIterator();
            }
        }
/// <summary>
/// Fetches the pointer from the owning set on each call; KeepAlive keeps this iterator reachable
/// until the read completes.
/// </summary>
private protected unsafe crs_impl.NativeViewSetContainer* container()  {
                    crs_impl.NativeViewSetContainer* retval_1 = m_pContainer.container();
                 GC.KeepAlive(this);
                 return retval_1;
         }
protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if(A_0)
            {
                try
                {
                    onDispose();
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
internal partial class ViewSetIteratorForwardProxy : ViewSetIteratorProxy
    {
/// <summary>
/// Native forward iterator; null in a fresh proxy and after deleteIterator.
/// </summary>
unsafe private CoreRuntime.NativeViewSetForwardIterator* m_pIterator;
unsafe internal ViewSetIteratorForwardProxy(ViewSetProxy pContainer
) : base(pContainer)
        {
            this.m_pIterator = null;

          
        }
void onDispose()
        {
         }
/// <summary>
/// Frees the native iterator only when one exists and skips the delete for a null pointer. It
/// always clears the field, so the same pointer is never freed twice.
/// </summary>
private protected override  unsafe void deleteIterator()
        {
                if(hasIterator())
            {
                    CoreRuntime.NativeViewSetForwardIterator* ptr_2 = m_pIterator;
                    if(ptr_2 != null) 
                {
                         
                        global::NativeMethods.delete((void*)ptr_2, 16UL);
                    }
                    m_pIterator = null;
                }
            }
protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if(A_0)
            {
                try
                {
                    onDispose();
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
    internal partial class ViewSetIteratorReverseProxy : ViewSetIteratorProxy
    {
/// <summary>
/// Native reverse iterator; null in a fresh proxy and after deleteIterator.
/// </summary>
unsafe private NativeLayouts.NativeViewSetReverseIterator* m_pIterator;
unsafe internal ViewSetIteratorReverseProxy(ViewSetProxy pContainer
) : base(pContainer)
        {
            this.m_pIterator = null;

          
        }
void onDispose()
        {
         }
/// <summary>
/// Follows the same release steps as the forward iterator, applied to the reverse iterator's
/// pointer.
/// </summary>
private protected override  unsafe void deleteIterator()
        {
                if(hasIterator())
            {
                    NativeLayouts.NativeViewSetReverseIterator* ptr_2 = m_pIterator;
                    if(ptr_2 != null) 
                {
                         
                        global::NativeMethods.delete((void*)ptr_2, 16UL);
                    }
                    m_pIterator = null;
                }
            }
protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if(A_0)
            {
                try
                {
                    onDispose();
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
}
