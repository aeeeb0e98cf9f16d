using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
// Generated Proxy class for class LinePatternElement

namespace Autodesk.Revit.Proxy.DB
{
	/// <summary>
	/// Wraps a native LinePatternElement pointer as an ElementProxy, casting it to Element before
	/// passing it and the optional owned flag to the base.
	/// </summary>
	internal class LinePatternElementProxy: ElementProxy
	{
		internal unsafe LinePatternElementProxy(LinePatternElement* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((Element*) @object, owned) { }
		internal unsafe LinePatternElementProxy(LinePatternElement* @object) : base((Element*) @object) { }
		private void Destroy(  ) { ReleaseUnmanagedResources(true); System.GC.SuppressFinalize(this); }
		internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) { }
		/// <summary>
		/// This class frees nothing itself, so real cleanup happens only in base.Dispose, which the
		/// finally blocks reach on both branches.
		/// </summary>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0) { if (A_0) { try { Destroy(); } finally { base.Dispose(true); } return; } try { ReleaseUnmanagedResources(false); } finally { base.Dispose(false); } }
	}
}
