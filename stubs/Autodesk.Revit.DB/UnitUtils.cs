// Stand-in for the host CAD API: conversion between internal units (feet) and display units.
namespace Autodesk.Revit.DB
{
    public static class UnitUtils
    {
        public static double ConvertFromInternalUnits(double value, DisplayUnitType displayUnit) => value * 304.8;
        public static double ConvertFromInternalUnits(double value, ForgeTypeId unitTypeId) => value / UnitTypeId.FeetPer(unitTypeId);
        public static double ConvertToInternalUnits(double value, ForgeTypeId unitTypeId) => value * UnitTypeId.FeetPer(unitTypeId);
    }
}
