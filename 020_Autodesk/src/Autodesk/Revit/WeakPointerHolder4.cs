/*
 * Holds a PackedLongB pointer and releases it on Dispose through Module1.ReleaseLongHandle. Both
 * disposing branches behave the same.
 */
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace Autodesk.Revit
{
	internal class WeakPointerHolder4: System.IDisposable
	{
		private unsafe PackedLongB* m_weakPtr;
		/// <summary>
		/// finally nulls the field even if ReleaseLongHandle throws, so a repeat call skips the
		/// release.
		/// </summary>
		private unsafe void deleteWeakPointer() { try { PackedLongB* weakPtr = m_weakPtr; if (weakPtr != null) { void* released = Module1.ReleaseLongHandle(weakPtr, 1u); } } finally { m_weakPtr = null; } }
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0) { if (A_0) { deleteWeakPointer(); } else { deleteWeakPointer(); } }
		public void Dispose() { Dispose(true); System.GC.SuppressFinalize(this); System.GC.KeepAlive(this); }
	}
}
