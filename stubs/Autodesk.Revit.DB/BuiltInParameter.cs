// Stand-in for the host CAD API: built-in parameters (members added as the project's code names them; values are arbitrary).
namespace Autodesk.Revit.DB
{
    public enum BuiltInParameter
    {
        INVALID = -1,
        ELEM_TYPE_PARAM = -1000000,
        SYMBOL_NAME_PARAM,
        ALL_MODEL_TYPE_NAME,
        SHEET_NUMBER,
        SHEET_NAME,
        HOST_AREA_COMPUTED,
        RBS_SYSTEM_ABBREVIATION_PARAM,
        RBS_PIPING_SYSTEM_TYPE_PARAM,
        RBS_PIPE_DIAMETER_PARAM,
        SHEET_HEIGHT,
        SHEET_WIDTH,
        ELEM_PARTITION_PARAM,
        MATERIAL_DESCRIPTION_PARAM,
        RBS_END_LEVEL_PARAM,
        RBS_OFFSET_PARAM,
        RBS_PIPE_BOTTOM_ELEVATION,
        RBS_PIPE_OUTER_DIAMETER,
        RBS_PIPE_SLOPE,
        RBS_PIPE_TOP_ELEVATION,
        RBS_REFERENCE_INSULATION_THICKNESS,
        RBS_REFERENCE_INSULATION_TYPE,
        RBS_START_LEVEL_PARAM,
        RBS_SYSTEM_CLASSIFICATION_PARAM,
        TEXT_SIZE,
        TEXT_WIDTH_SCALE,
        ALL_MODEL_URL,
        ALL_MODEL_MANUFACTURER,
        ALL_MODEL_MODEL,
        ALL_MODEL_TYPE_IMAGE,
        ALL_MODEL_TYPE_MARK,
    }
}
