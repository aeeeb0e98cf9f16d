/*
 * Owns one native WorksharingViewModeGraphicSettings object through a raw pointer and implements
 * IDisposable directly instead of deriving from an element proxy. A proxy is built either around
 * an existing non-null pointer or by asking NativeModule to create settings from an apply flag and
 * a line color. Callers reach the native object through
 * getNativeObjectAsWorksharingViewModeGraphicSettings, which throws once the pointer has been
 * released. ReleaseUnmanagedResources frees the object at most once, and it picks the route by the
 * disposing flag and the current thread.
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
	internal unsafe class WorksharingDisplayGraphicSettingsProxy : IDisposable
	{
		/// <summary>
		/// Becomes null after release, which both getValidObject and ReleaseUnmanagedResources test
		/// for.
		/// </summary>
		protected unsafe WorksharingViewModeGraphicSettings* m_pOwnedObject;

		internal WorksharingDisplayGraphicSettingsProxy(WorksharingViewModeGraphicSettings* @object)
		{
			m_pOwnedObject = @object;
			// The pointer is stored before the check, so a null argument leaves the field null and
			// then throws ArgumentNullExceptionProxy.
			if (@object == null)
			{
				string arg = "object";
				throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIWorksharingViewModeSettingsProxy.cpp", 37, "Autodesk::Revit::Proxy::DB::WorksharingDisplayGraphicSettingsProxy::WorksharingDisplayGraphicSettingsProxy"), arg);
			}
		}

		internal WorksharingDisplayGraphicSettingsProxy(bool shouldApply, ColorProxy lineColor)
		{
			m_pOwnedObject = NativeModule.CreateWorksharingViewModeGraphicSettings(shouldApply, lineColor);
			GC.KeepAlive(this);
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
		/// With disposing true, the object is deleted directly. Otherwise it goes to the
		/// discarded-objects hospice when a hospice owner exists, or it is deleted when
		/// CanDeleteOnCurrentThread allows. On every non-null path the field is cleared, so a
		/// second call does nothing.
		/// </summary>
		internal virtual void ReleaseUnmanagedResources(bool disposing)
		{
			WorksharingViewModeGraphicSettings* ptr = m_pOwnedObject;
			if (ptr != null)
			{
				if (disposing)
				{
					NativeModule.DeleteWorksharingViewModeGraphicSettings((void*)ptr);
				}
				else if (NativeModule.GetHospiceOwner() != null)
				{
					NativeModule.DiscardGraphicSettings(NativeModule.GetDiscardedObjectsHospice(NativeModule.GetHospiceOwner()), m_pOwnedObject);
				}
				else if (NativeModule.CanDeleteOnCurrentThread())
				{
					NativeModule.DeleteWorksharingViewModeGraphicSettings((void*)m_pOwnedObject);
				}
				m_pOwnedObject = null;
			}
		}

		protected WorksharingViewModeGraphicSettings* getValidObject()
		{
			WorksharingViewModeGraphicSettings* ptr = m_pOwnedObject;
			if (ptr == null)
			{
				string exceptionMessage = "Cannot access disposed object of type WorksharingViewModeGraphicSettings.";
				throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIWorksharingViewModeSettingsProxy.cpp", 151, "Autodesk::Revit::Proxy::DB::WorksharingDisplayGraphicSettingsProxy::getValidObject"), exceptionMessage);
			}
			return ptr;
		}

		internal WorksharingViewModeGraphicSettings* getNativeObjectAsWorksharingViewModeGraphicSettings()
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
