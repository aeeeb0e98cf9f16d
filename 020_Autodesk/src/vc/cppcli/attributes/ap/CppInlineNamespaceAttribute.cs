/*
 * Assembly-level attribute allowed multiple times per assembly. The constructor discards name, so
 * the value is kept only as metadata.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Security.Permissions;
using vc.cppcli.modopts;

using static System.Diagnostics.Debug;

namespace vc.cppcli.attributes.ap
{
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	internal class CppInlineNamespaceAttribute : Attribute
	{
		public CppInlineNamespaceAttribute(string name)
		{
		}
	}
}
