/*
 * HomeCameraProxy owns one native HomeCamera, obtained from Module1.asgh given another proxy, and
 * frees it with Module1.delete of 176 bytes. ViewNavigationToolSettingsProxy wraps a native
 * AutoCamSettingsElem as an ElementProxy, passing it to the base as an Element pointer. Because it
 * holds nothing itself, its Dispose mostly runs the base class cleanup in a finally.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB
{
    //----------------------------------------------------
    // Class HomeCameraProxy
    // Holder class for proxy of type HomeCamera
    //----------------------------------------------------
    internal unsafe class HomeCameraProxy : IDisposable
    {
        /// <summary>
        /// Null after release; getValidObject then throws.
        /// </summary>
        protected HomeCamera* m_pOwnedObject;  // owned instance of native object
        internal HomeCameraProxy(HomeCameraProxy other)
        {
            // The pointer comes from Module1.asgh given the other proxy; this proxy frees what it
            // returns when released.
            m_pOwnedObject = Module1.asgh(other);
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
        /// No native destroy function runs before Module1.delete; the memory is freed directly. On
        /// the non-disposing path the object goes to Module1.aslz with the hospice when
        /// Module1.bhsd is non-null. Otherwise it is freed only if Module1.bhpy returns true.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]  bool disposing)
        {
            HomeCamera* nativeObject;
            if ((nativeObject = m_pOwnedObject) != null)
            {
                #region managed destructor
                if (disposing)
                {
                    global::Module1.delete((void*)nativeObject, 176UL); // sizeof(HomeCamera)
                }
                #endregion
                #region asynch destructor
                else if (Module1.bhsd() != null)
                {
                    Module1.aslz(Module1.bhjk((void*)Module1.bhsd()), m_pOwnedObject);
                }
                #endregion
                #region destructor
                else if (Module1.bhpy())
                {
                    global::Module1.delete((void*)m_pOwnedObject, 176UL); // sizeof(HomeCamera)
                }
                #endregion                
                // Cleared whichever branch ran, so a repeat call does nothing.
                m_pOwnedObject = null;
            }
        }
        protected HomeCamera* getValidObject()
        {
            HomeCamera* result;
            // There is no fallback source, so a cleared pointer throws.
            if ((result = m_pOwnedObject) == null)
            {
                string message = "Cannot access disposed object of type HomeCamera.";
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIAutoCamSettingsElemProxy.cpp", 287, "Autodesk::Revit::Proxy::DB::HomeCameraProxy::getValidObject"), message);
            }
            return result;
        }
        internal HomeCamera* getNativeObjectAsHomeCamera()
        {
            return getValidObject();
        }
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                InternalDispose();
            }
            else
            {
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
    //----------------------------------------------------
    // Class ViewNavigationToolSettingsProxy
    // Holder class for proxy of type ViewNavigationToolSettings
    //----------------------------------------------------
    internal unsafe class ViewNavigationToolSettingsProxy : ElementProxy
    {
        /// <summary>
        /// The AutoCamSettingsElem pointer is cast to Element* for the base constructor, and owned
        /// is forwarded unchanged.
        /// </summary>
        internal ViewNavigationToolSettingsProxy(AutoCamSettingsElem* @object, [global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] bool owned) : base((Element*)@object, owned)
        {
        }
        internal ViewNavigationToolSettingsProxy(AutoCamSettingsElem* @object) : base((Element*)@object)
        {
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
        /// Empty, because this class keeps no native state of its own.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]  bool disposing)
        {
        }
        /// <summary>
        /// The disposing path runs InternalDispose and then base.Dispose(true) in a finally. The
        /// other path runs ReleaseUnmanagedResources and then base.Dispose(false).
        /// </summary>
        protected override void Dispose([global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                try
                {
                    InternalDispose();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    // Called directly instead of through InternalFinalize; both run the same
                    // release.
                    ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    };
}
