/*
 * Proxy for a size limit on the primary connector of a connector pair. It is built either around
 * an existing native PrimarySizeCriterion or by creating a new one from a minimum and maximum
 * size. The pointer is cast to RoutingCriterionBase and handed to the base. The local release hook
 * is empty, and each Dispose path chains to the base in a finally block.
 */
namespace Autodesk.Revit.Proxy.DB
{
	/// <summary>
	/// Represents a restriction on the size of a single (primary)
	/// connector of a connector pair.
	/// </summary>
	internal class PrimarySizeCriterionProxy
		: RoutingCriterionBaseProxy
	{
		internal unsafe PrimarySizeCriterionProxy(PrimarySizeCriterion* @object,
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			bool owned)
			: base((RoutingCriterionBase*)@object, owned)
		{
		}

		internal unsafe PrimarySizeCriterionProxy(PrimarySizeCriterion* @object)
			: base((RoutingCriterionBase*)@object)
		{
		}

		/// <summary>
		/// Passes true as owned because the native criterion is created here by
		/// NativeModule.CreatePrimarySizeCriterion, not supplied by a caller.
		/// </summary>
		internal unsafe PrimarySizeCriterionProxy(double minimumSize, double maximumSize)
			: base((RoutingCriterionBase*)NativeModule.CreatePrimarySizeCriterion(minimumSize, maximumSize), true)
		{
		}

		private void ReleaseOnDispose()
		{
			ReleaseUnmanagedResources(true);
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
