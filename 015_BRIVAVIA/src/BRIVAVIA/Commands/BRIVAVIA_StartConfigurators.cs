/*
 * Defines Revit ribbon commands: seventeen configurator commands grouped in regions for walls
 * (Parois), floors (Plancher), roofs (Toiture), materials and products, plus one DXF import test
 * command. Each configurator class fills in its identity in the constructor: id, localised name,
 * icons and tooltip. When Revit runs one, it passes one identifier from BRIVAVIAParoisManager, the
 * UI application and its command name to the inherited OpenConfigurator. Every configurator uses
 * the same availability rule: a project document must be active. The test command derives from
 * EBRevitCommand instead, and creates a drafting view and imports a DXF file into it inside one
 * transaction.
 */
using System.Linq;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RevitUtilities;
using RevitUtilities.Commands;

namespace BRIVAVIA.Commands
{
	#region Parois

	/// <summary>
	/// Command for the non-fire facade wall configurator; in Manual transaction mode Revit opens no
	/// transaction for the command, so any model change has to be wrapped in a transaction started
	/// by the code it calls.
	/// </summary>
	[TransactionAttribute( TransactionMode.Manual )]
	public class BRIVAVIAStartFacadeWallNoFireConfigurator : BRIVAVIAStartConfigurator
	{
		#region [===== Constructors =====]

		/// <summary>
		/// Only sets the properties inherited from BRIVAVIAStartConfigurator; nothing opens until
		/// Revit calls EBExecute.
		/// </summary>
		public BRIVAVIAStartFacadeWallNoFireConfigurator()
		{
			// Id strings are not uniform: this one has no Id suffix while the fire variant below
			// has one, so copy each exactly wherever it is referenced rather than deriving it from
			// the class name.
			CommandId = "BRIVAVIA_StartFacadeWallNoFireConfigurator";
			// Name and tooltip come from the project's resources, so they follow the localised
			// resource set rather than being fixed here.
			CommandName = Properties.Resources.BRIVAVIA_CmdName_StartFacadeWallNoFireConfigurator;
			// Image paths are relative to an img folder; the _small file is the small icon and the
			// other one is the large icon.
			CommandImageFileName = @"img\brivavia_ext_murs_cmd_small.png";
			CommandLargeImageFileName = @"img\brivavia_ext_murs_cmd.png";
			CommandTooltip = Properties.Resources.BRIVAVIA_CmdTooltip_StartFacadeWallNoFireConfigurator;
		}

		#endregion

		#region [=========== Methods ===========]

		/// <summary>
		/// Hands sFacadeWallNoFireID, the Revit UI application and the localised command name to
		/// the inherited OpenConfigurator; the identifier is the only argument that differs between
		/// the configurator commands.
		/// </summary>
		public override Result EBExecute( UIApplication inRvtUiApplication )
		{
			// Open the Configurator
			OpenConfigurator( BRIVAVIAParoisManager.sFacadeWallNoFireID, inRvtUiApplication, CommandName );

			// Succeeded is returned whatever OpenConfigurator does, since its outcome is not
			// inspected; only an exception thrown from it would keep this line from running.
			return Result.Succeeded;
		}

		/// <summary>
		/// The selected categories are ignored; availability depends only on the active document.
		/// </summary>
		public override bool EBIsCommandAvailable( UIApplication inRvtUIApplication, CategorySet inSelectedCategories )
		{
			// The null test comes first so && short-circuits before Document is read. Example:
			// with only the family editor open, ActiveUIDocument is non-null but IsFamilyDocument
			// is true, so the result is false; with no document open it is false too.
			return ((inRvtUIApplication.ActiveUIDocument != null) && !(inRvtUIApplication.ActiveUIDocument.Document.IsFamilyDocument));
		}

		#endregion
	}

	/// <summary>
	/// Same pattern as the non-fire facade wall command, but opens the configurator selected by
	/// sFacadeWallFireID and uses the _fire icon files.
	/// </summary>
	[TransactionAttribute( TransactionMode.Manual )]
	public class BRIVAVIAStartFacadeWallFireConfigurator : BRIVAVIAStartConfigurator
	{
		#region [===== Constructors =====]

