/*
 * Looks up and creates Revit parameters, returning them wrapped in EBRevitParameter. FindParameter
 * matches a parameter by its definition name on an element, and for a family instance it checks
 * the type (Symbol) before the instance. CreateParameter opens a given shared parameter file,
 * binds each definition with the requested name to a built-in category while keeping the
 * categories of any existing binding, and restores the application's previous shared parameter
 * file path. It then returns the first matching parameter found on an element of that category,
 * through FindFirstParameter.
 */
using System;
using System.Linq;
using Autodesk.Revit.DB;
using RevitUtilities.Doc;
using TalneNo.Quality;
using TalneNo.Datas;
using System.IO;
using Newtonsoft.Json;

namespace RevitUtilities.Parameters
{
    public class EBRevitParametersMgr
    {
        //========================================================================================
        //========================================================================================
        //========================================================================================

        public static EBRevitParameter FindParameter(Document inRvtDocument, string inParameterName, Element inRvtElement)
        {
            // A null element gives null. Otherwise the first parameter whose definition name
            // equals inParameterName exactly (case-sensitive) is returned; inRvtDocument is not
            // used.
            if (inRvtElement == null)
                return null;

            foreach (Parameter param in inRvtElement.Parameters)
            {
                if (param.Definition.Name == inParameterName)
                {
                    return new EBRevitParameter(inRvtElement, param);
                }
            }
            return null;
        }

        public static EBRevitParameter FindParameter(Document inRvtDocument, string inParameterName, FamilyInstance inRvtFamilyInstance)
        {
            // Type parameters win: if the name exists on both the symbol and the instance, the
            // symbol's parameter is returned. A null Symbol reaches the null check in the element
            // overload, so the search goes on to the instance.
            EBRevitParameter lParameter = FindParameter(inRvtDocument, inParameterName, inRvtFamilyInstance.Symbol);
            if (lParameter != null) return lParameter;

            foreach (Parameter param in inRvtFamilyInstance.Parameters)
            {
                if (param.Definition.Name == inParameterName)
                {
                    return new EBRevitParameter(inRvtFamilyInstance, param);
                }
            }
            return null;
        }

        public static EBRevitParameter CreateFamilyParameter(Document inRvtfamilyDoc, ForgeTypeId inRvtParameterGrp, string inParameterName, bool inIsInstanceParameter, string inSharedParameterFilePath)
        {
            return null;
        }

        /// <summary>
        /// Changes ParameterBindings, so the caller must have a transaction open, as Revit requires
        /// for document changes.
        /// </summary>
        public static EBRevitParameter CreateParameter(Document inRvtDocument, BuiltInCategory inRvtCategory, string inParameterName, bool inIsInstanceParameter, string inSharedParameterFilePath)
        {
            // Saves the application-wide shared parameter file path so it can be put back once the
            // caller's file has been read.
            string lOldSharedParametersFilePath = inRvtDocument.Application.SharedParametersFilename;
            Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            inRvtDocument.Application.SharedParametersFilename = inSharedParameterFilePath;
            DefinitionFile lSharedParamFile = inRvtDocument.Application.OpenSharedParameterFile();//read the file with the Axis Parameter group
            // A null definition file is passed to EBException.ThrowIfNull, with the requested path
            // as context.
            EBException.ThrowIfNull(lSharedParamFile, "Cannot open shared parameter file", new EBParameter("Shared Parameter File Path", inSharedParameterFilePath));

            // Every definition with the requested name, in any group, is bound, so the same name
            // in two groups is processed twice.
            foreach (DefinitionGroup lSharedParamDefGroup in lSharedParamFile.Groups)
            {
                foreach (ExternalDefinition lSharedParamDef in lSharedParamDefGroup.Definitions)
                {
                    if (lSharedParamDef.Name == inParameterName)
                    {
                        // The new set starts with the target category, and the categories already
                        // bound to this definition are added next, so rebinding extends the
                        // binding instead of replacing it. For example, a parameter bound to Walls
                        // and called for Doors ends up bound to Walls and Doors.
                        CategorySet lCategorySet = inRvtDocument.Application.Create.NewCategorySet();
                        Category lRvtCategory = inRvtDocument.Settings.Categories.get_Item(inRvtCategory);
                        lCategorySet.Insert(lRvtCategory);

                        BindingMap lRvtBindingMap = inRvtDocument.ParameterBindings;
                        if (lRvtBindingMap.Contains(lSharedParamDef) == true)
                        {
                            ElementBinding lBinding = (ElementBinding)lRvtBindingMap[lSharedParamDef];
                            if (lBinding != null)
                            {
                                foreach (Category lCategory in lBinding.Categories)
                                {
                                    lCategorySet.Insert(lCategory);
                                }
                            }
                        }

                        ElementBinding lCategoryBind = null;
                        // The instance or type choice applies to the whole merged set, so an
                        // existing binding of the other kind is replaced by this kind through
                        // ReInsert.
                        if (inIsInstanceParameter == true)
                        {
                            lCategoryBind = inRvtDocument.Application.Create.NewInstanceBinding(lCategorySet);
                        }
                        else
                        {
                            lCategoryBind = inRvtDocument.Application.Create.NewTypeBinding(lCategorySet);
                        }

                        // Insert is used for a definition that is not yet bound and ReInsert for
                        // one that is; both place it under GroupTypeId.Data.
                        if (lRvtBindingMap.Contains(lSharedParamDef) == false)
                        {
                            lRvtBindingMap.Insert(lSharedParamDef, lCategoryBind, GroupTypeId.Data);
                        }
                        else
                        {
                            lRvtBindingMap.ReInsert(lSharedParamDef, lCategoryBind, GroupTypeId.Data);
                        }
                    }
                }
            }

            // Restores the path saved at the start of the method.
            inRvtDocument.Application.SharedParametersFilename = lOldSharedParametersFilePath;

            // The result comes from existing elements, so if the document has no element of the
            // category, null is returned even though the binding was made.
            EBRevitParameter lParameter = FindFirstParameter(inRvtDocument, inRvtCategory, inParameterName);
            return lParameter;
        }

        /// <summary>
        /// Walks the elements of the category in collector order and returns the parameter from the
        /// first element that has one with that name, or null if none do.
        /// </summary>
        public static EBRevitParameter FindFirstParameter(Document inRvtDocument, BuiltInCategory inRvtCategory, string inParameterName)
        {
            EBRevitDocument lDoc = new EBRevitDocument(inRvtDocument);
            foreach (Element lRvtElement in lDoc.FindAllElements<Element>(inRvtCategory))
            {
                // lRvtElement is typed Element, so this calls the element overload even for family
                // instances, and their type parameters are not consulted.
                EBRevitParameter lParam = FindParameter(inRvtDocument, inParameterName, lRvtElement);
                if (lParam != null)
                {
                    return lParam;
                }
            }
            return null;
        }


        //========================================================================================
        //========================================================================================
        //========================================================================================
    } //End of public class EBRevitParametersMgr
} //End of namespace
