/*
 * Owns a native FamilyInstancePlacingArgs through m_pOwnedObject and releases it once. The
 * constructor rejects null, and getValidObject and getNativeObjectAsFamilyInstancePlacingArgs hand
 * out the pointer only while it is set. ReleaseUnmanagedResources destroys or discards the 32-byte
 * object, choosing how by whether it was reached from Dispose or from the finalizer path. It then
 * clears the pointer, so any later access throws.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Visual;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.UI.Events;
namespace Autodesk.Revit.Proxy.UI;

internal class FamilyInstancePlacingArgsProxy : IDisposable
{
	protected unsafe FamilyInstancePlacingArgs* m_pOwnedObject;

	internal unsafe FamilyInstancePlacingArgsProxy(FamilyInstancePlacingArgs* @object)
	{
		m_pOwnedObject = @object;
		// The pointer is stored before the check, but a null argument still throws
		// ArgumentNullExceptionProxy naming "object", so no instance is returned.
		if (@object == null)
		{
			string text = "object";
			throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\RevitUIAPI\\gensrc\\APIFamilyInstancePlacingArgsProxy.cpp", 26, "Autodesk::Revit::Proxy::UI::FamilyInstancePlacingArgsProxy::FamilyInstancePlacingArgsProxy"), text);
		}
	}

	internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		FamilyInstancePlacingArgs* ptr = m_pOwnedObject;
		// With nothing owned, either released already or never set, a second call returns at once.
		if (!(ptr != null))
		{
			return;
		}
		// Explicit disposal destroys the object and frees its 32 bytes directly.
		if (disposing)
		{
			FamilyInstancePlacingArgs* ptr2 = ptr;
			Module1.DestroyFamilyInstancePlacingArgs(ptr2);
			Module1.delete((void*)ptr2, 32uL);
		}
		else if (Module1.GetCurrentHospiceHandle() != null)
		{
			DiscardedObjectsHospice* hospice = Module1.GetHospice(Module1.GetCurrentHospiceHandle());
			Module1.DiscardFamilyInstancePlacingArgs(hospice, m_pOwnedObject);
		}
		else if (Module1.WasInitializeCalled())
		{
			FamilyInstancePlacingArgs* ptr3 = m_pOwnedObject;
			if (ptr3 != null)
			{
				Module1.DestroyFamilyInstancePlacingArgs(ptr3);
				Module1.delete((void*)ptr3, 32uL);
			}
		}
		// Cleared on every path past the null check, so getValidObject throws after release.
		m_pOwnedObject = null;
	}

	protected unsafe FamilyInstancePlacingArgs* getValidObject()
	{
		FamilyInstancePlacingArgs* ptr = m_pOwnedObject;
		// Null means the object was released, and the call throws InvalidObjectExceptionProxy
		// instead of returning null.
		if (ptr == null)
		{
			string text = "Cannot access disposed object of type FamilyInstancePlacingArgs.";
			throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\RevitUIAPI\\gensrc\\APIFamilyInstancePlacingArgsProxy.cpp", 207, "Autodesk::Revit::Proxy::UI::FamilyInstancePlacingArgsProxy::getValidObject"), text);
		}
		return ptr;
	}

	internal unsafe FamilyInstancePlacingArgs* getNativeObjectAsFamilyInstancePlacingArgs()
	{
		return getValidObject();
	}

	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			ReleaseUnmanagedResources(disposing: true);
			GC.SuppressFinalize(this);
			return;
		}
		ReleaseUnmanagedResources(disposing: false);
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}
}
