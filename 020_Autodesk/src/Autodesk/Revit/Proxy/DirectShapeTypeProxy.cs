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
		/// Proxy for type Autodesk::Revit::DB::DirectShapeType
		/// </summary>
		internal class DirectShapeTypeProxy: ElementTypeProxy
		{

			/// <summary>
			/// Hands the pointer, cast to ElementType*, and the owned flag to ElementTypeProxy,
			/// which holds the native state.
			/// </summary>
			internal unsafe DirectShapeTypeProxy(global::DirectShapeType* @object, [MarshalAs(UnmanagedType.U1)] bool owned): base((global::ElementType*)@object, owned)
			{
			}
			/// <summary>
			/// A constructor used when creating managed wrappers for registered objects.
			/// </summary>
			internal unsafe DirectShapeTypeProxy(global::DirectShapeType* @object): base((global::ElementType*)@object)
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
			/// Empty: this class holds no native state, so it has nothing of its own to free.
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
						// Placed in finally so ElementTypeProxy cleanup runs even when this
						// class's release step throws.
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
						// The finalizer path keeps the same order but passes false, letting the
						// base take its own finalization route.
						base.Dispose(false);
					}
				}
			}

			#endregion // IDisposable Support
		}
	}
}
