/*
 * Wraps a native VisibleInViewFilter as an ElementQuickFilterProxy. It either wraps an existing
 * pointer or wraps a filter newly created in native code from a document and a view id. Filters it
 * creates are passed to the base with owned set to true. Disposal adds nothing beyond the empty
 * local hook before the base Dispose runs.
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
	internal unsafe class VisibleInViewFilterProxy : ElementQuickFilterProxy
	{
		internal VisibleInViewFilterProxy(global::VisibleInViewFilter* @object, bool owned)
			: base((global::ElementQuickFilter*)@object, owned)
		{
		}

		internal VisibleInViewFilterProxy(global::VisibleInViewFilter* @object)
			: base((global::ElementQuickFilter*)@object)
		{
		}

		/// <summary>
		/// Asks NativeModule to build the filter for the given view and marks the result as owned
		/// by this proxy. The inverted flag is forwarded unchanged.
		/// </summary>
		internal VisibleInViewFilterProxy(DocumentProxy document, ElementIdProxy viewId, bool inverted)
			: base((global::ElementQuickFilter*)NativeModule.CreateVisibleInViewFilter(document, viewId, inverted), true)
		{
		}

		/// <summary>
		/// Same as the three-argument overload, also marked owned, but it calls the native factory
		/// without an inverted argument.
		/// </summary>
		internal VisibleInViewFilterProxy(DocumentProxy document, ElementIdProxy viewId)
			: base((global::ElementQuickFilter*)NativeModule.CreateVisibleInViewFilter(document, viewId), true)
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
