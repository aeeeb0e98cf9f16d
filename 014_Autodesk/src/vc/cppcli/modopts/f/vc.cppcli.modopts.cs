/*
 * Declares two empty classes, IsChar16_t and IsChar32_t. Each has only a public parameterless
 * constructor and no state.
 */
using Microsoft.VisualBasic.CompilerServices;
#pragma warning disable
using System.CodeDom.Compiler;
using System.Runtime;
using System.Runtime.CompilerServices;

namespace vc.cppcli.modopts.f
{
    internal class IsChar16_t
    {
        public IsChar16_t()
        {
        }
    }

    internal class IsChar32_t
    {
        public IsChar32_t()
        {
        }
    }
}
