/*
 * Wraps a native ViewActivatingEventArgs pointer, cast to RevitAPIPreDocEventArgs, under the
 * pre-document event args proxy base. No fields are added. Dispose runs the empty local hook
 * through Finalizer or Unwind and then always calls the base Dispose.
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
	internal unsafe class ViewActivatingEventArgsProxy : RevitAPIPreDocEventArgsProxy
	{
		internal ViewActivatingEventArgsProxy(ViewActivatingEventArgs* @object, bool owned)
			: base((RevitAPIPreDocEventArgs*)@object, owned)
		{
		}

		internal ViewActivatingEventArgsProxy(ViewActivatingEventArgs* @object)
			: base((RevitAPIPreDocEventArgs*)@object)
		{
		}

		private void Finalizer()
		{
			ReleaseUnmanagedResources(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Called only from Dispose(false). It runs the hook with disposing false and does not
		/// touch finalization.
		/// </summary>
		private void Unwind()
		{
			ReleaseUnmanagedResources(false);
		}

		internal virtual void ReleaseUnmanagedResources(bool disposing)
		{
		}

		/// <summary>
		/// base.Dispose sits in finally on both branches, so the base cleanup happens with the same
		/// flag even when the hook throws.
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
