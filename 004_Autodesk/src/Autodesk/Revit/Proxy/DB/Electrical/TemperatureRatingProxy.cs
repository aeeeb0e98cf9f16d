using System;

namespace Autodesk.Revit.Proxy.DB.Electrical
{
	/// <summary>
	/// A proxy for Revit's RbsConductorTemperatureRating implementation
	/// </summary>
	internal class TemperatureRatingProxy
		: IDisposable
	{
		#region Class member variables

		protected readonly Autodesk.Revit.TemperatureRatingWeakHandle m_wpRefObject;
		protected unsafe RbsConductorTemperatureRating*	m_pOwnedObject;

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
			// Disposing frees at once. The finalizer path goes to the hospice, or frees only
			// during static thread shutdown. Otherwise the object is left unreleased.
			RbsConductorTemperatureRating* _pOwnedObject = this.m_pOwnedObject;
			if(_pOwnedObject != null)
			{
				if (disposing)
				{
					RbsConductorTemperatureRating* __pOwnedObject = _pOwnedObject;
					NativeModule.DestructRbsConductorTemperatureRating(__pOwnedObject);
					NativeModule.FreeRbsConductorTemperatureRating((void*)__pOwnedObject);
				}
				else if (NativeModule.GetProxyDestructorHospice() != null)
				{
					DiscardedObjectsHospice* hospice = NativeModule.GetDiscardedObjectsHospice(NativeModule.GetProxyDestructorHospice());
					// The hospice now owns the object; the field is cleared after this block.
					NativeModule.AcceptDiscardedRbsConductorTemperatureRating(hospice, m_pOwnedObject);
				}
				else if (NativeModule.IsStaticThreadShutDown())
				{
					RbsConductorTemperatureRating* __pOwnedObject = m_pOwnedObject;
					if (__pOwnedObject != null)
					{
						NativeModule.DestructRbsConductorTemperatureRating(__pOwnedObject);
						NativeModule.FreeRbsConductorTemperatureRating((void*)__pOwnedObject);
					}
				}
				// Cleared on every branch, so Dispose can run repeatedly and a later finalizer
				// does nothing.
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
				// Owned objects report valid directly; otherwise validity follows the weak handle.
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
		protected unsafe RbsConductorTemperatureRating* getValidObject()
		{
			RbsConductorTemperatureRating* p;
			RbsConductorTemperatureRating* _pOwnedObject = this.m_pOwnedObject;
			// Owned pointer first, weak pointer second; a proxy never holds both meaningfully at
			// once.
			if(_pOwnedObject != null)
			{
				p = _pOwnedObject;
			}
			else
			{
				p = m_wpRefObject.getValidPtr();
			}

			// A null from either source means the object is unusable, so this throws instead of
			// returning null.
			if(p == null)
			{
				System.String msg = "Cannot access disposed object of type RbsConductorTemperatureRating.";
				throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(
					new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIRbsConductorPropertyDataProxy.cpp", 410, "Autodesk::Revit::Proxy::DB::Electrical::TemperatureRatingProxy::getValidObject"), msg);
			}
			GC.KeepAlive(this);

			return p;
		}

		internal unsafe RbsConductorTemperatureRating* getNativeObjectAsRbsConductorTemperatureRating()
		{
			return getValidObject();
		}

		protected virtual void Dispose(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
		{
			// The weak handle is released in the finally block, so it goes even if the owned
			// release throws.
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

		~TemperatureRatingProxy()
		{
			Dispose(false);
		}
	}
}
