/*
 * Creates Revit pipe insulation on a given set of pipes and, optionally, pipe fittings, and
 * supplies the list of insulation types to choose from. Addinsulation does all its work inside one
 * transaction and gives each element its own sub-transaction, so a failure on one element rolls
 * back only that element's changes and is counted in the returned FailReport. The type helpers
 * sort insulation types by family name and then type name, and look types up by name.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.UI;
using SELMEMEX.zajednicki;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Windows.Documents;
using static Autodesk.Revit.DB.SpecTypeId;

namespace SELMEMEX.InsulBySize
{
    internal class Izoliranje
    {

        public static FailReport Addinsulation(Document doc, List<Pipe> pipes, List<FamilyInstance> fittings, bool includeFitting, ElementType insulationType, string inslulDia, bool overRideInsul)
        {
            var report = new FailReport();

            // The thickness text is converted once, before the transaction starts, and the same
            // value is used for every pipe and fitting.
            double insulThickness = Konverzija.KrajnjaVrednostPipeSize(doc, inslulDia);
            using (Transaction t = new Transaction(doc, "Add insulation"))
            {
                t.Start();
                foreach (Pipe pipe in pipes)
                {
                    SubTransaction st = new SubTransaction(doc);
                    try
                    {
                        st.Start();
                        // When overriding, existing insulation is deleted inside the same
                        // sub-transaction, so if creation then fails the deletion is rolled back
                        // as well.
                        if (overRideInsul)
                        {
                            DeleteInsulPipe(doc, pipe);
                        }

                        PipeInsulation.Create(doc, pipe.Id, insulationType.Id, insulThickness);
                        st.Commit();
                    }
                    catch
                    {
                        // Checking HasStarted and HasEnded prevents a second exception when Start
                        // itself failed or the sub-transaction had already finished.
                        if (st.HasStarted() && !st.HasEnded()) st.RollBack();
                        report.PipeNumFail += 1;
                    }
                    finally
                    {
                        st.Dispose();
                    }
                }


                // When includeFitting is false, fittings are skipped entirely and FittingNumFail
                // is left untouched.
                if (includeFitting)
                {
                    foreach (var fitting in fittings)
                    {
                        SubTransaction st = new SubTransaction(doc);
                        try
                        {
                            st.Start();
                            if (overRideInsul)
                            {
                                DeleteInsulFitting(doc, fitting);
                            }
                            PipeInsulation.Create(doc, fitting.Id, insulationType.Id, insulThickness);
                            st.Commit();
                        }
                        catch
                        {
                            if (st.HasStarted() && !st.HasEnded()) st.RollBack();
                            report.FittingNumFail += 1;
                        }
                        finally
                        {
                            st.Dispose();
                        }
                    }
                }

                // Committing the outer transaction keeps every sub-transaction that succeeded;
                // elements that failed leave no change behind.
                t.Commit();

            }
            return report;
        }

        public static void DeleteInsulPipe(Document doc, Pipe pipe)
        {
            // GetInsulationIds returns the insulation elements hosted on the pipe, and the count
            // check skips the Delete call when there are none.
            ICollection<ElementId> InsulationId = InsulationLiningBase.GetInsulationIds(doc, pipe.Id);
            if (InsulationId.Count > 0)
            {

                doc.Delete(InsulationId);
            }
        }

        public static void DeleteInsulFitting(Document doc, FamilyInstance fitting)
        {
            ICollection<ElementId> InsulationId = InsulationLiningBase.GetInsulationIds(doc, fitting.Id);
            if (InsulationId.Count > 0)
            {

                doc.Delete(InsulationId);
            }
        }

        public static IList<ElementType> GetAllPipeInsulationTypes(Document doc)
        {
            FilteredElementCollector collector = new FilteredElementCollector(doc)
                .OfCategory(BuiltInCategory.OST_PipeInsulations)
                .WhereElementIsElementType();

            IList<ElementType> types = collector
                .Cast<ElementType>()
                .OrderBy(t => t.FamilyName)
                .ThenBy(t => t.Name)
                .ToList();

            return types;

        }

        /// <summary>
        /// Returns the first type whose name matches exactly, so when two families share a type
        /// name, the family that sorts first wins. If nothing matches, the result is
        /// InvalidElementId.
        /// </summary>
        public static ElementId IdOdabranogInsultTipa(string nazivTipa, IList<ElementType> tipovi)
        {
            foreach (var tip in tipovi)
            {
                if(tip.Name == nazivTipa)
                {
                    return tip.Id;
                }
            }
            return ElementId.InvalidElementId;

    
        }


        public static IList<string> GetAllPipeInsulationTypeNames(Document doc)
        {
            
            // Names come in the same family-then-name order as the types, with null names turned
            // into empty strings, so this list lines up one-to-one with GetAllPipeInsulationTypes.
            return GetAllPipeInsulationTypes(doc).Select(t => t.Name ?? "").ToList();
        }

    }
}
