/*
 * Treats two add-in items as equal when they are the same reference or their AddInId GUIDs match,
 * ignoring every other field, so a hash set built with it keeps one item per id.
 */
using System.Collections.Generic;

namespace Autodesk.RevitAddIns
{
  /// <summary>
  /// Provides a mechanism of comparison for RevitAddInItem class type.
  /// </summary>
  internal class RevitAddInItemComparer : IEqualityComparer<RevitAddInItem>
  {
    public virtual bool Equals(RevitAddInItem x, RevitAddInItem y)
    {
      if(x == y)
      {
        return true;
      }
      // Two nulls already matched the reference test, so here only one side is null.
      if(x == null || y == null)
      {
        return false; 
      }
      return x.AddInId == y.AddInId;
    }

    public virtual int GetHashCode(RevitAddInItem addIn)
    {
      if(addIn == null)
      {
        return 0;
      }
      return addIn.AddInId.GetHashCode();
    }
  }
}
