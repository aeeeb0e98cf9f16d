/*
 * Wraps a native ACAD export options object as a base export options proxy, upcasting the pointer
 * for the base constructor, and adds its own step to the dispose chain.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
	internal class ACADExportOptionsProxy : BaseExportOptionsProxy
	{
		internal unsafe ACADExportOptionsProxy(global::ACADExportOptions* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
			: base((global::BaseExportOptions*)@object, owned)
		{
		}

		internal unsafe ACADExportOptionsProxy(global::ACADExportOptions* @object)
			: base((global::BaseExportOptions*)@object)
		{
		}

		private void Destruct()
		{
			ReleaseUnmanagedResources(disposing: true);
			GC.SuppressFinalize(this);
		}

		private void FinalizeUnmanaged()
		{
			ReleaseUnmanagedResources(disposing: false);
		}

		internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}

		/// <summary>
		/// This level's release runs first and base.Dispose sits in a finally, so the base cleanup
		/// and weak reference disposal still happen if the release throws; the finalizer branch
		/// keeps the same order.
		/// </summary>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					Destruct();
				}
				finally
				{
					base.Dispose(disposing: true);
				}
				return;
			}
			try
			{
				FinalizeUnmanaged();
			}
			finally
			{
				base.Dispose(disposing: false);
			}
		}
	}
}
