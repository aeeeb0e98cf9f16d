/*
 * Owns a native KeyBasedTreeEntryError pointer given to the constructor and frees it at most once.
 * getValidObject guards every read, and after release any access throws
 * InvalidObjectExceptionProxy.
 */
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
// Generated Proxy class for class KeyBasedTreeEntryError

namespace Autodesk.Revit.Proxy.DB
{
	internal class KeyBasedTreeEntryErrorProxy : System.IDisposable
	{
		protected unsafe KeyBasedTreeEntryError* m_pOwnedObject;
		/// <summary>
		/// The field is assigned before the check, so a null argument throws and leaves nothing to
		/// release.
		/// </summary>
		internal unsafe KeyBasedTreeEntryErrorProxy(KeyBasedTreeEntryError* @object) { m_pOwnedObject = @object; if (@object == null) { string parameterName = "object"; throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIKeyBasedTreeEntryErrorProxy.cpp", 28, "Autodesk::Revit::Proxy::DB::KeyBasedTreeEntryErrorProxy::KeyBasedTreeEntryErrorProxy"), parameterName); } }
		/// <summary>
		/// With disposing true, the pointer is passed to Module1.bmia and then Module1.bmgu. On the
		/// disposing-false path, a non-null Module1.bhsd sends the pointer to the
		/// DiscardedObjectsHospice via Module1.bdvk. If Module1.bhsd is null, the pointer is freed
		/// only when Module1.bhpy is true. The pointer is cleared in every branch.
		/// </summary>
		internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) { KeyBasedTreeEntryError* pending, target; KeyBasedTreeEntryError* owned = m_pOwnedObject; if (owned != null) { if (disposing) { target = owned; Module1.bmia(target); Module1.bmgu((void*) target); } else if (Module1.bhsd() != null) { DiscardedObjectsHospice* hospice = Module1.bhjk(Module1.bhsd()); KeyBasedTreeEntryError* discarded = m_pOwnedObject; Module1.bdvk(hospice, discarded); } else if (Module1.bhpy()) { pending = m_pOwnedObject; if (pending != null) { Module1.bmia(pending); Module1.bmgu((void*) pending); } } m_pOwnedObject = null; } }
		protected unsafe KeyBasedTreeEntryError* getValidObject() { KeyBasedTreeEntryError* owned = m_pOwnedObject; if (owned == null) { string message = "Cannot access disposed object of type KeyBasedTreeEntryError."; throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIKeyBasedTreeEntryErrorProxy.cpp", 104, "Autodesk::Revit::Proxy::DB::KeyBasedTreeEntryErrorProxy::getValidObject"), message); } return owned; }
		internal unsafe KeyBasedTreeEntryError* getNativeObjectAsKeyBasedTreeEntryError() { return getValidObject(); }
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0) { if (A_0) { ReleaseUnmanagedResources(true); System.GC.SuppressFinalize(this); } else { ReleaseUnmanagedResources(false); } }
		public void Dispose() { Dispose(true); System.GC.SuppressFinalize(this); System.GC.KeepAlive(this); }
	}
}
