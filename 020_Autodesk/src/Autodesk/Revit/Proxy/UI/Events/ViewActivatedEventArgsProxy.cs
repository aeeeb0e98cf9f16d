/*
 * Wraps a native ViewActivatedEventArgs pointer, cast to RevitAPIPostDocEventArgs, so it is
 * handled through that post-document event args proxy base. It adds no state. Disposal calls the
 * empty local hook through Finalizer or Unwind and then the base Dispose.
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

namespace Autodesk.Revit.Proxy.UI.Events
{
	internal unsafe class ViewActivatedEventArgsProxy : RevitAPIPostDocEventArgsProxy
	{
		internal ViewActivatedEventArgsProxy(ViewActivatedEventArgs* @object, bool owned)
			: base((RevitAPIPostDocEventArgs*)@object, owned)
		{
		}

		internal ViewActivatedEventArgsProxy(ViewActivatedEventArgs* @object)
			: base((RevitAPIPostDocEventArgs*)@object)
		{
		}

		/// <summary>
		/// Used only by Dispose(true). It runs the hook with disposing true and suppresses
		/// finalization.
		/// </summary>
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
		/// Each branch puts base.Dispose in finally, so the base cleanup runs with the same flag
		/// even if the hook throws.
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
					Unwind();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}
}
