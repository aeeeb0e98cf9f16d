using TalneNo.Datas;
using TalneNo.Maths;
using TalneNo.Quality;
using static BRIVAVIA.BRIVAVIABackEndManager;
using RevitUtilities.Doc;
using RevitUtilities.Parameters;
using RevitUtilities.Transactions;
using RevitUtilities.UI;
using System;
using System.Collections.Generic;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.ApplicationServices;
using System.Windows.Forms;
using System.Windows;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.XPath;

namespace BRIVAVIA
{
    public partial class BRIVAVIADocument : EBRevitDocument
    {
        #region PREFAB ITE

        /// <summary>
        /// typesToApply and originalTypesToApply are paired by position. When no type named
        /// typesToApply[i] exists, originalTypesToApply[i] names the type to duplicate, so the
        /// second list must reach that index whenever a duplicate is needed. Each type found or
        /// created is renamed with " - ITE", the solution name and its thickness, and receives
        /// every solution parameter. A host-object type then also gets its layer structure updated.
        /// Nothing is returned, and a requested name that matches nothing is skipped.
        /// </summary>
        public void ApplyITEPrefabFireSolution(BRIVAVIAServerSolution inSolution, List<string> typesToApply, List<string> originalTypesToApply)
        {
            // name only labels the workflow and the transaction; the type names come from
            // typesToApply.
            string name = BRIVAVIASolution.GetRevitTypeName(inSolution);
            // The thickness string is inserted verbatim into the new type name, with " mm"
            // appended.
            string thickness = BRIVAVIASolution.GetThickness(inSolution);
            // cfg supplies three things: the built-in category to search, the CheckElement filter
            // applied to every candidate, and the configuration passed to each
            // CreateOrSetParameter call.
            BRIVAVIASolution.RevitConfiguration cfg = BRIVAVIASolution.GetRevitConfiguration(inSolution.ParoisId, inSolution.Name, inSolution);

            using (EBWorkflow workflow = new EBWorkflow("Apply Solution " + name))
            {
                // The list is gathered once, before the transaction. Types duplicated later in
                // this call are not added to it, so every iteration searches only the types that
                // existed when the call began.
                List<Element> allElements = FindAllElements<Element>(cfg.BuiltInCategory);

                EBLog.LogMessage("Create And Start Revit Transaction");
                // Every edit made below (material import, duplication, renaming, parameter writes
                // and layer updates) happens inside this one transaction. The edits are committed
                // together at the end.
                using (EBTransaction t = new EBTransaction(RvtDocument, "Apply Solution " + name))
                {
                    t.Start();

                    EBLog.LogMessage("Import Materials from gabarit file");
                    // Runs once per call, before any type is created or modified.
                    ImportMaterialsFromGabarit(inSolution);

                    EBLog.LogMessage("Find ElementType Element);");
                    // fakeIndex follows the position in typesToApply so that the paired entry of
                    // originalTypesToApply can be read.
                    int fakeIndex = 0;
                    foreach (string curTypeName in typesToApply)
                    {
                        ElementType newType = null;
                        // The loop does not break on a match, so when several filtered types share
                        // the requested name, the last one in allElements is used.
                        foreach (Element element in allElements)
                        {
                            if (element.Name == curTypeName && element is ElementType && cfg.CheckElement(element))
                            {
                                newType = element as ElementType;
                            }
                        }
                        // A new type is duplicated only when no existing type already carries the
                        // requested name.
                        if (newType == null)
                        {
                            foreach (Element element in allElements)
                            {
                                // originalTypesToApply is read only on this path, so its length
                                // matters only for names that have to be duplicated.
                                if (element is ElementType && cfg.CheckElement(element) && element.Name == originalTypesToApply[fakeIndex])
                                {
                                    ElementType toDuplicate = element as ElementType;
                                    // The duplicate is created under curTypeName. Every branch
                                    // after this breaks out of the loop, so at most one duplicate
                                    // is made per requested name.
                                    newType = toDuplicate.Duplicate(curTypeName);

                                    // Types that are not HostObjAttributes have no compound
                                    // structure to copy, so the duplicate is kept exactly as
                                    // Duplicate returned it.
                                    if (!(newType is HostObjAttributes))
                                        break;

                                    HostObjAttributes newWallType = newType as HostObjAttributes;
                                    HostObjAttributes refWallType = toDuplicate as HostObjAttributes;

                                    // If the duplicate already carries a compound structure, it is
                                    // left as it is.
                                    if (newWallType.GetCompoundStructure() != null)
                                        break;
                                    // Nothing can be copied when the source type has no structure
                                    // either.
                                    if (refWallType.GetCompoundStructure() == null)
                                        break;

                                    // When the duplicate has no structure of its own, a simple
                                    // compound structure is built from the source type's layers
                                    // and assigned to it.
                                    CompoundStructure structure = CompoundStructure.CreateSimpleCompoundStructure(refWallType.GetCompoundStructure().GetLayers());
                                    newWallType.SetCompoundStructure(structure);
                                    break;
                                }
                            }
                        }
                        // newType is still null when neither the requested name nor the original
                        // name matched a filtered type. That entry is then skipped without any log
                        // message.
                        if (newType != null)
                        {

                            // The suffix is appended to whatever name the type currently has,
                            // whether it was reused or just duplicated. For example, "Mur A" with
                            // solution "S1" and thickness "120" becomes "Mur A - ITE S1 120 mm".
                            newType.Name = newType.Name + " - ITE " + inSolution.Name + " " + thickness + " mm";

                            using (new EBWorkflow("New Type Created. Creates all Parameters"))
                            {
                                // A single shared parameter accessor, opened on the file path held
                                // by BRIVAVIAPropertyManager, serves all parameters of this type.
                                // It is disposed once they are all written.
                                using (var accessor = new EBRevitSharedParameterAccessor(RvtDocument.Application, BRIVAVIAPropertyManager.Get().RvtSharedParameterFilePath))
                                {
                                    foreach (var param in inSolution.Parameters)
                                    {
                                        // Each parameter has its own try block. One failing write
                                        // is logged and the remaining parameters are still
                                        // written, without aborting the transaction.
                                        try
                                        {
                                            CreateOrSetParameter(newType, param.Key, param.Value, accessor, cfg);
                                        }
                                        catch (Exception e)
                                        {
                                            EBLog.LogException(e);
                                        }
                                    }
                                }
                            }

                            // The layer update runs after the parameters are written, and only for
                            // host-object types.
                            if (newType is HostObjAttributes)
                            {
                                using (new EBWorkflow("Create the wall layer structure"))
                                {
                                    UpdateLayerStructure(inSolution, newType as HostObjAttributes);
                                }
                            }
                        }
                        // Incremented for every requested name, matched or not, so the two lists
                        // stay aligned.
                        fakeIndex++;
                    }

                    EBLog.LogMessage("Commit revit transaction");
                    // Reached only if nothing escaped the loop. Parameter errors are caught above,
                    // but an exception from the lookup, duplication, material import or layer
                    // update leaves the using block before Commit is called.
                    t.Commit();
                }
            }
        }

