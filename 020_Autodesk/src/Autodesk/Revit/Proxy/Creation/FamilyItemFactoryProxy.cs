/*
 * Declares a family item factory proxy that only hands its document proxy to the base factory.
 */
using DB = Autodesk.Revit.Proxy.DB;


namespace Autodesk.Revit.Proxy.Creation
{
    internal class FamilyItemFactoryProxy : ItemFactoryBaseProxy
    {
        internal FamilyItemFactoryProxy(DB.DocumentProxy pDocument)
            : base(pDocument)
        {
        }
    }
}
