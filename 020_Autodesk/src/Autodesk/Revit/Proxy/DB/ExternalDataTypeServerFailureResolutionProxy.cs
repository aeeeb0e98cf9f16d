/*
 * Wraps a native ExternalDataTypeServerFailureResolution as a FailureResolution by casting the
 * pointer and passing it to FailureResolutionProxy, with or without the owned flag.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.ExternalData;

namespace Autodesk.Revit.Proxy.DB
{
	internal class ExternalDataTypeServerFailureResolutionProxy : FailureResolutionProxy
	{
		[CLSCompliant(false)]
		internal unsafe ExternalDataTypeServerFailureResolutionProxy(ExternalDataTypeServerFailureResolution* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
			: base((FailureResolution*)@object, owned)
		{
		}

		[CLSCompliant(false)]
		internal unsafe ExternalDataTypeServerFailureResolutionProxy(ExternalDataTypeServerFailureResolution* @object)
			: base((FailureResolution*)@object)
		{
		}

		internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}

		/// <summary>
		/// The class's own release hook is empty, so all real cleanup lives in base.Dispose. That
		/// call runs from finally with the same flag, even if the hook throws.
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
