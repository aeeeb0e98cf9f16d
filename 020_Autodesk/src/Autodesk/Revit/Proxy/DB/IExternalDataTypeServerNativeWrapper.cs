/*
 * Wraps a native IExternalDataTypeServer as an IExternalServer for IExternalServerNativeWrapper,
 * with or without the owned flag, and exposes it through IExternalDataTypeServerBase.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.DB.ExternalData;
using Autodesk.Revit.Proxy.DB.ExternalService;

namespace Autodesk.Revit.Proxy.DB
{
	internal class IExternalDataTypeServerNativeWrapper : IExternalServerNativeWrapper, IExternalDataTypeServerBase
	{
		[CLSCompliant(false)]
		internal unsafe IExternalDataTypeServerNativeWrapper(IExternalDataTypeServer* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
			: base((IExternalServer*)@object, owned)
		{
		}

		[CLSCompliant(false)]
		internal unsafe IExternalDataTypeServerNativeWrapper(IExternalDataTypeServer* @object)
			: base((IExternalServer*)@object)
		{
		}

		/// <summary>
		/// This hook is protected and empty, so subclasses can override it to free their own state
		/// before base.Dispose releases the pointer.
		/// </summary>
		protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}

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
