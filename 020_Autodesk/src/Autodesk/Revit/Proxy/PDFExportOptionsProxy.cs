/*
 * Wraps a native PDFExportOptions that is either owned through m_pOwnedObject or reached through
 * the m_wpRefObject wrapper, and hands out whichever is present; disposing releases the owned
 * object and then disposes the wrapper, while finalization only releases the owned object.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy;

internal class PDFExportOptionsProxy : IDisposable
{
	protected readonly dot m_wpRefObject;

	protected unsafe PDFExportOptions* m_pOwnedObject;

	private void ReleaseOnDispose()
	{
		ReleaseUnmanagedResources(disposing: true);
	}

	private void ReleaseOnFinalize()
	{
		ReleaseUnmanagedResources(disposing: false);
	}

	/// <summary>
	/// When disposing, the owned object goes through Module1.azep and then Module1.delete; during
	/// finalization it is handed to the hospice from Module1.axbd() if that is non-null, else
	/// released only when Module1.awzg() is true, otherwise left alone.
	/// </summary>
	internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		PDFExportOptions* ptr = m_pOwnedObject;
		if (ptr != null)
		{
			if (disposing)
			{
				PDFExportOptions* ptr2 = ptr;
				Module1.azep(ptr2);
				Module1.delete(ptr2, 32uL);
			}
			else if (Module1.axbd() != null)
			{
				DiscardedObjectsHospice* ptr3 = Module1.awsu(Module1.axbd());
				ptr = m_pOwnedObject;
				Module1.auct(ptr3, ptr);
			}
			else if (Module1.awzg())
			{
				ptr = m_pOwnedObject;
				PDFExportOptions* ptr2 = ptr;
				if (ptr2 != null)
				{
					Module1.azep(ptr2);
					Module1.delete(ptr2, 32uL);
				}
			}
			// Clearing the field makes later calls do nothing.
			m_pOwnedObject = null;
		}
	}

	protected unsafe PDFExportOptions* getNativeObject()
	{
		PDFExportOptions* result = m_pOwnedObject;
		// With nothing owned, the pointer comes from the reference wrapper.
		if (m_pOwnedObject == null)
		{
			return m_wpRefObject.getValidPtr();
		}
		return result;
	}

	internal unsafe PDFExportOptions* getNativeObjectAsPDFExportOptions()
	{
		return getNativeObject();
	}

	[HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			try
			{
				ReleaseOnDispose();
			}
			finally
			{
				((IDisposable)m_wpRefObject).Dispose();
			}
		}
		else
		{
			ReleaseOnFinalize();
		}
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
	}
}
