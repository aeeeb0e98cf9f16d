/*
 * Element bindings that carry a category set, built on BindingProxy with a zero argument. The
 * parameterless constructor starts with a new CategorySetProxy, and the other keeps the caller's
 * set. Categories reads and replaces that same reference.
 */
using System.Runtime.CompilerServices;
using Autodesk.Revit.Proxy.Utility;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
   internal abstract class ElementBindingProxy : BindingProxy
   {
      private CategorySetProxy m_pCategorySet = null;

      private protected unsafe ElementBindingProxy() : base(0)
      {
         m_pCategorySet = new CategorySetProxy();
      }

      private protected unsafe ElementBindingProxy(CategorySetProxy categories) : base(0)
      {
         // The caller's set is stored by reference, not copied, so later changes to it show
         // through Categories.
         m_pCategorySet = categories;
      }

      internal CategorySetProxy Categories { get { return m_pCategorySet; } set { m_pCategorySet = value; } }
   }

   internal class InstanceBindingProxy : ElementBindingProxy
   {
      internal InstanceBindingProxy(CategorySetProxy categories)
      : base(categories) { }

      /// <summary>
      /// This chains implicitly to the protected parameterless base constructor, so the binding
      /// starts with its own new category set.
      /// </summary>
      internal InstanceBindingProxy()
      { }
   }

   internal class TypeBindingProxy : ElementBindingProxy
   {
      internal TypeBindingProxy()
      { }
   }
}
