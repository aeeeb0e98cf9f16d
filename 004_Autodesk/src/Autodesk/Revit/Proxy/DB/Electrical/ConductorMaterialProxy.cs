using System;

namespace Autodesk.Revit.Proxy.DB.Electrical
{
	/// <summary>
	/// A proxy for Revit's RbsConductorMaterial implementation
	/// </summary>
	internal class ConductorMaterialProxy
		: IDisposable
	{
		#region Class member variables

		protected readonly Autodesk.Revit.ConductorMaterialWeakHandle m_wpRefObject;
		protected unsafe RbsConductorMaterial*	m_pOwnedObject;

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
			// Disposing frees at once. The finalizer path hands off to the hospice when present,
			// and otherwise frees only during static thread shutdown.
			RbsConductorMaterial* _pOwnedObject = this.m_pOwnedObject;
			if(_pOwnedObject != null)
			{
				if (disposing)
				{
					RbsConductorMaterial* __pOwnedObject = _pOwnedObject;
					NativeModule.DestructRbsConductorMaterial(__pOwnedObject);
					NativeModule.FreeRbsConductorMaterial((void*)__pOwnedObject);
				}
				else if (NativeModule.GetProxyDestructorHospice() != null)
				{
					DiscardedObjectsHospice* hospice = NativeModule.GetDiscardedObjectsHospice(NativeModule.GetProxyDestructorHospice());
					// Once the object is handed off, ownership passes to the hospice and the field
					// is cleared below.
					NativeModule.AcceptDiscardedRbsConductorMaterial(hospice, m_pOwnedObject);
				}
				else if (NativeModule.IsStaticThreadShutDown())
				{
					RbsConductorMaterial* __pOwnedObject = m_pOwnedObject;
					if (__pOwnedObject != null)
					{
						NativeModule.DestructRbsConductorMaterial(__pOwnedObject);
						NativeModule.FreeRbsConductorMaterial((void*)__pOwnedObject);
					}
				}
				// Reset on every path so that double release is harmless.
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
				// An owning proxy is valid without a weak lookup, even if the weak target has
				// expired.
				if(m_pOwnedObject != null)
				{
					ret = true;
				}
				else
				{
					ret = m_wpRefObject.isValid();
				}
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
		protected unsafe RbsConductorMaterial* getValidObject()
		{
			RbsConductorMaterial* p;
			RbsConductorMaterial* _pOwnedObject = this.m_pOwnedObject;
			// Prefers the owned pointer; the weak handle resolves only for proxies that don't own
			// their target.
			if(_pOwnedObject != null)
			{
				p = _pOwnedObject;
			}
			else
			{
				p = m_wpRefObject.getValidPtr();
			}

			// Throws when neither pointer is usable, so callers never receive null.
			if(p == null)
			{
				System.String msg = "Cannot access disposed object of type RbsConductorMaterial.";
				throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(
					new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIRbsConductorPropertyDataProxy.cpp", 212, "Autodesk::Revit::Proxy::DB::Electrical::ConductorMaterialProxy::getValidObject"), msg);
			}
			GC.KeepAlive(this);

			return p;
		}

		internal unsafe RbsConductorMaterial* getNativeObjectAsRbsConductorMaterial()
		{
			return getValidObject();
		}

		protected virtual void Dispose(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
		{
			// The finally block guarantees the weak handle is disposed even if the native free
			// throws.
			if (disposing)
			{
				try
				{
					ReleaseOnDispose();
					// Take self off the finalization queue
					// to avoid finalization.
				}
				finally
				{
					((IDisposable)m_wpRefObject)?.Dispose();
				}
			}
			else
			{
				// Called from the finalizer since disposing==false,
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

		~ConductorMaterialProxy()
		{
			Dispose(false);
		}
	}
}
