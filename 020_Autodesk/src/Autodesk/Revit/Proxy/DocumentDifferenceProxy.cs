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
		/// Proxy for type Autodesk::Revit::DB::DocumentDifference
		/// </summary>
		internal class DocumentDifferenceProxy: System.IDisposable
		{
			/// <summary>
			/// Weak pointer wrapper used to reach a native DocumentDifference this proxy does not
			/// own. getValidObject falls back to its getValidPtr, and only explicit Dispose
			/// disposes it.
			/// </summary>
			protected readonly Autodesk.Revit.DocumentDifferenceWeakPointer m_wpRefObject;

			/// <summary>
			/// Owned native object. While non-null it takes priority over m_wpRefObject and is
			/// destroyed on release.
			/// </summary>
			protected unsafe global::DocumentDifference* m_pOwnedObject = null;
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
			/// Destroys an owned object, then nulls the field, so later calls find nothing.
			/// Explicit disposal calls the native destructor and frees the memory. Finalization
			/// hands the object to the DiscardedObjectsHospice when an application is present;
			/// otherwise it destroys it only if CanDeleteImmediately is true, and if not, drops the
			/// pointer without freeing it.
			/// </summary>
			unsafe internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
			{
				if (m_pOwnedObject != null)
				{
					if (disposing)
					{
						global::DocumentDifference* p2888_1323 = (global::DocumentDifference*) m_pOwnedObject;
						global::Module1.DestructDocumentDifference(p2888_1323);
						global::Module1.delete((void*) p2888_1323, 48UL);
					}
					else
					{
						if (global::Module1.GetApplication() != null)
						{
							global::DiscardedObjectsHospice* p2888_1324 = global::Module1.GetDiscardedObjectsHospice(global::Module1.GetApplication());
							global::DocumentDifference* p2888_1325 = (global::DocumentDifference*) m_pOwnedObject;
							global::Module1.DiscardDocumentDifference(p2888_1324, p2888_1325);
						}
						else if (global::Module1.CanDeleteImmediately())
						{
							global::DocumentDifference* p2888_1108 = (global::DocumentDifference*) m_pOwnedObject;
							if (p2888_1108 != null)
							{
								global::Module1.DestructDocumentDifference(p2888_1108);
								global::Module1.delete((void*) p2888_1108, 48UL);
							}
						}
					}
					m_pOwnedObject = null;
				}
			}

			/// <summary>
			/// Checks if this object is valid, i.e. hasn't been destroyed already.
			/// </summary>
			public unsafe bool IsValidObject
			{
				[return: MarshalAs(UnmanagedType.U1)]get
				{
					// Example: a proxy wrapping an unowned object has a null owned pointer, so the
					// answer comes from m_wpRefObject.isValid().
					bool ret = (m_pOwnedObject != null)||m_wpRefObject.isValid();
					System.GC.KeepAlive(this);
					return ret;
				}
			}

			/// <summary>
			/// Returns native pointer for this object. Checks the validity of the underlying C++ object and the type, throws if not valid.
			/// </summary>
			protected unsafe global::DocumentDifference* getValidObject()
			{
				// The owned pointer comes first, then the weak pointer's getValidPtr, whose
				// Module1 validation runs before the null check below.
				global::DocumentDifference* p2888_ = m_pOwnedObject != null ? m_pOwnedObject : m_wpRefObject.getValidPtr();
				if (p2888_==null) {
					System.String csend=
						"Cannot access disposed object of type DocumentDifference.";//LOC_NO_EXTRACT
					throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIDocumentDifferenceProxy.cpp", 145, "Autodesk::Revit::Proxy::DB::DocumentDifferenceProxy::getValidObject"), csend);
				}
				// Holds this proxy reachable until the pointer has been obtained, so collection
				// cannot release the native object during the call.
				System.GC.KeepAlive(this);
				return p2888_;
			}
			/// <summary>Not an actual proxy function, but needed for proper generated code template</summary>
			internal unsafe global::DocumentDifference* getNativeObjectAsDocumentDifference()
			{
				return getValidObject();
			}

			#region IDisposable Support

			protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
			{
				if (disposing)
				{
					try
					{
						Destruct();
					}
					finally
					{
						// In finally so the weak pointer is freed even when destroying the owned
						// object throws.
						m_wpRefObject.Dispose();
					}
				}
				else
				{
					// The finalizer path frees only the owned object, not the managed weak pointer
					// wrapper.
					ReleaseUnmanagedResources(false);
				}
			}

			/// <summary>
			/// Destructor
			/// </summary>
			public void Dispose()
			{
				Dispose(true);
				System.GC.SuppressFinalize(this);
				System.GC.KeepAlive(this);
			}

			#endregion // IDisposable Support
		}
	}
}
