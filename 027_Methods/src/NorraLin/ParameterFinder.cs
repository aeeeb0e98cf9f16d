/*
 * Walks every wall in a Revit document and reads five named parameters from the wall's type, or
 * else from the wall itself. For walls whose COVER value is 1, it computes U = 1/(R + RSI + RSE)
 * and U times area. Per-wall lines go to two text builders, and the U-area and area totals are
 * returned together in a FinderResult.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Methods;

namespace NorraLin
{
    public class ParameterFinder
    {
        public FinderResult UValueAverage(UIApplication uiapp, Document doc)
        {
            FilteredElementCollector collector = new FilteredElementCollector(doc);
            ICollection<Element> collection = collector.OfClass(typeof(Wall)).ToElements();
            List<string> parameterNames = new List<string> { "COVER", "Thermal Resistance (R)", "Area", "RSI", "RSE" };
            System.Text.StringBuilder resultBuilder = new System.Text.StringBuilder();
            System.Text.StringBuilder resultBuilderInvisible = new System.Text.StringBuilder();
            double totalUAreaSum = 0;
            double totalAreaSum = 0;

            foreach (Element e in collection)
            {
                // Created fresh for each wall, so values never carry over from one wall to the
                // next.
                Dictionary<string, double> parameterValues = new Dictionary<string, double>();
                ElementId typeId = e.GetTypeId();
                // If the type cannot be resolved, the wall gets no values, reads as COVER 0 and
                // adds nothing to either total.
                ElementType wallType = doc.GetElement(typeId) as ElementType;

                if (wallType != null)
                {
                    foreach (string paramName in parameterNames)
                    {
                        // The type's parameter wins, and the instance parameter is used only when
                        // the type lacks that name.
                        Parameter param = wallType.LookupParameter(paramName) ?? e.LookupParameter(paramName);

                        if (param != null)
                        {
                            // Integer parameters, such as yes/no ones, are read as their integer value;
                            // other parameters not stored as double, such as text ones, are recorded as 0.
                            double paramValue = param.StorageType == StorageType.Double ? param.AsDouble() : param.StorageType == StorageType.Integer ? param.AsInteger() : 0;
                            parameterValues[paramName] = paramValue;
                            resultBuilderInvisible.AppendLine($"{paramName}: {paramValue}");
                        }
                    }
                }

                double COVERvalue = parameterValues.ContainsKey("COVER") ? parameterValues["COVER"] : 0;
                // Exact equality, so only a value of precisely 1, such as a checked yes/no
                // parameter, counts.
                bool isCover1 = COVERvalue == 1;

                //Area enabled for parameter "Cover" = true
                if (isCover1)
                {
                    // All three resistances must be present, or U is 0. For example, R 2.5, RSI
                    // 0.13 and RSE 0.04 give 1/2.67 ≈ 0.375.
                    double Uvalue = parameterValues.ContainsKey("Thermal Resistance (R)") && parameterValues.ContainsKey("RSI") && parameterValues.ContainsKey("RSE") ? 1 / (parameterValues["Thermal Resistance (R)"] + parameterValues["RSI"] + parameterValues["RSE"]) : 0;
                    resultBuilder.AppendLine($"Uvalue: {Uvalue}");

                    // For example, U 0.375 with Area 10 gives UArea 3.75.
                    double UArea = parameterValues.ContainsKey("Area") ? Uvalue * parameterValues["Area"] : 0;
                    resultBuilderInvisible.AppendLine($"UArea: {UArea}");

                    parameterValues["UAreaSum"] = UArea;
                    totalUAreaSum += UArea;

                    // Area is added even when U came out as 0, so the area total can include walls
                    // that add nothing to the U-area total.
                    double Area = parameterValues.ContainsKey("Area") ? parameterValues["Area"] : 0;
                    parameterValues["AreaSum"] = Area;
                    totalAreaSum += Area;
                }
            }

            // AsDouble values are in Revit's internal units, so the area and the totals are in
            // those units.
            return new FinderResult(resultBuilder, resultBuilderInvisible, totalUAreaSum, totalAreaSum);
        }
    }
}
