/*
 * Owns one native WorksharingTooltipInfo object through a raw pointer and implements IDisposable
 * itself. The only constructor wraps an existing pointer and rejects null. Callers get the pointer
 * through getNativeObjectAsWorksharingTooltipInfo, which throws once the object has been released.
 * ReleaseUnmanagedResources frees the object at most once, choosing the release route by the
 * disposing flag and by what the current thread allows.
 */
using System;
using System.Collections.Immutable;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Security.Permissions;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Analysis;
using Autodesk.Revit.Proxy.DB.Analytical;
using Autodesk.Revit.Proxy.DB.Architecture;
using Autodesk.Revit.Proxy.DB.Electrical;
using Autodesk.Revit.Proxy.DB.Events;
using Autodesk.Revit.Proxy.DB.ExtensibleStorage;
using Autodesk.Revit.Proxy.DB.Mechanical;
using Autodesk.Revit.Proxy.DB.Plumbing;
using Autodesk.Revit.Proxy.DB.Structure;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.UI;
using Autodesk.Revit.Proxy.UI.Events;

using static System.Diagnostics.Debug;

namespace Autodesk.Revit.Proxy.DB
{
	internal unsafe class WorksharingTooltipInfoProxy : IDisposable
	{
		protected unsafe WorksharingTooltipInfo* m_pOwnedObject;

		internal WorksharingTooltipInfoProxy(WorksharingTooltipInfo* @object)
		{
			m_pOwnedObject = @object;
			// The field is set first, so on null it stays null and the constructor throws
			// ArgumentNullExceptionProxy.
			if (@object == null)
			{
				string arg = "object";
				throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIWorksharingUtilProxy.cpp", 51, "Autodesk::Revit::Proxy::DB::WorksharingTooltipInfoProxy::WorksharingTooltipInfoProxy"), arg);
			}
		}

		private void Finalizer()
		{
			ReleaseUnmanagedResources(true);
			GC.SuppressFinalize(this);
		}

		private void Unwind()
		{
			ReleaseUnmanagedResources(false);
		}

		/// <summary>
		/// Freeing means running DestroyWorksharingTooltipInfo and then NativeModule.delete on the
		/// same pointer. When disposing, that happens at once. Otherwise the object goes to the
		/// discarded-objects hospice if a hospice owner exists, or it is freed here if
		/// CanDeleteOnCurrentThread allows. The field is cleared on every non-null path, so
		/// repeated calls do nothing.
		/// </summary>
		internal virtual void ReleaseUnmanagedResources(bool disposing)
		{
			WorksharingTooltipInfo* ptr = m_pOwnedObject;
			if (ptr != null)
			{
				if (disposing)
				{
					WorksharingTooltipInfo* ptr2 = ptr;
					NativeModule.DestroyWorksharingTooltipInfo(ptr2);
					NativeModule.delete((void*)ptr2, 40uL);
				}
				else if (NativeModule.GetHospiceOwner() != null)
				{
					NativeModule.DiscardTooltipInfo(NativeModule.GetDiscardedObjectsHospice(NativeModule.GetHospiceOwner()), m_pOwnedObject);
				}
				else if (NativeModule.CanDeleteOnCurrentThread())
				{
					WorksharingTooltipInfo* ptr3 = m_pOwnedObject;
					if (ptr3 != null)
					{
						NativeModule.DestroyWorksharingTooltipInfo(ptr3);
						NativeModule.delete((void*)ptr3, 40uL);
					}
				}
				m_pOwnedObject = null;
			}
		}

		/// <summary>
		/// Throws InvalidObjectExceptionProxy when the pointer is null, which after a release means
		/// the proxy has been disposed.
		/// </summary>
		protected WorksharingTooltipInfo* getValidObject()
		{
			WorksharingTooltipInfo* ptr = m_pOwnedObject;
			if (ptr == null)
			{
				string exceptionMessage = "Cannot access disposed object of type WorksharingTooltipInfo.";
				throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIWorksharingUtilProxy.cpp", 163, "Autodesk::Revit::Proxy::DB::WorksharingTooltipInfoProxy::getValidObject"), exceptionMessage);
			}
			return ptr;
		}

		internal WorksharingTooltipInfo* getNativeObjectAsWorksharingTooltipInfo()
		{
			return getValidObject();
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				ReleaseUnmanagedResources(true);
				GC.SuppressFinalize(this);
			}
			else
			{
				ReleaseUnmanagedResources(false);
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
