/*
 * Wraps a native PointLoadData as an analytical distribution node property data proxy. The
 * constructors cast the pointer to the base record type and pass it, with the owned flag
 * unchanged, to the base class. The local release hook is empty, so disposal only chains into the
 * base Dispose with the same disposing flag, inside a finally so the base still runs if the hook
 * throws.
 */
namespace Autodesk.Revit.Proxy.DB.Electrical
{
	/// <summary>
	/// Represents Equipment Load Node Property Data.
	/// </summary>
	internal class AnalyticalEquipmentLoadDataProxy
		: Autodesk.Revit.Proxy.DB.Electrical.AnalyticalDistributionNodePropertyDataProxy
	{
		internal unsafe AnalyticalEquipmentLoadDataProxy(PointLoadData* @object,
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			bool owned)
			: base((AnalyticalDistributionNodePropertyData*)@object, owned)
		{
		}

		internal unsafe AnalyticalEquipmentLoadDataProxy(PointLoadData* @object)
			: base((AnalyticalDistributionNodePropertyData*)@object)
		{
		}

		private void ReleaseOnDispose()
		{
			ReleaseUnmanagedResources(true);
			// Suppressing finalization here means a proxy that was disposed explicitly is not
			// finalized later.
			System.GC.SuppressFinalize(this);
		}

		internal virtual void ReleaseUnmanagedResources(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			bool disposing)
		{
		}

		protected override void Dispose(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseOnDispose();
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
					ReleaseUnmanagedResources(false);
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}
}