		public BRIVAVIAStartFacadeWallFireConfigurator()
		{
			// Unlike the non-fire facade wall Id, this one ends in Id.
			CommandId = "BRIVAVIA_StartFacadeWallFireConfiguratorId";
			CommandName = Properties.Resources.BRIVAVIA_CmdName_StartFacadeWallFireConfigurator;
			CommandImageFileName = @"img\brivavia_ext_murs_cmd_fire_small.png";
			CommandLargeImageFileName = @"img\brivavia_ext_murs_cmd_fire.png";
			CommandTooltip = Properties.Resources.BRIVAVIA_CmdTooltip_StartFacadeWallFireConfigurator;
		}

		/// <summary>
		/// Passes sFacadeWallFireID together with the command name set in the constructor.
		/// </summary>
		public override Result EBExecute( UIApplication inRvtUiApplication )
		{
			// Open the Configurator
			OpenConfigurator( BRIVAVIAParoisManager.sFacadeWallFireID, inRvtUiApplication, CommandName );

			return Result.Succeeded;
		}

		/// <summary>
		/// Same rule as every configurator here: true only for an active project document, false
		/// for a family document or when nothing is open.
		/// </summary>
		public override bool EBIsCommandAvailable( UIApplication inRvtUIApplication, CategorySet inSelectedCategories )
		{
			return ((inRvtUIApplication.ActiveUIDocument != null) && !(inRvtUIApplication.ActiveUIDocument.Document.IsFamilyDocument));
		}

		#endregion
	}

	/// <summary>
	/// Interior wall configurator command; it shares its icon files with the CLT interior wall
	/// command below, so the two buttons differ only by name and tooltip.
	/// </summary>
	[TransactionAttribute( TransactionMode.Manual )]
	public class BRIVAVIAStartIntWallConfigurator : BRIVAVIAStartConfigurator
	{
		#region [===== Constructors =====]

		public BRIVAVIAStartIntWallConfigurator()
		{
			CommandId = "BRIVAVIA_StartIntWallConfiguratorId";
			CommandName = Properties.Resources.BRIVAVIA_CmdName_StartIntWallConfigurator;
			CommandImageFileName = @"img\brivavia_int_murs_cmd_small.png";
			CommandLargeImageFileName = @"img\brivavia_int_murs_cmd.png";
			CommandTooltip = Properties.Resources.BRIVAVIA_CmdTooltip_StartIntWallConfigurator;
		}

		#endregion

		#region [=========== Methods ===========]

		/// <summary>
		/// sInteriorWallID is what separates this command's behaviour from the CLT variant, which
		/// passes sMursInterieurCLT.
		/// </summary>
		public override Result EBExecute( UIApplication inRvtUiApplication )
		{
			// Open the Configurator
			OpenConfigurator( BRIVAVIAParoisManager.sInteriorWallID, inRvtUiApplication, CommandName );

			return Result.Succeeded;
		}

		public override bool EBIsCommandAvailable( UIApplication inRvtUIApplication, CategorySet inSelectedCategories )
		{
			// Same availability rule as the facade wall commands.
			return ((inRvtUIApplication.ActiveUIDocument != null) && !(inRvtUIApplication.ActiveUIDocument.Document.IsFamilyDocument));
		}

		#endregion

	}

	/// <summary>
	/// Interior CLT wall command; the manager field it passes, sMursInterieurCLT, does not follow
	/// the ...ID naming of the other wall fields, so search for it by its exact name.
	/// </summary>
	[TransactionAttribute( TransactionMode.Manual )]
	public class BRIVAVIAStartIntWallCLTConfigurator : BRIVAVIAStartConfigurator
	{
		#region [===== Constructors =====]

		public BRIVAVIAStartIntWallCLTConfigurator()
		{
			CommandId = "BRIVAVIA_StartIntWallCLTConfiguratorId";
			CommandName = Properties.Resources.BRIVAVIA_CmdName_StartIntWallCLTConfigurator;
			// Same image files as the plain interior wall command.
			CommandImageFileName = @"img\brivavia_int_murs_cmd_small.png";
			CommandLargeImageFileName = @"img\brivavia_int_murs_cmd.png";
			CommandTooltip = Properties.Resources.BRIVAVIA_CmdTooltip_StartIntWallCLTConfigurator;
		}

		#endregion

		#region [=========== Methods ===========]

		/// <summary>
		/// Opens the configurator keyed by sMursInterieurCLT with the same UI application and name
		/// arguments as the other commands.
		/// </summary>
		public override Result EBExecute( UIApplication inRvtUiApplication )
		{
			// Open the Configurator
			OpenConfigurator( BRIVAVIAParoisManager.sMursInterieurCLT, inRvtUiApplication, CommandName );

			return Result.Succeeded;
		}

