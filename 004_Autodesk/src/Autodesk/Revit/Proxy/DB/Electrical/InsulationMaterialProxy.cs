using System;

namespace Autodesk.Revit.Proxy.DB.Electrical
{
	/// <summary>
	/// A proxy for Revit's RbsConductorInsulationMaterial implementation
	/// </summary>
	internal class InsulationMaterialProxy
		: IDisposable
	{
		#region Class member variables

		protected readonly Autodesk.Revit.InsulationMaterialWeakHandle m_wpRefObject;
		protected unsafe RbsConductorInsulationMaterial*	m_pOwnedObject;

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
			// Disposing destructs and frees at once. Finalizing prefers the hospice, and frees
			// directly only after static thread shutdown. Otherwise the object is only forgotten.
			RbsConductorInsulationMaterial* _pOwnedObject = this.m_pOwnedObject;
			if(_pOwnedObject != null)
			{
				if (disposing)
				{
					RbsConductorInsulationMaterial* __pOwnedObject = _pOwnedObject;
					NativeModule.DestructRbsConductorInsulationMaterial(__pOwnedObject);
					NativeModule.FreeRbsConductorInsulationMaterial((void*)__pOwnedObject);
				}
				else if (NativeModule.GetProxyDestructorHospice() != null)
				{
					DiscardedObjectsHospice* hospice = NativeModule.GetDiscardedObjectsHospice(NativeModule.GetProxyDestructorHospice());
					// The hospice takes over the native object, so this proxy no longer frees it.
					NativeModule.AcceptDiscardedRbsConductorInsulationMaterial(hospice, m_pOwnedObject);
				}
				else if (NativeModule.IsStaticThreadShutDown())
				{
					RbsConductorInsulationMaterial* __pOwnedObject = m_pOwnedObject;
					if (__pOwnedObject != null)
					{
						NativeModule.DestructRbsConductorInsulationMaterial(__pOwnedObject);
						NativeModule.FreeRbsConductorInsulationMaterial((void*)__pOwnedObject);
					}
				}
				// Clearing the field makes later release calls do nothing and makes IsValidObject
				// fall back to the weak handle.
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
				// An owned pointer is always treated as valid; the weak handle is consulted only
				// when nothing is owned.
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
		protected unsafe RbsConductorInsulationMaterial* getValidObject()
		{
			RbsConductorInsulationMaterial* p;
			RbsConductorInsulationMaterial* _pOwnedObject = this.m_pOwnedObject;
			// The owned pointer takes precedence over the weak handle, so an owning proxy never
			// depends on the weak target.
			if(_pOwnedObject != null)
			{
				p = _pOwnedObject;
			}
			else
			{
				p = m_wpRefObject.getValidPtr();
			}

			// A released or expired object throws InvalidObjectExceptionProxy instead of returning
			// null.
			if(p == null)
			{
				System.String msg = "Cannot access disposed object of type RbsConductorInsulationMaterial.";
				throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(
					new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIRbsConductorPropertyDataProxy.cpp", 608, "Autodesk::Revit::Proxy::DB::Electrical::InsulationMaterialProxy::getValidObject"), msg);
			}
			GC.KeepAlive(this);

			return p;
		}

		internal unsafe RbsConductorInsulationMaterial* getNativeObjectAsRbsConductorInsulationMaterial()
		{
			return getValidObject();
		}

		protected virtual void Dispose(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
		{
			// The weak handle is disposed in the finally block, so it is released even when
			// freeing the owned object throws.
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

		~InsulationMaterialProxy()
		{
			Dispose(false);
		}
	}
}