        /// <summary>
        /// Carries out the same steps as ApplyITEPrefabFireSolution, statement for statement,
        /// including the same " - ITE &lt;solution&gt; &lt;thickness&gt; mm" name suffix and the
        /// same pairing of the two name lists by index.
        /// </summary>
        public void ApplyITEPrefabNoFireSolution(BRIVAVIAServerSolution inSolution, List<string> typesToApply, List<string> originalTypesToApply)
        {
            string name = BRIVAVIASolution.GetRevitTypeName(inSolution);
            string thickness = BRIVAVIASolution.GetThickness(inSolution);
            BRIVAVIASolution.RevitConfiguration cfg = BRIVAVIASolution.GetRevitConfiguration(inSolution.ParoisId, inSolution.Name, inSolution);

            using (EBWorkflow workflow = new EBWorkflow("Apply Solution " + name))
            {
                // Gathered once before the transaction, so types duplicated during this call never
                // appear in it.
                List<Element> allElements = FindAllElements<Element>(cfg.BuiltInCategory);

                EBLog.LogMessage("Create And Start Revit Transaction");
                using (EBTransaction t = new EBTransaction(RvtDocument, "Apply Solution " + name))
                {
                    t.Start();

                    EBLog.LogMessage("Import Materials from gabarit file");
                    ImportMaterialsFromGabarit(inSolution);

                    EBLog.LogMessage("Find ElementType Element);");
                    int fakeIndex = 0;
                    foreach (string curTypeName in typesToApply)
                    {
                        ElementType newType = null;
                        foreach (Element element in allElements)
                        {
                            if (element.Name == curTypeName && element is ElementType && cfg.CheckElement(element))
                            {
                                // The last matching type wins because the loop keeps scanning
                                // after a match.
                                newType = element as ElementType;
                            }
                        }
                        if (newType == null)
                        {
                            foreach (Element element in allElements)
                            {
                                if (element is ElementType && cfg.CheckElement(element) && element.Name == originalTypesToApply[fakeIndex])
                                {
                                    ElementType toDuplicate = element as ElementType;
                                    // The new type first gets curTypeName. The ITE suffix is added
                                    // to that name further down.
                                    newType = toDuplicate.Duplicate(curTypeName);

                                    if (!(newType is HostObjAttributes))
                                        break;

                                    HostObjAttributes newWallType = newType as HostObjAttributes;
                                    HostObjAttributes refWallType = toDuplicate as HostObjAttributes;

                                    if (newWallType.GetCompoundStructure() != null)
                                        break;
                                    if (refWallType.GetCompoundStructure() == null)
                                        break;

                                    CompoundStructure structure = CompoundStructure.CreateSimpleCompoundStructure(refWallType.GetCompoundStructure().GetLayers());
                                    newWallType.SetCompoundStructure(structure);
                                    break;
                                }
                            }
                        }
                        if (newType != null)
                        {

                            // For example, a type named "Mur B", solution "S2" and thickness "90"
                            // give "Mur B - ITE S2 90 mm".
                            newType.Name = newType.Name + " - ITE " + inSolution.Name + " " + thickness + " mm";

                            using (new EBWorkflow("New Type Created. Creates all Parameters"))
                            {
                                using (var accessor = new EBRevitSharedParameterAccessor(RvtDocument.Application, BRIVAVIAPropertyManager.Get().RvtSharedParameterFilePath))
                                {
                                    foreach (var param in inSolution.Parameters)
                                    {
                                        try
                                        {
                                            // A failure here is logged and the loop moves on to
                                            // the next parameter of the same type.
                                            CreateOrSetParameter(newType, param.Key, param.Value, accessor, cfg);
                                        }
                                        catch (Exception e)
                                        {
                                            EBLog.LogException(e);
                                        }
                                    }
                                }
                            }

                            if (newType is HostObjAttributes)
                            {
                                using (new EBWorkflow("Create the wall layer structure"))
                                {
                                    UpdateLayerStructure(inSolution, newType as HostObjAttributes);
                                }
                            }
                        }
                        // Advances once per requested name, keeping typesToApply and
                        // originalTypesToApply aligned.
                        fakeIndex++;
                    }

                    EBLog.LogMessage("Commit revit transaction");
                    // All types handled in this call are committed together.
                    t.Commit();
                }
            }
        }
        #endregion

