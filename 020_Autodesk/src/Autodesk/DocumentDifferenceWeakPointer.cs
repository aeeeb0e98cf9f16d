/*
 * Holds a native weak pointer to a DocumentDifference. getValidPtr resolves it through Module1 to
 * the target object. deleteWeakPointer frees the native weak pointer and is reached from Destruct,
 * FinalizeNative and both Dispose overloads.
 */
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Auto = Autodesk.Revit;

namespace Autodesk
{
	namespace Revit
	{
		internal class DocumentDifferenceWeakPointer: System.IDisposable
		{
			private unsafe global::DocumentDifferenceNativeWeakPtr* m_weakPtr;
			void Destruct()
			{
				deleteWeakPointer();
			}

			void FinalizeNative()
			{
				deleteWeakPointer();
			}

			unsafe internal global::DocumentDifference* getValidPtr()
			{
				global::Module1.validateManagedInstance((void*) m_weakPtr);
				global::DocumentDifference* ret = (global::DocumentDifference*) global::Module1.GetWeakPointerTarget((global::ProxyLink*) m_weakPtr);
				global::Module1.validateNativeInstance((void*) ret);
				// Keeps this wrapper reachable until the target has been read, so a collection
				// cannot release m_weakPtr partway through the call.
				System.GC.KeepAlive(this);
				return ret;
			}

			unsafe private void deleteWeakPointer()
			{
				try
				{
					if (m_weakPtr != null)
					{
						void* p2711_1486 = global::Module1.DeleteDocumentDifferenceWeakPtr(m_weakPtr, 1U);
					}
				}
				finally
				{
					// Cleared even if the native delete throws, so a second release call skips the
					// delete.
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
