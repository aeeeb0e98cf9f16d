/*
 * Defines an attribute for assemblies that may appear more than once. The string passed to its
 * constructor is ignored, and no field holds it.
 */
using Microsoft.VisualBasic.CompilerServices;
#pragma warning disable
using System;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Runtime;
using System.Runtime.CompilerServices;

namespace vc.cppcli.attributes.u
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(string A_0)
        {
        }
    }
}