        /// <summary>
        /// Uses the same find-or-duplicate flow as the ITE methods but never renames the type and
        /// reads no thickness. A reused type keeps its existing name, and a duplicated one keeps
        /// exactly curTypeName.
        /// </summary>
        public void ApplyWoodenFloorSolution(BRIVAVIAServerSolution inSolution, List<string> typesToApply, List<string> originalTypesToApply)
        {
            string name = BRIVAVIASolution.GetRevitTypeName(inSolution);
            BRIVAVIASolution.RevitConfiguration cfg = BRIVAVIASolution.GetRevitConfiguration(inSolution.ParoisId, inSolution.Name, inSolution);

            using (EBWorkflow workflow = new EBWorkflow("Apply Solution " + name))
            {
                // Because no suffix is added, a type duplicated here can be found by its requested
                // name, and reused, in a later call. It is not found again within this same call.
                List<Element> allElements = FindAllElements<Element>(cfg.BuiltInCategory);

                EBLog.LogMessage("Create And Start Revit Transaction");
                using (EBTransaction t = new EBTransaction(RvtDocument, "Apply Solution " + name))
                {
                    t.Start();

                    EBLog.LogMessage("Import Materials from gabarit file");
                    ImportMaterialsFromGabarit(inSolution);

                    EBLog.LogMessage("Find ElementType Element);");
                    int fakeIndex = 0;
                    foreach (string curTypeName in typesToApply)
                    {
                        ElementType newType = null;
                        foreach (Element element in allElements)
                        {
                            // As in the other methods, several matches leave newType set to the
                            // last one.
                            if (element.Name == curTypeName && element is ElementType && cfg.CheckElement(element))
                            {
                                newType = element as ElementType;
                            }
                        }
                        if (newType == null)
                        {
                            foreach (Element element in allElements)
                            {
                                if (element is ElementType && cfg.CheckElement(element) && element.Name == originalTypesToApply[fakeIndex])
                                {
                                    ElementType toDuplicate = element as ElementType;
                                    // Only the structure-copy logic below runs after duplication;
                                    // the name is left as curTypeName.
                                    newType = toDuplicate.Duplicate(curTypeName);

                                    if (!(newType is HostObjAttributes))
                                        break;

                                    HostObjAttributes newWallType = newType as HostObjAttributes;
                                    HostObjAttributes refWallType = toDuplicate as HostObjAttributes;

                                    if (newWallType.GetCompoundStructure() != null)
                                        break;
                                    if (refWallType.GetCompoundStructure() == null)
                                        break;

                                    CompoundStructure structure = CompoundStructure.CreateSimpleCompoundStructure(refWallType.GetCompoundStructure().GetLayers());
                                    newWallType.SetCompoundStructure(structure);
                                    break;
                                }
                            }
                        }
                        // Parameter writing and the layer update follow, with no renaming step.
                        if (newType != null)
                        {
                            using (new EBWorkflow("New Type Created. Creates all Parameters"))
                            {
                                using (var accessor = new EBRevitSharedParameterAccessor(RvtDocument.Application, BRIVAVIAPropertyManager.Get().RvtSharedParameterFilePath))
                                {
                                    foreach (var param in inSolution.Parameters)
                                    {
                                        try
                                        {
                                            CreateOrSetParameter(newType, param.Key, param.Value, accessor, cfg);
                                        }
                                        catch (Exception e)
                                        {
                                            EBLog.LogException(e);
                                        }
                                    }
                                }
                            }

                            if (newType is HostObjAttributes)
                            {
                                using (new EBWorkflow("Create the wall layer structure"))
                                {
                                    // Host-object types get their layers rebuilt from the solution
                                    // after the parameters have been set.
                                    UpdateLayerStructure(inSolution, newType as HostObjAttributes);
                                }
                            }
                        }
                        fakeIndex++;
                    }

                    EBLog.LogMessage("Commit revit transaction");
                    t.Commit();
                }
            }
        }

