/*
 * Wraps a native DocumentChangedEventArgs by upcasting its pointer to the RevitAPISingleEventArgs
 * type the base proxy takes. It adds only a Dispose override that routes cleanup through an empty,
 * overridable hook.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Events;

internal class DocumentChangedEventArgsProxy : RevitAPISingleEventArgsProxy
{
	/// <summary>
	/// The owned flag goes to the base unchanged; the one-argument form leaves ownership to the
	/// base constructor's default.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe DocumentChangedEventArgsProxy(global::DocumentChangedEventArgs* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
		: base((global::RevitAPISingleEventArgs*)@object, owned)
	{
	}

	[DebuggerStepThrough]
	internal unsafe DocumentChangedEventArgsProxy(global::DocumentChangedEventArgs* @object)
		: base((global::RevitAPISingleEventArgs*)@object)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ReleaseOnDispose()
	{
		ReleaseUnmanagedResources(disposing: true);
		GC.SuppressFinalize(this);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ReleaseOnFinalize()
	{
		ReleaseUnmanagedResources(disposing: false);
	}

	internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
	}

	[DebuggerNonUserCode]
	protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
	{
		// For explicit disposal the hook runs and finalization is suppressed; the finally still
		// calls base.Dispose(true) after the return or if the hook throws.
		if (A_0)
		{
			try
			{
				ReleaseOnDispose();
				return;
			}
			finally
			{
				base.Dispose(A_0: true);
			}
		}
		// Finalizer path: the hook gets false, finalization is not suppressed, and the base
		// cleanup runs regardless.
		try
		{
			ReleaseOnFinalize();
		}
		finally
		{
			base.Dispose(A_0: false);
		}
	}
}
