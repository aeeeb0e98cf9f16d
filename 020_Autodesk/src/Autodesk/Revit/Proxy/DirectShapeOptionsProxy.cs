// Auto generated code
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Auto = Autodesk.Revit;

namespace Autodesk.Revit.Proxy
{
	namespace DB
	{
		/// <summary>
		/// Proxy for type Autodesk::Revit::DB::DirectShapeOptions
		/// </summary>
		internal class DirectShapeOptionsProxy: System.IDisposable
		{
			/// <summary>
			/// Native object this proxy owns and deletes on release. It is null after release,
			/// which makes getValidObject throw.
			/// </summary>
			protected unsafe global::DirectShapeOptions* m_pOwnedObject = null;


			/// <summary>
			/// Takes ownership of a caller-supplied native object. The field is assigned before the
			/// null check, so a rejected null leaves it null and release has nothing to do.
			/// </summary>
			internal unsafe DirectShapeOptionsProxy(global::DirectShapeOptions* @object)
			{
				m_pOwnedObject = @object;
				if (@object == null)
				{
					System.String csend = "object";//LOC_NO_EXTRACT
					throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIDirectShapeOptionsProxy.cpp", 28, "Autodesk::Revit::Proxy::DB::DirectShapeOptionsProxy::DirectShapeOptionsProxy"), csend);
				}
			}




			void Destruct()
			{
				ReleaseUnmanagedResources(true);
				System.GC.SuppressFinalize(this);
			}

			void FinalizeNative()
			{
				ReleaseUnmanagedResources(false);
			}

			/// <summary>
			/// Explicit disposal deletes the object with a single DeleteDirectShapeOptions call. On
			/// the finalizer path the object goes to the DiscardedObjectsHospice while an
			/// application exists; otherwise it is deleted only if CanDeleteImmediately permits. In
			/// every case the field is cleared, so later calls do nothing.
			/// </summary>
			unsafe internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
			{
				if (m_pOwnedObject != null)
				{
					if (disposing)
					{
						global::Module1.DeleteDirectShapeOptions((void*) m_pOwnedObject);
					}
					else
					{
						if (global::Module1.GetApplication() != null)
						{
							global::Module1.DiscardDirectShapeOptions(global::Module1.GetDiscardedObjectsHospice(global::Module1.GetApplication()), m_pOwnedObject);
						}
						else if (global::Module1.CanDeleteImmediately())
						{
							global::Module1.DeleteDirectShapeOptions((void*) m_pOwnedObject);
						}
					}
					m_pOwnedObject = null;
				}
			}

			/// <summary>
			/// Returns native pointer for this object. Checks the validity of the underlying C++ object, throws if not valid.
			/// </summary>
			protected unsafe global::DirectShapeOptions* getValidObject()
			{
				// Only the owned pointer is checked, with no weak-reference fallback, so any
				// access after release throws InvalidObjectExceptionProxy.
				global::DirectShapeOptions* p3140_ = m_pOwnedObject;
				if (p3140_==null) {
					System.String csend=
						"Cannot access disposed object of type DirectShapeOptions.";//LOC_NO_EXTRACT
					throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIDirectShapeOptionsProxy.cpp", 331, "Autodesk::Revit::Proxy::DB::DirectShapeOptionsProxy::getValidObject"), csend);
				}
				return p3140_;
			}
			/// <summary>Not an actual proxy function, but needed for proper generated code template</summary>
			internal unsafe global::DirectShapeOptions* getNativeObjectAsDirectShapeOptions()
			{
				return getValidObject();
			}

			#region IDisposable Support

			protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
			{
				if (disposing)
				{
  					// Destruct releases the native object and suppresses finalization.
  					Destruct();
				}
				else
				{
					ReleaseUnmanagedResources(false);
				}
			}

			/// <summary>
			/// Destructor
			/// </summary>
			public void Dispose()
			{
				Dispose(true);
				// Prevents a finalizer from releasing again; KeepAlive holds this instance
				// reachable until Dispose(true) has finished.
				System.GC.SuppressFinalize(this);
				System.GC.KeepAlive(this);
			}

			#endregion // IDisposable Support
		}
	}
}
