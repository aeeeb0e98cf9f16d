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
		/// Proxy for type Autodesk::Revit::DB::DirectShape
		/// </summary>
		internal class DirectShapeProxy: ElementProxy
		{

			/// <summary>
			/// Passes the native pointer, cast to Element*, and the ownership flag to ElementProxy,
			/// which holds the native state.
			/// </summary>
			internal unsafe DirectShapeProxy(global::DirectShape* @object, [MarshalAs(UnmanagedType.U1)] bool owned): base((global::Element*)@object, owned)
			{
			}
			/// <summary>
			/// A constructor used when creating managed wrappers for registered objects.
			/// </summary>
			internal unsafe DirectShapeProxy(global::DirectShape* @object): base((global::Element*)@object)
			{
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
			/// Empty: this class keeps no native state of its own, so its release step does nothing
			/// and all cleanup happens in ElementProxy.
			/// </summary>
			unsafe internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
			{
			}

			#region IDisposable Support

			protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
			{
				if (disposing)
				{
					try
					{
						Destruct();
					}
					finally
					{
						// Base cleanup runs in finally, so it still happens if this class's own
						// release step throws.
						base.Dispose(true);
					}
				}
				else
				{
					try
					{
						ReleaseUnmanagedResources(false);
					}
					finally
					{
						// The finalizer path follows the same order, passing false so the base
						// also takes its finalization route.
						base.Dispose(false);
					}
				}
			}

			#endregion // IDisposable Support
		}
	}
}
