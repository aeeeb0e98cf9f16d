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
		/// Proxy for type Autodesk::Revit::DB::DocumentPreviewSettings
		/// </summary>
		internal class DocumentPreviewSettingsProxy: System.IDisposable
		{
			/// <summary>
			/// Weak pointer wrapper to a native DocumentPreviewSettings that this proxy does not
			/// own. It is consulted when m_pOwnedObject is null and disposed only on the explicit
			/// Dispose path.
			/// </summary>
			protected readonly Autodesk.Revit.DocumentPreviewSettingsWeakPointer m_wpRefObject;

			/// <summary>
			/// Owned native settings object; non-null means this proxy destroys it on release.
			/// </summary>
			protected unsafe global::DocumentPreviewSettings* m_pOwnedObject = null;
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
			/// Disposing runs the native destructor and then frees the memory with
			/// DeleteUtilityObject rather than Module1.delete. Finalizing gives the object to the
			/// DiscardedObjectsHospice when an application exists, or destroys it only if
			/// CanDeleteImmediately is true; otherwise nothing is freed. The field is nulled in
			/// each case, so later calls find nothing to release.
			/// </summary>
			unsafe internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
			{
				if (m_pOwnedObject != null)
				{
					if (disposing)
					{
						global::DocumentPreviewSettings* p2945_1460 = (global::DocumentPreviewSettings*) m_pOwnedObject;
						global::Module1.DestructDocumentPreviewSettings(p2945_1460);
						// Memory is freed only after the destructor has run; freeing it first
						// would leave the destructor working on released memory.
						global::Module1.DeleteUtilityObject((void*) p2945_1460);
					}
					else
					{
						if (global::Module1.GetApplication() != null)
						{
							global::DiscardedObjectsHospice* p2945_1461 = global::Module1.GetDiscardedObjectsHospice(global::Module1.GetApplication());
							global::DocumentPreviewSettings* p2945_1462 = (global::DocumentPreviewSettings*) m_pOwnedObject;
							global::Module1.DiscardDocumentPreviewSettings(p2945_1461, p2945_1462);
						}
						else if (global::Module1.CanDeleteImmediately())
						{
							global::DocumentPreviewSettings* p2945_1138 = (global::DocumentPreviewSettings*) m_pOwnedObject;
							if (p2945_1138 != null)
							{
								global::Module1.DestructDocumentPreviewSettings(p2945_1138);
								global::Module1.DeleteUtilityObject((void*) p2945_1138);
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
					// Valid while this proxy owns the object, or, if it owns none, while the weak
					// pointer still reports its target alive.
					bool ret = (m_pOwnedObject != null)||m_wpRefObject.isValid();
					System.GC.KeepAlive(this);
					return ret;
				}
			}

			/// <summary>
			/// Returns native pointer for this object. Checks the validity of the underlying C++ object and the type, throws if not valid.
			/// </summary>
			protected unsafe global::DocumentPreviewSettings* getValidObject()
			{
				// The owned pointer takes priority; only an unowned proxy asks the weak pointer
				// for its target.
				global::DocumentPreviewSettings* p2945_ = m_pOwnedObject != null ? m_pOwnedObject : m_wpRefObject.getValidPtr();
				if (p2945_==null) {
					System.String csend=
						"Cannot access disposed object of type DocumentPreviewSettings.";//LOC_NO_EXTRACT
					// Reached when neither source yields an object; the message names
					// DocumentPreviewSettings.
					throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIDocumentPreviewSettingsProxy.cpp", 165, "Autodesk::Revit::Proxy::DB::DocumentPreviewSettingsProxy::getValidObject"), csend);
				}
				System.GC.KeepAlive(this);
				return p2945_;
			}
			/// <summary>Not an actual proxy function, but needed for proper generated code template</summary>
			internal unsafe global::DocumentPreviewSettings* getNativeObjectAsDocumentPreviewSettings()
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
						// Runs even if destruction throws, so the weak pointer wrapper is still
						// disposed on explicit disposal.
						m_wpRefObject.Dispose();
					}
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
				System.GC.SuppressFinalize(this);
				System.GC.KeepAlive(this);
			}

			#endregion // IDisposable Support
		}
	}
}
