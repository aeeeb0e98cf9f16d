/*
 * Wraps a native DGN export options object as a base export options proxy. The pointer
 * constructors wrap an existing object. The other two take a native object from a module routine,
 * with or without another proxy as input, and pass owned: true.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
	internal class DGNExportOptionsProxy : BaseExportOptionsProxy
	{
		internal unsafe DGNExportOptionsProxy(global::DGNExportOptions* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
			: base((global::BaseExportOptions*)@object, owned)
		{
		}

		internal unsafe DGNExportOptionsProxy(global::DGNExportOptions* @object)
			: base((global::BaseExportOptions*)@object)
		{
		}

		/// <summary>
		/// Hands the given proxy to the module routine; the returned pointer becomes owned by this
		/// new proxy.
		/// </summary>
		internal unsafe DGNExportOptionsProxy(DGNExportOptionsProxy option)
			: base((global::BaseExportOptions*)Module1.awrk(option), owned: true)
		{
		}

		internal unsafe DGNExportOptionsProxy()
			: base((global::BaseExportOptions*)Module1.awrk(), owned: true)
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
		/// Both branches end in base.Dispose inside a finally, so base cleanup survives a throwing
		/// release.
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
