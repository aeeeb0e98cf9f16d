/*
 * Proxy type derived from ShapeBuilderProxy that adds no fields and no native resources of its
 * own. Disposal calls the empty ReleaseUnmanagedResources hook, through Finalizer when disposing
 * and through Unwind otherwise. It then always calls the base Dispose with the same flag.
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
	internal unsafe class ViewShapeBuilderProxy : ShapeBuilderProxy
	{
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
		/// Placing base.Dispose in finally keeps the base cleanup running even if the hook throws.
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