		public override bool EBIsCommandAvailable( UIApplication inRvtUIApplication, CategorySet inSelectedCategories )
		{
			return ((inRvtUIApplication.ActiveUIDocument != null) && !(inRvtUIApplication.ActiveUIDocument.Document.IsFamilyDocument));
		}

		#endregion
	}

	/// <summary>
	/// Command for the ITEInSitu configurator; its tooltip resource key is spelled CmdToolTip,
	/// unlike the CmdTooltip keys of the wall commands above, and these generated resource
	/// properties are case-sensitive.
	/// </summary>
	[TransactionAttribute( TransactionMode.Manual )]
	public class BRIVAVIAStartITEInSituConfigurator : BRIVAVIAStartConfigurator
	{
		#region [===== Constructors =====]

		public BRIVAVIAStartITEInSituConfigurator()
		{
			// Like the first facade command, this Id carries no Id suffix.
			CommandId = "BRIVAVIA_StartITEInSituConfigurator";
			CommandName = Properties.Resources.BRIVAVIA_CmdName_StartITEInSituConfigurator;
			CommandImageFileName = @"img\brivavia_iteinsitu_cmd_small.png";
			CommandLargeImageFileName = @"img\brivavia_iteinsitu_cmd.png";
			CommandTooltip = Properties.Resources.BRIVAVIA_CmdToolTip_StartITEInSituConfigurator;
		}

		#endregion

		#region [=========== Methods ===========]

		/// <summary>
		/// Passes sITEInSituID; the return value below is again unconditional.
		/// </summary>
		public override Result EBExecute( UIApplication inRvtUiApplication )
		{
			// Open the Configurator
			OpenConfigurator( BRIVAVIAParoisManager.sITEInSituID, inRvtUiApplication, CommandName );

			return Result.Succeeded;
		}

		public override bool EBIsCommandAvailable( UIApplication inRvtUIApplication, CategorySet inSelectedCategories )
		{
			return ((inRvtUIApplication.ActiveUIDocument != null) && !(inRvtUIApplication.ActiveUIDocument.Document.IsFamilyDocument));
		}

		#endregion
	}


	/// <summary>
	/// Prefab non-fire command, paired with the prefab fire command below; the two differ only in
	/// identifier, Id string, icons and resource keys.
	/// </summary>
	[TransactionAttribute( TransactionMode.Manual )]
	public class BRIVAVIAStartITEPrefabNoFireConfigurator : BRIVAVIAStartConfigurator
	{
		#region [===== Constructors =====]

		public BRIVAVIAStartITEPrefabNoFireConfigurator()
		{
			CommandId = "BRIVAVIA_StartITEPrefabNoFireConfigurator";
			CommandName = Properties.Resources.BRIVAVIA_CmdName_StartITEPrefabNoFireConfigurator;
			CommandImageFileName = @"img\brivavia_iteprefabnofire_cmd_small.png";
			CommandLargeImageFileName = @"img\brivavia_iteprefabnofire_cmd.png";
			CommandTooltip = Properties.Resources.BRIVAVIA_CmdToolTip_StartITEPrefabNoFireConfigurator;
		}

		#endregion

		#region [=========== Methods ===========]

		/// <summary>
		/// Opens the configurator keyed by sITEPrefabNoFireID.
		/// </summary>
		public override Result EBExecute( UIApplication inRvtUiApplication )
		{
			// Open the Configurator
			OpenConfigurator( BRIVAVIAParoisManager.sITEPrefabNoFireID, inRvtUiApplication, CommandName );

			return Result.Succeeded;
		}

		public override bool EBIsCommandAvailable( UIApplication inRvtUIApplication, CategorySet inSelectedCategories )
		{
			return ((inRvtUIApplication.ActiveUIDocument != null) && !(inRvtUIApplication.ActiveUIDocument.Document.IsFamilyDocument));
		}

		#endregion
	}

	/// <summary>
	/// Prefab fire variant of the previous command, with its own iteprefabfire icons.
	/// </summary>
	[TransactionAttribute( TransactionMode.Manual )]
	public class BRIVAVIAStartITEPrefabFireConfigurator : BRIVAVIAStartConfigurator
	{
		#region [===== Constructors =====]

