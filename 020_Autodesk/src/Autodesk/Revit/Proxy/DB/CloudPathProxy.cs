/*
 * Wraps a native CloudPath as a ModelPathProxy by casting it to the base native type, so path
 * handling and validity checks live in the base class. Two constructors create a new native path
 * from a region and project and model GUIDs, with or without project and model names, and mark it
 * as owned. Disposal calls this class's release hook and then the base disposal.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit.Proxy.DB
{
    internal class CloudPathProxy : ModelPathProxy
    {
        //CONSTRUCTORS================================================

        unsafe internal CloudPathProxy(global::CloudPath* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::ModelPath*)@object, owned)
        { }

        /// <summary>
        /// Overload without the owned flag; the base constructor decides how the pointer is held.
        /// </summary>
        unsafe internal CloudPathProxy(global::CloudPath* @object) : base((global::ModelPath*)@object)
        { }

        /// <summary>
        /// Creates the native path from region and the two GUIDs only, and passes owned:true
        /// because the proxy made the object.
        /// </summary>
        unsafe internal CloudPathProxy(string region, Guid projectId, Guid modelId):
            base((global::ModelPath*)Module1.CloudPathProxy_CtorMethod(region, projectId, modelId), owned:true)
        { } 

        /// <summary>
        /// Same as the shorter overload but also passes project and model names to the native
        /// constructor; the result is likewise owned.
        /// </summary>
        unsafe internal CloudPathProxy(string region, Guid projectId, string projectName, Guid modelId, string modelName):
            base((global::ModelPath*)Module1.CloudPathProxy_CtorMethod(region, projectId, projectName, modelId, modelName), owned:true)
        { } 



        #region IDisposable Support 

        /// <summary>
        /// Explicitly destroys the managed rvtapiproxy object and its corresponding resources in the Revit realm.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The finally blocks guarantee base.Dispose runs even if the hook throws; the
            // disposing flag is passed through unchanged so the base can tell the explicit path
            // from finalization.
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
        /// Empty virtual hook run before base disposal; override it to free resources specific to a
        /// subclass.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        { }

        #endregion


    }
}
