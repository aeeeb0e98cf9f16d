/*
 * Gives managed code access to a native KeyBasedTreeEntry, either owned by KeyBasedTreeEntryProxy
 * or reached through a KeyBasedTreeEntryHandle. Reads go through getValidObject, which prefers the
 * owned pointer, falls back to the handle and throws InvalidObjectExceptionProxy when both are
 * null. Explicit disposal releases owned data and then the handle. The handle's own cleanup clears
 * its pointer so it runs at most once.
 */
using System;

using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Autodesk.Revit
{
	internal class KeyBasedTreeEntryHandle : IDisposable
	{
		private unsafe NativeKeyBasedTreeEntry* m_weakPtr;

		private void ReleaseOnDispose()
		{
			deleteWeakPointer();
		}

		private void ReleaseOnFinalize()
		{
			deleteWeakPointer();
		}

		/// <summary>
		/// The finally clears the field even if Module1.awlm throws, so the pointer is never passed
		/// to it twice.
		/// </summary>
		private unsafe void deleteWeakPointer()
		{
			try
			{
				NativeKeyBasedTreeEntry* m_weakPtr = this.m_weakPtr;
				if (m_weakPtr != null)
				{
					void* value = Module1.awlm(m_weakPtr, 1u);
				}
			}
			finally
			{
				this.m_weakPtr = null;
			}
		}

		/// <summary>
		/// Both branches only drop the handle's pointer, so it does not matter which route calls
		/// this.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				deleteWeakPointer();
				return;
			}
			deleteWeakPointer();
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}


}

namespace Autodesk.Revit.Proxy.DB
{
	internal partial class KeyBasedTreeEntryProxy : IDisposable
	{
		protected readonly Autodesk.Revit.KeyBasedTreeEntryHandle m_wpRefObject;
		protected unsafe global::KeyBasedTreeEntry* m_pOwnedObject;

		private void ReleaseOnDispose()
		{
			ReleaseUnmanagedResources(true);
			GC.SuppressFinalize(this);
		}

		private void ReleaseOnFinalize()
		{
			ReleaseUnmanagedResources(false);
		}

		/// <summary>
		/// An owned entry is valid until released; without one, the answer comes from the handle
		/// and can change independently of this proxy.
		/// </summary>
		public unsafe bool IsValidObject
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result;
				if (m_pOwnedObject != null)
				{
					result = true;
				}
				else
				{
					result = m_wpRefObject.isValid();
				}
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Owned pointer first, then the handle; null from both means the entry was disposed.
		/// </summary>
		protected unsafe KeyBasedTreeEntry* getValidObject()
		{
			KeyBasedTreeEntry* result;
			if (m_pOwnedObject != null)
			{
				result = m_pOwnedObject;
			}
			else
			{
				result = m_wpRefObject.getValidPtr();
			}
			if (result == null)
			{
				var functionId = new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_4_0\2027_px64\Source\Revit\BridaLin\gensrc\APIKeyBasedTreeEntryProxy.cpp", 130, "Autodesk::Revit::Proxy::DB::KeyBasedTreeEntryProxy::getValidObject");
				var text = "Cannot access disposed object of type KeyBasedTreeEntry.";
				var ex = new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(functionId, text);
				throw ex;
			}
			GC.KeepAlive(this);
			return result;
		}

		internal unsafe KeyBasedTreeEntry* getNativeObjectAsKeyBasedTreeEntry()
		{
			return getValidObject();
		}

		/// <summary>
		/// Explicit disposal disposes the handle in finally, even if releasing owned data throws;
		/// the finalizer route releases only owned data.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseOnDispose();
					return;
				}
				finally
				{
					m_wpRefObject.Dispose();
				}
			}
			ReleaseOnFinalize();
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}


}
