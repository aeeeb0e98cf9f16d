// Auto generated code
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy
{
	namespace DB
	{
		/// <summary>
		/// Proxy for type Autodesk::Revit::DB::FDXJSONExportOptions
		/// </summary>
		internal class FDXJSONExportOptionsProxy: FDXBaseExportOptionsProxy
		{

			/// <summary>
			/// Calls GC.SuppressFinalize after releasing, so an explicit dispose is not followed by
			/// finalization.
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
			/// Has nothing to free; FDXBaseExportOptionsProxy and its bases hold the native state.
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
						// Base cleanup is in finally, so it happens even when the step above
						// fails.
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
						// Finalization uses the same derived-then-base order, passing false.
						base.Dispose(false);
					}
				}
			}

			#endregion // IDisposable Support
		}
	}
}
