/*
 * Wraps a native STEP export options object as a BIM export options proxy, upcasting the pointer
 * for the base. The parameterless form gets a new native object from a module routine and passes
 * owned: true.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
	internal class STEPExportOptionsProxy : BIMExportOptionsProxy
	{
		internal unsafe STEPExportOptionsProxy(global::STEPExportOptions* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
			: base((global::ATFBaseExportOptions*)@object, owned)
		{
		}

		internal unsafe STEPExportOptionsProxy(global::STEPExportOptions* @object)
			: base((global::ATFBaseExportOptions*)@object)
		{
		}

		internal unsafe STEPExportOptionsProxy()
			: base((global::ATFBaseExportOptions*)Module1.arky(), owned: true)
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
		/// This level releases first; base.Dispose runs in a finally so the BIM-level weak
		/// reference cleanup is not skipped if the release throws.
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
