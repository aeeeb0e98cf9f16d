using System.Reflection;
using Autodesk.Revit.Proxy.Exceptions;


using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB
{
	/// <summary>
	/// Proxy class for managed SketchBase.
	/// </summary>
	/// <remarks>
	/// This class cannot be directly instantiated by external clients. 
	/// Use any of its derived classes instead.
	/// </remarks>
	internal class SketchBaseProxy : ElementProxy
	{
		/// <summary>
		/// <para>Constructor. Used by internal classes.</para>
		/// </summary>
		/// <param name="in_unmanaged"><em><strong>[in]</strong> Pointer to unmanaged object.</em></param>
		/// <param name="owned"><em><strong>[in]</strong> Whether this proxy owns the unmanaged object. If this is true and the proxy does not own the unmanaged object, an exception is thrown.</em></param>
		internal unsafe SketchBaseProxy(global::SketchBase* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::Element*)@object, owned)
        {
        }

		/// <summary>
		/// <para>Constructor. Used by internal classes.</para>
		/// </summary>
		/// <param name="in_unmanaged"><em><strong>[in]</strong> Pointer to unmanaged object.</em></param>
		internal unsafe SketchBaseProxy(global::SketchBase* @object)
            : base((global::Element*)@object)
        {
        }
	}
}
