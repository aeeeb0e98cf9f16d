using System;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Exceptions;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace Autodesk.Revit.Proxy.DB
{
/// <summary>
/// Represents the identification data associated with a performance advisor rule.
/// </summary>
///
/// <remarks>
/// In current release it is a proxy  class.
/// </remarks>
internal class PerformanceAdviserRuleIdProxy : Autodesk.Revit.Proxy.GuidEnumProxy
{
  /// <summary>
  /// constract a PerformanceAdviserRuleIdProxy instance with a Guid value regarding the string form
  /// </summary>
  /// <param name="guidString">to create as string form</param>
  internal PerformanceAdviserRuleIdProxy(string guidString) : base(guidString) { }

  /// <summary>
  /// constract a PerformanceAdviserRuleIdProxy instance with a Guid value regarding the given parameter
  /// </summary>
  /// <param name="guid">to create as Guid struct</param>
  internal PerformanceAdviserRuleIdProxy(Guid guid) : base(guid) { }

  /// <summary>
  /// operator ==
  /// </summary>
  /// <param name="first">one operand</param>
  /// <param name="second">the other operand</param>
  /// <returns>true if these two is thought equvalent</returns>
  [SpecialNameAttribute]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool op_Equality(PerformanceAdviserRuleIdProxy first,PerformanceAdviserRuleIdProxy second)
  {
    // Casting to object compares references, so the check does not call this operator again.
    if(null == (object)first)
    {
      // Two nulls are equal; a null and a non-null are not.
      return null == (object)second;
    }
    else
    {
      if(null == (object)second)
      {
        return false;
      }
      else
      {
        // Non-null ids are equal when their Guid values match, even if they are different
        // instances.
        return first.Guid.Equals(second.Guid);
      }
    }
  }

  /// <summary>
  /// operator !=
  /// </summary>
  /// <param name="first">one operand</param>
  /// <param name="second">the other operand</param>
  /// <returns>true if these two is thought not equvalent</returns>
  [SpecialNameAttribute]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool op_Inequality(PerformanceAdviserRuleIdProxy first,PerformanceAdviserRuleIdProxy second)
  {
    // Always the exact negation of op_Equality, nulls included.
    return false == op_Equality(first,second);
  }

}
}
