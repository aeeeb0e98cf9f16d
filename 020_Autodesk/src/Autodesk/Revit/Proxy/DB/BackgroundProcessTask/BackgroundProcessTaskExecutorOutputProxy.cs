/*
 * Owns one native BackgroundProcessTaskExecutorOutput and returns its pointer to callers until it
 * is released. The pointer is either taken as given or built by Module1.avek from an entity proxy
 * and a status proxy. There is no weak reference, so once m_pOwnedObject is cleared,
 * getValidObject throws. ReleaseUnmanagedResources either destroys the object with Module1.bini
 * and frees 16 bytes, or passes it to Module1.avhb with a DiscardedObjectsHospice.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.BackgroundProcessTask
{
    //----------------------------------------------------
    // Class BackgroundProcessTaskExecutorOutputProxy
    // Holder class for proxy of type BackgroundProcessTaskExecutorOutput
    //----------------------------------------------------
    internal unsafe class BackgroundProcessTaskExecutorOutputProxy : IDisposable
    {
        /// <summary>
        /// Null only after release, or when Module1.avek returns null.
        /// </summary>
        protected BackgroundProcessTaskExecutorOutput* m_pOwnedObject;  // owned instance of native object
        internal BackgroundProcessTaskExecutorOutputProxy(BackgroundProcessTaskExecutorOutput* @object)
        {
            // The field is set before the null check, so a null argument throws with the field
            // already null, leaving nothing to release.
            m_pOwnedObject = @object;
            if (@object == null)
            {
                string message = "object";
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIBackgroundProcessTaskServiceProxy.cpp", 47, "Autodesk::Revit::Proxy::DB::BackgroundProcessTask::BackgroundProcessTaskExecutorOutputProxy::BackgroundProcessTaskExecutorOutputProxy"), message);
            }
        }
        internal BackgroundProcessTaskExecutorOutputProxy(ExtensibleStorage.EntityProxy outputData, BackgroundProcessTaskStatusProxy status)
        {
            // No null check follows here; a null result from Module1.avek surfaces later as the
            // exception in getValidObject.
            m_pOwnedObject = Module1.avek(outputData, status);
            // Keeps the new proxy reachable until the native construction above has finished.
            global::System.GC.KeepAlive(this);
        }
        private void InternalDispose()
        {
            ReleaseUnmanagedResources(true);
            global::System.GC.SuppressFinalize(this);
        }
        private void InternalFinalize()
        {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// With disposing true, the object is destroyed via Module1.bini and 16 bytes freed.
        /// Otherwise it goes to the hospice when Module1.bhsd is non-null, or is destroyed only if
        /// Module1.bhpy returns true. On every path the field ends null.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]  bool disposing)
        {
            BackgroundProcessTaskExecutorOutput* nativeObject, target;
            if ((nativeObject = m_pOwnedObject) != null)
            {
                #region managed destructor
                if (disposing)
                {
                    target = nativeObject;
                    Module1.bini(target);
                    global::Module1.delete((void*)target, 16UL); // sizeof(BackgroundProcessTaskExecutorOutput)
                }
                #endregion
                #region asynch destructor
                else if (Module1.bhsd() != null)
                {
                    DiscardedObjectsHospice* hospice;
                    hospice = Module1.bhjk((void*)Module1.bhsd());
                    nativeObject = m_pOwnedObject;
                    // The object is passed to Module1.avhb together with the hospice and is not
                    // deleted here.
                    Module1.avhb(hospice, nativeObject);
                }
                #endregion
                #region destructor
                else if (Module1.bhpy())
                {
                    nativeObject = m_pOwnedObject;
                    if (nativeObject != null)
                    {
                        Module1.bini(nativeObject);
                        global::Module1.delete((void*)nativeObject, 16UL); // sizeof(BackgroundProcessTaskExecutorOutput)
                    }
                }
                #endregion                
                m_pOwnedObject = null;
            }
        }
        protected BackgroundProcessTaskExecutorOutput* getValidObject()
        {
            BackgroundProcessTaskExecutorOutput* result;
            // There is no fallback, so a released or never-set pointer throws at once.
            if ((result = m_pOwnedObject) == null)
            {
                string message = "Cannot access disposed object of type BackgroundProcessTaskExecutorOutput.";
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIBackgroundProcessTaskServiceProxy.cpp", 107, "Autodesk::Revit::Proxy::DB::BackgroundProcessTask::BackgroundProcessTaskExecutorOutputProxy::getValidObject"), message);
            }
            return result;
        }
        internal BackgroundProcessTaskExecutorOutput* getNativeObjectAsBackgroundProcessTaskExecutorOutput()
        {
            return getValidObject();
        }
        /// <summary>
        /// Calls ReleaseUnmanagedResources directly; InternalDispose and InternalFinalize do the
        /// same release but are not reached from here.
        /// </summary>
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                ReleaseUnmanagedResources(true);
                global::System.GC.SuppressFinalize(this);
            }
            else
            {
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
