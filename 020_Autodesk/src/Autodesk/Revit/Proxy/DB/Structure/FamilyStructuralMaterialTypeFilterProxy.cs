/*
 * Wraps a native filter that selects family elements by structural material type, as a managed
 * slow-filter proxy in the Structure namespace. Its base is written with a full namespace because
 * it lives outside this namespace. Construction adopts a native pointer or sends a
 * StructuralMaterialTypeProxy and an optional inverted flag to NativeInterop. Disposal runs the
 * local release hook before base cleanup.
 */
using System;

using Autodesk.Revit.Proxy.DB;

#region Namespace Declarations
#endregion

namespace Autodesk.Revit.Proxy.DB.Structure
{
    /// <exclude />
    internal class FamilyStructuralMaterialTypeFilterProxy : Autodesk.Revit.Proxy.DB.ElementSlowFilterProxy
    {
        /// <summary>
        /// Adopts an existing native filter; owned is forwarded to the base unchanged.
        /// </summary>
        internal unsafe FamilyStructuralMaterialTypeFilterProxy(global::FamilyStructuralMaterialTypeFilter* @object, bool owned) : base((global::ElementSlowFilter*)@object,
owned)
        {
        }
        internal unsafe FamilyStructuralMaterialTypeFilterProxy(global::FamilyStructuralMaterialTypeFilter* @object) : base((global::ElementSlowFilter*)@object)
        {
        }

        /// <summary>
        /// Creates a new native filter for the material type and passes true so the proxy owns it.
        /// Without inverted, the native factory's default applies.
        /// </summary>
        internal unsafe FamilyStructuralMaterialTypeFilterProxy(StructuralMaterialTypeProxy structuralMaterialType, bool inverted) : base((global::ElementSlowFilter*)global::NativeInterop.FamilyStructuralMaterialTypeFilterProxy_new(structuralMaterialType,
inverted), true)
        {
        }

        internal unsafe FamilyStructuralMaterialTypeFilterProxy(StructuralMaterialTypeProxy structuralMaterialType) : base((global::ElementSlowFilter*)global::NativeInterop.FamilyStructuralMaterialTypeFilterProxy_new(structuralMaterialType),
true)
        {
        }

        /// <summary>
        /// Used only by Dispose(true). Finalization is suppressed after the release so the object
        /// is not cleaned up again at collection.
        /// </summary>
        private void DisposeCore()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void FinalizeCore()
        {
            ReleaseUnmanagedResources(false);
        }


        /// <summary>
        /// Does nothing here; an override would free resources before the base does.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// On both branches, base.Dispose sits in finally so base cleanup still runs if the release
        /// hook throws.
        /// </summary>
        protected override void Dispose(bool A_0)
        {
            if (A_0) {
                try {
                    DisposeCore();
                } finally {
                    base.Dispose(true);
                }
            } else {
                try {
                    ReleaseUnmanagedResources(false);
                } finally {
                    base.Dispose(false);
                }
            }
        }

    }
}