		public BRIVAVIAStartITEPrefabFireConfigurator()
		{
			CommandId = "BRIVAVIA_StartITEPrefabFireConfigurator";
			CommandName = Properties.Resources.BRIVAVIA_CmdName_StartITEPrefabFireConfigurator;
			CommandImageFileName = @"img\brivavia_iteprefabfire_cmd_small.png";
			CommandLargeImageFileName = @"img\brivavia_iteprefabfire_cmd.png";
			CommandTooltip = Properties.Resources.BRIVAVIA_CmdToolTip_StartITEPrefabFireConfigurator;
		}

		#endregion

		#region [=========== Methods ===========]

		/// <summary>
		/// Opens the configurator keyed by sITEPrefabFireID.
		/// </summary>
		public override Result EBExecute( UIApplication inRvtUiApplication )
		{
			// Open the Configurator
			OpenConfigurator( BRIVAVIAParoisManager.sITEPrefabFireID, inRvtUiApplication, CommandName );

			return Result.Succeeded;
		}

		public override bool EBIsCommandAvailable( UIApplication inRvtUIApplication, CategorySet inSelectedCategories )
		{
			return ((inRvtUIApplication.ActiveUIDocument != null) && !(inRvtUIApplication.ActiveUIDocument.Document.IsFamilyDocument));
		}

		#endregion
	}

	#endregion

	#region Plancher

	/// <summary>
	/// Intermediate floor command, first of the Plancher region; its identifier still comes from
	/// BRIVAVIAParoisManager, the same holder the wall commands use.
	/// </summary>
	[TransactionAttribute( TransactionMode.Manual )]
	public class BRIVAVIAStartIntermediarFloorConfigurator : BRIVAVIAStartConfigurator
	{
		#region [===== Constructors =====]

		public BRIVAVIAStartIntermediarFloorConfigurator()
		{
			CommandId = "BRIVAVIA_StartIntermediarFloorConfiguratorId";
			CommandName = Properties.Resources.BRIVAVIA_CmdName_StartIntermediarFloorConfigurator;
			// These images are shared with the CLT intermediate floor command.
			CommandImageFileName = @"img\brivavia_planchers_interm_cmd_small.png";
			CommandLargeImageFileName = @"img\brivavia_planchers_interm_cmd.png";
			CommandTooltip = Properties.Resources.BRIVAVIA_CmdTooltip_StartIntermediarFloorConfigurator;
		}

		#endregion

		#region [=========== Methods ===========]

		/// <summary>
		/// Passes sIntermediateFloorID; the class name says Intermediar while the field says
		/// Intermediate, so search for each by its own spelling.
		/// </summary>
		public override Result EBExecute( UIApplication inRvtUiApplication )
		{
			// Open the Configurator
			OpenConfigurator( BRIVAVIAParoisManager.sIntermediateFloorID, inRvtUiApplication, CommandName );

			return Result.Succeeded;
		}

		public override bool EBIsCommandAvailable( UIApplication inRvtUIApplication, CategorySet inSelectedCategories )
		{
			return ((inRvtUIApplication.ActiveUIDocument != null) && !(inRvtUIApplication.ActiveUIDocument.Document.IsFamilyDocument));
		}

		#endregion
	}

	/// <summary>
	/// CLT intermediate floor command; only its identifier, Id string and resource keys differ from
	/// the previous class.
	/// </summary>
	[TransactionAttribute( TransactionMode.Manual )]
	public class BRIVAVIAStartIntermediarCLTFloorConfigurator : BRIVAVIAStartConfigurator
	{
		#region [===== Constructors =====]

		public BRIVAVIAStartIntermediarCLTFloorConfigurator()
		{
			CommandId = "BRIVAVIA_StartIntermediarCLTFloorConfiguratorId";
			CommandName = Properties.Resources.BRIVAVIA_CmdName_StartIntermediarCLTFloorConfigurator;
			CommandImageFileName = @"img\brivavia_planchers_interm_cmd_small.png";
			CommandLargeImageFileName = @"img\brivavia_planchers_interm_cmd.png";
			CommandTooltip = Properties.Resources.BRIVAVIA_CmdTooltip_StartIntermediarCLTFloorConfigurator;
		}

		#endregion

		#region [=========== Methods ===========]

