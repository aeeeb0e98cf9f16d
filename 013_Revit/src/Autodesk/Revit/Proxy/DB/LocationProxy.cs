/*
 * Moves the owning element by a translation vector and reports success as a bool.
 */
using System;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
  internal partial class LocationProxy : APIObjectProxy
  {
    private ElementProxy m_pElement;
    public bool Move(XYZProxy translation)
    {
      if (null == translation)
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\Source\\APILocationProxy.cpp", 51, "Autodesk::Revit::Proxy::DB::LocationProxy::Move"), "moveVec");
      // Only ApplicationExceptionProxy from the move is turned into false; any other exception
      // propagates to the caller.
      try
      {
        ElementIdProxy id = this.getAPIElement().Id;
        ElementTransformUtilsProxy.MoveElement(this.getAPIElement().Document, id, translation);
      }
      catch (ApplicationExceptionProxy ex)
      {
        return false;
      }
      GC.KeepAlive((object) this);
      return true;
    }

    /// <summary>
    /// Move relies on this element's Id and Document.
    /// </summary>
    internal ElementProxy getAPIElement() => this.m_pElement;
  }
}
