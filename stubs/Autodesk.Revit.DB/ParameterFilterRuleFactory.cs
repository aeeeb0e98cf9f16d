// Stand-in for the host CAD API: makes parameter filter rules (numbers compared within a tolerance).
using System;

namespace Autodesk.Revit.DB
{
    public static class ParameterFilterRuleFactory
    {
        public static FilterRule CreateEqualsRule(ElementId parameter, string value) =>
            new FilterRule(parameter, p => string.Equals(p.AsString() ?? p.AsValueString(), value, StringComparison.Ordinal));

        public static FilterRule CreateEqualsRule(ElementId parameter, double value, double epsilon) => Number(parameter, v => Math.Abs(v - value) < epsilon);
        public static FilterRule CreateNotEqualsRule(ElementId parameter, double value, double epsilon) => Number(parameter, v => Math.Abs(v - value) >= epsilon);
        public static FilterRule CreateGreaterRule(ElementId parameter, double value, double epsilon) => Number(parameter, v => v - value >= epsilon);
        public static FilterRule CreateGreaterOrEqualRule(ElementId parameter, double value, double epsilon) => Number(parameter, v => v - value > -epsilon);
        public static FilterRule CreateLessRule(ElementId parameter, double value, double epsilon) => Number(parameter, v => value - v >= epsilon);
        public static FilterRule CreateLessOrEqualRule(ElementId parameter, double value, double epsilon) => Number(parameter, v => value - v > -epsilon);

        public static FilterRule CreateHasValueParameterRule(ElementId parameter) => new FilterRule(parameter, HasValue);
        public static FilterRule CreateHasNoValueParameterRule(ElementId parameter) => new FilterRule(parameter, p => !HasValue(p));

        private static bool HasValue(Parameter p) => p.HasValue && !(p.StorageType == StorageType.String && p.AsString() == "");

        private static FilterRule Number(ElementId parameter, Func<double, bool> test) =>
            new FilterRule(parameter, p => p.HasValue && test(p.StorageType == StorageType.Integer ? p.AsInteger() : p.AsDouble()));
    }
}
