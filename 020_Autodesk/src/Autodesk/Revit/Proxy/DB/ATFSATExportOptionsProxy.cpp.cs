/*
 * Wraps a native ATF SAT export options object as a BIM export options proxy. The parameterless
 * constructor creates a native object through a module routine and passes owned: true, while the
 * pointer constructors wrap an existing one.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
	internal class ATFSATExportOptionsProxy : BIMExportOptionsProxy
	{
		internal unsafe ATFSATExportOptionsProxy(global::ATFSATExportOptions* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
			: base((global::ATFBaseExportOptions*)@object, owned)
		{
		}

		internal unsafe ATFSATExportOptionsProxy(global::ATFSATExportOptions* @object)
			: base((global::ATFBaseExportOptions*)@object)
		{
		}

		internal unsafe ATFSATExportOptionsProxy()
			: base((global::ATFBaseExportOptions*)Module1.arkx(), owned: true)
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
		/// Release runs before base.Dispose, which sits in a finally so the base's weak reference
		/// cleanup still happens if this level throws.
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
				ReleaseUnmanagedResources(disposing: false);
			}
			finally
			{
				base.Dispose(disposing: false);
			}
		}
	}
}
