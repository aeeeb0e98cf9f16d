using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
// Generated Proxy class for class MultipleValuesIndicationSettings

namespace Autodesk.Revit.Proxy.DB
{
	/// <summary>
	/// Wraps a native MultipleValuesIndicationSettings pointer as an ElementProxy. The pointer is
	/// cast to Element and handed, with the optional owned flag, to the base, which holds it.
	/// </summary>
	internal class MultipleValuesIndicationSettingsProxy: ElementProxy
	{
		internal unsafe MultipleValuesIndicationSettingsProxy(MultipleValuesIndicationSettings* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((Element*) @object, owned) { }
		internal unsafe MultipleValuesIndicationSettingsProxy(MultipleValuesIndicationSettings* @object) : base((Element*) @object) { }
		private void Destroy(  ) { ReleaseUnmanagedResources(true); System.GC.SuppressFinalize(this); }
		internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) { }
		/// <summary>
		/// Releasing through this class is a no-op, so disposal relies on base.Dispose. The
		/// try/finally makes sure that base call still runs if Destroy throws.
		/// </summary>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0) { if (A_0) { try { Destroy(); } finally { base.Dispose(true); } return; } try { ReleaseUnmanagedResources(false); } finally { base.Dispose(false); } }
	}
}
