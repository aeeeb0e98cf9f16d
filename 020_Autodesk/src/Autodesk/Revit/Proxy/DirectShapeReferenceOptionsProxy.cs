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
		/// Proxy for type Autodesk::Revit::DB::DirectShapeReferenceOptions
		/// </summary>
		internal class DirectShapeReferenceOptionsProxy: System.IDisposable
		{
			/// <summary>
			/// Native options object owned by this proxy. Each constructor fills it from a Module1
			/// create call, and release sets it back to null.
			/// </summary>
			protected unsafe global::DirectShapeRefOptions* m_pOwnedObject = null;


			/// <summary>
			/// Creates a native options object that this proxy owns until release.
			/// </summary>
			internal unsafe DirectShapeReferenceOptionsProxy()
			{
				m_pOwnedObject = global::Module1.CreateDirectShapeRefOptions();
				System.GC.KeepAlive(this);
				return;
			}


			/// <summary>
			/// Builds this proxy's own native object from other's native object.
			/// getNativeObjectAsDirectShapeRefOptions throws InvalidObjectExceptionProxy if other
			/// was already released, and a null other fails on the member call.
			/// </summary>
			internal unsafe DirectShapeReferenceOptionsProxy(Autodesk.Revit.Proxy.DB.DirectShapeReferenceOptionsProxy other)
			{
				m_pOwnedObject = global::Module1.CreateDirectShapeRefOptions(other.getNativeObjectAsDirectShapeRefOptions());
				System.GC.KeepAlive(this);
				return;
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
			/// Explicit disposal runs the native destructor and then frees the memory with
			/// Module1.delete, in that order. Finalization instead passes the object to the
			/// DiscardedObjectsHospice when an application exists, or destroys it only when
			/// CanDeleteImmediately is true; otherwise it is left unfreed. The field is cleared in
			/// all cases, so a second call finds null and returns.
			/// </summary>
			unsafe internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
			{
				if (m_pOwnedObject != null)
				{
					if (disposing)
					{
						global::DirectShapeRefOptions* p3395_1337 = (global::DirectShapeRefOptions*) m_pOwnedObject;
						global::Module1.DestructDirectShapeRefOptions(p3395_1337);
						global::Module1.delete((void*) p3395_1337, 24UL);
					}
					else
					{
						if (global::Module1.GetApplication() != null)
						{
							global::DiscardedObjectsHospice* p3395_1338 = global::Module1.GetDiscardedObjectsHospice(global::Module1.GetApplication());
							global::DirectShapeRefOptions* p3395_1339 = (global::DirectShapeRefOptions*) m_pOwnedObject;
							global::Module1.DiscardDirectShapeRefOptions(p3395_1338, p3395_1339);
						}
						else if (global::Module1.CanDeleteImmediately())
						{
							global::DirectShapeRefOptions* p3395_1081 = (global::DirectShapeRefOptions*) m_pOwnedObject;
							if (p3395_1081 != null)
							{
								global::Module1.DestructDirectShapeRefOptions(p3395_1081);
								global::Module1.delete((void*) p3395_1081, 24UL);
							}
						}
					}
					m_pOwnedObject = null;
				}
			}

			/// <summary>
			/// Returns native pointer for this object. Checks the validity of the underlying C++ object, throws if not valid.
			/// </summary>
			protected unsafe global::DirectShapeRefOptions* getValidObject()
			{
				// There is no weak-reference fallback: a released proxy always throws here.
				global::DirectShapeRefOptions* p3395_ = m_pOwnedObject;
				if (p3395_==null) {
					System.String csend=
						"Cannot access disposed object of type DirectShapeRefOptions.";//LOC_NO_EXTRACT
					throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIDirectShapeRefOptionsProxy.cpp", 213, "Autodesk::Revit::Proxy::DB::DirectShapeReferenceOptionsProxy::getValidObject"), csend);
				}
				return p3395_;
			}
			/// <summary>Not an actual proxy function, but needed for proper generated code template</summary>
			internal unsafe global::DirectShapeRefOptions* getNativeObjectAsDirectShapeRefOptions()
			{
				return getValidObject();
			}

			#region IDisposable Support

			protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
			{
				if (disposing)
				{
					// Destruct also calls GC.SuppressFinalize, so finalization will not revisit
					// the object.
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
				// Suppresses the finalizer and keeps this instance reachable until disposal is
				// done.
				System.GC.SuppressFinalize(this);
				System.GC.KeepAlive(this);
			}

			#endregion // IDisposable Support
		}
	}
}