        /// <summary>
        /// Uses the same find-or-duplicate flow, then renames each type with " - Bardage " followed
        /// by the solution name. No thickness is read or added.
        /// </summary>
        public void ApplySidingSolution(BRIVAVIAServerSolution inSolution, List<string> typesToApply, List<string> originalTypesToApply)
        {
            string name = BRIVAVIASolution.GetRevitTypeName(inSolution);
            BRIVAVIASolution.RevitConfiguration cfg = BRIVAVIASolution.GetRevitConfiguration(inSolution.ParoisId, inSolution.Name, inSolution);

            using (EBWorkflow workflow = new EBWorkflow("Apply Solution " + name))
            {
                // The built-in category from cfg limits the search, and CheckElement filters
                // further during the loops.
                List<Element> allElements = FindAllElements<Element>(cfg.BuiltInCategory);

                EBLog.LogMessage("Create And Start Revit Transaction");
                using (EBTransaction t = new EBTransaction(RvtDocument, "Apply Solution " + name))
                {
                    t.Start();

                    EBLog.LogMessage("Import Materials from gabarit file");
                    ImportMaterialsFromGabarit(inSolution);

                    EBLog.LogMessage("Find ElementType Element);");
                    int fakeIndex = 0;
                    foreach (string curTypeName in typesToApply)
                    {
                        ElementType newType = null;
                        foreach (Element element in allElements)
                        {
                            if (element.Name == curTypeName && element is ElementType && cfg.CheckElement(element))
                            {
                                newType = element as ElementType;
                            }
                        }
                        if (newType == null)
                        {
                            foreach (Element element in allElements)
                            {
                                if (element is ElementType && cfg.CheckElement(element) && element.Name == originalTypesToApply[fakeIndex])
                                {
                                    ElementType toDuplicate = element as ElementType;
                                    // The duplicate first takes curTypeName; the siding suffix is
                                    // appended below.
                                    newType = toDuplicate.Duplicate(curTypeName);

                                    if (!(newType is HostObjAttributes))
                                        break;

                                    HostObjAttributes newWallType = newType as HostObjAttributes;
                                    HostObjAttributes refWallType = toDuplicate as HostObjAttributes;

                                    if (newWallType.GetCompoundStructure() != null)
                                        break;
                                    if (refWallType.GetCompoundStructure() == null)
                                        break;

                                    CompoundStructure structure = CompoundStructure.CreateSimpleCompoundStructure(refWallType.GetCompoundStructure().GetLayers());
                                    newWallType.SetCompoundStructure(structure);
                                    break;
                                }
                            }
                        }
                        if (newType != null)
                        {
                            // For example, "Mur C" with solution "S3" becomes "Mur C - Bardage
                            // S3".
                            newType.Name = newType.Name + " - Bardage " + inSolution.Name;

                            using (new EBWorkflow("New Type Created. Creates all Parameters"))
                            {
                                using (var accessor = new EBRevitSharedParameterAccessor(RvtDocument.Application, BRIVAVIAPropertyManager.Get().RvtSharedParameterFilePath))
                                {
                                    foreach (var param in inSolution.Parameters)
                                    {
                                        try
                                        {
                                            // Each parameter is written or created independently,
                                            // so one failure does not stop the others.
                                            CreateOrSetParameter(newType, param.Key, param.Value, accessor, cfg);
                                        }
                                        catch (Exception e)
                                        {
                                            EBLog.LogException(e);
                                        }
                                    }
                                }
                            }

                            if (newType is HostObjAttributes)
                            {
                                using (new EBWorkflow("Create the wall layer structure"))
                                {
                                    // Runs only when the type is a host object, after its
                                    // parameters are set.
                                    UpdateLayerStructure(inSolution, newType as HostObjAttributes);
                                }
                            }
                        }
                        fakeIndex++;
                    }

                    EBLog.LogMessage("Commit revit transaction");
                    // Commits the material import and every type change made in this call.
                    t.Commit();
                }
            }
        }