		/// <summary>
		/// Opens the configurator keyed by sPlanchersCLT.
		/// </summary>
		public override Result EBExecute( UIApplication inRvtUiApplication )
		{
			// Open the Configurator
			OpenConfigurator( BRIVAVIAParoisManager.sPlanchersCLT, inRvtUiApplication, CommandName );

			return Result.Succeeded;
		}

		public override bool EBIsCommandAvailable( UIApplication inRvtUIApplication, CategorySet inSelectedCategories )
		{
			return ((inRvtUIApplication.ActiveUIDocument != null) && !(inRvtUIApplication.ActiveUIDocument.Document.IsFamilyDocument));
		}

		#endregion
	}

	/// <summary>
	/// Base floor command, last of the Plancher region.
	/// </summary>
	[TransactionAttribute( TransactionMode.Manual )]
	public class BRIVAVIAStartBaseFloorConfigurator : BRIVAVIAStartConfigurator
	{
		#region [===== Constructors =====]

		public BRIVAVIAStartBaseFloorConfigurator()
		{
			CommandId = "BRIVAVIA_StartBaseFloorConfiguratorId";
			CommandName = Properties.Resources.BRIVAVIA_CmdName_StartBaseFloorConfigurator;
			CommandImageFileName = @"img\brivavia_planchers_bas_cmd_small.png";
			CommandLargeImageFileName = @"img\brivavia_planchers_bas_cmd.png";
			CommandTooltip = Properties.Resources.BRIVAVIA_CmdTooltip_StartBaseFloorConfigurator;
		}

		#endregion

		#region [=========== Methods ===========]

		/// <summary>
		/// Opens the configurator keyed by sBaseFloorID.
		/// </summary>
		public override Result EBExecute( UIApplication inRvtUiApplication )
		{
			// Open the Configurator
			OpenConfigurator( BRIVAVIAParoisManager.sBaseFloorID, inRvtUiApplication, CommandName );

			return Result.Succeeded;
		}

		public override bool EBIsCommandAvailable( UIApplication inRvtUIApplication, CategorySet inSelectedCategories )
		{
			return ((inRvtUIApplication.ActiveUIDocument != null) && !(inRvtUIApplication.ActiveUIDocument.Document.IsFamilyDocument));
		}

		#endregion
	}

	#endregion

	#region Toiture

	/// <summary>
	/// Roof command of the Toiture region; both roof commands pass identifiers whose suffix is Id
	/// rather than ID.
	/// </summary>
	[TransactionAttribute( TransactionMode.Manual )]
	public class BRIVAVIAStartRoofConfigurator : BRIVAVIAStartConfigurator
	{
		#region [===== Constructors =====]

		public BRIVAVIAStartRoofConfigurator()
		{
			CommandId = "BRIVAVIA_StartRoofConfiguratorId";
			CommandName = Properties.Resources.BRIVAVIA_CmdName_StartRoofConfigurator;
			CommandImageFileName = @"img\brivavia_roof_cmd_small.png";
			CommandLargeImageFileName = @"img\brivavia_roof_cmd.png";
			CommandTooltip = Properties.Resources.BRIVAVIA_CmdTooltip_StartRoofConfigurator;
		}

		#endregion

		#region [=========== Methods ===========]

		/// <summary>Open the roof configurator.</summary>
		public override Result EBExecute( UIApplication inRvtUiApplication )
		{
			// Open the Configurator
			OpenConfigurator( BRIVAVIAParoisManager.sRoofId, inRvtUiApplication, CommandName );

			return Result.Succeeded;
		}

		public override bool EBIsCommandAvailable( UIApplication inRvtUIApplication, CategorySet inSelectedCategories )
		{
			return ((inRvtUIApplication.ActiveUIDocument != null) && !(inRvtUIApplication.ActiveUIDocument.Document.IsFamilyDocument));
		}

		#endregion
	}

	/// <summary>
	/// Roof terrace command, the second entry of the Toiture region.
	/// </summary>
	[TransactionAttribute( TransactionMode.Manual )]
	public class BRIVAVIAStartRoofTerrasseConfigurator : BRIVAVIAStartConfigurator
	{
		#region [===== Constructors =====]

