/*
 * Wraps three native filtering objects, an element id iterator, an element iterator and an element
 * collector, each behind a raw pointer the proxy may own. Every native access goes through
 * getValidObject, which throws InvalidObjectExceptionProxy once the pointer is gone. Disposal
 * follows one pattern: Dispose(true) reaches ReleaseUnmanagedResources(true), which destroys and
 * frees the native object at once. A finalizer run reaches ReleaseUnmanagedResources(false), which
 * hands the object to the primary implementation's discarded objects hospice. When no primary
 * implementation exists and the application is closing, it destroys the object directly instead.
 * The collector can also reach a native object it does not own through a weak handle.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
    internal class FilteredElementIdIteratorProxy : IDisposable
    {
/// <summary>
/// Owned native iterator; it becomes null after release, after which getValidObject throws.
/// </summary>
unsafe protected  global::FilteredElementIdIterator*  m_pOwnedObject ;
/// <summary>
/// Explicit-disposal path: frees the native iterator at once and suppresses finalization, so the
/// finalizer does not call ReleaseUnmanagedResources a second time.
/// </summary>
void onDispose()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }
        void onFinalize()
        {
            ReleaseUnmanagedResources(false);
        }
/// <summary>
/// Releases the owned iterator at most once, because the field is nulled whenever it was non-null.
/// With disposing false, the object is destroyed directly only when no primary implementation
/// exists and isRevitClosing reports true.
/// </summary>
internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) {

                 global::FilteredElementIdIterator*  Obj_3;
                 global::FilteredElementIdIterator* target_19;
                 global::DiscardedObjectsHospice*  Obj_5;
                 global::FilteredElementIdIterator*  Obj_6;
                 global::FilteredElementIdIterator*  Obj_7;
                  Obj_3 = m_pOwnedObject;
                if(Obj_3 != null)
            {
                        // Explicit disposal: run the native destructor first, then free the memory
                        // with delete.
                        if(disposing)
                    {
                    
                        target_19 = Obj_3;
                        global::NativeMethods.destroyFilteredElementIdIterator(target_19);
                        global::NativeMethods.delete((void*)target_19, 24UL);
                } else if (global::NativeMethods.getPrimaryImpl() != null){
                Obj_5 = global::NativeMethods.getDiscardedObjectsHospice(global::NativeMethods.getPrimaryImpl());
                          Obj_6 = m_pOwnedObject;
                            global::NativeMethods.discardFilteredElementIdIterator(Obj_5, Obj_6);
                }else if(global::NativeMethods.isRevitClosing())
                 {
                        
                            // Reached on the finalizer path only when there is no primary
                            // implementation and isRevitClosing is true; the iterator is then
                            // destroyed and freed right here.
                            Obj_7 = m_pOwnedObject;
                        if(Obj_7 != null)
                        {
                        
                        target_19 = Obj_7;
                        global::NativeMethods.destroyFilteredElementIdIterator(target_19);
                        global::NativeMethods.delete((void*)target_19, 24UL);
                    }
                }
                // Cleared whichever branch ran, so a repeated call finds null and does nothing,
                // and getValidObject throws from then on.
                m_pOwnedObject = null;
            }
         }
/// <summary>
/// Returns the owned pointer, or throws InvalidObjectExceptionProxy naming
/// FilteredElementIdIterator when it is null; this class has no weak-handle fallback.
/// </summary>
unsafe protected global::FilteredElementIdIterator* getValidObject() {
         global::FilteredElementIdIterator* retval_2 =  m_pOwnedObject ;
         String errorMsg_3;
                if(retval_2 == null)
         {
             FunctionIdProxy funcInfo_4 = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIFilteredElementCollectorProxy.cpp", 146, "Autodesk::Revit::Proxy::DB::FilteredElementIdIteratorProxy::getValidObject");
             errorMsg_3 = new String("Cannot access disposed object of type FilteredElementIdIterator.");
             throw new InvalidObjectExceptionProxy(funcInfo_4, errorMsg_3);
         }
                 return retval_2;
         }
unsafe internal global::FilteredElementIdIterator* getNativeObjectAsFilteredElementIdIterator() {
         global::FilteredElementIdIterator* retval_0 = getValidObject();
                 return retval_0;
         }
/// <summary>
/// Both branches end in ReleaseUnmanagedResources and differ only in the disposing flag; this class
/// has no base disposal or handle to clean up.
/// </summary>
protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if(A_0)
            {
                onDispose();
             }
            else
            {
                onFinalize();
             }
        }
/// <summary>
/// KeepAlive keeps this object reachable until Dispose(true) and SuppressFinalize have returned.
/// </summary>
public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }    }
/// <summary>
/// Uses the same ownership and release scheme as FilteredElementIdIteratorProxy for the native
/// element iterator, with its own destroy and discard calls.
/// </summary>
internal class FilteredElementIteratorProxy : IDisposable
    {
unsafe protected  global::FilteredElementIterator*  m_pOwnedObject ;
void onDispose()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }
        void onFinalize()
        {
            ReleaseUnmanagedResources(false);
        }
    

        /// <summary>
        /// With disposing true, the iterator is destroyed and freed at once. On the finalizer path
        /// it goes to the hospice if a primary implementation exists, and is destroyed directly
        /// only while isRevitClosing is true. The field is cleared whenever it held a pointer.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::FilteredElementIterator*  Obj_3;
            global::FilteredElementIterator* target_17;
            global::DiscardedObjectsHospice*  Obj_5;
            global::FilteredElementIterator*  Obj_6;
            global::FilteredElementIterator*  Obj_7;
            Obj_3 = m_pOwnedObject;
            if(Obj_3 != null)
            {
                if(disposing)
                {
                    target_17 = Obj_3;
                    global::NativeMethods.destroyFilteredElementIterator(target_17);
                    global::NativeMethods.delete((void*)target_17, 24UL);
                }
                else if (global::NativeMethods.getPrimaryImpl() != null){
                Obj_5 = global::NativeMethods.getDiscardedObjectsHospice(global::NativeMethods.getPrimaryImpl());
                          Obj_6 = m_pOwnedObject;
                            global::NativeMethods.discardFilteredElementIterator(Obj_5, Obj_6);
                }else if(global::NativeMethods.isRevitClosing())
                 {
                        
                            Obj_7 = m_pOwnedObject;
                        if(Obj_7 != null)
                        {
                        
                        target_17 = Obj_7;
                        global::NativeMethods.destroyFilteredElementIterator(target_17);
                        global::NativeMethods.delete((void*)target_17, 24UL);
                    }
                }
                m_pOwnedObject = null;
            }

        }
/// <summary>
/// Throws InvalidObjectExceptionProxy naming FilteredElementIterator once the owned pointer has
/// been released.
/// </summary>
unsafe protected global::FilteredElementIterator* getValidObject() {
         global::FilteredElementIterator* retval_2 =  m_pOwnedObject ;
         String errorMsg_3;
                if(retval_2 == null)
         {
             FunctionIdProxy funcInfo_4 = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIFilteredElementCollectorProxy.cpp", 272, "Autodesk::Revit::Proxy::DB::FilteredElementIteratorProxy::getValidObject");
             errorMsg_3 = new String("Cannot access disposed object of type FilteredElementIterator.");
             throw new InvalidObjectExceptionProxy(funcInfo_4, errorMsg_3);
         }
                 return retval_2;
         }
    unsafe internal global::FilteredElementIterator* getNativeObjectAsFilteredElementIterator() {
         global::FilteredElementIterator* retval_0 = getValidObject();
                 return retval_0;
         }
protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if(A_0)
        {
                    onDispose();
    }
            else
        {
                    onFinalize();
}
        }
public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }    }
    internal partial class FilteredElementCollectorProxy : IDisposable
    {
/// <summary>
/// Weak handle consulted only when m_pOwnedObject is null, letting the proxy refer to a collector
/// it does not own.
/// </summary>
protected readonly  Autodesk.Revit.WeakCollectorHandle  m_wpRefObject ;
/// <summary>
/// Owned native collector; ReleaseUnmanagedResources frees only this pointer and never touches what
/// the weak handle refers to.
/// </summary>
unsafe protected  global::FilteredElementCollector*  m_pOwnedObject ;
void onDispose()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }
        void onFinalize()
        {
            ReleaseUnmanagedResources(false);
        }
     

        /// <summary>
        /// Follows the same release rules as the iterator proxies. Explicit disposal destroys and
        /// deletes at once. The finalizer path hands the collector to the hospice when a primary
        /// implementation exists, and destroys it directly only while isRevitClosing is true.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
                    global::FilteredElementCollector*  Obj_3;
                    global::FilteredElementCollector* target_37;
                    global::DiscardedObjectsHospice*  Obj_5;
                    global::FilteredElementCollector*  Obj_6;
                    global::FilteredElementCollector*  Obj_7;
                    Obj_3 = m_pOwnedObject;
                if(Obj_3 != null)
            {
                        if(disposing)
                    {
                    
                        target_37 = Obj_3;
                        global::NativeMethods.destroyFilteredElementCollector(target_37);
                        global::NativeMethods.delete((void*)target_37, 80UL);
                }
                        else if (global::NativeMethods.getPrimaryImpl() != null){
                Obj_5 = global::NativeMethods.getDiscardedObjectsHospice(global::NativeMethods.getPrimaryImpl());
                          Obj_6 = m_pOwnedObject;
                            global::NativeMethods.discardFilteredElementCollector(Obj_5, Obj_6);
                }else if(global::NativeMethods.isRevitClosing())
                 {
                        
                                        Obj_7 = m_pOwnedObject;
                        if(Obj_7 != null)
                        {
                        
                        target_37 = Obj_7;
                            global::NativeMethods.destroyFilteredElementCollector(target_37);
                            global::NativeMethods.delete((void*)target_37, 80UL);
                    }
                }
                        m_pOwnedObject = null;
        }
}
/// <summary>
/// Converts the built-in category into an ElementIdProxy and delegates to OfCategoryId, returning
/// whatever that call returns.
/// </summary>
public FilteredElementCollectorProxy OfCategory(BuiltInCategoryProxy category)
        {
            return OfCategoryId(new ElementIdProxy(category));
        }
public unsafe bool IsValidObject
        {
         [return: MarshalAs(UnmanagedType.U1)] get
             {
                 // An owned collector counts as valid immediately; otherwise the weak handle
                 // decides.
                 if(m_pOwnedObject != null)
             {
                     return true;
                }
                 bool retval_1 = m_wpRefObject.isValid();
                 GC.KeepAlive(this);
                 return retval_1;

             }
        }
/// <summary>
/// Prefers the owned pointer and falls back to the weak handle's getValidPtr, throwing when the
/// result is null. For example, after Dispose(true) m_pOwnedObject is null, so the weak handle is
/// asked; a null from it raises InvalidObjectExceptionProxy naming FilteredElementCollector.
/// </summary>
unsafe protected global::FilteredElementCollector* getValidObject() {
         global::FilteredElementCollector* invalid_3 =  null ;
         global::FilteredElementCollector* ptr_9;
         global::FilteredElementCollector* Obj_5;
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
             FunctionIdProxy funcInfo_11 = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIFilteredElementCollectorProxy.cpp", 877, "Autodesk::Revit::Proxy::DB::FilteredElementCollectorProxy::getValidObject");
             errorMsg_9 = new String("Cannot access disposed object of type FilteredElementCollector.");
             throw new InvalidObjectExceptionProxy(funcInfo_11, errorMsg_9);
         }
                 GC.KeepAlive(this);
                 return ptr_9;


         }
/// <summary>
/// Thin wrapper over getValidObject, so it throws under the same conditions.
/// </summary>
unsafe internal global::FilteredElementCollector* getNativeObjectAsFilteredElementCollector() {
         global::FilteredElementCollector* retval_14 = getValidObject();
                 return retval_14;

         }
/// <summary>
/// Explicit disposal releases the owned collector, then disposes the weak handle in finally so the
/// handle is released even if the native release throws. Finalization releases only the owned
/// collector.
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
/// KeepAlive holds this object until Dispose(true) and SuppressFinalize have returned.
/// </summary>
public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }    }
}
