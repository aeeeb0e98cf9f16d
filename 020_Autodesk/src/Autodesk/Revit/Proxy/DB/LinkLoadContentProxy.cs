using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
// Generated Proxy class for class LinkLoadContent

namespace Autodesk.Revit.Proxy.DB
{
	/// <summary>
	/// Wraps a native LinkLoadContent pointer as an ExternalResourceLoadContentProxy. The pointer
	/// is cast to the base native type and passed to the base with the optional owned flag.
	/// </summary>
	internal class LinkLoadContentProxy: ExternalResourceLoadContentProxy
	{
		internal unsafe LinkLoadContentProxy(LinkLoadContent* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((ExternalResourceLoadContent*) @object, owned) { }
		internal unsafe LinkLoadContentProxy(LinkLoadContent* @object) : base((ExternalResourceLoadContent*) @object) { }
		private void Destroy(  ) { ReleaseUnmanagedResources(true); System.GC.SuppressFinalize(this); }
		internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) { }
		/// <summary>
		/// With disposing true, Destroy also suppresses finalization. Both branches end in
		/// base.Dispose with the matching flag, even if the first step throws.
		/// </summary>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0) { if (A_0) { try { Destroy(); } finally { base.Dispose(true); } return; } try { ReleaseUnmanagedResources(false); } finally { base.Dispose(false); } }
	}
}