		public BRIVAVIAStartRoofTerrasseConfigurator()
		{
			// The Id string contains BaseFloorTerrasse although the class and its resources use
			// RoofTerrasse, so search by the exact string when tracing this command.
			CommandId = "BRIVAVIA_StartBaseFloorTerrasseConfiguratorId";
			CommandName = Properties.Resources.BRIVAVIA_CmdName_StartRoofTerrasseConfigurator;
			CommandImageFileName = @"img\brivavia_roofterrasse_cmd_small.png";
			CommandLargeImageFileName = @"img\brivavia_roofterrasse_cmd.png";
			CommandTooltip = Properties.Resources.BRIVAVIA_CmdTooltip_StartRoofTerrasseConfigurator;
		}

		#endregion

		#region [=========== Methods ===========]

		/// <summary>Open the roof terrace configurator.</summary>
		public override Result EBExecute( UIApplication inRvtUiApplication )
		{
			// Open the Configurator
			OpenConfigurator( BRIVAVIAParoisManager.sRoofTerrasseId, inRvtUiApplication, CommandName );

			return Result.Succeeded;
		}

		public override bool EBIsCommandAvailable( UIApplication inRvtUIApplication, CategorySet inSelectedCategories )
		{
			return ((inRvtUIApplication.ActiveUIDocument != null) && !(inRvtUIApplication.ActiveUIDocument.Document.IsFamilyDocument));
		}

		#endregion
	}

	#endregion

	#region Material

	/// <summary>
	/// Wood siding command, the only entry of the Material region.
	/// </summary>
	[TransactionAttribute( TransactionMode.Manual )]
	public class BRIVAVIAStartWoodSidingConfigurator : BRIVAVIAStartConfigurator
	{
		#region [===== Constructors =====]

		public BRIVAVIAStartWoodSidingConfigurator()
		{
			CommandId = "BRIVAVIA_StartWoodSidingConfiguratorId";
			CommandName = Properties.Resources.BRIVAVIA_CmdName_StartWoodSidingConfigurator;
			CommandImageFileName = @"img\brivavia_wood_siding_cmd_small.png";
			CommandLargeImageFileName = @"img\brivavia_wood_siding_cmd.png";
			CommandTooltip = Properties.Resources.BRIVAVIA_CmdTooltip_StartWoodSidingConfigurator;
		}

		#endregion

		#region [=========== Methods ===========]

		/// <summary>
		/// Opens the configurator keyed by sWoodSidingID.
		/// </summary>
		public override Result EBExecute( UIApplication inRvtUiApplication )
		{
			// Open the Configurator
			OpenConfigurator( BRIVAVIAParoisManager.sWoodSidingID, inRvtUiApplication, CommandName );

			return Result.Succeeded;
		}

		public override bool EBIsCommandAvailable( UIApplication inRvtUIApplication, CategorySet inSelectedCategories )
		{
			return ((inRvtUIApplication.ActiveUIDocument != null) && !(inRvtUIApplication.ActiveUIDocument.Document.IsFamilyDocument));
		}
		#endregion
	}

	#endregion

	#region Floor

	/// <summary>
	/// Wooden floor command of the Floor region, distinct from the Plancher commands above, which
	/// pass other identifiers.
	/// </summary>
	[TransactionAttribute( TransactionMode.Manual )]
	public class BRIVAVIAStartWoodenFloorConfigurator : BRIVAVIAStartConfigurator
	{
		#region [===== Constructors =====]

		public BRIVAVIAStartWoodenFloorConfigurator()
		{
			// This Id has no underscore after BRIVAVIA, unlike the other commands, so prefix-based
			// matching on "BRIVAVIA_" will not find it.
			CommandId = "BRIVAVIAStartWoodenFloorConfiguratorId";
			CommandName = Properties.Resources.BRIVAVIA_CmdName_StartWoodenFloorConfigurator; ;
			CommandImageFileName = @"img\brivavia_wood_floor_cmd_small.png";
			CommandLargeImageFileName = @"img\brivavia_wood_floor_cmd.png";
			CommandTooltip = Properties.Resources.BRIVAVIA_CmdTooltip_StartWoodenFloorConfigurator;
		}

		#endregion

		#region [=========== Methods ===========]

		/// <summary>
		/// Opens the configurator keyed by sWoodenFloorID.
		/// </summary>
		public override Result EBExecute( UIApplication inRvtUiApplication )
		{
			// Open the Configurator
			OpenConfigurator( BRIVAVIAParoisManager.sWoodenFloorID, inRvtUiApplication, CommandName );

			return Result.Succeeded;
		}

