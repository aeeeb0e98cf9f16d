/*
 * Owns a native KeyBasedTreeEntriesLoadResults pointer and frees it at most once. A constructor
 * sets the pointer, getValidObject reads it, and ReleaseUnmanagedResources clears it. After the
 * pointer is cleared, every access through getValidObject throws InvalidObjectExceptionProxy.
 */
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
// Generated Proxy class for class KeyBasedTreeEntriesLoadResults

namespace Autodesk.Revit.Proxy.DB
{
	internal class KeyBasedTreeEntriesLoadResultsProxy : System.IDisposable
	{
		protected unsafe KeyBasedTreeEntriesLoadResults* m_pOwnedObject;
		/// <summary>
		/// The pointer is stored before the null check, so a null argument throws
		/// ArgumentNullExceptionProxy and leaves the field null.
		/// </summary>
		internal unsafe KeyBasedTreeEntriesLoadResultsProxy(KeyBasedTreeEntriesLoadResults* @object) { m_pOwnedObject = @object; if (@object == null) { string parameterName = "object"; throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIKeyBasedTreeEntriesLoadResultsProxy.cpp", 31, "Autodesk::Revit::Proxy::DB::KeyBasedTreeEntriesLoadResultsProxy::KeyBasedTreeEntriesLoadResultsProxy"), parameterName); } }
		/// <summary>
		/// Creates its own native object through Module1.bduf. KeepAlive holds this proxy reachable
		/// until the pointer is stored.
		/// </summary>
		internal unsafe KeyBasedTreeEntriesLoadResultsProxy() { m_pOwnedObject = Module1.bduf(); System.GC.KeepAlive(this); }
		/// <summary>
		/// With disposing true, the pointer goes to Module1.bmin and then Module1.bmgy. Otherwise,
		/// if Module1.bhsd is non-null, the pointer is handed to the DiscardedObjectsHospice
		/// returned by Module1.bhjk. Failing that, the pointer is freed as in the disposing case
		/// only when Module1.bhpy returns true. The field is nulled in every branch, so a repeat
		/// call does nothing.
		/// </summary>
		internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) { KeyBasedTreeEntriesLoadResults* pending, target; KeyBasedTreeEntriesLoadResults* owned = m_pOwnedObject; if (owned != null) { if (disposing) { target = owned; Module1.bmin(target); Module1.bmgy((void*) target); } else if (Module1.bhsd() != null) { DiscardedObjectsHospice* hospice = Module1.bhjk(Module1.bhsd()); KeyBasedTreeEntriesLoadResults* discarded = m_pOwnedObject; Module1.bdvh(hospice, discarded); } else if (Module1.bhpy()) { pending = m_pOwnedObject; if (pending != null) { Module1.bmin(pending); Module1.bmgy((void*) pending); } } m_pOwnedObject = null; } }
		protected unsafe KeyBasedTreeEntriesLoadResults* getValidObject() { KeyBasedTreeEntriesLoadResults* owned = m_pOwnedObject; if (owned == null) { string message = "Cannot access disposed object of type KeyBasedTreeEntriesLoadResults."; throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIKeyBasedTreeEntriesLoadResultsProxy.cpp", 179, "Autodesk::Revit::Proxy::DB::KeyBasedTreeEntriesLoadResultsProxy::getValidObject"), message); } return owned; }
		internal unsafe KeyBasedTreeEntriesLoadResults* getNativeObjectAsKeyBasedTreeEntriesLoadResults() { return getValidObject(); }
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0) { if (A_0) { ReleaseUnmanagedResources(true); System.GC.SuppressFinalize(this); } else { ReleaseUnmanagedResources(false); } }
		/// <summary>
		/// Runs the disposing path, which frees the pointer immediately instead of deferring it.
		/// </summary>
		public void Dispose() { Dispose(true); System.GC.SuppressFinalize(this); System.GC.KeepAlive(this); }
	}
}
