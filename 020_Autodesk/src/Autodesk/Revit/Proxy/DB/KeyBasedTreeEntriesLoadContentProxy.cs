/*
 * Wraps a native KeyBasedTreeEntriesLoadContent as an ExternalResourceLoadContentProxy by casting
 * its pointer to the base native type, so validity checks and native access come from the base
 * class. Disposal runs this class's hook and then the base disposal, which on the explicit path
 * also disposes the base's weak handle.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit.Proxy.DB
{
    internal class KeyBasedTreeEntriesLoadContentProxy : ExternalResourceLoadContentProxy
    {
        //CONSTRUCTORS================================================

        unsafe internal KeyBasedTreeEntriesLoadContentProxy(global::KeyBasedTreeEntriesLoadContent* @object, [MarshalAs(UnmanagedType.U1)] bool owned) :
            base((global::ExternalResourceLoadContent*)@object, owned)
        {}

        /// <summary>
        /// Overload without the owned flag; the base constructor decides how the pointer is held.
        /// </summary>
        unsafe internal KeyBasedTreeEntriesLoadContentProxy(global::KeyBasedTreeEntriesLoadContent* @object) :
            base((global::ExternalResourceLoadContent*)@object)
        {}



        #region IDisposable Support 

        /// <summary>
        /// Empty virtual hook this class's Dispose calls before base disposal; a subclass can
        /// override it for its own cleanup.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        { }

        /// <summary>
        /// Explicitly destroys the managed rvtapiproxy object and its corresponding resources in the Revit realm.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The finally blocks ensure base.Dispose runs even if the hook throws; only the
            // explicit path suppresses finalization here.
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(disposing);
                    System.GC.SuppressFinalize(this);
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
                    ReleaseUnmanagedResources(disposing);
                }
                finally
                {
                    base.Dispose(false);
                }
            }

        }

        #endregion


    }
}
