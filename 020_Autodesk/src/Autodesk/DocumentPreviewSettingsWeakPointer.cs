/*
 * Owns a native weak pointer to DocumentPreviewSettings and frees it at most once.
 * deleteWeakPointer deletes it through Module1 and nulls the field. Every release route, Destruct,
 * FinalizeNative and both Dispose overloads, goes through deleteWeakPointer.
 */
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Auto = Autodesk.Revit;

namespace Autodesk
{
	namespace Revit
	{
		internal class DocumentPreviewSettingsWeakPointer: System.IDisposable
		{
			private unsafe global::DocumentPreviewSettingsNativeWeakPtr* m_weakPtr;
			void Destruct()
			{
				deleteWeakPointer();
			}

			void FinalizeNative()
			{
				deleteWeakPointer();
			}

			unsafe private void deleteWeakPointer()
			{
				try
				{
					if (m_weakPtr != null)
					{
						void* p2943_603 = global::Module1.DeleteDocumentPreviewSettingsWeakPtr(m_weakPtr, 1U);
					}
				}
				finally
				{
					// Runs even when the delete throws, so repeated calls see null and do nothing.
					m_weakPtr = null;
				}
			}

			#region IDisposable Support

			protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
			{
				if (disposing)
				{
					deleteWeakPointer();
				}
				else
				{
					deleteWeakPointer();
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
