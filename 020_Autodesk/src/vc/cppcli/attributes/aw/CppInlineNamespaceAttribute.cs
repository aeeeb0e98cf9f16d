/*
 * Assembly-level attribute that can repeat. Its constructor stores nothing, so the name argument
 * survives only in the attribute metadata.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Security.Permissions;
using vc.cppcli.modopts;

using static System.Diagnostics.Debug;

namespace vc.cppcli.attributes.aw
{
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	internal class CppInlineNamespaceAttribute : Attribute
	{
		public CppInlineNamespaceAttribute(string name)
		{
		}
	}
}
