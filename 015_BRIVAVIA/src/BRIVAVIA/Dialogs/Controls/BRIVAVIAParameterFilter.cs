using System;
using System.Collections.Generic;
using System.Linq;
using TalneNo.Maths;
using static BRIVAVIA.BRIVAVIABackEndManager;
using static BRIVAVIA.BRIVAVIAConfiguration;

namespace BRIVAVIA.Dialogs.Controls
{
    /// <summary>
    /// The filter state of one configured parameter and its test of a solution. The parameter
    /// control shows it and changes it; this class holds no UI, so the rules run without WPF.
    /// </summary>
    public class BRIVAVIAParameterFilter
    {
        public enum FilterKind
        {
            /// <summary>The solution's value must be one of the accepted values.</summary>
            kValues,
            /// <summary>The solution's value must lie between Lower and Upper.</summary>
            kRange,
            /// <summary>Each checked property must be present (not empty, not "0") in the solution.</summary>
            kProperties,
            /// <summary>The solution's value must list the compatibility of an accepted usage class.</summary>
            kUsageClass
        }

        public BRIVAVIAConfigurationParameter Parameter { get; private set; }
        public FilterKind Kind { get; private set; }

        /// <summary>Values offered by the control, in order (value kinds and usage classes).</summary>
        public List<string> Values { get; } = new List<string>();
        public HashSet<string> AcceptedValues { get; } = new HashSet<string>();

        public double Minimum { get; private set; }
        public double Maximum { get; private set; }
        public double Lower { get; set; }
        public double Upper { get; set; }

        public HashSet<string> CheckedProperties { get; } = new HashSet<string>();

        private readonly Dictionary<string, string> mUsageCompatibilities = new Dictionary<string, string>();

        /// <summary>
        /// Null when the parameter has nothing to filter on: no solution carries a value for it,
        /// no property of the list exists in the solutions, or a special control has no Id.
        /// Every offered value starts accepted, so a new filter lets every solution pass.
        /// </summary>
        public static BRIVAVIAParameterFilter Create(BRIVAVIAConfigurationParameter inParameter, List<BRIVAVIAServerSolution> inSolutions)
        {
            BRIVAVIAParameterFilter lFilter = new BRIVAVIAParameterFilter { Parameter = inParameter };

            if (inParameter is BRIVAVIACheckBoxPropertiesParameter lProperties)
            {
                lFilter.Kind = FilterKind.kProperties;
                lFilter.Values.AddRange(lProperties.ParametersGuids.Where(g => inSolutions.Any(s => HasProperty(s, g))));
                return lFilter.Values.Count > 0 ? lFilter : null;
            }

            if (string.IsNullOrEmpty(inParameter.Id))
                return null;

            if (inParameter is BRIVAVIAUsageClassSpecialControl)
            {
                lFilter.Kind = FilterKind.kUsageClass;
                foreach (BRIVAVIAUsageClass lUsage in BRIVAVIAUsagesClass.GetUsagesClass())
                {
                    string lLabel = lUsage.Category + " - " + lUsage.SubCategory + " - " + lUsage.Type;
                    if (!lFilter.mUsageCompatibilities.ContainsKey(lLabel))
                    {
                        lFilter.mUsageCompatibilities.Add(lLabel, lUsage.UsageCompatibility);
                        lFilter.Values.Add(lLabel);
                    }
                }
            }
            else if (inParameter is BRIVAVIAStructureTypesSpecialControl)
            {
                lFilter.Kind = FilterKind.kValues;
                lFilter.Values.AddRange(BRIVAVIAStructureTypes.GetStructureTypes().Select(x => x.ConstructiveSystem).Distinct());
            }
            else if (inParameter is BRIVAVIARangeParameter)
            {
                lFilter.Kind = FilterKind.kRange;
                List<double> lNumbers = new List<double>();
                foreach (BRIVAVIAServerSolution lSolution in inSolutions)
                {
                    if (TryGetNumber(lSolution, inParameter.Id, out double lNumber))
                        lNumbers.Add(lNumber);
                }
                if (lNumbers.Count == 0)
                    return null;
                lFilter.Minimum = lFilter.Lower = lNumbers.Min();
                lFilter.Maximum = lFilter.Upper = lNumbers.Max();
                lFilter.Values.AddRange(lNumbers.Distinct().OrderBy(x => x).Select(x => x.ToString(System.Globalization.CultureInfo.InvariantCulture)));
                return lFilter;
            }
            else
            {
                lFilter.Kind = FilterKind.kValues;
                foreach (BRIVAVIAServerSolution lSolution in inSolutions)
                {
                    foreach (string lValue in SplitValues(BRIVAVIASolution.GetSolutionPropertyValue(lSolution, inParameter.Id)))
                    {
                        if (!lFilter.Values.Contains(lValue))
                            lFilter.Values.Add(lValue);
                    }
                }
                lFilter.Values.Sort(StringComparer.CurrentCulture);
            }

            if (lFilter.Values.Count == 0)
                return null;
            lFilter.AcceptedValues.UnionWith(lFilter.Values);
            return lFilter;
        }