		public override bool EBIsCommandAvailable( UIApplication inRvtUIApplication, CategorySet inSelectedCategories )
		{
			return ((inRvtUIApplication.ActiveUIDocument != null) && !(inRvtUIApplication.ActiveUIDocument.Document.IsFamilyDocument));
		}

		#endregion
	}

	#endregion

	#region Murs Bois

	/// <summary>
	/// Structural wood materials command; its tooltip key again uses the CmdToolTip spelling.
	/// </summary>
	[TransactionAttribute( TransactionMode.Manual )]
	public class BRIVAVIAStartStructuralWoodMaterialsConfigurator : BRIVAVIAStartConfigurator
	{
		#region [===== Constructors =====]

		public BRIVAVIAStartStructuralWoodMaterialsConfigurator()
		{
			CommandId = "BRIVAVIA_StartStructuralWoodMaterialsConfiguratorId";
			CommandName = Properties.Resources.BRIVAVIA_CmdName_StartStructuralWoodMaterialsConfigurator;
			CommandImageFileName = @"img\brivavia_structural_wood_materials_cmd_small.png";
			CommandLargeImageFileName = @"img\brivavia_structural_wood_materials_cmd.png";
			CommandTooltip = Properties.Resources.BRIVAVIA_CmdToolTip_StartStructuralWoodMaterialsConfigurator;
		}

		#endregion

		#region [=========== Methods ===========]

		/// <summary>
		/// Opens the configurator keyed by sStructuralWoodMaterialsId.
		/// </summary>
		public override Result EBExecute( UIApplication inRvtUiApplication )
		{
			// Open the Configurator
			OpenConfigurator( BRIVAVIAParoisManager.sStructuralWoodMaterialsId, inRvtUiApplication, CommandName );

			return Result.Succeeded;
		}

		public override bool EBIsCommandAvailable( UIApplication inRvtUIApplication, CategorySet inSelectedCategories )
		{
			return ((inRvtUIApplication.ActiveUIDocument != null) && !(inRvtUIApplication.ActiveUIDocument.Document.IsFamilyDocument));
		}

		#endregion
	}

	#endregion

	#region Produits Panneaux / Mode constructif

	/// <summary>
	/// Panel materials command of the panel products region.
	/// </summary>
	[TransactionAttribute( TransactionMode.Manual )]
	public class BRIVAVIAStartPanelsMaterialsConfigurator : BRIVAVIAStartConfigurator
	{
		#region [===== Constructors =====]

		public BRIVAVIAStartPanelsMaterialsConfigurator()
		{
			CommandId = "BRIVAVIA_StartPanelsMaterialsConfiguratorId";
			CommandName = Properties.Resources.BRIVAVIA_CmdName_StartPanelsMaterialsConfigurator;
			CommandImageFileName = @"img\brivavia_panels_materials_cmd_small.png";
			CommandLargeImageFileName = @"img\brivavia_panels_materials_cmd.png";
			CommandTooltip = Properties.Resources.BRIVAVIA_CmdTooltip_StartPanelsMaterialsConfigurator;
		}

		#endregion

		#region [=========== Methods ===========]

		/// <summary>
		/// Opens the configurator keyed by sPanelsMaterialsId.
		/// </summary>
		public override Result EBExecute( UIApplication inRvtUiApplication )
		{
			// Open the Configurator
			OpenConfigurator( BRIVAVIAParoisManager.sPanelsMaterialsId, inRvtUiApplication, CommandName );

			return Result.Succeeded;
		}

		public override bool EBIsCommandAvailable( UIApplication inRvtUIApplication, CategorySet inSelectedCategories )
		{
			return ((inRvtUIApplication.ActiveUIDocument != null) && !(inRvtUIApplication.ActiveUIDocument.Document.IsFamilyDocument));
		}

		#endregion
	}

	#endregion

	#region Produits Planchers / Mode constructif

	/// <summary>
	/// Platelage command of the floor products region.
	/// </summary>
	[TransactionAttribute( TransactionMode.Manual )]
	public class BRIVAVIAStartPlatelageConfigurator : BRIVAVIAStartConfigurator
	{
		#region [===== Constructors =====]

		public BRIVAVIAStartPlatelageConfigurator()
		{
			CommandId = "BRIVAVIA_StartPlatelageConfiguratorId";
			// The resource keys use the plural Platelages while the class name and Id use the
			// singular Platelage.
			CommandName = Properties.Resources.BRIVAVIA_CmdName_StartPlatelagesConfigurator;
			CommandImageFileName = @"img\brivavia_platelages_cmd_small.png";
			CommandLargeImageFileName = @"img\brivavia_platelages_cmd.png";
			CommandTooltip = Properties.Resources.BRIVAVIA_CmdTooltip_StartPlatelagesConfigurator;
		}

