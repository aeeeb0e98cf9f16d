/*
 * Reaches a native ReinforcementRoundingManager in one of two ways: through a pointer it owns, or
 * through a weak handle to one it does not own. IsValidObject and getValidObject both try the
 * owned pointer first and fall back to the weak handle, so the proxy stays usable while either one
 * still resolves. Dispose(true) releases owned resources through delete and then always disposes
 * the weak handle. The finalizer path only calls ReleaseUnmanagedResources(false).
 */
using static Module1;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Exceptions;



namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal partial class ReinforcementRoundingManagerProxy : System.IDisposable
    {
        /// <summary>
        /// Weak reference used when no owned pointer is held. It can report that its target is
        /// gone, and it is disposed by Dispose(true).
        /// </summary>
        protected readonly Autodesk.Revit.WeakPointerHandle m_wpRefObject;
        protected unsafe ReinforcementRoundingManager* m_pOwnedObject;

        private void delete() 
        {
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }

        private void destructor() 
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Returns true whenever an owned pointer is held. Otherwise it returns true only while the
        /// weak handle still reports a live target.
        /// </summary>
        public unsafe bool IsValidObject
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                bool flag;
                if (m_pOwnedObject != null)
                {
                    flag = true;
                }
                else
                {
                    flag = m_wpRefObject.isValid();
                }
                System.GC.KeepAlive(this);
                return flag;
            }
        }

        /// <summary>
        /// Example: if the owned pointer is null and the weak target has already been destroyed,
        /// getValidPtr returns null and this method throws InvalidObjectExceptionProxy.
        /// </summary>
        protected unsafe ReinforcementRoundingManager* getValidObject() 
        {
            ReinforcementRoundingManager* ptr;
            var ptr2 = m_pOwnedObject;
            if (ptr2 != null)
            {
                ptr = ptr2;
            }
            else
            {
                ptr = m_wpRefObject.getValidPtr();
            }

            if (ptr == null)
            {
                var message = "Cannot access disposed object of type ReinforcementRoundingManager.";
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIReinforcementRoundingManagerProxy.cpp", 152, "Autodesk::Revit::Proxy::DB::Structure::ReinforcementRoundingManagerProxy::getValidObject"), message);
            }
            System.GC.KeepAlive(this);
            return ptr;
        }

        internal unsafe ReinforcementRoundingManager* getNativeObjectAsReinforcementRoundingManager()
        {
            return getValidObject();
        }

        /// <summary>
        /// The finally block disposes the weak handle even if delete throws. The false branch does
        /// not touch the weak handle at all.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.delete();
                }
                finally
                {
                    m_wpRefObject.Dispose();
                }
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}
