/*
 * Selects the pipes and pipe fittings in a view that an insulation rule applies to.
 * FilterCeviUPogledu converts the diameter text, asks FiltriranjePoKriterijumu for pipes matching
 * system classification, insulation status and one or two diameter comparisons, and hands back the
 * distinct diameters of the pipes it found. FiltriranjeFitingaPoKriterijumu applies the same
 * system and insulation filters to fittings, then keeps only fittings whose largest connector
 * diameter equals one of those pipe diameters. Fittings therefore follow the pipe selection
 * instead of having a diameter rule of their own.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Plumbing;
using System;
using System.Collections.Generic;
using System.Linq;
using SELMEMEX.zajednicki;

namespace SELMEMEX.InsulBySize
{
    internal class Selekcija
    {
        public static List<Pipe> FilterCeviUPogledu(Document doc, View CurentView, bool saIzolacijom, string systemTypeName, string prviOperator, string prviPrecnik, string drugiOperator, string drugiPrecnik, bool sveCevi, out List<double> precniciZaFitinge)
        {

            bool prviDobar = Konverzija.UnosDobarPipeSize(prviPrecnik, doc);
            bool drugiDobar = Konverzija.UnosDobarPipeSize(drugiPrecnik, doc);

            double prviPrecnikFt = Konverzija.KrajnjaVrednostPipeSize(doc, prviPrecnik);

            // The second diameter is converted only when it passes UnosDobarPipeSize; otherwise
            // drugiPrecnikFt stays at 0.
            double drugiPrecnikFt = 0;
            if (drugiDobar)
            {
                drugiPrecnikFt = Konverzija.KrajnjaVrednostPipeSize(doc, drugiPrecnik);
            }

            List<Pipe> svecevi = FiltriranjePoKriterijumu(doc, CurentView, systemTypeName, prviOperator, prviPrecnikFt, drugiOperator, drugiPrecnikFt,
            saIzolacijom, sveCevi);




            List<double> precnici = new List<double>();
            // Distinct diameters are gathered in first-seen order using exact double equality; for
            // example, pipes of 0.5, 1.0 and 0.5 ft give [0.5, 1.0]. The fitting step compares
            // fittings against these values.
            foreach (var ci in svecevi)
            {
                if (!precnici.Contains(ci.Diameter))
                {
                    precnici.Add(ci.Diameter);
                }
            }

            precniciZaFitinge = precnici;
            return svecevi;
        }

        /// <summary>
        /// Builds a list of element filters that must all pass and runs them against the pipes
        /// visible in the given view. The system filter and the insulation-status filter are
        /// optional, while the first diameter rule is always added.
        /// </summary>
        public static List<Pipe> FiltriranjePoKriterijumu(Document doc, View CurentView, string systemTypeName, string prviOperator, double prviPrecnikFt, string drugiOperator, double drugiPrecnikFt,
           bool saIzolacijom, bool allPipes)
        {

            List<ElementFilter> filters = new List<ElementFilter>();

            //SystemTypeName                                      
      

            if (systemTypeName != "All")
            {
                // The text "All" turns the system filter off; any other text must equal the pipe's
                // system classification value exactly.
                ElementId idkolone = new ElementId(BuiltInParameter.RBS_SYSTEM_CLASSIFICATION_PARAM);
                FilterRule rule = ParameterFilterRuleFactory.CreateEqualsRule(idkolone, systemTypeName);
                ElementParameterFilter systemFilter = new ElementParameterFilter(rule);
                filters.Add(systemFilter);
            }


                //Status

                ElementId pipeInsulationId = new ElementId(BuiltInParameter.RBS_REFERENCE_INSULATION_TYPE);

            FilterRule insulationStatus;
            // The insulation type parameter is tested for having or lacking a value, which selects
            // insulated or uninsulated pipes. When allPipes is true, the filter is built but never
            // added, so saIzolacijom has no effect.
            if (saIzolacijom)
            {
                insulationStatus = ParameterFilterRuleFactory.CreateHasValueParameterRule(pipeInsulationId);
            }
            else
            {
                insulationStatus = ParameterFilterRuleFactory.CreateHasNoValueParameterRule(pipeInsulationId);
            }


            
            ElementParameterFilter filterInsulationStatus = new ElementParameterFilter(insulationStatus);
            if (!allPipes)
            {
                filters.Add(filterInsulationStatus);
            }

            //Promer
            ElementId PromerId = new ElementId(BuiltInParameter.RBS_PIPE_DIAMETER_PARAM);
            FilterRule numericFilterRuleStart;
            // Diameters are compared in internal feet with a tolerance of 0.000001, and an
            // unrecognised operator falls back to equals. For example, ">=" with 0.1 keeps pipes
            // whose diameter is 0.1 ft or more.
            switch (prviOperator)
            {
                case "=":
                    numericFilterRuleStart = ParameterFilterRuleFactory.CreateEqualsRule(PromerId, prviPrecnikFt, 0.000001);
                    break;
                case ">=":
                    numericFilterRuleStart = ParameterFilterRuleFactory.CreateGreaterOrEqualRule(PromerId, prviPrecnikFt, 0.000001);
                    break;
                case ">":
                    numericFilterRuleStart = ParameterFilterRuleFactory.CreateGreaterRule(PromerId, prviPrecnikFt, 0.000001);
                    break;
                case "<":
                    numericFilterRuleStart = ParameterFilterRuleFactory.CreateLessRule(PromerId, prviPrecnikFt, 0.000001);
                    break;
                case "<=":
                    numericFilterRuleStart = ParameterFilterRuleFactory.CreateLessOrEqualRule(PromerId, prviPrecnikFt, 0.000001);
                    break;
                case "!=":
                    numericFilterRuleStart = ParameterFilterRuleFactory.CreateNotEqualsRule(PromerId, prviPrecnikFt, 0.000001);
                    break;
                default:
                    numericFilterRuleStart = ParameterFilterRuleFactory.CreateEqualsRule(PromerId, prviPrecnikFt, 0.000001);
                    break;
            }
            // Now we want to use the filter rule to create an ElementFilter for returning matching elements
            ElementParameterFilter filterStart = new ElementParameterFilter(numericFilterRuleStart);

            filters.Add(filterStart);


            FilterRule numericFilterRuleEnd;
            // This switch has no "=" case, but "=" reaches default and becomes an equals rule
            // anyway. Combined with the first rule it forms a range: ">=" 0.1 with "<" 0.5 keeps
            // pipes where 0.1 ≤ d < 0.5 ft.
            switch (drugiOperator)
            {
      
                case ">=":
                    numericFilterRuleEnd = ParameterFilterRuleFactory.CreateGreaterOrEqualRule(PromerId, drugiPrecnikFt, 0.000001);
                    break;
                case ">":
                    numericFilterRuleEnd = ParameterFilterRuleFactory.CreateGreaterRule(PromerId, drugiPrecnikFt, 0.000001);
                    break;
                case "<":
                    numericFilterRuleEnd = ParameterFilterRuleFactory.CreateLessRule(PromerId, drugiPrecnikFt, 0.000001);
                    break;
                case "<=":
                    numericFilterRuleEnd = ParameterFilterRuleFactory.CreateLessOrEqualRule(PromerId, drugiPrecnikFt, 0.000001);
                    break;
                case "!=":
                    numericFilterRuleEnd = ParameterFilterRuleFactory.CreateNotEqualsRule(PromerId, drugiPrecnikFt, 0.000001);
                    break;
                default:
                    numericFilterRuleEnd = ParameterFilterRuleFactory.CreateEqualsRule(PromerId, drugiPrecnikFt, 0.000001);
                    break;
            }

            // Only an empty operator skips the second rule; if the operator is not empty but the
            // second diameter was invalid, the rule compares against 0 ft.
            if (drugiOperator != "")
            {
                ElementParameterFilter filterEnd = new ElementParameterFilter(numericFilterRuleEnd);
                filters.Add(filterEnd);
            }




            // Now that we have rule, we can create the filter and set its criteria and apply to the collector:
            if (filters.Count > 0)
            {
                // The filters are combined with AND, and the collector is limited to the view's
                // id, so only pipes visible in that view are returned.
                LogicalAndFilter newFilter = new LogicalAndFilter(filters);
                return new FilteredElementCollector(doc, CurentView.Id)
               .OfClass(typeof(Pipe)).WhereElementIsNotElementType().WherePasses(newFilter).Cast<Pipe>().ToList();


            }
            else
            {
                return null;
            }
  
                            
        }


        /// <summary>
        /// Applies the same system and insulation filters as the pipe method to pipe-fitting family
        /// instances in the view, but with no diameter rule. When systemTypeName is "All" and
        /// allFittings is true, no filter remains and every pipe fitting in the view is collected.
        /// </summary>
        public static List<FamilyInstance> FiltriranjeFitingaPoKriterijumu(Document doc, View CurentView, bool saIzolacijom, string systemTypeName, bool allFittings, List<double> precniciZaFitinge)
        {

            List<ElementFilter> filters = new List<ElementFilter>();

            //SystemTypeName                                      


            if (systemTypeName != "All")
            {
                ElementId idkolone = new ElementId(BuiltInParameter.RBS_SYSTEM_CLASSIFICATION_PARAM);
                FilterRule rule = ParameterFilterRuleFactory.CreateEqualsRule(idkolone, systemTypeName);
                ElementParameterFilter systemFilter = new ElementParameterFilter(rule);
                filters.Add(systemFilter);
            }


            //Status

            ElementId pipeInsulationId = new ElementId(BuiltInParameter.RBS_REFERENCE_INSULATION_TYPE);

            FilterRule insulationStatus;
            if (saIzolacijom)
            {
                insulationStatus = ParameterFilterRuleFactory.CreateHasValueParameterRule(pipeInsulationId);
            }

            else
            {
                insulationStatus = ParameterFilterRuleFactory.CreateHasNoValueParameterRule(pipeInsulationId);
            }



            ElementParameterFilter filterInsulationStatus = new ElementParameterFilter(insulationStatus);

            if (!allFittings)
            {
                filters.Add(filterInsulationStatus);
            }



          
            List<FamilyInstance> fitinzZaIzolirati = new List<FamilyInstance>();
            List<FamilyInstance> fitingsCollector;
            // Now that we have rule, we can create the filter and set its criteria and apply to the collector:
            if (filters.Count > 0)
            {

                LogicalAndFilter newFilter = new LogicalAndFilter(filters);


                fitingsCollector = new FilteredElementCollector(doc, CurentView.Id)
                .OfClass(typeof(FamilyInstance)).OfCategory(BuiltInCategory.OST_PipeFitting)
                 .WhereElementIsNotElementType()
                 .WherePasses(newFilter).Cast<FamilyInstance>().ToList();
            }
            else
            {
                fitingsCollector = new FilteredElementCollector(doc, CurentView.Id)
              .OfClass(typeof(FamilyInstance)).OfCategory(BuiltInCategory.OST_PipeFitting)
               .WhereElementIsNotElementType()
               .Cast<FamilyInstance>().ToList();

            }


                // Sada ga sortiram - vracam se u metodu
                // Prvo vadim prečnike - ikako se ne mogu kretati autodesk vrednostima

                foreach (FamilyInstance q in fitingsCollector)
                {
                    double PrecnikTrenutniFitinga = 0;
                    double PrecnikUporedjivanjaFitinga = 0;
                    double najveciPrecnik = 0;
                    // The largest connector diameter stands for the fitting's size; for example, a
                    // reducer with connector radii of 0.25 and 0.5 ft counts as 1.0 ft.
                    ConnectorSet p = q.MEPModel.ConnectorManager.Connectors;
                    foreach (Connector i in p)
                    {
                        double currentDiameter = i.Radius * 2;
                        if (currentDiameter > najveciPrecnik)
                        {
                            najveciPrecnik = currentDiameter;

                        }
                    }

                    // After this loop, PrecnikTrenutniFitinga holds the pipe diameter that equals
                    // najveciPrecnik once both are rounded to 5 decimals, or 0 when none matches.
                    // The rounding absorbs small floating-point differences between connector
                    // radii and pipe diameters.
                    foreach (double precnikZaPoredjenje in precniciZaFitinge)
                    {

                        if (System.Math.Round(precnikZaPoredjenje, 5) == System.Math.Round(najveciPrecnik, 5))
                        {
                            PrecnikUporedjivanjaFitinga = precnikZaPoredjenje;
                        }
                        if (PrecnikUporedjivanjaFitinga > PrecnikTrenutniFitinga)
                        {
                            PrecnikTrenutniFitinga = PrecnikUporedjivanjaFitinga;
                        }


                    }


                // The rounded match is mapped back to the stored pipe diameter, so this Contains
                // succeeds when a match was found. With diameters [0.5, 1.0], a 1.0 ft fitting is
                // kept, while a 0.75 ft fitting stays at 0 and is dropped.
                if (precniciZaFitinge.Contains(PrecnikTrenutniFitinga))
                    {
                    fitinzZaIzolirati.Add(q);

                }



                    }

            return fitinzZaIzolirati;
         


        }

    }


}
