/*
 * Owns one native ExtendedPropertiesBindings pointer. The pointer is either adopted from a caller
 * or created by Module1.ayju, with or without a binding type and a set of category ids. Every
 * native access goes through getValidObject, which throws InvalidObjectExceptionProxy once the
 * pointer has been released. Release happens at most once, from Dispose or from the finalizer, and
 * those two paths destroy the object differently.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.ExternalData
{
    internal class ExtendedPropertiesBindingsProxy : IDisposable
    {
        protected unsafe global::ExtendedPropertiesBindings* m_pOwnedObject;

        internal unsafe ExtendedPropertiesBindingsProxy(global::ExtendedPropertiesBindings* @object)
        {
            m_pOwnedObject = @object;
            // The pointer is stored before the null check. On null the field stays null and the
            // constructor throws ArgumentNullExceptionProxy, so the finalizer, which still runs
            // for the half-built object, finds nothing to release.
            if (@object == null)
            {
                var parameterName = (string)"object";
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIExtendedPropertiesLinkElementProxy.cpp", 180, "Autodesk::Revit::Proxy::DB::ExternalData::ExtendedPropertiesBindingsProxy::ExtendedPropertiesBindingsProxy"), parameterName);
            }
        }

        internal unsafe ExtendedPropertiesBindingsProxy(ExtendedPropertiesBindingTypeProxy bindingType, ISet<ForgeTypeIdProxy> boundCategories)
        {
            // The pointer returned by ayju is adopted as owned, so this proxy is responsible for
            // releasing it.
            m_pOwnedObject = global::Module1.ayju(bindingType, boundCategories);
            GC.KeepAlive(this);
        }

        internal unsafe ExtendedPropertiesBindingsProxy()
        {
            m_pOwnedObject = global::Module1.ayju();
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
                // The Dispose path runs bkaj and then bkad immediately on the calling thread. The
                // finalizer path hands the pointer to aypz with the hospice when bhsd() is
                // non-null, destroys it with the same two calls if bhpy() is true, and otherwise
                // leaves it alone.
                if (disposing)
                {
                    var pManaged = m_pOwnedObject;
                    global::Module1.bkaj(pManaged);
                    global::Module1.bkad(pManaged);
                }
                else if (null != global::Module1.bhsd())
                {
                    global::DiscardedObjectsHospice* hospice = global::Module1.bhjk(global::Module1.bhsd());
                    global::ExtendedPropertiesBindings* p = m_pOwnedObject;
                    global::Module1.aypz(hospice, p);
                }
                else if(global::Module1.bhpy())
                {
                    var pUnmanaged = m_pOwnedObject;
                    if (pUnmanaged != null)
                    {
                        global::Module1.bkaj(pUnmanaged);
                        global::Module1.bkad(pUnmanaged);
                    }
                }
                
                // The field is cleared after any branch, so a later Dispose or the finalizer does
                // nothing.
                m_pOwnedObject = null;
            }
        }

        ~ExtendedPropertiesBindingsProxy()
        {
            ReleaseUnmanagedResources(false);
        }

        protected unsafe global::ExtendedPropertiesBindings* getValidObject()
        {
            var pObject = m_pOwnedObject;
            if (pObject == null)
            {
                var error = (string)"Cannot access disposed object of type ExtendedPropertiesBindings.";

                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIExtendedPropertiesLinkElementProxy.cpp", 327, "Autodesk::Revit::Proxy::DB::ExternalData::ExtendedPropertiesBindingsProxy::getValidObject"), error);
            }
            return pObject;
        }

        internal unsafe global::ExtendedPropertiesBindings* getNativeObjectAsExtendedPropertiesBindings()
        {
            return getValidObject();
        }
    }
}
