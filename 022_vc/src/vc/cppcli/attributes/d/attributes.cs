/*
 * Declares two attribute classes of the same shape, one in namespace d and one in namespace l,
 * each applied to an assembly and repeatable with a string argument.
 */
using System;

namespace vc.cppcli.attributes.d
{
    [global::System.AttributeUsage(global::System.AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : global::System.Attribute
    {
        /// <summary>
        /// Keeps no field, so the string remains only as the recorded attribute argument.
        /// </summary>
        public CppInlineNamespaceAttribute(string argument)
        {
        }
    }
}

namespace vc.cppcli.attributes.l
{
    [global::System.AttributeUsage(global::System.AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : global::System.Attribute
    {
        public CppInlineNamespaceAttribute(string argument)
        {
        }
    }
}
