/*
 * Wraps a native KeynoteEntry pointer as a KeyBasedTreeEntryProxy. The proxy either adopts an
 * existing pointer or builds a new native entry from strings. All native state lives in the base
 * class.
 */
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
// Generated Proxy class for class KeynoteEntry

namespace Autodesk.Revit.Proxy.DB
{
	internal class KeynoteEntryProxy: KeyBasedTreeEntryProxy
	{
		internal unsafe KeynoteEntryProxy(KeynoteEntry* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((KeyBasedTreeEntry*) @object, owned) { }
		internal unsafe KeynoteEntryProxy(KeynoteEntry* @object) : base((KeyBasedTreeEntry*) @object) { }
		/// <summary>
		/// Both string constructors create the native entry through a Module1.bduu overload and
		/// pass owned as true, so the base takes ownership of the new object. The three-argument
		/// form also passes a parentKey.
		/// </summary>
		internal unsafe KeynoteEntryProxy(string key, string text) : base((KeyBasedTreeEntry*) Module1.bduu(key, text), true) { }
		internal unsafe KeynoteEntryProxy(string key, string parentKey, string text) : base((KeyBasedTreeEntry*) Module1.bduu(key, parentKey, text), true) { }
		private void Destroy(  ) { ReleaseUnmanagedResources(true); System.GC.SuppressFinalize(this); }
		internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) { }
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0) { if (A_0) { try { Destroy(); } finally { base.Dispose(true); } return; } try { ReleaseUnmanagedResources(false); } finally { base.Dispose(false); } }
	}
}
