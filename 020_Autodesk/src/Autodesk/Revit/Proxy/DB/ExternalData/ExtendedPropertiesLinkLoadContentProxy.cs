/*
 * Wraps a native ExtendedPropertiesLinkLoadContent by casting it to ExternalResourceLoadContent
 * and passing it to ExternalResourceLoadContentProxy, with or without the owned flag, so the base
 * class holds the pointer.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.DB.ExternalData;

namespace Autodesk.Revit.Proxy.DB.ExternalData
{
	internal class ExtendedPropertiesLinkLoadContentProxy : ExternalResourceLoadContentProxy
	{
		[CLSCompliant(false)]
		internal unsafe ExtendedPropertiesLinkLoadContentProxy(ExtendedPropertiesLinkLoadContent* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
			: base((ExternalResourceLoadContent*)@object, owned)
		{
		}

		[CLSCompliant(false)]
		internal unsafe ExtendedPropertiesLinkLoadContentProxy(ExtendedPropertiesLinkLoadContent* @object)
			: base((ExternalResourceLoadContent*)@object)
		{
		}

		internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}

		/// <summary>
		/// The class's own release hook is empty. base.Dispose is called from finally with the same
		/// flag, so base cleanup runs even if the hook throws.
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
