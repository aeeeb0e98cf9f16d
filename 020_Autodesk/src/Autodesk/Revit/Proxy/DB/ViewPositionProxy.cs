/*
 * Wraps a native ViewPosition pointer as an element proxy, upcasting it to Element for the
 * ElementProxy base. The type adds no state or release work of its own. Its Dispose goes through
 * the empty ReleaseUnmanagedResources hook and then always hands off to the base Dispose with the
 * same flag.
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
	internal unsafe class ViewPositionProxy : ElementProxy
	{
		internal ViewPositionProxy(global::ViewPosition* @object, bool owned)
			: base((global::Element*)@object, owned)
		{
		}

		internal ViewPositionProxy(global::ViewPosition* @object)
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
		/// The base Dispose sits in a finally block, so it runs even if the local hook throws. On
		/// the disposing path, Finalizer also suppresses finalization of this object.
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
