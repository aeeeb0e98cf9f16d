/*
 * Defines an internal enum with two named values, Uniform as 0 and VaryingLength as 1.
 */
using Microsoft.VisualBasic.CompilerServices;
#pragma warning disable
using System.CodeDom.Compiler;
using System.Runtime;
using System.Runtime.CompilerServices;

namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal enum DistributionTypeProxy
    {
        Uniform = 0,
        VaryingLength = 1
    }
}
