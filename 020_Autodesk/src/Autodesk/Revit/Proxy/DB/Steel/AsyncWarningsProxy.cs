/*
 * AsyncWarningsProxy holds a native AsyncWarnings either as an owned pointer or through an
 * AsyncWarningsWeakRef. getValidObject returns it only when one of those yields a non-null
 * pointer. ReleaseUnmanagedResources destroys the owned object with Module1.bial and frees 24
 * bytes when disposing. Otherwise it passes the object to Module1.aslv with a hospice when
 * Module1.bhsd returns one, or destroys it only if Module1.bhpy returns true. Disposing also
 * disposes the weak reference; the non-disposing path does not.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Steel
{
    //----------------------------------------------------
    // Class AsyncWarningsProxy
    // Holder class for proxy of type AsyncWarnings
    //----------------------------------------------------
    internal unsafe class AsyncWarningsProxy : IDisposable
    {
        private unsafe void InternalDispose()
        {
            ReleaseUnmanagedResources(true);
            global::System.GC.SuppressFinalize(this);
        }
        private unsafe void InternalFinalize()
        {
            ReleaseUnmanagedResources(false);
        }
        protected readonly global::Autodesk.Revit.AsyncWarningsWeakRef m_wpRefObject;   // weak pointer to managed object, invalid if m_pOwnedObject != null
        /// <summary>
        /// Checked before the weak reference wherever a pointer is needed.
        /// </summary>
        protected AsyncWarnings* m_pOwnedObject;  // owned instance of native object
        internal virtual unsafe void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]  bool disposing)
        {
            AsyncWarnings* nativeObject, target;
            // There is nothing to release when no object is owned; the weak reference is handled
            // separately in Dispose.
            if ((nativeObject = m_pOwnedObject) != null)
            {
                #region managed destructor
                if (disposing)
                {
                    target = nativeObject;
                    Module1.bial(target);
                    global::Module1.delete((void*)target, 24UL); // sizeof(AsyncWarnings)
                }
                #endregion
                #region asynch destructor
                else if (Module1.bhsd() != null)
                {
                    DiscardedObjectsHospice* hospice;
                    hospice = Module1.bhjk((void*)Module1.bhsd());
                    nativeObject = m_pOwnedObject;
                    Module1.aslv(hospice, nativeObject);
                }
                #endregion
                #region destructor
                else if (Module1.bhpy())
                {
                    nativeObject = m_pOwnedObject;
                    if (nativeObject != null)
                    {
                        Module1.bial(nativeObject);
                        global::Module1.delete((void*)nativeObject, 24UL); // sizeof(AsyncWarnings)
                    }
                }
                #endregion                
                // Cleared on every path, so the release never runs twice for one pointer, and
                // later access falls back to the weak reference.
                m_pOwnedObject = null;
            }
        }
        public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result;
                // An owned pointer counts as valid at once; otherwise the weak reference decides.
                if (m_pOwnedObject != null)
                    result = true;
                else
                    result = m_wpRefObject.isValid();
                global::System.GC.KeepAlive(this);
                return result;
            }
        }
        protected AsyncWarnings* getValidObject()
        {
            AsyncWarnings* result;
            // Falls back to the weak reference only when nothing is owned.
            if ((result = m_pOwnedObject) == null)
                result = m_wpRefObject.getValidPtr();
            // Null from both sources throws InvalidObjectExceptionProxy.
            if (result == null)
            {
                string message = "Cannot access disposed object of type AsyncWarnings.";
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIAsyncWarningsProxy.cpp", 110, "Autodesk::Revit::Proxy::DB::Steel::AsyncWarningsProxy::getValidObject"), message);
            }
            // Keeps this proxy and its weak reference reachable until the pointer has been
            // obtained.
            global::System.GC.KeepAlive(this);
            return result;
        }
        internal AsyncWarnings* getNativeObjectAsAsyncWarnings()
        {
            return getValidObject();
        }
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                // The finally disposes the weak reference even if the release throws.
                try
                {
                    InternalDispose();
                }
                finally
                {
                    m_wpRefObject.Dispose();
                }
            }
            else
            {
                // Calls ReleaseUnmanagedResources directly rather than through InternalFinalize;
                // the weak reference is not disposed on this path.
                ReleaseUnmanagedResources(false);
            }
        }
        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    };
}
