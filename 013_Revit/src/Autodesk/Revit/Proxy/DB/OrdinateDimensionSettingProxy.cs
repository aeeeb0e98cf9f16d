/*
 * Owns a native OrdinateDimSetting object in m_pOwnedObject, either adopted from a pointer or
 * built by Module1.qru. Every native access goes through getValidObject, which throws
 * InvalidObjectExceptionProxy once ReleaseUnmanagedResources has cleared the pointer, since there
 * is no weak-handle fallback. The disposing path destroys the object with Module1.wse and
 * Module1.viu. The non-disposing path hands it to Module1.rnw or destroys it, depending on
 * Module1.xkt and Module1.xks.
 */
namespace Autodesk.Revit.Proxy.DB
{
    using Autodesk.Revit.Proxy;
    using Autodesk.Revit.Proxy.Exceptions;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    internal class OrdinateDimensionSettingProxy : IDisposable
    {
        protected unsafe OrdinateDimSetting* m_pOwnedObject;

        internal unsafe OrdinateDimensionSettingProxy(OrdinateDimSetting* @object)
        {
            // The pointer is assigned before the null test, so a null argument ends with the field
            // null and an ArgumentNullExceptionProxy naming "object".
            this.m_pOwnedObject = @object;
            if (@object == null)
            {
                string name = "object";
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy(@"F:\Ship_2_0\2027_px64\Source\Essentials\EssentialsDBAPI\gensrc\APIOrdinateDimensionSettingProxy.cpp", 0x1d, "Autodesk::Revit::Proxy::DB::OrdinateDimensionSettingProxy::OrdinateDimensionSettingProxy"), name);
            }
        }

        internal unsafe OrdinateDimensionSettingProxy()
        {
            // The result of Module1.qru is stored unchecked, and a null result surfaces only when
            // getValidObject is called.
            this.m_pOwnedObject = Module1.qru();
            GC.KeepAlive(this);
        }

        private void DestroyProxy()
        {
            this.ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void FinalizeProxy()
        {
            this.ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// A null field on entry makes this a no-op, so Dispose followed by a finalize-path call
        /// releases the object once.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            OrdinateDimSetting* settingPtr;
            OrdinateDimSetting* settingPtr2;
            OrdinateDimSetting* m_pOwnedObject = this.m_pOwnedObject;
            if (m_pOwnedObject != null)
            {
                if (disposing)
                {
                    settingPtr2 = m_pOwnedObject;
                    Module1.wse(settingPtr2);
                    Module1.viu((void*) settingPtr2);
                }
                else if (Module1.xkt() != null)
                {
                    DiscardedObjectsHospice* hospicePtr = (DiscardedObjectsHospice*) Module1.ven(Module1.xkt());
                    OrdinateDimSetting* discardedPtr = this.m_pOwnedObject;
                    // With Module1.xkt() non-null, the pointer goes to Module1.rnw with the
                    // DiscardedObjectsHospice pointer from Module1.ven rather than being destroyed
                    // on this thread.
                    Module1.rnw(hospicePtr, discardedPtr);
                }
                else if (Module1.xks())
                {
                    // Reached only when Module1.xkt() is null and Module1.xks() is true. If both
                    // fail, the pointer is simply cleared.
                    settingPtr = this.m_pOwnedObject;
                    if (settingPtr != null)
                    {
                        Module1.wse(settingPtr);
                        Module1.viu((void*) settingPtr);
                    }
                }
                // Cleared on every branch so the same pointer is never passed on twice by this
                // proxy.
                this.m_pOwnedObject = null;
            }
        }

        protected unsafe OrdinateDimSetting* getValidObject()
        {
            OrdinateDimSetting* m_pOwnedObject = this.m_pOwnedObject;
            if (m_pOwnedObject == null)
            {
                // Thrown after release, or after a constructor stored a null pointer.
                string msg = "Cannot access disposed object of type OrdinateDimSetting.";
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy(@"F:\Ship_2_0\2027_px64\Source\Essentials\EssentialsDBAPI\gensrc\APIOrdinateDimensionSettingProxy.cpp", 0x128, "Autodesk::Revit::Proxy::DB::OrdinateDimensionSettingProxy::getValidObject"), msg);
            }
            return m_pOwnedObject;
        }

        internal unsafe OrdinateDimSetting* getNativeObjectAsOrdinateDimSetting() => 
            this.getValidObject();

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // No handle is held, so Dispose(true) is just the release plus finalization
                // suppression.
                this.ReleaseUnmanagedResources(true);
                GC.SuppressFinalize(this);
            }
            else
            {
                this.ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