        /// <summary>
        /// True when the filter no longer lets every solution through.
        /// </summary>
        public bool IsModified()
        {
            switch (Kind)
            {
                case FilterKind.kRange:
                    return EBDouble.IsHigher(Lower, Minimum, EBDouble.kEpsilon) || EBDouble.IsLower(Upper, Maximum, EBDouble.kEpsilon);
                case FilterKind.kProperties:
                    return CheckedProperties.Count > 0;
                default:
                    return !Values.All(AcceptedValues.Contains);
            }
        }

        /// <summary>
        /// An unmodified filter accepts every solution, including those without a value. A
        /// modified one rejects a solution that has no value for the parameter.
        /// </summary>
        public bool ValidateSolution(BRIVAVIAServerSolution inSolution)
        {
            if (!IsModified())
                return true;

            switch (Kind)
            {
                case FilterKind.kRange:
                    return TryGetNumber(inSolution, Parameter.Id, out double lNumber)
                        && EBDouble.IsHigherOrEqual(lNumber, Lower, EBDouble.kEpsilon)
                        && EBDouble.IsLowerOrEqual(lNumber, Upper, EBDouble.kEpsilon);

                case FilterKind.kProperties:
                    return CheckedProperties.All(x => HasProperty(inSolution, x));

                case FilterKind.kUsageClass:
                    {
                        List<string> lCompatibilities = SplitValues(BRIVAVIASolution.GetSolutionPropertyValue(inSolution, Parameter.Id));
                        return AcceptedValues.Any(x => lCompatibilities.Contains(mUsageCompatibilities[x]));
                    }

                default:
                    return SplitValues(BRIVAVIASolution.GetSolutionPropertyValue(inSolution, Parameter.Id)).Any(AcceptedValues.Contains);
            }
        }

        /// <summary>
        /// Back to letting every solution through.
        /// </summary>
        public void Reset()
        {
            AcceptedValues.Clear();
            AcceptedValues.UnionWith(Values);
            CheckedProperties.Clear();
            Lower = Minimum;
            Upper = Maximum;
        }

        /// <summary>
        /// A catalogue value may hold several values separated by ';'.
        /// </summary>
        private static List<string> SplitValues(string inValue)
        {
            if (string.IsNullOrEmpty(inValue))
                return new List<string>();
            return inValue.Split(';').Select(x => x.Trim()).Where(x => x.Length > 0).ToList();
        }

        private static bool TryGetNumber(BRIVAVIAServerSolution inSolution, string inId, out double outNumber)
        {
            outNumber = 0;
            string lValue = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, inId);
            return !string.IsNullOrWhiteSpace(lValue) && EBDouble.FromString(lValue, out outNumber);
        }

        private static bool HasProperty(BRIVAVIAServerSolution inSolution, string inGuid)
        {
            string lValue = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, inGuid);
            return !string.IsNullOrWhiteSpace(lValue) && lValue.Trim() != "0";
        }
    }
}
