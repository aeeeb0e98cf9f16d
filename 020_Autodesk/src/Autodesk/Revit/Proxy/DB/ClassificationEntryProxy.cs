/*
 * Wraps a native ClassificationEntry as a KeyBasedTreeEntryProxy, either over an existing pointer
 * or over a new native entry built from key, parent key, description, level and category id.
 * Pointers are cast to the base native type, so the base class handles access and validity.
 * Disposal calls this class's release hook and then the base disposal.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit.Proxy.DB
{
    internal class ClassificationEntryProxy : KeyBasedTreeEntryProxy
    {
        //CONSTRUCTORS================================================

        unsafe internal ClassificationEntryProxy(global::ClassificationEntry* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::KeyBasedTreeEntry*)@object, owned)
        { }

        /// <summary>
        /// Overload without the owned flag, leaving the choice of how the pointer is held to the
        /// base constructor.
        /// </summary>
        unsafe internal ClassificationEntryProxy(global::ClassificationEntry* @object) : base((global::KeyBasedTreeEntry*)@object)
        { }

        /// <summary>
        /// Builds the native entry through Module1.ClassificationEntryProxy_CtorMethod_2 and passes
        /// owned:true, because this proxy created the object and is responsible for it.
        /// </summary>
        unsafe internal ClassificationEntryProxy(string key, string parentKey, string description, int level, ElementIdProxy categoryId):
            base((global::KeyBasedTreeEntry*)Module1.ClassificationEntryProxy_CtorMethod_2(key, parentKey, description, level, categoryId), owned:true)
        { } 



        #region IDisposable Support 

        /// <summary>
        /// Explicitly destroys the managed rvtapiproxy object and its corresponding resources in the Revit realm.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Runs the hook first and the base disposal in finally, so base cleanup happens even
            // when the hook throws; only the explicit path suppresses finalization.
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
        /// Empty virtual hook called before base disposal, giving a derived class a place to
        /// release its own resources.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        { }

        #endregion


    }
}
