/*
 * Wraps a native ExtendedPropertiesLink as an Element by casting the pointer and passing it to
 * ElementProxy, with or without the owned flag, so all pointer handling stays in the base class.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.ExternalData;

namespace Autodesk.Revit.Proxy.DB.ExternalData
{
	internal class ExtendedPropertiesLinkProxy : ElementProxy
	{
		[CLSCompliant(false)]
		internal unsafe ExtendedPropertiesLinkProxy(ExtendedPropertiesLink* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
			: base((Element*)@object, owned)
		{
		}

		[CLSCompliant(false)]
		internal unsafe ExtendedPropertiesLinkProxy(ExtendedPropertiesLink* @object)
			: base((Element*)@object)
		{
		}

		internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}

		/// <summary>
		/// Runs the empty release hook and then base.Dispose with the same flag inside finally, so
		/// a throwing hook cannot skip base cleanup.
		/// </summary>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				try
				{
					ReleaseUnmanagedResources(true);
					GC.SuppressFinalize(this);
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
