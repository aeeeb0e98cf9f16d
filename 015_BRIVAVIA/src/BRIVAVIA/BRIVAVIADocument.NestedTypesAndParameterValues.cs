/*
 * Writes a backend catalog property onto a Revit element type, and also holds two nested helper
 * types used by the document class. CreateOrSetParameter finds the property definition in the
 * static server catalog by GUID. It then finds the matching Revit parameter, or creates it, and
 * hands the text value to SetValue. SetValue converts that text according to the parameter's
 * storage type and spec. Both methods run inside an EBWorkflow scope and log each step, and lookup
 * failures throw through EBException rather than returning.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RevitUtilities;
using TalneNo;
using RevitUtilities.Tasks;
using static BRIVAVIA.BRIVAVIASolution;
using RevitUtilities.Doc;
using RevitUtilities.Parameters;
using TalneNo.Datas;
using TalneNo.Quality;
using TalneNo.Maths;

namespace BRIVAVIA
{
    /// <summary>
    /// Main class to analyze data
    /// </summary>
    public partial class BRIVAVIADocument : EBRevitDocument
    {
        #region 入れ子ののクラス

        #region BRIVAVIAMaterial

        /// <summary>
        /// Material represents either a single material or a multi-layer wall, ceiling or floor panel
        /// </summary>
        public class BRIVAVIAMaterial
        {
            /// <summary>
            /// Dimension of backend object for this object
            /// </summary>
            public string GabaritName
            {
                get;
                set;
            }

            /// <summary>
            /// Bulk thermic conductivity
            /// </summary>
            public double ThermicConductivity
            {
                get;
                set;
            } = 0;

            /// <summary>
            /// Thickness of paroi or material
            /// </summary>
            public double Thickness
            {
                get;
                set;
            } = 0;

            /// <summary>
            /// Autodesk Revit FunctionAssignment
            /// </summary>
            public MaterialFunctionAssignment RvtFunctionAssignment
            {
                get;
                set;
            }

            /// <summary>
            /// Override to string
            /// </summary>
            /// <returns></returns>
            public override string ToString()
            {
                bool lZero = EBDouble.IsZero(ThermicConductivity);
                // Returns GabaritName unchanged, null included, so an unnamed material shows no
                // text wherever ToString is used.
                return GabaritName;
            }
        }

        #endregion

        #region BRIVAVIADuplicateTypeNamesHandler

        /// <summary>
        /// Handler to manage Duplicate Type names
        /// </summary>
        public class BRIVAVIADuplicateTypeNamesHandler : IDuplicateTypeNamesHandler
        {
            /// <summary>
            /// Revit calls this when copied elements carry type names that already exist in the
            /// target document. Answering UseDestinationTypes keeps the target's existing types and
            /// maps the copied elements onto them, instead of creating renamed duplicates.
            /// </summary>
            public DuplicateTypeAction OnDuplicateTypeNamesFound(DuplicateTypeNamesHandlerArgs args)
            {
                return DuplicateTypeAction.UseDestinationTypes;
            }
        }
        #endregion

        #endregion

        #region BRIVAVIA Revit Application specific

        /// <summary>
        /// Creates Or Set Parameter
        /// </summary>
        /// <param name="inRvtType"></param>
        /// <param name="inGuid"></param>
        /// <param name="inValue"></param>
        /// <param name="inSharedParameterAccessor"></param>
        private void CreateOrSetParameter(ElementType inRvtType, string inGuid, string inValue, EBRevitSharedParameterAccessor inSharedParameterAccessor, RevitConfiguration inRevitConfiguration)
        {

            using EBWorkflow lWorkflow = new EBWorkflow("CreateOrSetParameter", true);
            EBLog.LogMessage("Parameter to create or set", new EBParameter("Guid", inGuid), new EBParameter("Value", inValue));
            EBLog.LogMessage("Find BRIVAVIA Property Definition");

            // The lookup is an exact, case-sensitive match on the catalog's guid field, so the
            // caller's GUID must use the same letter case and format as the catalog entry.
            BRIVAVIABackEndManager.BRIVAVIAServerProperty mPropertyInfo = BRIVAVIABackEndManager.sServerCatalogProperties.Find(x => x.guid == inGuid);
            EBException.ThrowIfNull(mPropertyInfo, "Cannot find BRIVAVIA Property Definition", new EBParameter("GUID", inGuid));

            EBLog.LogMessage("Find the parameter");
            Parameter lParam = FindParameter(mPropertyInfo.guid, inRvtType);

            // A parameter is created only when the type lacks it; an existing one is reused and
            // overwritten by SetValue below.
            if (lParam == null)
            {
                EBLog.LogMessage("Parameter does not exists. Create it");
                //Create parameter
                lParam = CreateParameter(mPropertyInfo, inRvtType, inSharedParameterAccessor, inRevitConfiguration);
            }

            // CreateParameter can also return null, so this check follows both paths rather than
            // sitting inside the if.
            EBException.ThrowIfNull(lParam, "Cannot get or create revit parameter", new EBParameter("Guid", inGuid), new EBParameter("Name", mPropertyInfo.nom));

            //Set Value
            SetValue(lParam, inValue, mPropertyInfo);

            //IFC Patch for material type instance
            if (inGuid == "BCA32353-C3FB-442E-A40C-71CC4D13CE49")
            {
                //Set as a Type Mark parameter also
                lParam = FindParameter(BuiltInParameter.ALL_MODEL_TYPE_MARK, inRvtType);
                // For this one property the same text is copied into the built-in Type Mark.
                // lParam is reused for this, and a type without Type Mark skips the second write.
                if (lParam != null)
                {
                    // The original property info is passed only for logging; the conversion
                    // follows Type Mark's own storage type.
                    SetValue(lParam, inValue, mPropertyInfo);
                }
            }

        }

        /// <summary>
        /// Set value in parameters
        /// </summary>
        /// <param name="inRvtParameter"></param>
        /// <param name="inValue"></param>
        /// <param name="inBrivaviaProperty"></param>
        private void SetValue(Parameter inRvtParameter, string inValue, BRIVAVIABackEndManager.BRIVAVIAServerProperty inBrivaviaProperty)
        {

            using EBWorkflow lWorkflow = new EBWorkflow("SetValue", true);

            EBLog.LogMessage("Set Parameter Value", new EBParameter("Name", inBrivaviaProperty.nom),
                new EBParameter("GUID", inBrivaviaProperty.guid),
                new EBParameter("ParameterType", inRvtParameter.Definition.GetDataType().TypeId),
                new EBParameter(("Value"), inValue));

            // An empty or null value leaves the parameter untouched rather than clearing it. The
            // return comes after the log, so skipped writes still appear in the log.
            if (string.IsNullOrEmpty(inValue))
            {
                return;
            }

            // Read-only parameters are skipped silently instead of letting Set fail.
            if (inRvtParameter.IsReadOnly)
            {
                return;
            }

            switch (inRvtParameter.StorageType)
            {
                case StorageType.String:
                    {
                        EBLog.LogMessage("Storage Type String");
                        inRvtParameter.Set(inValue);
                    }
                    break;
                case StorageType.Double:
                    {
                        double lVal = 0;

                        if (!string.IsNullOrEmpty(inValue))
                        {
                            // The decimal comma is normalised, so "12,5" and "12.5" parse to the
                            // same number.
                            inValue = inValue.Replace(',', '.');
                            EBLog.LogMessage("Replaced ',' by '.', now value is", new EBParameter("Value", inValue));
                        }

                        // A value that still does not parse throws, which ends
                        // CreateOrSetParameter for this property.
                        EBException.ThrowIfFalse(EBDouble.FromString(inValue, out lVal), "Cannot parse value as double",
                            new EBParameter(("Value"), inValue));

                        //Convert to Revit internal unit
                        double lInternalDouble = lVal;

                        ForgeTypeId lDataType = inRvtParameter.Definition.GetDataType();

                        //Length
                        if (lDataType == SpecTypeId.Length)
                        {
                            // Backend lengths are read as millimetres and Revit stores feet
                            // internally, so "12.5" becomes 12.5 / 304.8 ≈ 0.041.
                            lInternalDouble = UnitUtils.ConvertToInternalUnits(lVal, UnitTypeId.Millimeters);
                        }
                        //Heat Transfer Coefficient
                        else if (lDataType == SpecTypeId.HeatTransferCoefficient)
                        {
                            // Heat transfer coefficients are read as W/(m²·K) and converted to
                            // Revit's internal unit.
                            lInternalDouble = UnitUtils.ConvertToInternalUnits(lVal, UnitTypeId.WattsPerSquareMeterKelvin);
                        }
                        //Thermal Conductivity
                        else if (lDataType == SpecTypeId.ThermalConductivity)
                        {
                            // Thermal conductivity is read as W/(m·K). Any other spec falls
                            // through, and the parsed number is stored as it is.
                            lInternalDouble = UnitUtils.ConvertToInternalUnits(lVal, UnitTypeId.WattsPerMeterKelvin);
                        }

                        EBLog.LogMessage("Storage Type Double", new EBParameter("InternalValue", lInternalDouble.ToString()));
                        inRvtParameter.Set(lInternalDouble);
                    }
                    break;
                case StorageType.Integer:
                    {
                        int lVal = 0;
                        // Integers get no comma handling, so text such as "3,0" or "3.0" throws
                        // here.
                        EBException.ThrowIfFalse(int.TryParse(inValue, out lVal), "Cannot parse value as int",
                            new EBParameter("Value", inValue));

                        EBLog.LogMessage("Storage Type Integer");
                        inRvtParameter.Set(lVal);


                    }
                    break;

                default:
                    {
                        //Try to set value anyway
                        EBLog.LogMessage("Storage Type Default");

                        // Covers the remaining storage kinds by passing the raw text to Set.
                        inRvtParameter.Set(inValue);
                    }
                    break;
            }
        }
        #endregion
    }
}
