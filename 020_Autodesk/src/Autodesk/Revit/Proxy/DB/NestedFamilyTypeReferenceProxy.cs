using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
// Generated Proxy class for class NestedFamilyTypeReference

namespace Autodesk.Revit.Proxy.DB
{
	/// <summary>
	/// Wraps a native NestedFamilyTypeReference pointer as an ElementProxy, casting it to Element
	/// for the base constructor together with the optional owned flag.
	/// </summary>
	internal class NestedFamilyTypeReferenceProxy: ElementProxy
	{
		internal unsafe NestedFamilyTypeReferenceProxy(NestedFamilyTypeReference* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((Element*) @object, owned) { }
		internal unsafe NestedFamilyTypeReferenceProxy(NestedFamilyTypeReference* @object) : base((Element*) @object) { }
		private void Destroy(  ) { ReleaseUnmanagedResources(true); System.GC.SuppressFinalize(this); }
		internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) { }
		/// <summary>
		/// The disposing flag passed to base.Dispose matches the branch taken. Suppressing
		/// finalization happens only on the disposing path.
		/// </summary>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0) { if (A_0) { try { Destroy(); } finally { base.Dispose(true); } return; } try { ReleaseUnmanagedResources(false); } finally { base.Dispose(false); } }
	}
}
