/*
 * Wraps native numeric filter evaluators and filter rules for managed code.
 * FilterNumericRuleEvaluatorProxy holds an owned FilterNumericRuleEvaluator pointer or a
 * FilterStringRuleWeakRef, and getValidObject prefers the owned pointer. Its five comparison
 * subclasses only cast their native pointer to the base type; their parameterless constructors get
 * a native object from a Module1 factory and pass owned as true. The rule proxies form a chain
 * under FilterValueRuleProxy and FilterRuleProxy. Every derived Dispose(bool) runs its own release
 * step and then its base's Dispose in a finally, so disposal walks from the most derived class to
 * the root.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{

/// <summary>
/// This proxy is not meant for customer usage.
/// </summary>
internal partial class FilterNumericRuleEvaluatorProxy : IDisposable
{
    /// <summary>
    /// This is consulted only when m_pOwnedObject is null, both by IsValidObject and by
    /// getValidObject.
    /// </summary>
    protected readonly FilterStringRuleWeakRef m_wpRefObject;
    protected unsafe global::FilterNumericRuleEvaluator* m_pOwnedObject;

  private void ReleaseOnDispose()
  {
    this.ReleaseUnmanagedResources(true);
    GC.SuppressFinalize((object)this);
  }

  private void ReleaseOnFinalize()
  {
    this.ReleaseUnmanagedResources(false);
  }

    public unsafe bool IsValidObject
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        // KeepAlive keeps the proxy reachable until this check has read both fields.
        bool index = this.m_pOwnedObject != null || this.m_wpRefObject.isValid();
        GC.KeepAlive((object) this);
        return index;
      }
    }

  protected unsafe global::FilterNumericRuleEvaluator* getValidObject()
  {
    // Example: with m_pOwnedObject null and the weak reference's getValidPtr returning null,
    // validPtr is null and the call throws InvalidObjectExceptionProxy with the disposed-object
    // message.
    global::FilterNumericRuleEvaluator* validPtr = this.m_pOwnedObject != null ? this.m_pOwnedObject : this.m_wpRefObject.getValidPtr();
    if (validPtr == null)
    {
      string strErrorMsg = "Cannot access disposed object of type FilterNumericRuleEvaluator.";
      throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIFilterRuleProxy.cpp", 1325, "Autodesk::Revit::Proxy::DB::FilterNumericRuleEvaluatorProxy::getValidObject"), strErrorMsg);
    }
    GC.KeepAlive((object) this);
    return validPtr;
  }

    internal unsafe global::FilterNumericRuleEvaluator* getNativeObjectAsFilterNumericRuleEvaluator() => this.getValidObject();

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
  {
    if (A_0)
    {
      try
      {
        this.ReleaseOnDispose();
      }
      finally
      {
        // The weak reference is disposed in finally, so it is released even when releasing the
        // owned evaluator throws.
        this.m_wpRefObject.Dispose();
      }
    }
    else
    {
      this.ReleaseOnFinalize();
    }
  }

  public void Dispose()
  {
    this.Dispose(true);
    GC.SuppressFinalize((object) this);
    GC.KeepAlive((object) this);
  }
}
/// <summary>
/// This proxy is not meant for customer usage.
/// </summary>
internal class FilterNumericLessProxy : FilterNumericRuleEvaluatorProxy
{

    /// <summary>
    /// The two pointer constructors differ only in whether an owned flag is passed on to the base.
    /// </summary>
    internal unsafe FilterNumericLessProxy(global::FilterNumericLess* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
      : base((global::FilterNumericRuleEvaluator*) @object, owned)
    {
    }

    internal unsafe FilterNumericLessProxy(global::FilterNumericLess* @object)
      : base((global::FilterNumericRuleEvaluator*) @object)
    {
    }

    /// <summary>
    /// Passes the object from Module1.azwr, cast to the evaluator base type, with owned set to
    /// true.
    /// </summary>
    internal unsafe FilterNumericLessProxy()
        : base((global::FilterNumericRuleEvaluator*) Module1.azwr(), true)
    {
  }

  private void ReleaseOnDispose()
  {
    this.ReleaseUnmanagedResources(true);
    GC.SuppressFinalize((object) this);
  }

  private void ReleaseOnFinalize()
  {
    this.ReleaseUnmanagedResources(false);
  }

    /// <summary>
    /// This class declares no native fields, so its release step does nothing and native cleanup is
    /// left to base.Dispose.
    /// </summary>
    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
  }

  protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
  {
    // Example: Dispose() calls this with true. It runs the empty release and SuppressFinalize,
    // then base.Dispose(true), which runs the base release step and disposes the weak reference.
    if (A_0)
    {
      try
      {
        this.ReleaseOnDispose();
      }
      finally
      {
        base.Dispose(true);
      }
    }
    else
    {
      try
      {
        this.ReleaseOnFinalize();
      }
      finally
      {
        base.Dispose(false);
      }
    }
  }
}
/// <summary>
/// This proxy is not meant for customer usage.
/// </summary>
internal class FilterNumericLessOrEqualProxy : FilterNumericRuleEvaluatorProxy
{

    /// <summary>
    /// Same shape as FilterNumericLessProxy: the pointer is cast to the evaluator base type before
    /// it reaches the base constructor.
    /// </summary>
    internal unsafe FilterNumericLessOrEqualProxy(global::FilterNumericLessOrEqual* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
      : base((global::FilterNumericRuleEvaluator*) @object, owned)
    {
    }

    internal unsafe FilterNumericLessOrEqualProxy(global::FilterNumericLessOrEqual* @object)
      : base((global::FilterNumericRuleEvaluator*) @object)
    {
    }

    /// <summary>
    /// Module1.azws supplies the native object, which is passed to the base with owned set to true.
    /// </summary>
    internal unsafe FilterNumericLessOrEqualProxy()
        : base((global::FilterNumericRuleEvaluator*) Module1.azws(), true)
    {
  }

  private void ReleaseOnDispose()
  {
    this.ReleaseUnmanagedResources(true);
    GC.SuppressFinalize((object) this);
  }

  private void ReleaseOnFinalize()
  {
    this.ReleaseUnmanagedResources(false);
  }

  internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
  }

  protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
  {
    if (A_0)
    {
      try
      {
        this.ReleaseOnDispose();
      }
      finally
      {
        base.Dispose(true);
      }
    }
    else
    {
      // The false path also walks to the base, so a release that does not come from Dispose still
      // reaches the base evaluator even if this class's step throws.
      try
      {
        this.ReleaseOnFinalize();
      }
      finally
      {
        base.Dispose(false);
      }
    }
  }
}
/// <summary>
/// This proxy is not meant for customer usage.
/// </summary>
internal class FilterNumericGreaterProxy : FilterNumericRuleEvaluatorProxy
{

    internal unsafe FilterNumericGreaterProxy(global::FilterNumericGreater* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
      : base((global::FilterNumericRuleEvaluator*) @object, owned)
    {
    }

    internal unsafe FilterNumericGreaterProxy(global::FilterNumericGreater* @object)
      : base((global::FilterNumericRuleEvaluator*) @object)
    {
    }

    /// <summary>
    /// Module1.azwt supplies the native object, which is passed with owned set to true.
    /// </summary>
    internal unsafe FilterNumericGreaterProxy()
        : base((global::FilterNumericRuleEvaluator*) Module1.azwt(), true)
    {
  }

  private void ReleaseOnDispose()
  {
    this.ReleaseUnmanagedResources(true);
    GC.SuppressFinalize((object) this);
  }

  private void ReleaseOnFinalize()
  {
    this.ReleaseUnmanagedResources(false);
  }

  internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
  }

  protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
  {
    if (A_0)
    {
      try
      {
        this.ReleaseOnDispose();
      }
      finally
      {
        // This runs in finally, so the base evaluator and its weak reference are disposed even if
        // this class's step throws.
        base.Dispose(true);
      }
    }
    else
    {
      try
      {
        this.ReleaseOnFinalize();
      }
      finally
      {
        base.Dispose(false);
      }
    }
  }
}
/// <summary>
/// This proxy is not meant for customer usage.
/// </summary>
internal class FilterNumericGreaterOrEqualProxy : FilterNumericRuleEvaluatorProxy
{

    internal unsafe FilterNumericGreaterOrEqualProxy(global::FilterNumericGreaterOrEqual* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
      : base((global::FilterNumericRuleEvaluator*) @object, owned)
    {
    }

    internal unsafe FilterNumericGreaterOrEqualProxy(global::FilterNumericGreaterOrEqual* @object)
      : base((global::FilterNumericRuleEvaluator*) @object)
    {
    }

    /// <summary>
    /// Module1.azwu supplies the native object, which is passed with owned set to true.
    /// </summary>
    internal unsafe FilterNumericGreaterOrEqualProxy()
        : base((global::FilterNumericRuleEvaluator*) Module1.azwu(), true)
    {
  }

  private void ReleaseOnDispose()
  {
    this.ReleaseUnmanagedResources(true);
    GC.SuppressFinalize((object) this);
  }

  private void ReleaseOnFinalize()
  {
    this.ReleaseUnmanagedResources(false);
  }

  internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
  }

  /// <summary>
  /// Same order as the other evaluator subclasses: this class's step first and the base second, in
  /// both branches.
  /// </summary>
  protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
  {
    if (A_0)
    {
      try
      {
        this.ReleaseOnDispose();
      }
      finally
      {
        base.Dispose(true);
      }
    }
    else
    {
      try
      {
        this.ReleaseOnFinalize();
      }
      finally
      {
        base.Dispose(false);
      }
    }
  }
}
/// <summary>
/// This proxy is not meant for customer usage.
/// </summary>
internal class FilterNumericEqualsProxy : FilterNumericRuleEvaluatorProxy
{

    internal unsafe FilterNumericEqualsProxy(global::FilterNumericEquals* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
      : base((global::FilterNumericRuleEvaluator*) @object, owned)
    {
    }

    internal unsafe FilterNumericEqualsProxy(global::FilterNumericEquals* @object)
      : base((global::FilterNumericRuleEvaluator*) @object)
    {
    }

    /// <summary>
    /// The parameterless constructor gets its object from Module1.azwv and passes owned as true.
    /// </summary>
    internal unsafe FilterNumericEqualsProxy()
        : base((global::FilterNumericRuleEvaluator*) Module1.azwv(), true)
    {
  }

  private void ReleaseOnDispose()
  {
    this.ReleaseUnmanagedResources(true);
    GC.SuppressFinalize((object) this);
  }

  private void ReleaseOnFinalize()
  {
    this.ReleaseUnmanagedResources(false);
  }

  internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
  }

  protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
  {
    if (A_0)
    {
      try
      {
        this.ReleaseOnDispose();
      }
      finally
      {
        // Without this finally, an exception in this class's step would skip base.Dispose and
        // leave the base evaluator unreleased.
        base.Dispose(true);
      }
    }
    else
    {
      try
      {
        this.ReleaseOnFinalize();
      }
      finally
      {
        base.Dispose(false);
      }
    }
  }
}
/// <summary>
/// This proxy is not meant for customer usage.
/// </summary>
internal class FilterNumericValueRuleProxy : FilterValueRuleProxy
{

  private void ReleaseOnDispose()
  {
    this.ReleaseUnmanagedResources(true);
    GC.SuppressFinalize((object) this);
  }

  private void ReleaseOnFinalize()
  {
    this.ReleaseUnmanagedResources(false);
  }

  /// <summary>
  /// Nothing is freed at this level; native state is left to base.Dispose.
  /// </summary>
  internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
  }

  protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
  {
    if (A_0)
    {
      try
      {
        this.ReleaseOnDispose();
      }
      finally
      {
        // Each of the four numeric rule subclasses below calls this from its own Dispose, so every
        // numeric rule disposal passes through here before it reaches FilterValueRuleProxy.
        base.Dispose(true);
      }
    }
    else
    {
      try
      {
        this.ReleaseOnFinalize();
      }
      finally
      {
        base.Dispose(false);
      }
    }
  }
}
/// <summary>
/// This proxy is not meant for customer usage.
/// </summary>
internal class FilterDoubleRuleProxy : FilterNumericValueRuleProxy
{

  private void ReleaseOnDispose()
  {
    this.ReleaseUnmanagedResources(true);
    GC.SuppressFinalize((object) this);
  }

  private void ReleaseOnFinalize()
  {
    this.ReleaseUnmanagedResources(false);
  }

  internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
  }

  /// <summary>
  /// Example: disposing a FilterDoubleRuleProxy runs its empty step, then
  /// FilterNumericValueRuleProxy.Dispose(true), which runs its own empty step and then calls
  /// FilterValueRuleProxy.Dispose(true).
  /// </summary>
  protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
  {
    if (A_0)
    {
      try
      {
        this.ReleaseOnDispose();
      }
      finally
      {
        base.Dispose(true);
      }
    }
    else
    {
      try
      {
        this.ReleaseOnFinalize();
      }
      finally
      {
        base.Dispose(false);
      }
    }
  }
}
/// <summary>
/// This proxy is not meant for customer usage.
/// </summary>
internal class FilterIntegerRuleProxy : FilterNumericValueRuleProxy
{

  private void ReleaseOnDispose()
  {
    this.ReleaseUnmanagedResources(true);
    GC.SuppressFinalize((object) this);
  }

  private void ReleaseOnFinalize()
  {
    this.ReleaseUnmanagedResources(false);
  }

  internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
  }

  protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
  {
    if (A_0)
    {
      try
      {
        // ReleaseOnDispose also suppresses finalization, so after an explicit Dispose the runtime
        // will not finalize this object.
        this.ReleaseOnDispose();
      }
      finally
      {
        base.Dispose(true);
      }
    }
    else
    {
      try
      {
        this.ReleaseOnFinalize();
      }
      finally
      {
        base.Dispose(false);
      }
    }
  }
}
/// <summary>
/// This proxy is not meant for customer usage.
/// </summary>
internal class FilterElementIdRuleProxy : FilterNumericValueRuleProxy
{

  private void ReleaseOnDispose()
  {
    this.ReleaseUnmanagedResources(true);
    GC.SuppressFinalize((object) this);
  }

  private void ReleaseOnFinalize()
  {
    this.ReleaseUnmanagedResources(false);
  }

  internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
  }

  protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
  {
    if (A_0)
    {
      try
      {
        this.ReleaseOnDispose();
      }
      finally
      {
        base.Dispose(true);
      }
    }
    else
    {
      try
      {
        // Called with false, the chain still runs every level's release step, each guarded by
        // finally so that one failure does not stop the base levels.
        this.ReleaseOnFinalize();
      }
      finally
      {
        base.Dispose(false);
      }
    }
  }
}
/// <summary>
/// This proxy is not meant for customer usage.
/// </summary>
internal class FilterGlobalParameterAssociationRuleProxy : FilterNumericValueRuleProxy
{

  private void ReleaseOnDispose()
  {
    this.ReleaseUnmanagedResources(true);
    GC.SuppressFinalize((object) this);
  }

  private void ReleaseOnFinalize()
  {
    this.ReleaseUnmanagedResources(false);
  }

  internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
  }

  /// <summary>
  /// Same two-step order as its sibling classes: this class's release, then
  /// FilterNumericValueRuleProxy.Dispose with the same flag.
  /// </summary>
  protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
  {
    if (A_0)
    {
      try
      {
        this.ReleaseOnDispose();
      }
      finally
      {
        base.Dispose(true);
      }
    }
    else
    {
      try
      {
        this.ReleaseOnFinalize();
      }
      finally
      {
        base.Dispose(false);
      }
    }
  }
}
/// <summary>
/// This proxy is not meant for customer usage.
/// </summary>
internal class FilterCategoryRuleProxy : FilterRuleProxy
{

    /// <summary>
    /// The pointer constructors cast FilterCategoryRule to FilterRule, because this class derives
    /// from FilterRuleProxy rather than from the evaluator or value rule proxies.
    /// </summary>
    internal unsafe FilterCategoryRuleProxy(global::FilterCategoryRule* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
      : base((global::FilterRule*) @object, owned)
    {
    }

    internal unsafe FilterCategoryRuleProxy(global::FilterCategoryRule* @object)
      : base((global::FilterRule*) @object)
    {
    }

    /// <summary>
    /// Module1.azxb builds a native rule from the categories collection, and the rule is passed to
    /// the base with owned set to true.
    /// </summary>
    internal unsafe FilterCategoryRuleProxy(ICollection<ElementIdProxy> categories)
        : base((global::FilterRule*) Module1.azxb(categories), true)
    {
  }

  private void ReleaseOnDispose()
  {
    this.ReleaseUnmanagedResources(true);
    GC.SuppressFinalize((object) this);
  }

  private void ReleaseOnFinalize()
  {
    this.ReleaseUnmanagedResources(false);
  }

  internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
  }

  protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
  {
    if (A_0)
    {
      try
      {
        this.ReleaseOnDispose();
      }
      finally
      {
        // Disposal goes straight into FilterRuleProxy.Dispose, bypassing the value rule classes
        // that the numeric rules pass through.
        base.Dispose(true);
      }
    }
    else
    {
      try
      {
        this.ReleaseOnFinalize();
      }
      finally
      {
        base.Dispose(false);
      }
    }
  }
}
}
