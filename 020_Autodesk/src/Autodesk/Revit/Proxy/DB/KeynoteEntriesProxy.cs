/*
 * Wraps a native KeynoteEntries pointer as a KeyBasedTreeEntriesProxy by casting it to the base
 * native type. The pointer and the optional owned flag go straight to the base, so disposal here
 * only sequences this class's empty release step before base.Dispose.
 */
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
// Generated Proxy class for class KeynoteEntries

namespace Autodesk.Revit.Proxy.DB
{
	internal class KeynoteEntriesProxy: KeyBasedTreeEntriesProxy
	{
		internal unsafe KeynoteEntriesProxy(KeynoteEntries* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((KeyBasedTreeEntries*) @object, owned) { }
		internal unsafe KeynoteEntriesProxy(KeynoteEntries* @object) : base((KeyBasedTreeEntries*) @object) { }
		private void Destroy(  ) { ReleaseUnmanagedResources(true); System.GC.SuppressFinalize(this); }
		internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) { }
		/// <summary>
		/// finally guarantees base.Dispose runs after Destroy, even on an exception.
		/// </summary>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0) { if (A_0) { try { Destroy(); } finally { base.Dispose(true); } return; } try { ReleaseUnmanagedResources(false); } finally { base.Dispose(false); } }
	}
}
