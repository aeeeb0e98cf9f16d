/*
 * Exposes native electrical equipment through MEPModelProxy. Each constructor casts the native
 * pointer to MEPModel and passes it to the base class. Disposal calls an empty release hook and
 * then always disposes the base class.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Electrical
{
    internal class ElectricalEquipmentProxy : MEPModelProxy
    {
        /// <summary>
        /// The owned flag is passed through unchanged to the base class.
        /// </summary>
        internal unsafe ElectricalEquipmentProxy(global::ElectricalEquipment* gobject, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::MEPModel*)gobject, owned)
        {
        }

        /// <summary>
        /// Ownership is left to the base class's single-argument constructor.
        /// </summary>
        internal unsafe ElectricalEquipmentProxy(global::ElectricalEquipment* gobject)
            : base((global::MEPModel*)gobject)
        {
        }

        /// <summary>
        /// Uses the pointer Module1.pkp returns for the given family instance, cast to MEPModel,
        /// and passes owned as true.
        /// </summary>
        internal unsafe ElectricalEquipmentProxy(FamilyInstanceProxy familyInstance)
            : base((global::MEPModel*)global::Module1.pkp(familyInstance), true)
        {
        }

        private void ReleaseOnDispose()
        {
            ReleaseUnmanagedResources(disposing: true);
            GC.SuppressFinalize(this);
        }

        private void ReleaseOnFinalize()
        {
            ReleaseUnmanagedResources(disposing: false);
        }

        /// <summary>
        /// Empty. It runs before base disposal on both paths.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// base.Dispose runs in a finally on both paths, so it happens even if the release hook
        /// throws, and the return inside try does not skip it.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                try
                {
                    ReleaseOnDispose();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            try
            {
                ReleaseOnFinalize();
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }
}
