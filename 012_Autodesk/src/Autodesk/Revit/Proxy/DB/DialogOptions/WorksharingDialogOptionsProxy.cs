/*
 * Proxy with no unmanaged state of its own, since its release hook is empty. Dispose sends true
 * down the deterministic path and false down the finalizer path, and each path ends in the base
 * class's Dispose with the same flag.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.DialogOptions
{
	internal class WorksharingDialogOptionsProxy : DialogOptionsBaseProxy
	{
		private void Destruct()
		{
			ReleaseUnmanagedResources(disposing: true);
			GC.SuppressFinalize(this);
		}

		private void FinalizeNative()
		{
			ReleaseUnmanagedResources(disposing: false);
		}

		internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}

		/// <summary>
		/// The finally blocks make the base class release its own resources even when the derived
		/// release step throws.
		/// </summary>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				try
				{
					Destruct();
				}
				finally
				{
					base.Dispose(A_0: true);
				}
			}
			else
			{
				try
				{
					FinalizeNative();
				}
				finally
				{
					base.Dispose(A_0: false);
				}
			}
		}
	}
}
