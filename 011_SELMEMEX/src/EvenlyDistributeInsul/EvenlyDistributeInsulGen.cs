/*
 * Moves a selection of pipes sideways in the active view so that each pipe sits a chosen clearance
 * beyond the pipe before it, counting outer diameter and insulation, starting from a reference
 * pipe that stays in place. ApplyDistance reads and validates the default clearance from the
 * window, runs EvenlyDistributeInsul, then saves the settings and closes the window.
 * EvenlyDistributeInsul has MovePipesDataInsul find each pipe's nearest approach to the reference,
 * splits the pipes into two sides with a side test, and passes both sides to PomeranjeCeviInsul.
 * That method chains cumulative offsets on each side, picks each pair's clearance with Distanca,
 * turns the offsets into move vectors with TranslationInsul, and applies every move in one
 * transaction. All lengths are Revit internal units (feet).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.UI;
using SELMEMEX.EvenlyDistribute;
using SELMEMEX.zajednicki;

namespace SELMEMEX.EvenlyDistributeInsul
{
    /// <summary>
    /// Holds static helpers only; the two nested classes carry per-pipe and per-sample measurements
    /// between the steps.
    /// </summary>
    internal class EvenlyDistributeInsulGen
    {
        /// <summary>
        /// Takes a default clearance already converted to internal units, and writes to the model
        /// only through the transaction in PomeranjeCeviInsul.
        /// </summary>
        public static void EvenlyDistributeInsul(Document doc, View view ,List<Pipe> selectedPipes, Pipe referentPipe, double defaultDistance, EvanlyDistributeViewModel listaKriterijuma)
        {
            /*Poziva metodu MovePipesData za sve elemente u selektovanoj listi */
            List<PipeAndDistanceInsul> sveCevi = MovePipesDataInsul(doc, view, selectedPipes, referentPipe);

            /*Cev sa najvecim rastojanjem*/
            PipeAndDistanceInsul referentCev = sveCevi.Last();

            /*Proverava da li su po trasi te cevi desno ili levo */
            List<PipeAndDistanceInsul> grupaDesnoKorekcija = new List<PipeAndDistanceInsul>();
            List<PipeAndDistanceInsul> grupaLevoKorekcija = new List<PipeAndDistanceInsul>();
            // Each pipe goes to exactly one side: a non-null result from ProveraOrjentacijeInsul
            // puts it in grupaDesnoKorekcija, and null puts it in grupaLevoKorekcija. Either list
            // may end up empty.
            foreach (PipeAndDistanceInsul grupa in sveCevi)
               {
                PipeAndDistanceInsul cevOrjentacija = ProveraOrjentacijeInsul(view,grupa, referentPipe);
                 
                if (cevOrjentacija != null)
                {
                    grupaDesnoKorekcija.Add(cevOrjentacija);
                }
                else
                {
                    grupaLevoKorekcija.Add(grupa);
                }
            }

            /*Sortirane su po udaljenosti od referentne cevi  */
            grupaDesnoKorekcija = grupaDesnoKorekcija.OrderBy(item => item.shortestDistance).ToList();
            // The input is already sorted by shortestDistance and OrderBy is stable, so each side
            // keeps its nearest-first order. PomeranjeCeviInsul depends on that order, because
            // every pipe is placed after the one before it in its list.
            grupaLevoKorekcija = grupaLevoKorekcija.OrderBy(item => item.shortestDistance).ToList();
            /*Poziva metodu PomeranjeCevi za pomeranje cevi za potrebnu udaljenost*/
            PomeranjeCeviInsul(doc, grupaDesnoKorekcija, grupaLevoKorekcija, referentPipe, defaultDistance,listaKriterijuma);

        }

        /// <summary>
        /// Runs the side test against the reference pipe using the unflattened nearest-approach
        /// points. It returns the same object when the test is true and null otherwise, so the
        /// caller treats null as the other side.
        /// </summary>
        public static PipeAndDistanceInsul ProveraOrjentacijeInsul(View view, PipeAndDistanceInsul cev, Pipe refPipe)
        {
            if (view.ViewType == ViewType.FloorPlan)
            {
                // Floor plans use IsItRight, passing the point on the reference first and the
                // point on the pipe second, with the tolerance passed through unchanged.
                bool bul = EvenlyDistributeGen.IsItRight(cev.origStartPoint, cev.origEndPoint, refPipe, 0.001);
                if (bul)
                {
                    return cev;
                }
                else {
                    return null;
                }
            }
            else {
                // Every other view type goes through IsRightOfInSection, which also receives the
                // view.
                bool bul = EvenlyDistributeGen.IsRightOfInSection(view,refPipe, cev.origStartPoint,cev.origEndPoint, 0.001, 0.1);
                if (bul)
                {
                    return cev;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// For every pipe except the reference, samples the reference centerline, projects each
        /// sample onto the pipe, and keeps the sample with the smallest gap; the result is sorted
        /// nearest first. The reference is skipped by ElementId, so it never appears in the result,
        /// and an input holding only the reference gives an empty list.
        /// </summary>
        public static List<PipeAndDistanceInsul> MovePipesDataInsul(Document doc, View view, List<Pipe> pipes, Pipe referencePipe)
        {
            /*Povratna vrednost*/
            List<PipeAndDistanceInsul> rezultat = new List<PipeAndDistanceInsul>();
            List<PipeAndDistanceInsul> ulazneZaSortiranje = new List<PipeAndDistanceInsul>();


            /*Prolaz kroz listu cevi*/
            Curve curveRefPipe = EvenlyDistributeGen.GetPipeCenterline(referencePipe);
            foreach (Pipe pipe in pipes)
            {
                // This is read for every pipe, including the reference, before the skip below. The
                // value is in feet and is used both in the spacing and in the rule match.
                double insulation = pipe.get_Parameter(BuiltInParameter.RBS_REFERENCE_INSULATION_THICKNESS).AsDouble();
                /*Ne gleda referentnu cev*/
                if (pipe.Id != referencePipe.Id)
                {
                    /*Privremeni objekat iz klase u koji stavlja rezultat*/
                    PipeAndDistanceInsul referentCevPodaci = new PipeAndDistanceInsul();
                    // Holds one entry per sample. The ratio loops add 0.1 repeatedly, and ten such
                    // additions give 0.9999999999999999, which is still below 1.0, so each loop
                    // runs 11 times and the last sample lies practically at the reference's end.
                    List<DistAndMovePointInsul> razdaljine = new List<DistAndMovePointInsul>();

                    double diameter = pipe.Diameter;
                    double pipeOD = pipe.get_Parameter(BuiltInParameter.RBS_PIPE_OUTER_DIAMETER).AsDouble();
                    double insThickness = insulation;


                    /* Proverava da li je trenutni pogled osnova ili neki drugi te se razdaljina meri po odgovarajucoj osi */
                    if (view.ViewType == ViewType.FloorPlan)
                    {
                        /*Iteracija kroz trenutnu cev*/
                        for (double ratio = 0.0; ratio < 1.0; ratio += 0.1)
                        {
                            /*Privremeni objekat iz klase u koji stavlja rezultat*/
                            DistAndMovePointInsul tempData = new DistAndMovePointInsul();

                            /*Uzimanje tacke na kojoj se vrsi iteracija*/
                            XYZ pipeCurPointOrig = curveRefPipe.Evaluate(ratio, true);
                            // The move vector is flattened into the view plane: Z is dropped in
                            // plan and the view-direction component in other views, so pipes
                            // move only within the view.
                            XYZ pipeCurPoint = new XYZ(pipeCurPointOrig.X, pipeCurPointOrig.Y, 0);

                            /*Uzimanje tacke na curvi trenutne cevi*/
                            Curve pipeCurve = EvenlyDistributeGen.GetPipeCenterline(pipe);
                            // Project finds the closest point on this pipe's centerline to the
                            // reference sample, together with the 3D distance between the two
                            // points.
                            IntersectionResult result = pipeCurve.Project(pipeCurPointOrig);

                            /*Izracunava se razdaljina i pretvara u dve X,Y,Z koordinate*/
                            double distance = result.Distance;
                            // Both ends of the move direction are dropped to Z = 0, so their
                            // difference is the horizontal part of the gap between the reference
                            // and the pipe.
                            XYZ xyzPoint1 = new XYZ(pipeCurPointOrig.X, pipeCurPointOrig.Y, 0);
                            XYZ result2 = result.XYZPoint;
                            XYZ xyzPoint2 = new XYZ(result2.X, result2.Y, 0);

                            /*Upisuju se razlicite koordinate i razdaljina u objekat privremene klase*/
                            tempData.diameter = diameter;
                            // The stored distance is the unflattened 3D gap, so the minimum and
                            // the ordering use 3D distance while the move itself uses the
                            // flattened points.
                            tempData.distance = distance;
                            tempData.startMovePoint = xyzPoint1;
                            tempData.endMovePoint = xyzPoint2;
                            // The unflattened points are kept for the side test in
                            // ProveraOrjentacijeInsul.
                            tempData.origStartPoint = pipeCurPointOrig;
                            tempData.origEndPoint = result2;
                            tempData.pipeOD = pipeOD;
                            tempData.insThickness = insThickness;

                            /*Na kraju se add-uju u listu*/
                            razdaljine.Add(tempData);
                        }
                    }
                    else
                    {
                        /*Iteracija kroz trenutnu cev*/
                        for (double ratio = 0.0; ratio < 1.0; ratio += 0.1)
                        {
                            /*Privremeni objekat iz klase u koji stavlja rezultat*/
                            DistAndMovePointInsul tempData = new DistAndMovePointInsul();

                            /*Uzimanje tacke na kojoj se vrsi iteracija*/
                            XYZ pipeCurPointOrig = curveRefPipe.Evaluate(ratio, true);
                            XYZ pipeCurPoint = FlattenToView(view, pipeCurPointOrig);

                            /*Uzimanje tacke na curvi trenutne cevi*/
                            Curve pipeCurve = EvenlyDistributeGen.GetPipeCenterline(pipe);
                            IntersectionResult result = pipeCurve.Project(pipeCurPointOrig);

                            /*Izracunava se razdaljina i pretvara u dve X,Y,Z koordinate*/
                            double distance = result.Distance;
                            // Both points go through the same linear projection, so endMovePoint
                            // minus startMovePoint equals the flattened gap vector and lies in the
                            // view plane.
                            XYZ xyzPoint1 = FlattenToView(view, pipeCurPointOrig);
                            XYZ result2 = result.XYZPoint;
                            // As in the plan branch, the projected point itself is flattened into
                            // the view plane, so vertical offset between the pipes is part of the
                            // move direction.
                            XYZ xyzPoint2 = FlattenToView(view, result2);

                            /*Upisuju se razlicite koordinate i razdaljina u objekat privremene klase*/
                            tempData.diameter = diameter;
                            tempData.distance = distance;
                            tempData.startMovePoint = xyzPoint1;
                            tempData.endMovePoint = xyzPoint2;
                            tempData.origStartPoint = pipeCurPointOrig;
                            tempData.origEndPoint = result2;
                            tempData.pipeOD = pipeOD;
                            tempData.insThickness = insThickness;
                            /*Na kraju se add-uju u listu*/
                            razdaljine.Add(tempData);
                        }
                    }
                    /*Uzimanje minimalne razdaljine*/
                    DistAndMovePointInsul minDist = razdaljine
                                .OrderBy(item => item.distance)
                                .First();

                    /*Upisivanje svih potrebnih vrednosti u privremeni objekat*/
                    referentCevPodaci.pipe = pipe;
                    // OrderBy is stable, so when two samples tie, the one at the earlier ratio
                    // along the reference wins.
                    referentCevPodaci.diameter = minDist.diameter;
                    referentCevPodaci.shortestDistance = minDist.distance;
                    referentCevPodaci.startMovePoint = minDist.startMovePoint;
                    referentCevPodaci.endMovePoint = minDist.endMovePoint;
                    referentCevPodaci.origStartPoint = minDist.origStartPoint;
                    referentCevPodaci.origEndPoint = minDist.origEndPoint;
                    // Stays a zero vector until PomeranjeCeviInsul fills in the real translation.
                    referentCevPodaci.finalMovePoint = new XYZ();
                    referentCevPodaci.pipeOD = minDist.pipeOD;
                    referentCevPodaci.insThickness = minDist.insThickness;

                    /*Dodavanje te klase u finalnu listu*/
                    rezultat.Add(referentCevPodaci);
                }
            }
            /*Sortirana lista*/
            ulazneZaSortiranje = rezultat.OrderBy(item => item.shortestDistance).ToList();
            return ulazneZaSortiranje;
        }

        /// <summary>
        /// Computes a translation for every pipe in both lists before starting the transaction,
        /// then moves them all and commits once. The offsets refer to the positions read in
        /// MovePipesDataInsul, because pipes are moved by their stored vectors and are not measured
        /// again. Each side chains from the reference: the first pipe is placed against the
        /// reference, and each later one against the previous pipe in its list.
        /// </summary>
        public static void PomeranjeCeviInsul(Document doc, List<PipeAndDistanceInsul> grupaDesno, List<PipeAndDistanceInsul> grupaLevo, Pipe referentPipe, double defaultDistance,EvanlyDistributeViewModel listaKriterijuma)
        {
            /*Glavna tranzakcija za ceo code block*/
            using (Transaction txMove = new Transaction(doc, "Pipe distribution"))
            {
                /*Inicijalizacija promenljivih za segmente odvoenjove po obe strane*/
                double distanceCounterTop = 0;
                // Running sums of the centerline spacing already used on each side.
                // distanceCounterTop serves grupaDesno and distanceCounterBottom serves grupaLevo,
                // and they never mix.
                double distanceCounterBottom = 0;

                /*Provera da li je lista sa pipe-ovima desno koji su tekuce nule*/
                if (grupaDesno.Count != 0)
                {
                    /*Iteracija kroz listu sa cevim sa desne strane*/
                    for (int i = 0; i < grupaDesno.Count; i++)
                    {
                        /*Na prvoj poziciji, lokacija pomernja je udaljenost od referentne pipe-a do te pipe-e +  polovina odvoda reference + polovina odvoda cevi koja se pomera + defaultna razdaljina*/
                        if (i == 0)
                        {
                            // The reference pipe is not in the list, so a fresh record is filled
                            // from its Pipe.Diameter, outer diameter and insulation. That record
                            // acts as the first pipe of the first pair for Distanca and for the
                            // spacing formula.
                            PipeAndDistanceInsul prvaCev = new PipeAndDistanceInsul();
                            PipeAndDistanceInsul drugaCev = grupaDesno[i];
                            prvaCev.diameter = referentPipe.Diameter;
                            double pipeOD = referentPipe.get_Parameter(BuiltInParameter.RBS_PIPE_OUTER_DIAMETER).AsDouble();
                            double insulation = referentPipe.get_Parameter(BuiltInParameter.RBS_REFERENCE_INSULATION_THICKNESS).AsDouble();
                            prvaCev.insThickness = insulation;
                            prvaCev.pipeOD = pipeOD;




                            double distance = Distanca(doc, prvaCev, drugaCev, listaKriterijuma,defaultDistance);

                            // Gives the centerline spacing that leaves exactly the clearance
                            // between the two insulation surfaces. For example, reference OD 0.2
                            // with insulation 0.05, and pipe OD 0.1 with insulation 0.03, with
                            // clearance 0.1, give 0.1 + 0.05 + 0.05 + 0.03 + 0.1 = 0.33.
                            double distanceTranslation = prvaCev.pipeOD/2 +prvaCev.insThickness + drugaCev.pipeOD/2 + drugaCev.insThickness + distance;
                            // The target is measured from the pipe's own nearest reference sample,
                            // so in the example the first pipe ends 0.33 from the reference,
                            // whether it started nearer or farther.
                            drugaCev.finalMovePoint = TranslationInsul(drugaCev.startMovePoint, drugaCev.endMovePoint, distanceTranslation);
                            distanceCounterTop += distanceTranslation;
                        }
                        else
                        {
                            PipeAndDistanceInsul prvaCev = grupaDesno[i - 1];
                            PipeAndDistanceInsul drugaCev = grupaDesno[i];

                            double distance = Distanca(doc, prvaCev, drugaCev, listaKriterijuma,defaultDistance);
                            double distanceTranslation = prvaCev.pipeOD/2 + prvaCev.insThickness + drugaCev.pipeOD/2 + drugaCev.insThickness + distance;
                            // Later pipes are placed at the sum so far plus this pair's spacing,
                            // still measured from the reference. With 0.33 already used and a
                            // spacing of 0.25 to the previous pipe, this pipe goes to 0.58. The
                            // previous pipe contributes only its sizes; its original position is
                            // not used.
                            drugaCev.finalMovePoint = TranslationInsul(drugaCev.startMovePoint, drugaCev.endMovePoint, distanceCounterTop + distanceTranslation);
                            distanceCounterTop += distanceTranslation;
                        }
                    }
                }



                /*Provera da li je lista sa pipe-ovima levo koji su tekuce nule*/
                if (grupaLevo.Count != 0)
                {
                    /*Iteracija kroz listu sa cevim sa leve strane*/
                    for (int i = 0; i < grupaLevo.Count; i++)
                    {
                        /*Na prvoj poziciji, lokacija pomernja je udaljenost od referentne pipe-a do te pipe-e +  polovina odvoda reference + polovina odvoda cevi koja se pomera + defaultna razdaljina*/
                        if (i == 0)
                        {
                            // Places the first pipe on this side the same way as on the other
                            // side, with its own running sum.
                            PipeAndDistanceInsul prvaCev = new PipeAndDistanceInsul();
                            PipeAndDistanceInsul drugaCev = grupaLevo[i];


                            prvaCev.diameter = referentPipe.Diameter;
                            double pipeOD = referentPipe.get_Parameter(BuiltInParameter.RBS_PIPE_OUTER_DIAMETER).AsDouble();
                            double insulation = referentPipe.get_Parameter(BuiltInParameter.RBS_REFERENCE_INSULATION_THICKNESS).AsDouble();
                            prvaCev.insThickness = insulation;
                            prvaCev.pipeOD = pipeOD;



                            double distance = Distanca(doc, prvaCev, drugaCev, listaKriterijuma, defaultDistance);

                            double distanceTranslation = prvaCev.pipeOD / 2 + prvaCev.insThickness + drugaCev.pipeOD / 2 + drugaCev.insThickness + distance;
                            drugaCev.finalMovePoint = TranslationInsul(drugaCev.startMovePoint, drugaCev.endMovePoint, distanceTranslation);
                            distanceCounterBottom += distanceTranslation;
                        }
                        else
                        {
                            PipeAndDistanceInsul prvaCev = grupaLevo[i - 1];
                            PipeAndDistanceInsul drugaCev = grupaLevo[i];

                            double distance = Distanca(doc, prvaCev, drugaCev, listaKriterijuma,defaultDistance);
                            double distanceTranslation = prvaCev.pipeOD/2 +prvaCev.insThickness + drugaCev.pipeOD/2 +drugaCev.insThickness + distance;
                            // Builds the cumulative target on this side exactly as on the first
                            // side, but from distanceCounterBottom.
                            drugaCev.finalMovePoint = TranslationInsul(drugaCev.startMovePoint, drugaCev.endMovePoint, distanceCounterBottom + distanceTranslation);
                            distanceCounterBottom += distanceTranslation;
                        }
                    }
                }



                /*Pocetak transakcije */
                txMove.Start();
                    /*Prolaz kroz cevi i move na finalnu koordinatu*/
                    foreach (PipeAndDistanceInsul cev in grupaDesno)
                    {
                        // Only the moves run inside the transaction. MoveElement shifts the pipe
                        // by the stored translation vector.
                        ElementTransformUtils.MoveElement(doc, cev.pipe.Id, cev.finalMovePoint);
                    }
                


                /*Prolaz kroz cevi i move na finalnu koordinatu*/
                foreach (PipeAndDistanceInsul cev in grupaLevo)
                {
                    // Pipes from both lists are all moved before the single Commit, so the whole
                    // distribution is one undo step.
                    ElementTransformUtils.MoveElement(doc, cev.pipe.Id, cev.finalMovePoint);
                }
                /*Kraj transakcije*/
                txMove.Commit();
            }
        }


        /*Funkcija za pomeranje */
        private static XYZ TranslationInsul(XYZ startPoint, XYZ endPoint, double newLength)
        {

            // Returns a translation, not a point. It points along the unit direction from the
            // reference sample to the pipe, with length equal to the wanted gap minus the current
            // flattened gap. With start (0,0,0), end (0.2,0,0) and newLength 0.33, the result is
            // (0.13,0,0); with end (0.5,0,0) it is (-0.17,0,0), which pulls the pipe toward the
            // reference.
            XYZ verSmer = (endPoint - startPoint).Normalize();


            // Izracunavanje dužine vektora pravca
            double magnitude = startPoint.DistanceTo(endPoint);

            // Izracunavanje skalara za proširenje ili skupljanje vektora na željenu dužinu
            double scale = newLength - magnitude;

            // Izracunavanje novog vektora
            XYZ secondPoint = verSmer.Multiply(scale);
            // Vracanje novog vektora
            return secondPoint;
        }

        /*Projekcija tacke na ravan pogleda*/
        private static XYZ FlattenToView(View view, XYZ point)
        {
            // Removes the component along the view direction as p - d(p·d), which needs d to be
            // unit length. With direction (0,-1,0), the point (3,5,2) gives a dot product of -5
            // and becomes (3,0,2).
            XYZ dir = view.ViewDirection;
            return point - dir.Multiply(point.DotProduct(dir));
        }

        /*Metoda za vracanje vrednosti od dveju cevi i liste kriterijuma sa razmacima*/
        public static double Distanca(Document doc, PipeAndDistanceInsul prvaCev, PipeAndDistanceInsul drugaCev,EvanlyDistributeViewModel listaKriterijuma, double defaultDistance)
        {
            // Picks the clearance for one pair of pipes. Each rule becomes a boolean expression
            // per pipe, evaluated with DataTable.Compute, and when a rule matches either pipe its
            // Distance joins the candidates; the largest candidate wins. With no match, the
            // caller's defaultDistance comes back unchanged.
            double distance = 0;
            bool isDefaultDistance = true;

            // Holds the parsed Distance of every matching rule. It is read only when
            // isDefaultDistance is false, so it is never empty when Max is called.
            List<double> rastojanja = new List<double>();
            foreach (EvenlyDistributeDataModel razmak in listaKriterijuma.Kriterijumi)
            {
                /*Ukoliko ima dve velicine u jednom kriterijumu*/
                string izrazPrva;
                string izrazDruga;

                // Rules are matched on nominal diameter and insulation thickness, not on outer
                // diameter.
                string prvaCevPrecnik = prvaCev.diameter.ToString(CultureInfo.InvariantCulture);
                // Insulation is matched by exact equality, so a rule applies only when its
                // converted thickness is the same number as the pipe's parameter value.
                string prvaCevIzolacija = prvaCev.insThickness.ToString(CultureInfo.InvariantCulture);
                string drugaCevPrecnik = drugaCev.diameter.ToString(CultureInfo.InvariantCulture);
                string drugaCevIzolacija = drugaCev.insThickness.ToString(CultureInfo.InvariantCulture);

                // The unit system is compared by its enum name. Anything other than IMPERIAL takes
                // the second branch, which reads rule sizes as millimetres.
                if (doc.DisplayUnitSystem.ToString() == "IMPERIAL")
                {
                    // Rule texts are parsed into feet with the document's length format; the
                    // TryParse results are not checked.
                    UnitFormatUtils.TryParse(doc.GetUnits(), SpecTypeId.Length, razmak.FirstDiameter, out double result);
                    UnitFormatUtils.TryParse(doc.GetUnits(), SpecTypeId.Length, razmak.InsulationThicknes, out double result3);

                    // These values use the invariant culture, as the pipe values above do, so the
                    // expression always gets a '.' decimal separator.
                    string firstOD = result.ToString(CultureInfo.InvariantCulture);
                    string insulationThickness = result3.ToString(CultureInfo.InvariantCulture);
                    string secondOD;

                    // An empty SecondDiameter means a one-sided rule. Otherwise the diameter must
                    // satisfy both bounds; for example, FirstOperator ">=" with SecondOperator "<"
                    // forms a range.
                    if (razmak.SecondDiameter != "")
                    {
                        UnitFormatUtils.TryParse(doc.GetUnits(), SpecTypeId.Length, razmak.SecondDiameter, out double result2);
                        secondOD = result2.ToString(CultureInfo.InvariantCulture);
                        // Produces text of the form diameter, FirstOperator, first bound, AND
                        // diameter, SecondOperator, second bound, AND insulation = rule thickness.
                        // The operators are inserted as typed, so they must be valid DataColumn
                        // expression operators or Compute throws.
                        izrazPrva = $"{prvaCevPrecnik}{razmak.FirstOperator}{firstOD} AND "
                                             + $"{prvaCevPrecnik}{razmak.SecondOperator}{secondOD} AND "
                                             + $"{prvaCevIzolacija}" + "=" + $"{insulationThickness}";

                        izrazDruga = $"{drugaCevPrecnik}{razmak.FirstOperator}{firstOD} AND "
                                             + $"{drugaCevPrecnik}{razmak.SecondOperator}{secondOD} AND "
                                             + $"{drugaCevIzolacija}" + "=" + $"{insulationThickness}";
                    }
                    else
                    {
                        izrazPrva = $"{prvaCevPrecnik}{razmak.FirstOperator}{firstOD} AND "
                         + $"{prvaCevIzolacija}" + "=" + $"{insulationThickness}";

                        izrazDruga = $"{drugaCevPrecnik}{razmak.FirstOperator}{firstOD} AND "
                         + $"{drugaCevIzolacija}" + "=" + $"{insulationThickness}";
                    }

                    DataTable dt = new DataTable();
                    DataTable dt2 = new DataTable();

                    // With an empty filter, Compute evaluates the constant expression on its own,
                    // and the result of the AND comes back boxed as a bool.
                    bool prvaOdgovara = (bool)dt.Compute(izrazPrva, "");
                    bool drugaOdgovara = (bool)dt2.Compute(izrazDruga, "");

                    // A rule applies to the pair if either pipe matches it, so a large pipe next
                    // to a small one still gets the large pipe's rule.
                    if (prvaOdgovara || drugaOdgovara)
                    {
                        // The clearance text is parsed with the document units in both branches,
                        // unlike the millimetre sizes in the second branch.
                        UnitFormatUtils.TryParse(doc.GetUnits(), SpecTypeId.Length, razmak.Distance, out distance);
                        rastojanja.Add(distance);
                        isDefaultDistance = false;
                    }

                }
                else
                {
                    // Sizes here are plain numbers read with the current culture, treated as
                    // millimetres and converted to feet to match the pipe values. Text that is not
                    // a number makes Double.Parse throw.
                    string insulationThickness = UnitUtils.ConvertToInternalUnits(Double.Parse(razmak.InsulationThicknes), UnitTypeId.Millimeters).ToString(CultureInfo.InvariantCulture);
                    string firstOD = UnitUtils.ConvertToInternalUnits(Double.Parse(razmak.FirstDiameter), UnitTypeId.Millimeters).ToString(CultureInfo.InvariantCulture);
                    string secondOD;

                    if (razmak.SecondDiameter != "")
                    {
                        secondOD = UnitUtils.ConvertToInternalUnits(Double.Parse(razmak.SecondDiameter), UnitTypeId.Millimeters).ToString(CultureInfo.InvariantCulture);
                        izrazPrva = $"{prvaCevPrecnik}{razmak.FirstOperator}{firstOD} AND "
                                             + $"{prvaCevPrecnik}{razmak.SecondOperator}{secondOD} AND "
                                             + $"{prvaCevIzolacija}" + "=" + $"{insulationThickness}";

                        izrazDruga = $"{drugaCevPrecnik}{razmak.FirstOperator}{firstOD} AND "
                                             + $"{drugaCevPrecnik}{razmak.SecondOperator}{secondOD} AND "
                                             + $"{drugaCevIzolacija}" + "=" + $"{insulationThickness}";
                    }
                    else
                    {
                        izrazPrva = $"{prvaCevPrecnik}{razmak.FirstOperator}{firstOD} AND "
                         + $"{prvaCevIzolacija}" + "=" + $"{insulationThickness}";

                        izrazDruga = $"{drugaCevPrecnik}{razmak.FirstOperator}{firstOD} AND "
                         + $"{drugaCevIzolacija}" + "=" + $"{insulationThickness}";
                    }

                    DataTable dt = new DataTable();
                    DataTable dt2 = new DataTable();

                    bool prvaOdgovara = (bool)dt.Compute(izrazPrva, "");
                    bool drugaOdgovara = (bool)dt2.Compute(izrazDruga, "");

                    if (prvaOdgovara || drugaOdgovara)
                    {
                        UnitFormatUtils.TryParse(doc.GetUnits(), SpecTypeId.Length, razmak.Distance, out distance);
                        rastojanja.Add(distance);
                        isDefaultDistance = false;
                    }
                }
            }
            // Several matching rules give several candidates, and the largest is returned; for
            // example, candidates 0.1 and 0.15 return 0.15.
            if (!isDefaultDistance)
            {
                distance = rastojanja.Max();
                return distance;
            }
            else
            {

                return defaultDistance;
            }
        }

        /// <summary>
        /// Called from the settings window. It checks that there is something to move besides the
        /// reference, converts the default clearance text to internal units, runs the distribution,
        /// saves the rules and the default text in extensible storage, and closes the window.
        /// </summary>
        public static void ApplyDistance(Document doc, View view,List<Pipe> selectedPipes, Pipe referentPipe, EvanlyDistributeViewModel evanlyDistibutedViewModel,DistPerInsulWindow distPerInsulWindow)  
        {
            double defaultDistance = 0;
            // A selection of two or more pipes passes this check; a single pipe passes only if it
            // is not the reference.
            bool checkIfAnyPipesSelectedBesideRef = false;
            /*Provera da li je selektovana bar jedna cev osim referentne */
            if (selectedPipes.Count > 1)
            {
                checkIfAnyPipesSelectedBesideRef = true;
            }
            else if (selectedPipes.Count == 1)
            {
                if (selectedPipes.FirstOrDefault().Id != referentPipe.Id)
                {
                    checkIfAnyPipesSelectedBesideRef = true;
                }
            }

            /*Ako postoji tranzakcija ce se izvrsiti*/
            if (checkIfAnyPipesSelectedBesideRef)
            {
                if (doc.DisplayUnitSystem.ToString() == "IMPERIAL")
                {
                    string distanceIN = Konverzija.KonvertToIn(distPerInsulWindow.DefaultDistance.Text);
                    // In imperial documents, the text goes through Konverzija.KonvertToIn and then
                    // through the document's length parser. The warning is cleared first, so an
                    // old message does not remain after a valid entry.
                    bool isType = UnitFormatUtils.TryParse(doc.GetUnits(), SpecTypeId.Length, distanceIN, out defaultDistance);
                    distPerInsulWindow.warningTextField.Text = "";

                    if (isType)
                    {
                        // Pipes are moved before the settings are saved, and the converted text,
                        // not the raw input, is what gets stored.
                        EvenlyDistributeInsul(doc, view ,selectedPipes, referentPipe, defaultDistance,evanlyDistibutedViewModel);

                        /*Cuvanje u extensible storage*/
                        ExtStorage.SaveEvenDistPerInsulList(doc,evanlyDistibutedViewModel, distanceIN);
                        distPerInsulWindow.Close();
                    }
                    else
                    {
                        // When parsing fails, nothing is moved or saved, and the window stays open
                        // for correction.
                        distPerInsulWindow.warningTextField.Text = "Wrong data format for default clearance.";
                    }
                }
                else
                {
                    string distanceInput = distPerInsulWindow.DefaultDistance.Text;
                    // This branch takes its value from Konverzija.KrajnjaVrednost with no separate
                    // failure path, and it stores the raw input text.
                    defaultDistance = Konverzija.KrajnjaVrednost(doc, distanceInput);
                    EvenlyDistributeInsul(doc, view ,selectedPipes, referentPipe, defaultDistance, evanlyDistibutedViewModel);

                    /*Cuvanje u extensible storage*/
                    ExtStorage.SaveEvenDistPerInsulList(doc, evanlyDistibutedViewModel, distanceInput);
                    distPerInsulWindow.Close();
                }
            }
            /*Ukoliko ne postoji izbacuje error*/
            else
            {

                // With nothing to move, the user is told and the window closes without changes.
                TaskDialog.Show("Error", "No pipes selected!");
                distPerInsulWindow.Close();
            }


        }
        /// <summary>
        /// Holds the result for one moved pipe, measured at its nearest reference sample, with all
        /// lengths in feet.
        /// </summary>
        public class PipeAndDistanceInsul
        {
            public Pipe pipe { get; set; }
            public double diameter { get; set; }
            /// <summary>
            /// The 3D gap at that sample, used for the nearest-first ordering.
            /// </summary>
            public double shortestDistance { get; set; }
            /// <summary>
            /// startMovePoint and endMovePoint are the flattened points on the reference and on
            /// this pipe; the direction from the first to the second is the direction of the move.
            /// </summary>
            public XYZ startMovePoint { get; set; }
            public XYZ endMovePoint { get; set; }
            public XYZ origStartPoint { get; set; }
            public XYZ origEndPoint { get; set; }
            /// <summary>
            /// The translation vector applied by MoveElement, filled in by PomeranjeCeviInsul.
            /// </summary>
            public XYZ finalMovePoint { get; set; }
            public double pipeOD { get; set; }
            public double insThickness { get; set; }
        }
        /// <summary>
        /// Holds one sample of the reference centerline measured against one pipe;
        /// MovePipesDataInsul keeps the sample with the smallest distance.
        /// </summary>
        public class DistAndMovePointInsul
        {
            public double distance { get; set; }
            public double diameter { get; set; }
            public XYZ startMovePoint { get; set; }
            public XYZ endMovePoint { get; set; }
            public XYZ origStartPoint { get; set; }
            public XYZ origEndPoint { get; set; }
            public double pipeOD { get; set; }
            public double insThickness { get; set; }
        }
    }
}
