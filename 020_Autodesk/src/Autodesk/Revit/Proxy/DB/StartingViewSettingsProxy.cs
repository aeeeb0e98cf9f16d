using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
// Generated Proxy class for class StartingViewSettings

namespace Autodesk.Revit.Proxy.DB
{
	/// <summary>
	/// Wraps a native InitialViewSettings pointer, despite this class's name, as an ElementProxy by
	/// casting it to Element for the base constructor.
	/// </summary>
	internal class StartingViewSettingsProxy: ElementProxy
	{
		internal unsafe StartingViewSettingsProxy(InitialViewSettings* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((Element*) @object, owned) { }
		internal unsafe StartingViewSettingsProxy(InitialViewSettings* @object) : base((Element*) @object) { }
		private void Destroy(  ) { ReleaseUnmanagedResources(true); System.GC.SuppressFinalize(this); }
		internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) { }
		/// <summary>
		/// Nothing is freed here, so base.Dispose in the finally blocks does all native cleanup.
		/// </summary>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0) { if (A_0) { try { Destroy(); } finally { base.Dispose(true); } return; } try { ReleaseUnmanagedResources(false); } finally { base.Dispose(false); } }
	}
}
