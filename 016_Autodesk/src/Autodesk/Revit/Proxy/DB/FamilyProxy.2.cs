using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using std;

namespace Autodesk.Revit.Proxy.DB
{
    partial class IFamilyLoadOptionsNativeWrapper : IFamilyLoadOptionsBase, IDisposable
    {
        public void Dispose()
        {
            // Releases the native object and the weak pointer; the finalizer is suppressed
            // afterwards because nothing is left for it to free.
            Dispose(true);
            GC.SuppressFinalize(this);
            // Keeps this wrapper reachable until the release above has finished, so the collector
            // cannot finalize it mid-call.
            GC.KeepAlive(this);
        }

        //
        // @function[IFamilyLoadOptionsNativeWrapper::getValidObject]
        // @brief[This method is used internally to retrieve the native object pointer.  It should only be called in
        // the implementation of methods of the object.  It will throw an exception if the m_refObject wrapped pointer is NULL.]
        // @return[return native object pointer as reference.]
        // This method validates a pointer to the native object.
        // If the pointer is valid it will return a pointer to the native object.
        // If the pointer is not valid it will throw a runtime exception.
        //
        unsafe protected IFamilyLoadOptions* getValidObject()
        {
            // Returns owning or borrowing pointer of the underlying resource.
            IFamilyLoadOptions* pObj = m_pOwnedObject != null ? m_pOwnedObject : m_wpRefObject.getValidPtr();

            // Throws an Exception for not-set pointer owned by the object of this type.
            if (pObj == null)
            {
                // An owned pointer takes precedence; the weak pointer is asked only when nothing
                // is owned, and a null from either path ends here.
                String sMsg = "Cannot access disposed object of type IFamilyLoadOptions.";
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Family\\FamilyDBAPI\\Source\\APIFamilyLoadOptionsHandwrittenProxy.cpp", 267, "Autodesk::Revit::Proxy::DB::IFamilyLoadOptionsNativeWrapper::getValidObject"), sMsg);
            }

            // Holds the wrapper alive until the raw pointer has been read, so a finalizer cannot
            // release it in between.
            GC.KeepAlive(this);
            return pObj;
        }

        //
        // @function[IFamilyLoadOptionsNativeWrapper::getNativeObjectAsIFamilyLoadOptions]
        // @brief[Returns a handle to the native object wrapped by this object.]
        // @return[A handle to the native object wrapped by this object.  See the header file
        // Autodesk.Revit.IFamilyLoadOptions for the definition.]
        //
        unsafe internal IFamilyLoadOptions* getNativeObjectAsIFamilyLoadOptions()
        {
            return getValidObject();
        }

        //
        // @function[IFamilyLoadOptionsNativeWrapper::Dispose(core)]
        // @brief[Invokes on Dispose(Boolean dispose).]
        // @param[dispose][specify whether to release both managed resources and unmanaged resources.]
        //
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool dispose)
        {
            // Release managed resources.
            // http://msdn.microsoft.com/en-us/library/system.idisposable.dispose(v=VS.80).aspx
            if (dispose)
            {
                // The weak pointer is disposed in finally so it is released even when releasing
                // the native resources throws.
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    m_wpRefObject.Dispose();
                }
            }
                // Release unmanaged resources.
            else
            {
                // On the finalizer path only unmanaged resources are released; m_wpRefObject is
                // another managed object and may already be finalized.
                ReleaseUnmanagedResources(false);
            }
        }

        //
        // @function[IFamilyLoadOptionsNativeWrapper::m_wpRefObject]
        // @brief[smart pointer wrapping the native object. It will take ownership on the native object passed in.]
        // @name[m_wpRefObject]
        readonly WeakPointerHolder m_wpRefObject = null;

        //
        // @function[IFamilyLoadOptionsNativeWrapper::m_pOwnedObject]
        // @brief[Dormant C-ptr is used to preserve overhead of wrapping the native object.]
        // @name[m_pOwnedObject]
        unsafe IFamilyLoadOptions* m_pOwnedObject = null;
    } /*class IFamilyLoadOptionsNativeWrapper*/

    /**
* @class[CancelFamilyLoadOptionsProxy]
* @brief[Implementation of IFamilyLoadOptions that cancels all the operation
* mean cancel loading all the family.]
*/
    class CancelFamilyLoadOptionsProxy : IFamilyLoadOptionsBase
    {
        /// <summary>
        /// U1 marshals the result as a one-byte native bool; returning false declines the load.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual Boolean OnFamilyFound(
            [MarshalAs(UnmanagedType.U1)] Boolean familyInUse,
            ref Boolean overwriteParameterValues)
        {
            // Always cancels, whatever familyInUse is, and leaves overwriteParameterValues
            // untouched.
            return false; /*cancel loading*/
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual Boolean OnSharedFamilyFound(
            FamilyProxy sharedFamily,
            [MarshalAs(UnmanagedType.U1)] Boolean familyInUse,
            ref FamilySourceProxy source,
            ref Boolean overwriteParameterValues)
        {
            // Always cancels the shared family load too; source and overwriteParameterValues are
            // left as passed in.
            return false; /*cancel loading*/
        }
    };
} /*namespace Autodesk.Revit.Proxy.DB*/

