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
		/// Proxy for type Autodesk::Revit::DB::DirectShapeLibrary
		/// </summary>
		internal class DirectShapeLibraryProxy: System.IDisposable
		{
			/// <summary>
			/// Weak reference used when this proxy does not own the native object. IsValidObject
			/// and getValidObject consult it, and only the explicit Dispose path disposes it.
			/// </summary>
			protected readonly Autodesk.Revit.DirectShapeLibraryWeakRef m_wpRefObject;

			/// <summary>
			/// Native object owned by this proxy. Non-null means this proxy must destroy it; null
			/// means access goes through m_wpRefObject.
			/// </summary>
			protected unsafe global::DirectShapeLibrary* m_pOwnedObject = null;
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
			/// Frees the owned native object and clears the field, so a null field makes repeated
			/// calls do nothing. With disposing true the object is destroyed at once. On the
			/// finalizer path it goes to the application's DiscardedObjectsHospice when an
			/// application exists, or is destroyed directly only if CanDeleteImmediately allows.
			/// Otherwise the field is cleared without freeing anything.
			/// </summary>
			unsafe internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
			{
				if (m_pOwnedObject != null)
				{
					if (disposing)
					{
						global::DirectShapeLibrary* p3139_1202 = (global::DirectShapeLibrary*) m_pOwnedObject;
						global::Module1.DestructDirectShapeLibrary(p3139_1202);
						global::Module1.delete((void*) p3139_1202, 32UL);
					}
					else
					{
						if (global::Module1.GetApplication() != null)
						{
							global::DiscardedObjectsHospice* p3139_1203 = global::Module1.GetDiscardedObjectsHospice(global::Module1.GetApplication());
							global::DirectShapeLibrary* p3139_1204 = (global::DirectShapeLibrary*) m_pOwnedObject;
							global::Module1.DiscardDirectShapeLibrary(p3139_1203, p3139_1204);
						}
						else if (global::Module1.CanDeleteImmediately())
						{
							global::DirectShapeLibrary* p3139_1024 = (global::DirectShapeLibrary*) m_pOwnedObject;
							if (p3139_1024 != null)
							{
								global::Module1.DestructDirectShapeLibrary(p3139_1024);
								global::Module1.delete((void*) p3139_1024, 32UL);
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
					// True while this proxy owns the object, or, when it owns none, while the weak
					// reference reports a live target.
					bool ret = (m_pOwnedObject != null)||m_wpRefObject.isValid();
					System.GC.KeepAlive(this);
					return ret;
				}
			}

			/// <summary>
			/// Returns native pointer for this object. Checks the validity of the underlying C++ object and the type, throws if not valid.
			/// </summary>
			protected unsafe global::DirectShapeLibrary* getValidObject()
			{
				// The owned pointer wins; otherwise the weak reference resolves the target, so an
				// owned proxy never consults m_wpRefObject.
				global::DirectShapeLibrary* p3139_ = m_pOwnedObject != null ? m_pOwnedObject : m_wpRefObject.getValidPtr();
				if (p3139_==null) {
					System.String csend=
						"Cannot access disposed object of type DirectShapeLibrary.";//LOC_NO_EXTRACT
					throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIDirectShapeLibraryProxy.cpp", 250, "Autodesk::Revit::Proxy::DB::DirectShapeLibraryProxy::getValidObject"), csend);
				}
				System.GC.KeepAlive(this);
				return p3139_;
			}
			/// <summary>Not an actual proxy function, but needed for proper generated code template</summary>
			internal unsafe global::DirectShapeLibrary* getNativeObjectAsDirectShapeLibrary()
			{
				return getValidObject();
			}

			#region IDisposable Support

			protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
			{
				if (disposing)
				{
					// The try/finally releases the weak reference even if destroying the owned
					// native object throws.
					try
					{
						Destruct();
					}
					finally
					{
						m_wpRefObject.Dispose();
					}
				}
				else
				{
					// The finalizer path releases only the native object and leaves the managed
					// weak reference alone.
					ReleaseUnmanagedResources(false);
				}
			}

			/// <summary>
			/// Destructor
			/// </summary>
			public void Dispose()
			{
				Dispose(true);
				// Stops a later finalization from repeating the release; KeepAlive holds this
				// instance reachable until disposal completes.
				System.GC.SuppressFinalize(this);
				System.GC.KeepAlive(this);
			}

			#endregion // IDisposable Support
		}
	}
}
