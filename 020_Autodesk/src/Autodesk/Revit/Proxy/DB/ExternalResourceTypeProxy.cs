/*
 * Holds two types. ExternalResourceTypeProxy is a GuidEnumProxy built from a Guid or its string
 * form, and its equality compares Guid values. ExternalResourceMatchOptionsProxy owns a native
 * ExternalResourceMatchOptions pointer created from a resource type. The match options proxy
 * follows the owning pattern: getValidObject guards access, Dispose releases immediately, and the
 * finalizer picks its release route from Module1 state.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
    internal class ExternalResourceTypeProxy : GuidEnumProxy
    {
        internal ExternalResourceTypeProxy(String guidString)
            : base(guidString)
        {
        }

        internal ExternalResourceTypeProxy(Guid guid)
            : base(guid)
        {
        }

        [SpecialName]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool op_Equality(ExternalResourceTypeProxy first, ExternalResourceTypeProxy second)
        {
            // Casting to object keeps these null tests as reference checks. Both null gives true
            // and exactly one null gives false, so op_Equality(null, x) is false for any non-null
            // x.
            if (null == (object)first)
            {
                return (null == (object)second);
            }
            if (null == (object)second)
            {
                return false;
            }
            // Two distinct instances built from the same Guid compare equal, because only the Guid
            // values are compared, not the references.
            return first.Guid == second.Guid;
        }

        [SpecialName]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool op_Inequality(ExternalResourceTypeProxy first, ExternalResourceTypeProxy second)
        {
            // Defined as the negation of op_Equality, so the null rules carry over: two nulls are
            // not unequal.
            return !op_Equality(first, second);
        }
    }

    internal class ExternalResourceMatchOptionsProxy : IDisposable
    {
        protected unsafe global::ExternalResourceMatchOptions* m_pOwnedObject;

        internal unsafe ExternalResourceMatchOptionsProxy(global::ExternalResourceMatchOptions* @object)
        {
            m_pOwnedObject = @object;
            if (@object == null)
            {
                var parameterName = (string)"object";
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIExternalResourceTypeProxy.cpp", 57, "Autodesk::Revit::Proxy::DB::ExternalResourceMatchOptionsProxy::ExternalResourceMatchOptionsProxy"), parameterName);
            }
        }

        internal unsafe ExternalResourceMatchOptionsProxy(ExternalResourceTypeProxy resourceType)
        {
            // The resource type proxy itself is passed to aymz, and the returned pointer becomes
            // owned by this object.
            m_pOwnedObject = global::Module1.aymz(resourceType);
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
                // The Dispose path calls bkbb and then delete. The finalizer path hands the
                // pointer to aysd with the hospice from bhjk(bhsd()) when bhsd() is non-null, uses
                // bkbb and delete only when bhpy() is true, and otherwise calls nothing.
                if (disposing)
                {
                    var pManaged = m_pOwnedObject;
                    global::Module1.bkbb(pManaged);
                    global::Module1.delete(pManaged, 16);
                }
                else if (null != global::Module1.bhsd())
                {
                    global::DiscardedObjectsHospice* hospice = global::Module1.bhjk(global::Module1.bhsd());
                    global::ExternalResourceMatchOptions* p = m_pOwnedObject;
                    global::Module1.aysd(hospice, p);
                }
                else if(global::Module1.bhpy())
                {
                    var pUnmanaged = m_pOwnedObject;
                    if (pUnmanaged != null)
                    {
                        global::Module1.bkbb(pUnmanaged);
                        global::Module1.delete(pUnmanaged, 16);
                    }
                }
                
                // After this the object counts as disposed, and getValidObject throws
                // InvalidObjectExceptionProxy.
                m_pOwnedObject = null;
            }
        }

        ~ExternalResourceMatchOptionsProxy()
        {
            ReleaseUnmanagedResources(false);
        }

        protected unsafe global::ExternalResourceMatchOptions* getValidObject()
        {
            var pObject = m_pOwnedObject;
            if (pObject == null)
            {
                var error = (string)"Cannot access disposed object of type ExternalResourceMatchOptions.";

                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIExternalResourceTypeProxy.cpp", 133, "Autodesk::Revit::Proxy::DB::ExternalResourceMatchOptionsProxy::getValidObject"), error);
            }
            return pObject;
        }

        internal unsafe global::ExternalResourceMatchOptions* getNativeObjectAsExternalResourceMatchOptions()
        {
            return getValidObject();
        }
    }
}
