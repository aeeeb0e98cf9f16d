/*
 * Holds either an owned native AutodeskAssistantOptions or a weak reference to one it does not
 * own, and hands out the native pointer only while one of them yields it. IsValidObject and
 * getValidObject prefer the owned pointer and fall back to the weak reference.
 * ReleaseUnmanagedResources frees the owned object in one of three ways, depending on whether it
 * runs on the disposing path. Dispose(true) also disposes the weak reference after that release.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB
{
    //----------------------------------------------------
    // Class AutodeskAssistantOptionsProxy
    // Holder class for proxy of type AutodeskAssistantOptions
    //----------------------------------------------------
    internal unsafe class AutodeskAssistantOptionsProxy : IDisposable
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
        protected readonly global::Autodesk.Revit.AutodeskAssistantOptionsWeakRef m_wpRefObject;   // weak pointer to managed object, invalid if m_pOwnedObject != null
        protected AutodeskAssistantOptions* m_pOwnedObject;  // owned instance of native object
        /// <summary>
        /// With disposing true, the object is destroyed with Module1.bhyn and its 24 bytes freed.
        /// Otherwise, if Module1.bhsd returns non-null, the object is passed with a
        /// DiscardedObjectsHospice to Module1.asme. Failing that, it is destroyed only when
        /// Module1.bhpy returns true. If neither holds, nothing is destroyed, but the field is
        /// still cleared.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]  bool disposing)
        {
            AutodeskAssistantOptions* nativeObject, target;
            if ((nativeObject = m_pOwnedObject) != null)
            {
                #region managed destructor
                if (disposing)
                {
                    target = nativeObject;
                    Module1.bhyn(target);
                    global::Module1.delete((void*)target, 24UL); // sizeof(AutodeskAssistantOptions)
                }
                #endregion
                #region asynch destructor
                else if (Module1.bhsd() != null)
                {
                    DiscardedObjectsHospice* hospice;
                    hospice = Module1.bhjk((void*)Module1.bhsd());
                    nativeObject = m_pOwnedObject;
                    Module1.asme(hospice, nativeObject);
                }
                #endregion
                #region destructor
                else if (Module1.bhpy())
                {
                    nativeObject = m_pOwnedObject;
                    if (nativeObject != null)
                    {
                        Module1.bhyn(nativeObject);
                        global::Module1.delete((void*)nativeObject, 24UL); // sizeof(AutodeskAssistantOptions)
                    }
                }
                #endregion                
                // Clearing the field makes a second call do nothing, and makes later
                // getValidObject calls fall back to the weak reference.
                m_pOwnedObject = null;
            }
        }
        public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result;
                // An owned pointer counts as valid without consulting the weak reference.
                if (m_pOwnedObject != null)
                    result = true;
                else
                    result = m_wpRefObject.isValid();
                global::System.GC.KeepAlive(this);
                return result;
            }
        }
        protected AutodeskAssistantOptions* getValidObject()
        {
            AutodeskAssistantOptions* result;
            // The weak reference is asked only when nothing is owned; getValidPtr runs its own
            // validation before returning a pointer.
            if ((result = m_pOwnedObject) == null)
                result = m_wpRefObject.getValidPtr();
            // A null from both sources is reported as InvalidObjectExceptionProxy rather than
            // returned to the caller.
            if (result == null)
            {
                string message = "Cannot access disposed object of type AutodeskAssistantOptions.";
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIAutodeskAssistantOptionsProxy.cpp", 84, "Autodesk::Revit::Proxy::DB::AutodeskAssistantOptionsProxy::getValidObject"), message);
            }
            global::System.GC.KeepAlive(this);
            return result;
        }
        internal AutodeskAssistantOptions* getNativeObjectAsAutodeskAssistantOptions()
        {
            return getValidObject();
        }
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                // The finally disposes the weak reference even if releasing the owned object
                // throws.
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
                // The non-disposing path releases only the owned object and leaves the weak
                // reference alone.
                InternalFinalize();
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