        #region OLD METHOD
        /// <summary>
        /// Creates at most one new type, named with the solution's Revit type name. It duplicates
        /// the first element that passes CheckElement and builds its layers with
        /// CreateLayerStructure instead of UpdateLayerStructure. It takes no list of type names.
        /// </summary>
        public void ApplySolution(BRIVAVIAServerSolution inSolution)
        {
            string name = BRIVAVIASolution.GetRevitTypeName(inSolution);
            // The configuration drives the category search, the element filter and the parameter
            // writes, as in the other methods.
            BRIVAVIASolution.RevitConfiguration cfg = BRIVAVIASolution.GetRevitConfiguration(inSolution.ParoisId, inSolution.Name ,inSolution);

            using (EBWorkflow workflow = new EBWorkflow("Apply Solution " + name))
            {

                EBLog.LogMessage("Check if type already exists in the current revit document");
                bool typeAlreadyExists = false;
                // revitName is computed by the same call as name, so the two hold the same value.
                string revitName = BRIVAVIASolution.GetRevitTypeName(inSolution);

                //find all elements on category to apply the solution
                List<Element> allElements = FindAllElements<Element>(cfg.BuiltInCategory);

                // The existence check accepts any element passing CheckElement, not only element
                // types, and stops at the first name match.
                foreach (Element element in allElements)
                {
                    if (cfg.CheckElement(element))
                    {
                        if (element.Name == revitName)
                        {
                            typeAlreadyExists = true;
                            break;
                        }
                    }
                }

                // The user is told the solution already exists, and the method returns before any
                // transaction is opened, so the document is not modified.
                if (typeAlreadyExists)
                {
                    EBLog.LogMessage("Type already exists. Leave method");
                    EBUIMessageBox.Show("La solution existe déja dans le document", EBUIMessageBox.EBUIButtons.OK, "");
                    return;
                }

                EBLog.LogMessage("Type does not exists. Continue the workflow");

                EBLog.LogMessage("Create And Start Revit Transaction");
                // Only reached when no filtered element already carries revitName.
                using (EBTransaction t = new EBTransaction(RvtDocument, "Apply Solution " + name))
                {
                    t.Start();

                    EBLog.LogMessage("Import Materials from gabarit file");
                    ImportMaterialsFromGabarit(inSolution);

                    EBLog.LogMessage("Find ElementType Element);");
                    {
                        foreach (Element element in allElements)
                        {
                            // The first element passing CheckElement serves as the reference to
                            // duplicate. The break statements below keep the loop from going
                            // further.
                            if (cfg.CheckElement(element))
                            {
                                ElementType refType = element as ElementType;
                                EBLog.LogMessage("Founded type. Creates the new type", new EBParameter("Type name", name));

                                // The duplicate receives revitName directly, with no suffix added.
                                ElementType newType = refType.Duplicate(revitName);

                                // A null duplicate ends the loop; the transaction is still
                                // committed with the imported materials.
                                if (newType == null)
                                    break;

                                using (new EBWorkflow("New Type Created. Creates all Parameters"))
                                {
                                    using (var accessor = new EBRevitSharedParameterAccessor(RvtDocument.Application, BRIVAVIAPropertyManager.Get().RvtSharedParameterFilePath))
                                    {
                                        foreach (var param in inSolution.Parameters)
                                        {
                                            try
                                            {
                                                // Parameter errors are logged per parameter, as in
                                                // the newer methods.
                                                CreateOrSetParameter(newType, param.Key, param.Value, accessor, cfg);
                                            }
                                            catch (Exception e)
                                            {
                                                EBLog.LogException(e);
                                            }
                                        }
                                    }
                                }


                                // Non-host types end the loop after their parameters are written;
                                // host types go on to the layer creation.
                                if (!(newType is HostObjAttributes))
                                    break;
                                using (new EBWorkflow("Create the wall layer structure"))
                                {
                                    CreateLayerStructure(inSolution, newType as HostObjAttributes);
                                }
                                // Ensures a single type is created per call, even when many
                                // elements pass the filter.
                                break;
                            }
                        }
                    }

                    EBLog.LogMessage("Commit revit transaction");
                    // Commits the imported materials together with the new type, if one was
                    // created.
                    t.Commit();
                }
            }
        }
        #endregion

        #region THERMAL COMPUTES