		#endregion

		#region [=========== Methods ===========]

		/// <summary>
		/// Opens the configurator keyed by sPlatelagesId, the plural form again.
		/// </summary>
		public override Result EBExecute( UIApplication inRvtUiApplication )
		{
			// Open the Configurator
			OpenConfigurator( BRIVAVIAParoisManager.sPlatelagesId, inRvtUiApplication, CommandName );

			return Result.Succeeded;
		}

		public override bool EBIsCommandAvailable( UIApplication inRvtUIApplication, CategorySet inSelectedCategories )
		{
			return ((inRvtUIApplication.ActiveUIDocument != null) && !(inRvtUIApplication.ActiveUIDocument.Document.IsFamilyDocument));
		}

		#endregion
	}

	#endregion

	#region TestCmd pour l'import DXF

	/// <summary>
	/// Derives from EBRevitCommand directly rather than BRIVAVIAStartConfigurator, so it opens no
	/// configurator and builds its own transaction.
	/// </summary>
	[TransactionAttribute( TransactionMode.Manual )]
	public class BRIVAVIATestCommand1 : EBRevitCommand
	{
		#region [===== Constructors =====]

		/// <summary>
		/// Unlike the configurator commands, the name is a literal string rather than a resource,
		/// while the tooltip and logo images are taken from the OpenCBC entries.
		/// </summary>
		public BRIVAVIATestCommand1()
		{
			CommandId = "BRIVAVIA_TestCmd1";
			CommandName = "BRIVAVIATestCommand1";
			CommandImageFileName = @"img\goto_catalogue-bois-constructions-logo_small.png";
			CommandLargeImageFileName = @"img\goto_catalogue-bois-constructions-logo.png";
			CommandTooltip = Properties.Resources.BRIVAVIA_CmdToolTip_OpenCBC;
		}

		#endregion

		#region [=========== Methods ===========]

		/// <summary>Import a DXF file into a new drafting view.</summary>
		public override Result EBExecute( UIApplication inRvtUiApplication )
		{
			// All work happens inside one EBTransaction on the active document, because Manual
			// mode gives the command no transaction of its own; the using block disposes it when
			// control leaves the block.
			using (var _transaction = new RevitUtilities.Transactions.EBTransaction( inRvtUiApplication.ActiveUIDocument.Document, "test", true ))
			{
				// Start has to come before ViewDrafting.Create and Import, since Revit accepts
				// document changes only inside a started transaction.
				_transaction.Start();

				var uiDoc = inRvtUiApplication.ActiveUIDocument;
				var app = inRvtUiApplication.Application;
				var doc = uiDoc.Document;

				// Gathers every ViewFamilyType in the document and keeps the first whose family is
				// Drafting; the document must hold at least one such type for the next line to get
				// an id.
				var viewFileType = new FilteredElementCollector( doc )
				.OfClass( typeof( ViewFamilyType ) )
				.Cast<ViewFamilyType>()
				.FirstOrDefault( q => q.ViewFamily == ViewFamily.Drafting );

				// Creates an empty drafting view from that type; it receives the imported file.
				ViewDrafting vd = ViewDrafting.Create( doc, viewFileType.Id );
				vd.Name = "TEST_BRIVAVIA";
				// An out argument needs no initial value in C#; Import overwrites it with the id
				// of the imported instance.
				var elementId = ElementId.InvalidElementId;
				// Imports the DXF from a fixed absolute path with default DWGImportOptions and
				// places it in the new drafting view.
				doc.Import( @"C:\Users\jdoe\Downloads\ETICS FOB - 2.dxf", new DWGImportOptions(), vd, out elementId );

				// Commit keeps both the new view and the imported content in the document.
				_transaction.Commit();
			}

			return Result.Succeeded;
		}

		/// <summary>Return true if this command is available.</summary>
		public override bool EBIsCommandAvailable( UIApplication inRvtUIApplication, CategorySet inSelectedCategories )
		{
			// Unlike the configurator commands, no document check is made, so this button is
			// enabled in every context.
			return true;
		}

		#endregion
	}
	#endregion
}
