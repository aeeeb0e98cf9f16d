/*
 * Applies one stored insulation filter and returns its report row. The filter text is copied into
 * the report and the insulation type is resolved by name. Pipes in the given view are selected
 * through Selekcija.FilterCeviUPogledu, which also hands back a list of diameters. When fittings
 * are included, fittings are selected using those diameters. Both lists go to
 * Izoliranje.Addinsulation, whose failure counts decide the final status.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.UI;
using SELMEMEX;
using SELMEMEX.zajednicki;
using UnitUtils = Autodesk.Revit.DB.UnitUtils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Autodesk.Revit.Attributes;

namespace SELMEMEX.InsulBySize
{
    class InsulBySizeGen
    {

        public static Report SelectAndAddInsulation(Document doc, View CurentView, bool saIzolacijom, string systemTypeName, string prviOperator, string prviPrecnik, string drugiOperator, string drugiPrecnik, bool sveCevi, string insulationTypeString, string insulationThickness, bool includeFittings, bool overRideInsul)
        {
            Report reportLine = new Report();

            reportLine.SysTypeName = systemTypeName;
            reportLine.FirstOperator = prviOperator;
            reportLine.FirstDiameter = prviPrecnik;
            reportLine.SecondOperator = drugiOperator;
            reportLine.SecondDiameter = drugiPrecnik;
			
			reportLine.InsulationType = insulationTypeString;
			reportLine.InsulationThicknes = insulationThickness;




            IList<ElementType> listaTipovaIzolacije = Izoliranje.GetAllPipeInsulationTypes(doc);
            // Falls back to the first insulation type when no name matches, and is null when the
            // document has no insulation types. With duplicate names, the last match wins.
            ElementType selectedInsulationType = listaTipovaIzolacije.FirstOrDefault();

            foreach (ElementType item in listaTipovaIzolacije)
            {
                if (item.Name == insulationTypeString)
                {

                    selectedInsulationType = item;
                }
            }

            List<double> listaDiametara = new List<double>();
            FailReport failReport = new FailReport();


            List<FamilyInstance> listaOdabranihFitinga = new List<FamilyInstance>();

            // listaDiametara is filled by this call and reused for the fitting selection, so
            // fittings can only be picked after the pipes.
            List<Pipe> listaOdabranihCevi = Selekcija.FilterCeviUPogledu(doc, CurentView, saIzolacijom, systemTypeName, prviOperator, prviPrecnik, drugiOperator, drugiPrecnik, sveCevi, out listaDiametara);
            if (listaOdabranihCevi.Count() > 0)
            {
                reportLine.PipeNum = listaOdabranihCevi.Count();
            }
            else
            {

                reportLine.PipeNum = 0;
                reportLine.Status = "Failed";
            }

            // When fittings are excluded, the fitting list stays empty and FittingNum ends as 0.
            if (includeFittings == true)
            {
                listaOdabranihFitinga = Selekcija.FiltriranjeFitingaPoKriterijumu(doc, CurentView, saIzolacijom, systemTypeName, true, listaDiametara);

                failReport = Izoliranje.Addinsulation(doc, listaOdabranihCevi, listaOdabranihFitinga, true, selectedInsulationType, insulationThickness, overRideInsul);
            }

            else
            {
                failReport = Izoliranje.Addinsulation(doc, listaOdabranihCevi, listaOdabranihFitinga, false, selectedInsulationType, insulationThickness, overRideInsul);
            }

            if (listaOdabranihFitinga.Count() > 0)
            {
                reportLine.FittingNum = listaOdabranihFitinga.Count();
            }
            else
            {

                reportLine.FittingNum = 0;

            }


            reportLine.PipeNumFail = failReport.PipeNumFail;
            reportLine.FittingNumFail = failReport.FittingNumFail;
            // Status is settled in order: "Failed" when no pipes were found, then "Warning" if
            // anything failed, then "OK" if pipes were found and nothing failed. Example: 4 pipes
            // with 1 failed fitting gives "Warning", while 0 pipes and no failures stays "Failed".
            if (failReport.PipeNumFail != 0 || failReport.FittingNumFail != 0) reportLine.Status = "Warning";
            if (listaOdabranihCevi.Count() != 0 && failReport.PipeNumFail == 0 && failReport.FittingNumFail == 0) reportLine.Status = "OK";

            return reportLine;
        }
    }
}
