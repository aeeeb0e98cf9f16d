/*
 * Imports a DXF file into a drafting view of the active Revit document. It reuses a view of the
 * same name or creates a new one. ImportDXF does the work inside one transaction and user
 * workflow: it derives the view name, clears earlier imports from that view, imports the file,
 * commits, then switches the UI to the view. BRIVAVIADxfImportTask wraps that call so it can be
 * queued on the task processor. A second task deletes a drafting view with a fixed name, and
 * IsDXFImported checks whether a view exists by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Autodesk.Revit.DB;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.UI;
using RevitUtilities.Doc;
using RevitUtilities;
using TalneNo.Quality;
using System.IO;
using RevitUtilities.Transactions;
using RevitUtilities.Tasks;

namespace BRIVAVIA
{
    /// <summary>
    /// Handles DXF imports in revit document
    /// </summary>
    public class BRIVAVIADxfMgr
    {
        #region Static

        /// <summary>
        /// Import a dxf file in Revit (appropriate name to locate the dxf in a table ?) 
        /// </summary>
        /// <param name="inRvtUiApplication"></param>
        /// <param name="inDXFPath"></param>
        /// <param name="inViewName">view name, if not set, filename is set</param>
        /// <returns></returns>
        public static bool ImportDXF(UIApplication inRvtUiApplication, string inDXFPath, string inViewName = "")
        {
            using (EBTransaction lTransaction = new EBTransaction(inRvtUiApplication.ActiveUIDocument.Document, "test", true))
            {
                using (new EBUserWorlflow($"Import DXF {inDXFPath}"))
                {
                    try
                    {
                        //Start Transaction
                        lTransaction.Start();

                        //ViewName
                        if (string.IsNullOrWhiteSpace(inViewName))
                        {
                            // With no view name, the file name minus its last extension is used,
                            // so "plan.v2.dxf" gives "plan.v2". A name with no dot makes
                            // LastIndexOf return -1, Substring throws, and the exception is only
                            // logged.
                            inViewName = Path.GetFileName(inDXFPath);
                            inViewName = inViewName.Substring(0, inViewName.LastIndexOf('.'));
                        }

                        UIDocument uidocument = inRvtUiApplication.ActiveUIDocument;
                        Autodesk.Revit.ApplicationServices.Application application = inRvtUiApplication.Application;
                        Document document = uidocument.Document;
                        // The first drafting view family type is used, the only kind
                        // ViewDrafting.Create takes. If the document has none, creating a view
                        // later throws and is logged.
                        ViewFamilyType viewType = (from q in new FilteredElementCollector(document).OfClass(typeof(ViewFamilyType)).Cast<ViewFamilyType>() where q.ViewFamily == ViewFamily.Drafting select q).FirstOrDefault();

                        RevitUtilities.Doc.EBRevitDocument lEBDocument = new RevitUtilities.Doc.EBRevitDocument(document);


                        //Find DXF drafting view
                        ViewDrafting lViewDrafting = lEBDocument.FindAllElements<ViewDrafting>().Find( x => x.Name== inViewName);
                        bool lRemovePleaseView = false;
                        // Re-importing into an existing view first deletes the view-specific
                        // import instances owned by that view. The new DXF therefore replaces the
                        // old one instead of stacking over it, and the view itself and its other
                        // elements stay.
                        if (lViewDrafting!=null)
                        {
                            //Remove elements
                            var lDXFImports = lEBDocument.FindAllElements<ImportInstance>();
                            IList<ElementId> deleteIds = new List<ElementId>();
                            foreach (var importInstance in lDXFImports)
                            {
                                if (importInstance.ViewSpecific && importInstance.OwnerViewId == lViewDrafting.Id)
                                {
                                    deleteIds.Add(importInstance.Id);
                                }
                            }
                            document.Delete(deleteIds);

                        }
                        else
                        {
                            //Create view
                            lViewDrafting = ViewDrafting.Create(document, viewType.Id);
                            // The new view takes the chosen name, so later imports and
                            // IsDXFImported find it by that name.
                            lViewDrafting.Name = inViewName;
                        }
                        ElementId elemId = ElementId.InvalidElementId;

                        // The file is imported into lViewDrafting; the new instance id written to
                        // elemId is not used afterwards.
                        document.Import(inDXFPath, new DWGImportOptions(), lViewDrafting, out elemId);

                        lTransaction.Commit();
                        // The view change is requested only after commit, so the view being opened
                        // already exists in the committed document.
                        inRvtUiApplication.ActiveUIDocument.RequestViewChange(lViewDrafting);

                        if (lRemovePleaseView)
                        {
                            RevitUtilities.App.EBRevitApplication.sRevitApplication.mRevitTaskProcessor.AddTask(new FCBADXFRemoveOldExistingDraftView());
                        }

                    }
                    catch (Exception ex)
                    {
                        EBLog.LogException(ex);
                    }
                }
            }
            // The result is true even when an exception was caught and logged, so callers cannot
            // tell from it whether the import failed.
            return true;
        }

        #region Tasks

        /// <summary>
        /// Revit Task to import DXF
        /// </summary>
		public class BRIVAVIADxfImportTask : EBTask
        {
            private string mDxfPath;
            private string mViewName;

            /// <summary>
            /// An empty view name is kept, and ImportDXF's file-name rule applies when the task
            /// executes.
            /// </summary>
            public BRIVAVIADxfImportTask(string inDXfPath, string inViewName ="")
            {
                mDxfPath = inDXfPath;
                mViewName = inViewName;
            }
            public override void Execute(UIApplication inRvtUIApplication)
            {
                ImportDXF(inRvtUIApplication, mDxfPath, mViewName);
            }

            public override string Id()
            {
                // The id joins path and view name, so "plan.dxf" with no view name gives
                // "ImportDxf_plan.dxf_". The same file imported into different views therefore
                // yields distinct ids.
                return "ImportDxf_" + mDxfPath + "_" + mViewName;
            }

            public override string Name()
            {
                return $"Import DXF {mDxfPath}";
            }
        }

        /// <summary>
        /// Revit Task to remove dxf deletview
        /// </summary>
        public class FCBADXFRemoveOldExistingDraftView : EBTask
        {

            public override void Execute(UIApplication inRvtUIApplication)
            {
                UIDocument uidocument = inRvtUIApplication.ActiveUIDocument;
                Autodesk.Revit.ApplicationServices.Application application = inRvtUIApplication.Application;
                Document document = uidocument.Document;

                try
                {
                    using (EBTransaction lTransaction = new EBTransaction(document, "Remove old existing dxf view", false))
                    {
                        //Start Transaction
                        lTransaction.Start();

                        RevitUtilities.Doc.EBRevitDocument lEBDocument = new RevitUtilities.Doc.EBRevitDocument(document);
                        //Find DXF drafting view
                        ViewDrafting lViewDrafting = lEBDocument.FindAllElements<ViewDrafting>().Find(x => x.Name == "CBC_DeleteView");
                        // Only a drafting view named exactly "CBC_DeleteView" is removed. If there
                        // is none, the transaction commits with no change.
                        if (lViewDrafting != null)
                        {
                            lEBDocument.RvtDocument.Delete(lViewDrafting.Id);
                        }
                        lTransaction.Commit();
                    }
                }
                catch (Exception ex)
                {
                    // Failures are logged, and the task ends without rethrowing.
                    EBLog.LogException(ex);
                }

            }

            public override string Id()
            {
                return $"RemoveOldExistingDraftView";
            }

            public override string Name()
            {
                return $"Remove Old Existing Draft View";
            }
        }

        #endregion

        /// <summary>
        /// Find if dxf view is imported in document
        /// </summary>
        /// <param name="inRvtDocument"></param>
        /// <param name="inViewName"></param>
        /// <returns></returns>
        public static bool IsDXFImported(Document inRvtDocument, string inViewName)
        {
            RevitUtilities.Doc.EBRevitDocument lEBDocument = new RevitUtilities.Doc.EBRevitDocument(inRvtDocument);
            // Any kind of view matches, not only drafting views, and names compare exactly, case
            // included.
            return lEBDocument.FindAllElements<View>().Find(x => x.Name == inViewName) != null;
        }

        #endregion

    }
}