namespace Autodesk.Revit
{
    /// <summary>
    /// Owns one native weak pointer and releases it exactly once through deleteWeakPointer.
    /// </summary>
    class WeakPointerHolder : IDisposable
    {
        unsafe private NativeWeakPointer* m_weakPtr = null;

        private unsafe void deleteWeakPointer()
        {
            try
            {
                // The field is copied to a local so the release works on a single read even if the
                // field is cleared meanwhile.
                NativeWeakPointer* w = m_weakPtr; //cache from tear
                if (w != null)
                {
                    Module1.hcy(w, 1);
                }
            }
            finally
            {
                // Cleared in finally so a throwing release is never retried on a later Dispose.
                m_weakPtr = null;
            }
        }

        /// <summary>
        /// Both paths release the same way, because the weak pointer is a native allocation and not
        /// a managed object.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
            if (disposing)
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
        
        /// <summary>
        /// Validates the weak pointer first and the resolved native pointer after it, so the caller
        /// never gets an unchecked pointer.
        /// </summary>
        unsafe internal IFamilyLoadOptions* getValidPtr()
        {
            Module1.validateManagedInstance(m_weakPtr);
            IFamilyLoadOptions* p = (IFamilyLoadOptions*)Module1.jqj((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance(p);
            // Keeps the holder alive until the pointer is returned, so a finalizer cannot delete
            // the weak pointer during the lookup.
            GC.KeepAlive(this);
            return p;
        }
        
    } /*class WeakPointerHolder*/
} /*namespace Autodesk.Revit*/

/*
 * @class NativeHandlePtr
 */
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
unsafe struct NativeHandlePtr
{

    [SpecialName]
    public static void MoveAssign(NativeHandlePtr* pthis, NativeHandlePtr* _Right)
    {
        // Moves ownership by copying the handle and nulling the source; a null destination leaves
        // _Right unchanged.
        if (pthis != null)
        {
            *(void**)pthis = *(void**)_Right;
            *(void**)_Right = null;
        }
    }
} /*struct NativeHandlePtr*/


/*
 * @class FamilyInstanceLinkPtr
 */
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
unsafe struct FamilyInstanceLinkPtr
{

    [SpecialName]
    public static void Destroy(FamilyInstanceLinkPtr* pthis)
    {
        Module1.jsz((ProxyLink*)pthis);
    }
} /*struct FamilyInstanceLinkPtr*/


/*
 * @class SharedLinkPtr
 */
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
unsafe struct SharedLinkPtr
{

    [SpecialName]
    public static void Destroy(SharedLinkPtr* pthis)
    {
        Module1.jsz((ProxyLink*)pthis);
    }
} /*struct SharedLinkPtr*/


/*
 * @class OwnedNativePtr
 */
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
unsafe struct OwnedNativePtr
{

    [SpecialName]
    public static void Destroy(OwnedNativePtr* pthis)
    {
        Module1.hbk(pthis);
    }
} /*struct OwnedNativePtr*/
