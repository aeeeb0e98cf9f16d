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
		/// Proxy for type Autodesk::Revit::DB::FDXBaseExportOptions
		/// </summary>
		internal class FDXBaseExportOptionsProxy: BIMExportOptionsProxy
		{

			/// <summary>
			/// Passes the native pointer, cast to ATFBaseExportOptions*, and the owned flag to
			/// BIMExportOptionsProxy, which keeps the native state.
			/// </summary>
			internal unsafe FDXBaseExportOptionsProxy(global::FDXBaseExportOptions* @object, [MarshalAs(UnmanagedType.U1)] bool owned): base((global::ATFBaseExportOptions*)@object, owned)
			{
			}
			/// <summary>
			/// A constructor used when creating managed wrappers for registered objects.
			/// </summary>
			internal unsafe FDXBaseExportOptionsProxy(global::FDXBaseExportOptions* @object): base((global::ATFBaseExportOptions*)@object)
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
			/// Empty: this class has no native state of its own, so only the base has anything to
			/// release.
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
						// Base disposal runs in finally, after this class's step, even if that
						// step throws.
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
						// Finalization keeps the derived-then-base order and passes false, so the
						// base takes its finalizer route.
						base.Dispose(false);
					}
				}
			}

			#endregion // IDisposable Support
		}
	}
}
