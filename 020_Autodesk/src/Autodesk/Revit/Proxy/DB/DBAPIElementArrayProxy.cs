/*
 * Holds two native-backed proxies: a reverse iterator over an element array and a wrapper around a
 * native parameter definition. The iterator keeps a native reverse-iterator pointer and frees it
 * in deleteIterator. fromIterator refuses to read when no iterator exists or when the iterator
 * matches the container; otherwise it unboxes the current element into a proxy. The definition
 * wrapper either owns its native pointer or reaches it through a weak handle. Every property
 * resolves that pointer through getValidObject, which throws once neither source yields one.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
    internal partial class ElementArrayIteratorReverseProxy : ElementArrayIteratorProxy
    {
/// <summary>
/// Set to null by the constructor, so a fresh proxy starts without a native iterator.
/// </summary>
unsafe private NativeLayouts.NativeElementArrayReverseIterator* m_pIterator;
unsafe internal ElementArrayIteratorReverseProxy(ElementArrayProxy pContainer
) : base(pContainer)
        {
            this.m_pIterator = null;

          
        }
void onDispose()
        {
         }
/// <summary>
/// Frees the native iterator only when one exists, then clears the field so the proxy keeps no
/// pointer to freed memory.
/// </summary>
private protected override  unsafe void deleteIterator()
        {
                if(hasIterator())
            {
                    global::NativeMethods.delete((void*)this.m_pIterator, 8UL);
                    this.m_pIterator = null;
                }
            }

/// <summary>
/// Returns the element the reverse iterator currently points to. In the two cases where there is
/// nothing to read, it raises InvalidOperationExceptionProxy with an empty message.
/// </summary>
private protected override  unsafe ElementProxy fromIterator()
        {
            NativeLayouts.NativeElementArrayReverseIterator* pIterator;
            string func_5;
            int lineNum_3;
            if (!hasIterator()) {
                func_5 = "Autodesk::Revit::Proxy::DB::ElementArrayIteratorReverseProxy::fromIterator";
                lineNum_3 = 26;
                FunctionIdProxy funcInfo_11 = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\Source\\APIElementArrayProxy.cpp", lineNum_3, func_5);
                String errorMsg_9 = String.Empty;
                throw new InvalidOperationExceptionProxy(funcInfo_11, errorMsg_9);
            }

            pIterator = this.m_pIterator;
            // Compares the first pointer-sized value of the native iterator with that of the
            // container; when they are equal the iterator is not dereferenced and the same
            // exception as above is thrown.
            if (*(void**)pIterator == *(void**)container())
            {
                func_5 = "Autodesk::Revit::Proxy::DB::ElementArrayIteratorReverseProxy::fromIterator";
                lineNum_3 = 26;
                FunctionIdProxy funcInfo_11 = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\Source\\APIElementArrayProxy.cpp", lineNum_3, func_5);
                String errorMsg_9 = String.Empty;
                throw new InvalidOperationExceptionProxy(funcInfo_11, errorMsg_9);
            }

            // The dereferenced value is an element box; unboxElement turns it into a managed
            // object, and the as cast gives null if that object is not an ElementProxy.
            ElementProxy retval_2 = global::NativeMethods.unboxElement((global::ElementBox*)global::NativeMethods.dereferenceElementArrayReverseIterator(pIterator)) as ElementProxy;
            // Keeps this proxy reachable until the native calls above have returned, so
            // finalization cannot run in the middle of them.
            GC.KeepAlive(this);
            return retval_2;
        }
        /// <summary>
        /// onDispose is empty here, so both paths only reach the base Dispose; the finally block
        /// makes the base call run even if onDispose throws.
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
internal partial class InternalDefinitionProxy : DefinitionProxy, IDisposable
    {
        /// <summary>
        /// Weak reference to a definition this proxy does not own; IsValidObject and getValidObject
        /// fall back to it only when m_pOwnedObject is null.
        /// </summary>
        protected readonly  Autodesk.Revit.WeakObjectHandle2  m_wpRefObject ;
/// <summary>
/// Non-null when this proxy owns the native definition; such a pointer counts as valid without
/// asking the weak handle.
/// </summary>
unsafe protected  global::ParamDef* m_pOwnedObject ;
        /// <summary>
        /// Explicit-disposal path: releases native resources with disposing set, then suppresses
        /// finalization.
        /// </summary>
        void onDispose()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Finalizer path: releases native resources with disposing false.
        /// </summary>
        void onFinalize()
        {
            ReleaseUnmanagedResources(false);
         }
public virtual  unsafe bool Visible
        {
         [return: MarshalAs(UnmanagedType.U1)] get
             {
                 // Goes through getNativeObjectAsParamDef, so reading this on a disposed or
                 // unreachable definition throws InvalidObjectExceptionProxy instead of returning
                 // false.
                 bool retval_0 = global::NativeMethods.isParamDefVisible(getNativeObjectAsParamDef());
                 GC.KeepAlive(this);
                 return retval_0;
             }
        }
public unsafe bool VariesAcrossGroups
        {
         [return: MarshalAs(UnmanagedType.U1)] get
             {
                 bool retval_1 = global::NativeMethods.paramDefVariesAcrossGroups(getNativeObjectAsParamDef());
                 GC.KeepAlive(this);
                 return retval_1;
             }
        }
        unsafe internal  global::ParamDef*  getParamDef()
        {
        
            return getNativeObjectAsParamDef();
         }
/// <summary>
/// Same native query as Visible, exposed as an internal override.
/// </summary>
internal override  unsafe bool InternalVisible
        {
         [return: MarshalAs(UnmanagedType.U1)] get
             {
                 bool retval_0 = global::NativeMethods.isParamDefVisible(getNativeObjectAsParamDef());
                 GC.KeepAlive(this);
                 return retval_0;
             }
        }
public unsafe bool IsValidObject
        {
         [return: MarshalAs(UnmanagedType.U1)] get
             {
                 bool retval_0;
                 // An owned pointer is reported valid directly; otherwise validity is whatever the
                 // weak handle reports.
                 if(m_pOwnedObject != null)
             {
               retval_0 = true;
            }
                else
                {
                    retval_0 = m_wpRefObject.isValid();
                }
                 GC.KeepAlive(this);
                 return retval_0;
             }
        }
/// <summary>
/// Resolves the native definition, preferring the owned pointer and otherwise using the pointer the
/// weak handle gives back. A null result from either path raises InvalidObjectExceptionProxy naming
/// ParamDef.
/// </summary>
unsafe protected global::ParamDef* getValidObject() {
         global::ParamDef* invalid_3 =  null ;
         global::ParamDef* ptr_9;
         global::ParamDef* Obj_5;
         String errorMsg_9;
         Obj_5 = m_pOwnedObject;
                if(Obj_5 != null)
         {
           ptr_9 = Obj_5;
        }
                else {
                          ptr_9 = m_wpRefObject.getValidPtr();
                }

                if(ptr_9 == invalid_3)
         {
             FunctionIdProxy funcInfo_11 = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIParamDefProxy.cpp", 215, "Autodesk::Revit::Proxy::DB::InternalDefinitionProxy::getValidObject");
             errorMsg_9 = new String("Cannot access disposed object of type ParamDef.");
             throw new InvalidObjectExceptionProxy(funcInfo_11, errorMsg_9);
         }
                 GC.KeepAlive(this);
                 return ptr_9;
         }
/// <summary>
/// Thin wrapper over getValidObject, so it throws under the same conditions.
/// </summary>
unsafe internal global::ParamDef* getNativeObjectAsParamDef() {
         global::ParamDef* retval_2 = getValidObject();
                 return retval_2;
         }
/// <summary>
/// On explicit disposal, the weak handle is disposed in the finally block even if releasing native
/// resources throws. The finalizer path leaves the handle alone and only releases native resources.
/// </summary>
protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if(A_0)
            {
                try
                {
                    onDispose();
                }
                finally
                {
                    ((IDisposable)m_wpRefObject).Dispose();
                }
            }
            else
            {
                onFinalize();
            }
        }
/// <summary>
/// Calls Dispose(true) and suppresses finalization; KeepAlive holds this object until both calls
/// are done.
/// </summary>
public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
