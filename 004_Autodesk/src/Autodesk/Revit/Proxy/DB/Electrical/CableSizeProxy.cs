using System;

namespace Autodesk.Revit.Proxy.DB.Electrical
{
	/// <summary>
	/// A proxy for Revit's RbsCableSize implementation
	/// </summary>
	internal class CableSizeProxy
		: IDisposable
	{
		#region Class member variables

		/// <summary>
		/// When there is no owned pointer, the weak handle is the only route to the native object;
		/// the proxy is valid only while it resolves.
		/// </summary>
		protected readonly Autodesk.Revit.CableSizeWeakHandle m_wpRefObject;
		protected unsafe RbsCableSize* m_pOwnedObject;

		#endregion

		#region Private members

		private void ReleaseOnDispose()
		{
			ReleaseUnmanagedResources(true);
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases the owned native object, if any.
		/// </summary>
		/// <param name="disposing">
		/// When true, the native object is deleted right away.
		/// When false, the method has been called from the finalizer and the native object
		/// is handed to the discarded objects hospice when one is available.</param>
		internal virtual unsafe void ReleaseUnmanagedResources(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
		{
			// Disposing deletes the object right away. Finalizing hands it to the hospice, or
			// deletes it only during static thread shutdown. Otherwise the object is dropped
			// without being freed.
			RbsCableSize* _pOwnedObject = this.m_pOwnedObject;
			if (_pOwnedObject != null)
			{
				if (disposing)
				{
					RbsCableSize* __pOwnedObject = _pOwnedObject;
					NativeModule.DestructRbsCableSize(__pOwnedObject);
					NativeModule.FreeRbsCableSize((void*)__pOwnedObject);
				}
				else if (NativeModule.GetProxyDestructorHospice() != null)
				{
					DiscardedObjectsHospice* hospice = NativeModule.GetDiscardedObjectsHospice(NativeModule.GetProxyDestructorHospice());
					// Passes the field, which still equals the local copy because nothing changes
					// it before this line.
					NativeModule.AcceptDiscardedRbsCableSize(hospice, m_pOwnedObject);
				}
				else if (NativeModule.IsStaticThreadShutDown())
				{
					RbsCableSize* __pOwnedObject = m_pOwnedObject;
					if (__pOwnedObject != null)
					{
						NativeModule.DestructRbsCableSize(__pOwnedObject);
						NativeModule.FreeRbsCableSize((void*)__pOwnedObject);
					}
				}
				// Cleared on every branch, so a second release call, from Dispose followed by the
				// finalizer, is skipped by the null check.
				m_pOwnedObject = null;
			}
		}

		#endregion

		#region Properties

		public unsafe bool IsValidObject
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool ret;
				// An owned object counts as valid without asking the weak handle.
				if (m_pOwnedObject != null)
				{
					ret = true;
				}
				else
				{
					ret = m_wpRefObject.isValid();
				}
				// Keeps this alive past the read, so a finalizer cannot free the owned object
				// during the check.
				GC.KeepAlive(this);
				return ret;
			}
		}

		#endregion

		/// <summary>Retrieves a valid pointer to the contained unmanaged proxy object and keeps the managed proxy
		/// object alive (in memory).
		/// It contains either a strong pointer to the unmanaged proxy object (if it owns it), or a weak managed
		/// pointer.</summary>
		/// <returns>The correct pointer to the native object.</returns>
		protected unsafe RbsCableSize* getValidObject()
		{
			RbsCableSize* p;
			RbsCableSize* _pOwnedObject = this.m_pOwnedObject;
			if (_pOwnedObject != null)
			{
				p = _pOwnedObject;
			}
			else
			{
				p = m_wpRefObject.getValidPtr();
			}

			// A null here means the owned object was released or the weak target is gone; the
			// exception replaces a null dereference.
			if (p == null)
			{
				System.String msg = "Cannot access disposed object of type RbsCableSize.";
				throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(
					new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIRbsCableSizeProxy.cpp", 547, "Autodesk::Revit::Proxy::DB::Electrical::CableSizeProxy::getValidObject"), msg);
			}
			// Keeps the proxy alive until the pointer is handed out; the caller must still keep
			// the proxy alive while it uses the pointer.
			GC.KeepAlive(this);

			return p;
		}

		internal unsafe RbsCableSize* getNativeObjectAsRbsCableSize()
		{
			return getValidObject();
		}

		protected virtual void Dispose(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseOnDispose();
				}
				finally
				{
					((IDisposable)m_wpRefObject)?.Dispose();
				}
			}
			else
			{
				// The weak handle is not disposed on this path; it has its own finalizer.
				ReleaseUnmanagedResources(false);
			}
		}

		/// <summary>Releases all resources retained by the object.</summary>
		/// <remarks>It may be called multiple times.</remarks>
		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
			System.GC.KeepAlive(this);
		}

		~CableSizeProxy()
		{
			Dispose(false);
		}
	}
}
