/*
 * Gives managed code access to a native ChangeType, either owned by ChangeTypeProxy or reached
 * through a ChangeTypeHandle. getValidObject and IsValidObject check the owned pointer first and
 * fall back to the handle only when it is null. Explicit disposal releases owned data and then the
 * handle. The finalizer route calls ReleaseUnmanagedResources(false) directly, which is what
 * ReleaseOnFinalize would do.
 */
using System;


using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Autodesk.Revit
{
	internal class ChangeTypeHandle : IDisposable
	{
		private unsafe NativeChangeType* m_weakPtr;

		private void ReleaseOnDispose()
		{
			deleteWeakPointer();
		}
		private void ReleaseOnFinalize()
		{
			deleteWeakPointer();
		}
		/// <summary>
		/// The finally clears the field even if Module1.awln throws, so a repeated Dispose does not
		/// reach awln again.
		/// </summary>
		private unsafe void deleteWeakPointer()
		{
			try
			{
				NativeChangeType* m_weakPtr = this.m_weakPtr;
				if (m_weakPtr != null)
				{
					void* value = Module1.awln(m_weakPtr, 1u);
				}
			}
			finally
			{
				this.m_weakPtr = null;
			}
		}

		/// <summary>
		/// Both routes do the same thing: drop the handle's pointer.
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
	internal partial class ChangeTypeProxy : IDisposable
	{
		protected readonly Autodesk.Revit.ChangeTypeHandle m_wpRefObject;
		protected unsafe global::ChangeType* m_pOwnedObject;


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
		/// True while an owned pointer exists; otherwise the handle decides, so a referenced
		/// ChangeType can turn invalid independently.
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
		/// A null from both the owned pointer and the handle is reported as a disposed object.
		/// </summary>
		protected unsafe ChangeType* getValidObject()
		{
			ChangeType* result;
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
				var functionId = new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_4_0\2027_px64\Source\Revit\BridaLin\gensrc\APIChangeTypeProxy.cpp", 134, "Autodesk::Revit::Proxy::DB::ChangeTypeProxy::getValidObject");
				var text = "Cannot access disposed object of type ChangeType.";
				var ex = new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(functionId, text);
				throw ex;
			}
			GC.KeepAlive(this);
			return result;
		}

		internal unsafe ChangeType* getNativeObjectAsChangeType()
		{
			return getValidObject();
		}

		/// <summary>
		/// The handle is disposed in finally on explicit disposal, even if releasing owned data
		/// throws; the finalizer route leaves it alone.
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
			ReleaseUnmanagedResources(false);
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}


}
