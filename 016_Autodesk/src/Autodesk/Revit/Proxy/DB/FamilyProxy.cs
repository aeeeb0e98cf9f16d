/*
 * Adds disposal handling and a category setter to FamilyProxy. Dispose(bool) sends explicit
 * disposal through OnDestroy and finalization through OnFinalize, and both lead into the
 * overridable ReleaseUnmanagedResources. Base Dispose then runs with the same flag.
 */
using System;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
    internal partial class FamilyProxy : ElementProxy
    {
        /// <summary>
        /// The explicit path also calls GC.SuppressFinalize, so the finalizer does not run for this
        /// object afterwards.
        /// </summary>
        private void OnDestroy() { ReleaseUnmanagedResources(true); GC.SuppressFinalize(this); }
        private void OnFinalize() { ReleaseUnmanagedResources(false); }

        /// <summary>
        /// Does nothing by default. Overrides receive true from explicit disposal and false from
        /// finalization.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources(bool disposing) {}

        /// <summary>
        /// Write-only property. A null category throws ArgumentNullExceptionProxy; otherwise only
        /// the category's Id is kept, in FamilyCategoryId.
        /// </summary>
        public CategoryProxy FamilyCategory
        {
            set
            {
                if (null == value)
                {
                    string paramName = "category";
                    throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Family\\FamilyDBAPI\\Source\\APIFamilyProxyHandwritten.cpp", 44, "Autodesk::Revit::Proxy::DB::FamilyProxy::FamilyCategory::set"), paramName);
                }
                FamilyCategoryId = value.Id;
                GC.KeepAlive(this);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The finally block makes base.Dispose run even if the release step throws.
                try
                {
                    OnDestroy();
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
                    OnFinalize();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
