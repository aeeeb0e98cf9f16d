/*
 * Assembly-level attribute that may be applied many times; its constructor discards the string
 * argument.
 */
using System;

namespace vc.cppcli.attributes.v
{
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	internal class CppInlineNamespaceAttribute :
		Attribute
	{
		public CppInlineNamespaceAttribute(string arg)
		{
		}
	}
}
