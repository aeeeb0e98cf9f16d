/*
 * Owns a native ExtendedPropertiesLinkValues pointer, adopted from a caller or produced by
 * Module1.ayjs, and releases it through Dispose or the finalizer. Callers reach the native object
 * only through getNativeObjectAsExtendedPropertiesLinkValues, which checks the pointer first.
 * After release the field is null, so that getter throws InvalidObjectExceptionProxy rather than
 * handing out a released pointer.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.ExternalData
{
    internal class ExtendedPropertiesLinkValuesProxy : IDisposable
    {
        protected unsafe global::ExtendedPropertiesLinkValues* m_pOwnedObject;

        internal unsafe ExtendedPropertiesLinkValuesProxy(global::ExtendedPropertiesLinkValues* @object)
        {
            m_pOwnedObject = @object;
            // A null argument is rejected with ArgumentNullExceptionProxy naming the parameter
            // "object". The field is left null, so any later release is a no-op.
            if (@object == null)
            {
                var parameterName = (string)"object";
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIExtendedPropertiesLinkElementProxy.cpp", 39, "Autodesk::Revit::Proxy::DB::ExternalData::ExtendedPropertiesLinkValuesProxy::ExtendedPropertiesLinkValuesProxy"), parameterName);
            }
        }

        internal unsafe ExtendedPropertiesLinkValuesProxy()
        {
            m_pOwnedObject = global::Module1.ayjs();
            GC.KeepAlive(this);
        }

        public void Dispose()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if(m_pOwnedObject != null)
            {
                // Explicit disposal calls bkai and then bkab right away. The finalizer path gives
                // the pointer to aypy with the hospice from bhjk(bhsd()) when bhsd() is non-null,
                // uses bkai and bkab only when bhpy() holds, and otherwise releases nothing.
                if (disposing)
                {
                    var pManaged = m_pOwnedObject;
                    global::Module1.bkai(pManaged);
                    global::Module1.bkab(pManaged);
                }
                else if (null != global::Module1.bhsd())
                {
                    global::DiscardedObjectsHospice* hospice = global::Module1.bhjk(global::Module1.bhsd());
                    global::ExtendedPropertiesLinkValues* p = m_pOwnedObject;
                    global::Module1.aypy(hospice, p);
                }
                else if(global::Module1.bhpy())
                {
                    var pUnmanaged = m_pOwnedObject;
                    if (pUnmanaged != null)
                    {
                        global::Module1.bkai(pUnmanaged);
                        global::Module1.bkab(pUnmanaged);
                    }
                }
                
                m_pOwnedObject = null;
            }
        }

        ~ExtendedPropertiesLinkValuesProxy()
        {
            ReleaseUnmanagedResources(false);
        }

        protected unsafe global::ExtendedPropertiesLinkValues* getValidObject()
        {
            // The field is read once into a local, so the null test and the returned value refer
            // to the same pointer.
            var pObject = m_pOwnedObject;
            if (pObject == null)
            {
                var error = (string)"Cannot access disposed object of type ExtendedPropertiesLinkValues.";

                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIExtendedPropertiesLinkElementProxy.cpp", 164, "Autodesk::Revit::Proxy::DB::ExternalData::ExtendedPropertiesLinkValuesProxy::getValidObject"), error);
            }
            return pObject;
        }

        internal unsafe global::ExtendedPropertiesLinkValues* getNativeObjectAsExtendedPropertiesLinkValues()
        {
            return getValidObject();
        }
    }
}
