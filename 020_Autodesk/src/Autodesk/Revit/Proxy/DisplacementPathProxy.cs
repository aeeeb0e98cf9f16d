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
		/// Proxy for type Autodesk::Revit::DB::DisplacementPath
		/// </summary>
		internal class DisplacementPathProxy: ElementProxy
		{

			/// <summary>
			/// The native pointer, cast to Element*, and the owned flag go to ElementProxy, which
			/// owns the native state.
			/// </summary>
			internal unsafe DisplacementPathProxy(global::DisplacementPath* @object, [MarshalAs(UnmanagedType.U1)] bool owned): base((global::Element*)@object, owned)
			{
			}
			/// <summary>
			/// A constructor used when creating managed wrappers for registered objects.
			/// </summary>
			internal unsafe DisplacementPathProxy(global::DisplacementPath* @object): base((global::Element*)@object)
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
			/// Does nothing: this class keeps no native pointer of its own, so release is left to
			/// ElementProxy.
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
						// Placed in finally so ElementProxy still releases its state if the step
						// above throws.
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
						// Finalization mirrors the explicit path with false and keeps the
						// derived-then-base order.
						base.Dispose(false);
					}
				}
			}

			#endregion // IDisposable Support
		}
	}
}
