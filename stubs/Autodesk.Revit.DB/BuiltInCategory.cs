// Stand-in for the host CAD API: built-in categories (members added as the project's code names them; values are arbitrary).
namespace Autodesk.Revit.DB
{
    public enum BuiltInCategory
    {
        INVALID = -1,
        OST_Walls = -2000000,
        OST_Floors,
        OST_Roofs,
        OST_Ceilings,
        OST_Sheets,
        OST_Views,
        OST_ProjectInformation,
        OST_Materials,
        OST_PipeCurves,
        OST_PipeFitting,
        OST_PipeAccessory,
        OST_MechanicalEquipment,
        OST_PipeInsulations,
        OST_PipingSystem,
        OST_GenericModel,
        OST_TitleBlocks,
        OST_SpotElevations,
        OST_PipeTags,
        OST_Viewers,
        OST_FabricationHangers,
        OST_FabricationHangerAdvanceSteel,
        OST_FabricationHangerAssemblies,
        OST_DetailComponents,
        OST_DetailComponentsTags,
        OST_AccessoryTags,
        OST_MechanicalEquipments,
        OST_DuctAccessory,
        OST_Levels,
        OST_Lines,
        OST_StructuralColumns,
        OST_StructuralFraming,
    }
}
