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
		/// Proxy for type Autodesk::Revit::DB::DirectShapeTypeOptions
		/// </summary>
		internal class DirectShapeTypeOptionsProxy: System.IDisposable
		{
			/// <summary>
			/// Native options object owned by this proxy, whether the caller supplied it or it was
			/// created here. It is null after release.
			/// </summary>
			protected unsafe global::DirectShapeTypeOptions* m_pOwnedObject = null;


			/// <summary>
			/// Adopts an existing native object, which this proxy deletes on release. A null
			/// argument throws ArgumentNullExceptionProxy after the field has been set to that
			/// null, so nothing is released later.
			/// </summary>
			internal unsafe DirectShapeTypeOptionsProxy(global::DirectShapeTypeOptions* @object)
			{
				m_pOwnedObject = @object;
				if (@object == null)
				{
					System.String csend = "object";//LOC_NO_EXTRACT
					throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIDirectShapeTypeOptionsProxy.cpp", 25, "Autodesk::Revit::Proxy::DB::DirectShapeTypeOptionsProxy::DirectShapeTypeOptionsProxy"), csend);
				}
			}

			/// <summary>
			/// Creates a new native object through Module1.CreateDirectShapeTypeOptions and owns
			/// it.
			/// </summary>
			internal unsafe DirectShapeTypeOptionsProxy()
			{
				m_pOwnedObject = global::Module1.CreateDirectShapeTypeOptions();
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
			/// Disposing deletes the object with one DeleteDirectShapeTypeOptions call. Finalizing
			/// hands it to the DiscardedObjectsHospice of the current application; with no
			/// application, it is deleted only if CanDeleteImmediately returns true. The field is
			/// nulled afterwards in every branch, so repeat calls do nothing.
			/// </summary>
			unsafe internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
			{
				if (m_pOwnedObject != null)
				{
					if (disposing)
					{
						global::Module1.DeleteDirectShapeTypeOptions((void*) m_pOwnedObject);
					}
					else
					{
						if (global::Module1.GetApplication() != null)
						{
							global::Module1.DiscardDirectShapeTypeOptions(global::Module1.GetDiscardedObjectsHospice(global::Module1.GetApplication()), m_pOwnedObject);
						}
						else if (global::Module1.CanDeleteImmediately())
						{
							global::Module1.DeleteDirectShapeTypeOptions((void*) m_pOwnedObject);
						}
					}
					m_pOwnedObject = null;
				}
			}

			/// <summary>
			/// Returns native pointer for this object. Checks the validity of the underlying C++ object, throws if not valid.
			/// </summary>
			protected unsafe global::DirectShapeTypeOptions* getValidObject()
			{
				// Checks only the owned pointer. After release, every call throws
				// InvalidObjectExceptionProxy with the type name in the message.
				global::DirectShapeTypeOptions* p3132_ = m_pOwnedObject;
				if (p3132_==null) {
					System.String csend=
						"Cannot access disposed object of type DirectShapeTypeOptions.";//LOC_NO_EXTRACT
					throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIDirectShapeTypeOptionsProxy.cpp", 155, "Autodesk::Revit::Proxy::DB::DirectShapeTypeOptionsProxy::getValidObject"), csend);
				}
				return p3132_;
			}
			/// <summary>Not an actual proxy function, but needed for proper generated code template</summary>
			internal unsafe global::DirectShapeTypeOptions* getNativeObjectAsDirectShapeTypeOptions()
			{
				return getValidObject();
			}

			#region IDisposable Support

			protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
			{
				if (disposing)
				{
 					// Releases the native object now and suppresses finalization.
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
				// SuppressFinalize keeps a finalizer from releasing again; KeepAlive keeps this
				// instance reachable until the release above ends.
				System.GC.SuppressFinalize(this);
				System.GC.KeepAlive(this);
			}

			#endregion // IDisposable Support
		}
	}
}