        /// <summary>
        /// Compute the structure thermic conductivity :
        /// the total thermic conductivity (or the thermic resistance) divided by the solution thickness reduced by the F2 voids, divided by 1000
        /// </summary>
        /// <param name="inSolution"></param>
        /// <returns></returns>
        private double ComputeStructureThermicConductivity(BRIVAVIAServerSolution inSolution)
        {
            // F2LowSlope gathers the thickness reduction from two optional sources: the wall
            // envelope voids over the envelope surface, and the roof voids over the total surface.
            // Each source adds void / (surface * 1000).
            double   F2LowSlope = 0;
            // The solution thickness property is read first, and the plain thickness property is
            // the fallback when it is empty.
            string thicknessStr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "064409E0-A2FC-4750-B195-3DE246F1BA49" /*Epaisseur de la solution*/);
            if (string.IsNullOrEmpty(thicknessStr))
            {
                thicknessStr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "4E6A8C5E-3008-41FD-AB9C-97E7B9FB68F8" /*Epaisseur*/);
            }

            // With no thickness in either property the method returns 0 before reading any other
            // property.
            if (string.IsNullOrEmpty(thicknessStr))
                return 0;

            double thickness;
            // A thickness string that EBDouble.FromString cannot parse ends the method through
            // EBException.ThrowIfFalse instead of returning 0.
            EBException.ThrowIfFalse(EBDouble.FromString(thicknessStr,
                out thickness),
                "Cannot get double value from string",
                new EBParameter("Parameter Guid", "064409E0-A2FC-4750-B195-3DE246F1BA49"),
                new EBParameter("Value", thicknessStr));

            double F2surfacewall = 0;
            double voidF2Wall = 0;

