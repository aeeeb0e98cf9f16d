/*
 * Subclasses KeyBasedTreeEntryTableProxy without storing anything itself. Its Dispose runs the
 * empty Destroy or release step first, then always defers to base.Dispose with the same flag.
 */
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
// Generated Proxy class for class KeynoteTable

namespace Autodesk.Revit.Proxy.DB
{
	internal class KeynoteTableProxy: KeyBasedTreeEntryTableProxy
	{
		private void Destroy(  ) { ReleaseUnmanagedResources(true); System.GC.SuppressFinalize(this); }
		internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) { }
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0) { if (A_0) { try { Destroy(); } finally { base.Dispose(true); } return; } try { ReleaseUnmanagedResources(false); } finally { base.Dispose(false); } }
	}
}
