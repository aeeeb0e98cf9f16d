/*
 * Wraps a native WorksharingViewModeSettings pointer, cast to Element, as an ElementProxy. It adds
 * no fields. Its Dispose calls the empty local release hook and then always calls the base Dispose
 * with the same disposing flag.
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
	internal unsafe class WorksharingDisplaySettingsProxy : ElementProxy
	{
		/// <summary>
		/// The native type is WorksharingViewModeSettings, and owned is passed to the base as
		/// given.
		/// </summary>
		internal WorksharingDisplaySettingsProxy(global::WorksharingViewModeSettings* @object, bool owned)
			: base((global::Element*)@object, owned)
		{
		}

		internal WorksharingDisplaySettingsProxy(global::WorksharingViewModeSettings* @object)
			: base((global::Element*)@object)
		{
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

		internal virtual void ReleaseUnmanagedResources(bool disposing)
		{
		}

		/// <summary>
		/// The finally blocks keep the base cleanup running even when the hook throws. The
		/// disposing path also suppresses finalization through Finalizer.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					Finalizer();
				}
				finally
				{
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
					base.Dispose(false);
				}
			}
		}
	}
}
