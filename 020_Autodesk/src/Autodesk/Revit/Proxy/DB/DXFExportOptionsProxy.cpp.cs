/*
 * Adds a DXF level to the ACAD export options dispose chain. Its release method has an empty body,
 * so disposal passes through to the ACAD and base cleanup.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
	internal class DXFExportOptionsProxy : ACADExportOptionsProxy
	{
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
		/// The base call sits in a finally, so ACAD-level cleanup runs even if this level throws.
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
