/*
 * Provides shorthand overloads for loading a family into a document, either from another family
 * document or from a file, and for loading one family symbol from a file. Each overload checks its
 * arguments and throws a proxy exception on a bad one. Each exception carries a FunctionIdProxy
 * that names the method. The shorter forms chain down to an overload that takes a
 * CancelFamilyLoadOptionsProxy. Overloads without a ref parameter pass a local null variable to
 * their ref overload and drop whatever it returns.
 */
using System;

using Autodesk.Revit.Proxy.Exceptions;

using BridaLinUtilityManaged;

namespace Autodesk.Revit.Proxy.DB
{
    internal partial class DocumentProxyFamilyUtil
    {
        /// <summary>
        /// Loads the family document docProxy into targetDocument. The checks run in this order:
        /// docProxy must be a family document, targetDocument must not be null, the two must not
        /// share a native document, and targetDocument must not be in a dynamic update. A null load
        /// result becomes an InvalidOperationExceptionProxy, so this method never returns null.
        /// </summary>
        internal static unsafe FamilyProxy LoadFamily(DocumentProxy docProxy, DocumentProxy targetDocument)
        {
            if (!docProxy.IsFamilyDocument)
            {
                string message = "This method can only be used with family documents.";
                throw new InvalidOperationExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Family\\FamilyDBAPI\\Source\\APIDocument_Families.cpp", 112, "Autodesk::Revit::Proxy::DB::DocumentProxyFamilyUtil::LoadFamily"), message);
            }
            if ((object)targetDocument == null)
            {
                string paramName = "targetDocument";
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Family\\FamilyDBAPI\\Source\\APIDocument_Families.cpp", 115, "Autodesk::Revit::Proxy::DB::DocumentProxyFamilyUtil::LoadFamily"), paramName);
            }
            // Compares the native pointers from getADocument, not the proxy objects, so two
            // different proxies over the same document still count as loading a family into
            // itself.
            if ((nint)docProxy.getADocument() == (nint)targetDocument.getADocument())
            {
                string message2 = "Cannot load family into itself.";
                throw new InvalidOperationExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Family\\FamilyDBAPI\\Source\\APIDocument_Families.cpp", 117, "Autodesk::Revit::Proxy::DB::DocumentProxyFamilyUtil::LoadFamily"), message2);
            }
            DocumentUtil.validateNotInDynamicUpdate(targetDocument, "LoadFamily");
            FamilyProxy familyProxy = LoadFamily(docProxy, targetDocument, new CancelFamilyLoadOptionsProxy());
            if ((object)familyProxy == null)
            {
                string message3 = "Family loading failed.";
                throw new InvalidOperationExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Family\\FamilyDBAPI\\Source\\APIDocument_Families.cpp", 124, "Autodesk::Revit::Proxy::DB::DocumentProxyFamilyUtil::LoadFamily"), message3);
            }
            return familyProxy;
        }

        /// <summary>
        /// Rejects a null or empty filename first. The returned bool and the ref family both come
        /// straight from the overload that receives a new CancelFamilyLoadOptionsProxy.
        /// </summary>
        internal static bool LoadFamily(DocumentProxy docProxy, string filename, ref FamilyProxy family)
        {
            if (string.IsNullOrEmpty(filename))
            {
                string paramName = "filename";
                string message = "String is null or empty.";
                throw new ArgumentExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Family\\FamilyDBAPI\\Source\\APIDocument_Families.cpp", 78, "Autodesk::Revit::Proxy::DB::DocumentProxyFamilyUtil::LoadFamily"), message, paramName);
            }
            return LoadFamily(docProxy, filename, new CancelFamilyLoadOptionsProxy(), ref family);
        }

        /// <summary>
        /// The ref overload repeats this filename check, so a null or empty name already throws
        /// here. The family that gets loaded is not returned to the caller.
        /// </summary>
        internal static bool LoadFamily(DocumentProxy docProxy, string filename)
        {
            if (string.IsNullOrEmpty(filename))
            {
                string message = "String is null or empty.";
                string paramName = "filename";
                throw new ArgumentExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Family\\FamilyDBAPI\\Source\\APIDocument_Families.cpp", 68, "Autodesk::Revit::Proxy::DB::DocumentProxyFamilyUtil::LoadFamily"), message, paramName);
            }
            FamilyProxy family = null;
            return LoadFamily(docProxy, filename, ref family);
        }

        /// <summary>
        /// Both strings must be non-empty. For example, filename "a.rfa" with name "" throws, and
        /// the exception reports the combined parameter name "filename or name".
        /// </summary>
        internal static bool LoadFamilySymbol(DocumentProxy docProxy, string filename, string name, ref FamilySymbolProxy familySymbol)
        {
            if (!string.IsNullOrEmpty(filename) && !string.IsNullOrEmpty(name))
            {
                return LoadFamilySymbol(docProxy, filename, name, new CancelFamilyLoadOptionsProxy(), ref familySymbol);
            }
            string message = "String is null or empty.";
            string paramName = "filename or name";
            throw new ArgumentExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Family\\FamilyDBAPI\\Source\\APIDocument_Families.cpp", 204, "Autodesk::Revit::Proxy::DB::DocumentProxyFamilyUtil::LoadFamilySymbol"), message, paramName);
        }

        /// <summary>
        /// Does no validation of its own and relies on the ref overload to check filename and name.
        /// The symbol it finds is discarded.
        /// </summary>
        internal static bool LoadFamilySymbol(DocumentProxy docProxy, string filename, string name)
        {
            FamilySymbolProxy familySymbol = null;
            return LoadFamilySymbol(docProxy, filename, name, ref familySymbol);
        }
    }
}
