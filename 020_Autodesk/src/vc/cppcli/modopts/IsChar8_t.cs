/*
 * Empty class with no members, fields or behavior of its own.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace vc.cppcli.modopts
{
	internal class IsChar8_t
	{
	}
}
