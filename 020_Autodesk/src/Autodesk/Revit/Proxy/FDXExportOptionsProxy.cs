// Auto generated code
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy
{
	namespace DB
	{
		/// <summary>
		/// Proxy for type Autodesk::Revit::DB::FDXExportOptions
		/// </summary>
		internal class FDXExportOptionsProxy: FDXBaseExportOptionsProxy
		{

			/// <summary>
			/// Destruct also suppresses finalization, so the finalizer path does not run after an
			/// explicit dispose.
			/// </summary>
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
			/// Empty: no native state is added on top of FDXBaseExportOptionsProxy.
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
						// In finally so the cleanup in FDXBaseExportOptionsProxy, and through it
						// the chain of bases, runs even if this step throws.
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
						// The finalizer route uses the same order, with false passed down the
						// chain.
						base.Dispose(false);
					}
				}
			}

			#endregion // IDisposable Support
		}
	}
}
