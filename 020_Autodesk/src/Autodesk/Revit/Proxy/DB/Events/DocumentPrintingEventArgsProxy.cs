using System.Reflection;
using Autodesk.Revit.Proxy.Exceptions;

using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Events
{
	/// <summary>
	/// This is an auto-generated class for Document's Printing event.
	/// </summary>
	internal class DocumentPrintingEventArgsProxy : RevitAPIPreDocEventArgsProxy
    {
		/// <summary>
		/// This is an auto-generated function release the unmanaged resources.
		/// </summary>
		/// <param name="disposing"><em><strong>[in]</strong> Whether this function is called from the finalizer or not.</em></param>
		internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}


		/// <summary>
		/// <para>Constructor. Used by internal classes.</para>
		/// </summary>
		/// <param name="in_unmanaged"><em><strong>[in]</strong> Pointer to unmanaged object.</em></param>
		/// <param name="owned"><em><strong>[in]</strong> Whether this proxy owns the unmanaged object. If this is true and the proxy does not own the unmanaged object, an exception is thrown.</em></param>
		internal unsafe DocumentPrintingEventArgsProxy(global::DocumentPrintingEventArgs* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
		    : base((global::RevitAPIPreDocEventArgs*)@object, owned)
        {
        }

		/// <summary>
		/// <para>Constructor. Used by internal classes.</para>
		/// </summary>
		/// <param name="in_unmanaged"><em><strong>[in]</strong> Pointer to unmanaged object.</em></param>
		internal unsafe DocumentPrintingEventArgsProxy(global::DocumentPrintingEventArgs* @object)
		    : base((global::RevitAPIPreDocEventArgs*)@object)
        {
        }
        //Dispose
 		/// <summary>
		/// This is an auto-generated function defined IDisposable interface and for internal usage.
		/// </summary>
		/// <param name="disposing"><em><strong>[in]</strong> Whether this function is called from the finalizer or not.</em></param>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Disposing a printing-event argument walks the document-pre, pre and root levels in
			// that order, with the same flag at each step.
			if (disposing)
			{
				try
				{
					ReleaseUnmanagedResources(true);

					GC.SuppressFinalize(this);
				}
				finally
				{
					// This runs in the finally block, so the base levels are disposed even if this
					// level's release throws.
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
					// The finalizer path reaches the base levels even if the release at this level
					// throws.
					base.Dispose(false);
				}
			}
		}
	}
}