            string voidF2WallStr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "F0787127-649D-44B4-A587-37C2A06ACE31" /*Vide Enveloppe et enveloppe basse F2*/);
            string surfaceValueStr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "D08163B4-C828-459F-8081-C94606F50DD9" /*Enveloppe F2 surface Enveloppe*/);

            // Both the void string and the surface string must be non-empty; otherwise the wall
            // term is skipped and contributes 0.
            if (!string.IsNullOrEmpty(voidF2WallStr) && !string.IsNullOrEmpty(surfaceValueStr))
            {

                // The property is looked up again here rather than reusing voidF2WallStr; it is
                // the same property, so the same value is parsed.
                EBException.ThrowIfFalse(EBDouble.FromString(BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "F0787127-649D-44B4-A587-37C2A06ACE31" /*Vide Enveloppe et enveloppe basse F2*/),
                out voidF2Wall),
                "Cannot get double value from string",
                new EBParameter("Parameter Guid", "F0787127-649D-44B4-A587-37C2A06ACE31" /*Vide Enveloppe et enveloppe basse F2*/ ),
                new EBParameter("Value", BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "F0787127-649D-44B4-A587-37C2A06ACE31"     /*Vide Enveloppe et enveloppe basse F2*/)));

                EBException.ThrowIfFalse(EBDouble.FromString(BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "D08163B4-C828-459F-8081-C94606F50DD9" /*Enveloppe F2 surface Enveloppe*/),
                out F2surfacewall),
                "Cannot get double value from string",
                new EBParameter("Parameter Guid", "D08163B4-C828-459F-8081-C94606F50DD9" /*Enveloppe F2 surface Enveloppe*/ ),
                new EBParameter("Value", BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "D08163B4-C828-459F-8081-C94606F50DD9"     /*Enveloppe F2 surface Enveloppe*/)));


                // A void or surface within 1e-6 of zero skips the term. This also keeps the
                // division below from using a zero surface.
                if (!EBDouble.IsZero(voidF2Wall, 0.000001) && !EBDouble.IsZero(F2surfacewall, 0.000001))
                {
                    // For example, a void of 20 and a surface of 2 add 20 / (2 * 1000) = 0.01.
                    F2LowSlope += voidF2Wall / (F2surfacewall * 1000);
                }
            }

            //45 -F2 Sur toiture + 46-F2 Faîtages
            double F2surfaceFinal = 0;
            double voidF2Final = 0;
            // The roof term follows the same rules: both strings must be present and both values
            // non-zero.
            string voidF2FinalStr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "83CB69D0-65D8-4FBD-8BB8-9E30D9B2E469" /*F2 Sur toiture*/);
            string surfaceFinalStr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "78BDF282-588F-466C-8B37-6CAF10008BD5" /*Enveloppe F2 surface totale*/);
            // If either the roof void or the total surface is empty, the roof term is skipped.
            if (!string.IsNullOrEmpty(voidF2FinalStr) && !string.IsNullOrEmpty(surfaceFinalStr))
            {

                EBException.ThrowIfFalse(EBDouble.FromString(BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "83CB69D0-65D8-4FBD-8BB8-9E30D9B2E469" /*F2 Sur toiture*/),
                out voidF2Final),
                "Cannot get double value from string",
                new EBParameter("Parameter Guid", "83CB69D0-65D8-4FBD-8BB8-9E30D9B2E469" /*F2 Sur toiture*/ ),
                new EBParameter("Value", BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "83CB69D0-65D8-4FBD-8BB8-9E30D9B2E469"                 /*F2 Sur toiture*/)));

                EBException.ThrowIfFalse(EBDouble.FromString(BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "78BDF282-588F-466C-8B37-6CAF10008BD5" /*Enveloppe F2 surface totale*/),
                out F2surfaceFinal),
                "Cannot get double value from string",
                new EBParameter("Parameter Guid", "78BDF282-588F-466C-8B37-6CAF10008BD5" /*Enveloppe F2 surface totale*/ ),
                new EBParameter("Value", BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "78BDF282-588F-466C-8B37-6CAF10008BD5"                  /*Enveloppe F2 surface totale*/)));


                if (!EBDouble.IsZero(voidF2Final, 0.000001) && !EBDouble.IsZero(F2surfaceFinal, 0.000001))
                {
                    // The two terms add together. For example, a wall term of 0.01 and a roof term
                    // of 0.005 give F2LowSlope = 0.015.
                    F2LowSlope += voidF2Final / (F2surfaceFinal * 1000);
                }
            }



            // For example, a thickness of 200 minus 0.015 gives resThck = 199.985.
            double resThck = thickness - F2LowSlope;


            // The total conductivity property is preferred, and the R value property is read only
            // when it is empty.
            string thermalCondValue = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "978E0702-C92D-4965-9A28-8054DAFD3E93" /*Conductivité Totale Thermique*/);
            if (String.IsNullOrEmpty(thermalCondValue))
            {
                // Whichever property supplied the value, it goes through the same division below.
                thermalCondValue = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "29DF0152-A24F-44D7-83A7-6D656DC7B328" /*R Thermique*/);
            }

            double resFormulTermiqueStructure = 0;
            // When neither property has a value, resFormulTermiqueStructure stays 0 and 0 is
            // returned.
            if (!String.IsNullOrEmpty(thermalCondValue))
            {
                EBException.ThrowIfFalse(EBDouble.FromString(thermalCondValue, out resFormulTermiqueStructure),
                    "Cannot get double value from string",
                    new EBParameter("Parameter Guid", "978E0702-C92D-4965-9A28-8054DAFD3E93" /*Conductivité Totale Thermique*/),
                    new EBParameter("Value", thermalCondValue));

                // For example, 0.04 / 199.985 / 1000 ≈ 2.0e-7.
                resFormulTermiqueStructure = ((resFormulTermiqueStructure / resThck) / 1000);
            }
            // The result is 0 when thickness or conductivity is missing, and otherwise the scaled
            // ratio.
            return resFormulTermiqueStructure;




        }

        /// <summary>
        /// Thermical conductivity specific to the MOB walls :
        /// the conductivity is the total thermic conductivity of the solution.
        /// The thickness used = the solution thickness - (F2 voids / F2 surface) / 1000, the wall voids being only taken for "Mur - F2" documents
        /// </summary>
        private double ComputeMOBStructureThermicConductivity(BRIVAVIAServerSolution inSolution)
        {
            // The document type is compared below with the exact string "Mur - F2", and only the
            // wall F2 term depends on it.
            string type_doc =  BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "69329C4B-E236-4A44-946E-120CC475808A" /*type de document*/);
            // Stays 0, and is returned as such, when the total conductivity property is empty.
            double MOBStructureConductivity = 0;
            // Same thickness lookup and fallback as ComputeStructureThermicConductivity.
            string thicknessStr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "064409E0-A2FC-4750-B195-3DE246F1BA49" /*Epaisseur de la solution*/);
            if (string.IsNullOrEmpty(thicknessStr))
            {
                thicknessStr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "4E6A8C5E-3008-41FD-AB9C-97E7B9FB68F8" /*Epaisseur*/);
            }

            // With no thickness in either property the result is 0.
            if (string.IsNullOrEmpty(thicknessStr))
                return 0;

            double thickness;
            // An unparsable thickness string ends the method through EBException.ThrowIfFalse.
            EBException.ThrowIfFalse(EBDouble.FromString(thicknessStr,
                out thickness),
                "Cannot get double value from string",
                new EBParameter("Parameter Guid", "064409E0-A2FC-4750-B195-3DE246F1BA49"),
                new EBParameter("Value", thicknessStr));

            double F2LowSlope = 0;
            double F2surfacewall = 0;
            double voidF2Wall = 0;

             string voidF2WallStr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "F0787127-649D-44B4-A587-37C2A06ACE31" /*Vide Enveloppe et enveloppe basse F2*/);
            string surfaceValueStr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "D08163B4-C828-459F-8081-C94606F50DD9" /*Enveloppe F2 surface Enveloppe*/);

            // The wall void term counts only when both strings are present and the document type
            // equals "Mur - F2" exactly, case included. Any other document type skips it.
            if (!string.IsNullOrEmpty(voidF2WallStr) && !string.IsNullOrEmpty(surfaceValueStr) && type_doc == "Mur - F2")
            {

                // voidF2WallStr is parsed directly instead of being looked up again.
                EBException.ThrowIfFalse(EBDouble.FromString(voidF2WallStr,
                out voidF2Wall),
                "Cannot get double value from string",
                new EBParameter("Parameter Guid", "893596A2-E984-4A9E-B238-0633CB66EA1A" /*Vide Enveloppe et enveloppe basse F2*/ ),
                new EBParameter("Value", BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "F0787127-649D-44B4-A587-37C2A06ACE31"     /*Vide Enveloppe et enveloppe basse F2*/)));

                EBException.ThrowIfFalse(EBDouble.FromString(BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "D08163B4-C828-459F-8081-C94606F50DD9" /*Enveloppe F2 surface Enveloppe*/),
                out F2surfacewall),
                "Cannot get double value from string",
                new EBParameter("Parameter Guid", "D08163B4-C828-459F-8081-C94606F50DD9" /*Enveloppe F2 surface Enveloppe*/ ),
                new EBParameter("Value", BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "D08163B4-C828-459F-8081-C94606F50DD9"     /*Enveloppe F2 surface Enveloppe*/)));


                // For example, a void of 30 and a surface of 3 add 30 / 3000 = 0.01; a zero value
                // in either skips the term.
                if (!EBDouble.IsZero(voidF2Wall, 0.000001) && !EBDouble.IsZero(F2surfacewall, 0.000001))
                {
                    F2LowSlope += voidF2Wall / (F2surfacewall * 1000);
                }
            }

            //45 -F2 Sur toiture + 46-F2 Faîtages
            double F2surfaceFinal = 0;
            double voidF2Final = 0;
            string voidF2FinalStr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "83CB69D0-65D8-4FBD-8BB8-9E30D9B2E469" /*F2 Sur toiture*/);
            string surfaceFinalStr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "78BDF282-588F-466C-8B37-6CAF10008BD5" /*Enveloppe F2 surface totale*/);
            // Unlike the wall term, the roof term does not depend on the document type.
            if (!string.IsNullOrEmpty(voidF2FinalStr) && !string.IsNullOrEmpty(surfaceFinalStr))
            {

                EBException.ThrowIfFalse(EBDouble.FromString(BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "83CB69D0-65D8-4FBD-8BB8-9E30D9B2E469" /*F2 Sur toiture*/),
                out voidF2Final),
                "Cannot get double value from string",
                new EBParameter("Parameter Guid", "83CB69D0-65D8-4FBD-8BB8-9E30D9B2E469" /*F2 Sur toiture*/ ),
                new EBParameter("Value", BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "83CB69D0-65D8-4FBD-8BB8-9E30D9B2E469"                 /*F2 Sur toiture*/)));

                EBException.ThrowIfFalse(EBDouble.FromString(BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "78BDF282-588F-466C-8B37-6CAF10008BD5" /*Enveloppe F2 surface totale*/),
                out F2surfaceFinal),
                "Cannot get double value from string",
                new EBParameter("Parameter Guid", "78BDF282-588F-466C-8B37-6CAF10008BD5" /*Enveloppe F2 surface totale*/ ),
                new EBParameter("Value", BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "78BDF282-588F-466C-8B37-6CAF10008BD5"                  /*Enveloppe F2 surface totale*/)));


                if (!EBDouble.IsZero(voidF2Final, 0.000001) && !EBDouble.IsZero(F2surfaceFinal, 0.000001))
                {
                    // For example, a roof void of 10 and a total surface of 5 add 10 / 5000 =
                    // 0.002.
                    F2LowSlope += voidF2Final / (F2surfaceFinal * 1000);
                }
            }

            // For example, 180 − (0.01 + 0.002) = 179.988.
            double resThck = thickness - F2LowSlope;


            string thermalCondValue = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "978E0702-C92D-4965-9A28-8054DAFD3E93" /*Conductivité Totale Thermique*/);
            // There is no fallback to the R value here; an empty total conductivity returns 0.
            if (!string.IsNullOrEmpty(thermalCondValue))
            {
                EBException.ThrowIfFalse(EBDouble.FromString(thermalCondValue, out MOBStructureConductivity),
                    "Cannot get double value from string",
                    new EBParameter("Parameter Guid", "978E0702-C92D-4965-9A28-8054DAFD3E93" /*Conductivité Totale Thermique*/),
                    new EBParameter("Value", thermalCondValue));

                // For example, 0.036 / 179.988 / 1000 ≈ 2.0e-7.
                MOBStructureConductivity = (MOBStructureConductivity / resThck) / 1000;
            }
            // 0 when the thickness or the total conductivity is missing, and otherwise the
            // conductivity scaled by the reduced thickness.
            return MOBStructureConductivity;
        }

        #endregion

    }
}
