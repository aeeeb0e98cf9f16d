/*
 * Owns a native WorksetConfiguration pointer that the proxy always creates itself, through
 * Module1.bgpm overloads. Dispose(true) frees the pointer at once through Destroy. Dispose(false)
 * goes through FinalizeResources, where freeing may be deferred to a hospice. In both cases the
 * field ends up null, so later reads through getValidObject throw InvalidObjectExceptionProxy.
 */
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
// Generated Proxy class for class WorksetConfiguration

namespace Autodesk.Revit.Proxy.DB
{
	internal class WorksetConfigurationProxy : System.IDisposable
	{
		protected unsafe WorksetConfiguration* m_pOwnedObject;
		/// <summary>
		/// Each constructor calls the Module1.bgpm overload matching its argument (an option proxy,
		/// nothing, or another WorksetConfigurationProxy). None of these constructors checks the
		/// pointer it gets back.
		/// </summary>
		internal unsafe WorksetConfigurationProxy(WorksetConfigurationOptionProxy option) { m_pOwnedObject = Module1.bgpm(option); System.GC.KeepAlive(this); }
		internal unsafe WorksetConfigurationProxy() { m_pOwnedObject = Module1.bgpm(); System.GC.KeepAlive(this); }
		internal unsafe WorksetConfigurationProxy(WorksetConfigurationProxy other) { m_pOwnedObject = Module1.bgpm(other); System.GC.KeepAlive(this); }
		private void Destroy(  ) { ReleaseUnmanagedResources(true); System.GC.SuppressFinalize(this); }
		private void FinalizeResources(  ) { ReleaseUnmanagedResources(false); }
		/// <summary>
		/// With disposing true, the pointer goes to Module1.bmpp and then Module1.delete. On the
		/// disposing-false path, a non-null Module1.bhsd hands it to the hospice via Module1.bgra.
		/// Otherwise the pointer is freed only when Module1.bhpy is true. The field is cleared in
		/// every branch, so a second call is harmless.
		/// </summary>
		internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) { WorksetConfiguration* pending, target; WorksetConfiguration* owned = m_pOwnedObject; if (owned != null) { if (disposing) { target = owned; Module1.bmpp(target); Module1.delete((void*) target, 32ul); } else if (Module1.bhsd() != null) { DiscardedObjectsHospice* hospice = Module1.bhjk(Module1.bhsd()); WorksetConfiguration* discarded = m_pOwnedObject; Module1.bgra(hospice, discarded); } else if (Module1.bhpy()) { pending = m_pOwnedObject; if (pending != null) { Module1.bmpp(pending); Module1.delete((void*) pending, 32ul); } } m_pOwnedObject = null; } }
		protected unsafe WorksetConfiguration* getValidObject() { WorksetConfiguration* owned = m_pOwnedObject; if (owned == null) { string message = "Cannot access disposed object of type WorksetConfiguration."; throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIWorksetConfigurationProxy.cpp", 193, "Autodesk::Revit::Proxy::DB::WorksetConfigurationProxy::getValidObject"), message); } return owned; }
		internal unsafe WorksetConfiguration* getNativeObjectAsWorksetConfiguration() { return getValidObject(); }
		/// <summary>
		/// Destroy also suppresses finalization. FinalizeResources releases with disposing false
		/// and does not.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0) { if (A_0) { Destroy(); } else { FinalizeResources(); } }
		public void Dispose() { Dispose(true); System.GC.SuppressFinalize(this); System.GC.KeepAlive(this); }
	}
}
