/*
 * Wraps a native DocumentCreatingEventArgs, upcast to RevitAPIPreEventArgs for the base proxy.
 * Cleanup goes through a Dispose override that calls an empty release hook subclasses may fill.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Events;

internal class DocumentCreatingEventArgsProxy : RevitAPIPreEventArgsProxy
{
	/// <summary>
	/// The owned flag is forwarded unchanged; without it, ownership follows the base constructor.
	/// </summary>
	[DebuggerStepThrough]
	internal unsafe DocumentCreatingEventArgsProxy(global::DocumentCreatingEventArgs* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
		: base((global::RevitAPIPreEventArgs*)@object, owned)
	{
	}

	[DebuggerStepThrough]
	internal unsafe DocumentCreatingEventArgsProxy(global::DocumentCreatingEventArgs* @object)
		: base((global::RevitAPIPreEventArgs*)@object)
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
		// Explicit disposal calls the hook with true and stops finalization; base.Dispose(true)
		// runs in the finally despite the early return or a throw.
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
		// The finalizer branch passes false to the hook and still reaches base.Dispose(false).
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
