/*
 * Wraps a native ClassificationEntries object in the KeyBasedTreeEntriesProxy machinery by casting
 * its pointer to the base native type, so validity checks and native access all go through the
 * base class. Disposal runs this class's release hook first and then hands off to the base
 * disposal, which also disposes the base's weak handle on the explicit path.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit.Proxy.DB
{
    internal class ClassificationEntriesProxy : KeyBasedTreeEntriesProxy
    {
        //CONSTRUCTORS================================================

        unsafe internal ClassificationEntriesProxy(global::ClassificationEntries* @object, [MarshalAs(UnmanagedType.U1)] bool owned) :
            base((global::KeyBasedTreeEntries*)@object, owned)
        {}

        /// <summary>
        /// Overload without the owned flag; the single-argument base constructor decides how the
        /// pointer is held.
        /// </summary>
        unsafe internal ClassificationEntriesProxy(global::ClassificationEntries* @object) :
            base((global::KeyBasedTreeEntries*)@object)
        {}



        #region IDisposable Support 

        /// <summary>
        /// Explicitly destroys the managed rvtapiproxy object and its corresponding resources in the Revit realm.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The base disposal sits in finally blocks, so it still runs if the hook throws; only
            // the explicit path, where disposing is true, suppresses finalization.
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
        /// <summary>
        /// Empty hook that this class's Dispose calls before the base disposal; a derived class can
        /// override it to free resources of its own.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        { }

        #endregion


    }
}
