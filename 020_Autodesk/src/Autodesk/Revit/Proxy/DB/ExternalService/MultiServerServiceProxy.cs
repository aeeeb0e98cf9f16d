/*
 * Wraps a native MultiServerService pointer as an ExternalServiceProxy. Both constructors cast the
 * pointer to the base native type and pass it, with the optional owned flag, to the base
 * constructor, so this class holds no state of its own.
 */
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
// Generated Proxy class for class MultiServerService

namespace Autodesk.Revit.Proxy.DB.ExternalService
{
	internal class MultiServerServiceProxy: ExternalServiceProxy
	{
		internal unsafe MultiServerServiceProxy(MultiServerService* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::ExternalService*) @object, owned) { }
		internal unsafe MultiServerServiceProxy(MultiServerService* @object) : base((global::ExternalService*) @object) { }
		private void Destroy(  ) { ReleaseUnmanagedResources(true); System.GC.SuppressFinalize(this); }
		internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) { }
		/// <summary>
		/// The try/finally makes base.Dispose run even if Destroy throws, and the early return
		/// keeps the disposing-false branch from running as well.
		/// </summary>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0) { if (A_0) { try { Destroy(); } finally { base.Dispose(true); } return; } try { ReleaseUnmanagedResources(false); } finally { base.Dispose(false); } }
	}
}
