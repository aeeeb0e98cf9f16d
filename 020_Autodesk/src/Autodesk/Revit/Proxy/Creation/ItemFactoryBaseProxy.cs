using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.Proxy.Creation {
  /// <summary>
  ///   Represents a class that encapsulates the common behavior for all item factory classes.
  /// </summary>
  /// <remarks>
  ///   This class is meant to store all common attributes of item factories.  Common funcitons 
  ///   can also be encapsulated here to keep the amount of code minimal.
  /// </remarks>
  internal class ItemFactoryBaseProxy : Autodesk.Revit.Proxy.DB.APIObjectProxy {
    /// <summary>
    /// The base object is built with null, so the only link to a document is the one passed in
    /// here.
    /// </summary>
    internal unsafe ItemFactoryBaseProxy(Autodesk.Revit.Proxy.DB.DocumentProxy pDocument)
      : base(null) {
      m_pDocument = pDocument;
    }

    /// <summary>
    /// Virtual so that derived factories can supply a different document; by default it returns the
    /// one given at construction.
    /// </summary>
    internal virtual Autodesk.Revit.Proxy.DB.DocumentProxy getDocument() => m_pDocument;

    private Autodesk.Revit.Proxy.DB.DocumentProxy m_pDocument;
  }
}
