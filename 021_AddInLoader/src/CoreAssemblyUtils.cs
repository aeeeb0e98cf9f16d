/*
 * Builds a lookup table of known core assemblies once, when the class is first used, and answers
 * whether a name is in it and where its file lives. BuildCoreAssembliesMap takes three fixed sets
 * of paths relative to AddInLoadContext.RootDirectory and feeds them into one dictionary in a
 * fixed order. Each entry is keyed by its lowercased, trimmed file name, with any folder part
 * removed. An entry is kept only if its file exists on disk, and a name that is already registered
 * is logged and skipped. IsCoreAssembly and GetCoreAssemblyPath normalise the query the same way
 * before looking it up. Because the table is a static readonly field, RootDirectory must already
 * hold its final value when the class is first touched, and later changes to the disk or the root
 * are never seen.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;

namespace AddInLoader;

/// <summary>
/// A utility class to resolve core assembly paths.
/// </summary>
internal static class CoreAssemblyUtils
{
    #region Static assemblies

    /// <summary>
    /// Entries are paths relative to the root directory, and some include a subfolder. This set is
    /// merged last, so an entry whose file name was already registered by RevitCoreAssemblies or
    /// RevitAdditionsCoreAssemblies is logged and dropped. The set compares whole strings, so two
    /// entries with the same file name in different folders can both sit here, but only one reaches
    /// the map.
    /// </summary>
    private static readonly ImmutableHashSet<string> RevitCoreSharedAssemblies =
    [
        "AdWindows.dll",
        "Autodesk.UI.Themes.dll",
        "Autodesk.UI.Windows.dll",
        "Autodesk.UI.Windows.WebOnDesktop.dll",
        "Autodesk.Weave.Wpf.dll",
        "AdpSDKCSharpWrapper.dll",
        "EcotectAPI.dll",
        "RS.Enterprise.Common.Client.Helper.dll",
        "RS.Enterprise.Common.ClientServer.DataContract.dll",
        "RS.Enterprise.Common.ClientServer.Helper.dll",
        "RS.Enterprise.Common.ClientServer.PermissionSource.dll",
        "RS.Enterprise.Common.ClientServer.Proxy.dll",
        "RS.Enterprise.Common.ClientServer.ServiceContract.Local.dll",
        "RS.Enterprise.Common.ClientServer.ServiceContract.Model.dll",
        "RS.Enterprise.Utility.dll",
        "Autodesk.RevitServer.Social.dll",
        "Autodesk.C4R.Model.Client.dll",
        "Autodesk.C4R.Model.Common.dll",
        "Autodesk.C4R.Versioning.Client.dll",
        "Autodesk.Management.Client.dll",
        "Autodesk.Revit.Config.Client.dll",
        "Autodesk.RevitServer.Storage.dll",
        @"Addins\PnIDModeler\Autodesk.Storage.Client.dll",
        @"Addins\PnIDModeler\Autodesk.ProcessPower.P360.Data.dll",
        @"Addins\PnIDModeler\Autodesk.AspNetCore.dll",
        @"Addins\ConnectedDesktop\Autodesk.DesktopConnector.API.dll",
    ];

    /// <summary>
    /// Merged second, after RevitCoreAssemblies and before RevitCoreSharedAssemblies. Only the file
    /// name becomes the key. For example, @"Addins\Keynote\KeynoteDBServer.dll" is found as
    /// "keynotedbserver.dll", while its full path is resolved from the folder given here.
    /// </summary>
    private static readonly ImmutableHashSet<string> RevitAdditionsCoreAssemblies =
    [
        @"Addins\AddInsManager\Autodesk.Addin.AddInsManager.dll",
        @"Addins\AddInsManager\Autodesk.AddInsManagerDB.dll",
        @"Addins\AlignMultipleAnnotations\Autodesk.AlignMultipleAnnotations.dll",
        @"Addins\AnalyticalAutomationTools\Autodesk.AnalyticalAutomationTools.dll",
        @"Addins\Assistant\Autodesk.Assistant.Loader.dll",
        @"Addins\Assistant\Autodesk.Assistant.ServerRegistry.dll",
        @"Addins\ATFTranslationServer\Autodesk.ATFTranslationServer.DBApplication.dll",
        @"Addins\Autodesk.Revit.GeneratedUi\Autodesk.Revit.GeneratedUi.Application.dll",
        @"Addins\AutoLoader\Autodesk.AutoLoader.Application.dll",
        @"Addins\BatchPrint\Autodesk.BatchPrint.Application.dll",
        @"Addins\BatchPrint\Autodesk.BatchPrint.Utilities.dll",
        @"Addins\BatchPrint\BatchPrint.dll",
        @"Addins\CivilAlignments\AecAlignmentCLR.dll",
        @"Addins\CivilAlignments\Autodesk.CivilAlignments.Application.dll",
        @"Addins\CivilAlignments\Autodesk.CivilAlignments.DBApplication.dll",
        @"Addins\CloudWorksharing\Autodesk.Revit.CloudWorksharing.DocumentManagement.dll",
        @"Addins\CloudWorksharing\Autodesk.Revit.CloudWorksharing.ModelOperations.dll",
        @"Addins\CloudWorksharingUI\Autodesk.Revit.CloudWorksharing.UI.Abstractions.dll",
        @"Addins\CloudWorksharingUI\Autodesk.Revit.CloudWorksharing.UI.dll",
        @"Addins\CommonAdditionalUI\Autodesk.CommonAdditionalUI.Application.dll",
        @"Addins\ConnectedDesktop\ConnectedDesktopDB.dll",
        @"Addins\ConnectedDesktop\ConnectedDesktopUI.dll",
        @"Addins\CoordinationModel\Autodesk.CoordinationModel.NavisworksApplication.dll",
        @"Addins\CoordinationModel\Autodesk.CoordinationModelDB.dll",
        @"Addins\CoordinationModel\Autodesk.CoordinationModelUI.dll",
        @"Addins\DynamoPlayerForRevit\Autodesk.DynamoPlayerForRevit.Application.dll",
        @"Addins\ElectricalAnalysis\Autodesk.ElectricalAnalyticalPowerDistributableNodeUI.Application.dll",
        @"Addins\ElectricalAnalysis\Autodesk.ElectricalConductorCableUI.Application.dll",
        @"Addins\EnergyAnalysis\Autodesk.EnergyAnalysis.Application.dll",
        @"Addins\EnergyModelGuide\Autodesk.EnergyModelGuide.Application.dll",
        @"Addins\eTransmitForRevit\eTransmitForRevit.dll",
        @"Addins\eTransmitForRevit\eTransmitForRevitDB.dll",
        @"Addins\ExtendedAPIs\Autodesk.Revit.AECDMTransmitter.dll",
        @"Addins\ExtendedAPIs\Autodesk.Revit.AECDMTransmitter.UI.dll",
        @"Addins\ExtendedAPIs\Autodesk.Revit.ApplicationExtensions.Abstractions.dll",
        @"Addins\ExtendedAPIs\Autodesk.Revit.ApplicationExtensions.dll",
        @"Addins\ExtendedAPIs\Autodesk.Revit.CloudConfiguration.dll",
        @"Addins\ExtendedAPIs\Autodesk.Revit.CloudWorksharing.Clients.dll",
        @"Addins\ExtendedAPIs\Autodesk.Revit.CloudWorksharing.DocumentExtensions.dll",
        @"Addins\ExtendedAPIs\Autodesk.Revit.CloudWorksharing.ModelData.dll",
        @"Addins\ExtendedAPIs\Autodesk.Revit.CloudWorksharing.ModelEditingPermissions.dll",
        @"Addins\ExtendedAPIs\Autodesk.Revit.CloudWorksharingAPI.dll",
        @"Addins\ExtendedAPIs\Autodesk.Revit.DocumentExtensions.Abstractions.dll",
        @"Addins\ExtendedAPIs\Autodesk.Revit.DocumentExtensions.dll",
        @"Addins\ExtendedProperties\Autodesk.ExtendedProperties.DBApplication.dll",
        @"Addins\ExtendedProperties\Autodesk.ExtendedProperties.Model.dll",
        @"Addins\ExtendedProperties\Autodesk.ExtendedProperties.UIApplication.dll",
        @"Addins\ExternalDataMgr\Autodesk.ExternalDataMgrUI.Application.dll",
        @"Addins\FabricationPartBrowser\FabricationPartBrowser.dll",
        @"Addins\FCC\Source\FCC.Abstraction\Autodesk.FCC.Abstractions.dll",
        @"Addins\FCC\Source\FCC.RevitWrapper\Autodesk.FCC.RevitWrapper.dll",
        @"Addins\FormaAnalysisUI\Autodesk.Addin.FormaAnalysisUI.dll",
        @"Addins\FormaOpenIn\Autodesk.Addin.FormaOpenIn.dll",
        @"Addins\FormaOpenIn\Autodesk.ScenarioClient.dll",
        @"Addins\FormItConverter\ATFWrapper.dll",
        @"Addins\FormItConverter\AXMImporter.dll",
        @"Addins\FormItConverter\AXMImporterAddon.dll",
        @"Addins\FormItConverter\FormItConversionAnalytics.dll",
        @"Addins\FormItConverter\FormItConverterRibbon.dll",
        @"Addins\FormItConverter\FormItDotNetWrapper.dll",
        @"Addins\FormItConverter\RFAToAXMAddon.dll",
        @"Addins\FormItConverter\WSMDotNetWrapper.dll",
        @"Addins\GenerativeDesignForRevit\Autodesk.GenerativeDesignForRevit.Application.dll",
        @"Addins\Geolocation\Autodesk.Revit.Geolocation.DBApplication.dll",
        @"Addins\Geolocation\Autodesk.Revit.Geolocation.UIApplication.dll",
        @"Addins\HCLoadsAnalysis\Autodesk.HCLoadsAnalysis.Application.dll",
        @"Addins\HostFinishAutomation\Autodesk.HostFinishAutomation.Application.dll",
        @"Addins\IFCExporterUI\Autodesk.IFC.Export.UI.dll",
        @"Addins\IFCUpgrader\Autodesk.IFC.Export.Upgrader.dll",
        @"Addins\IssuesManagement\Autodesk.Revit.Addin.Support.dll",
        @"Addins\IssuesManagement\Autodesk.Revit.API.Wrappers.dll",
        @"Addins\IssuesManagement\Autodesk.Revit.APIUI.Wrappers.dll",
        @"Addins\IssuesManagement\Autodesk.Revit.Issues.Management.dll",
        @"Addins\IssuesManagement\Autodesk.Revit.SSONETUI.Wrappers.dll",
        @"Addins\Keynote\KeynoteDBServer.dll",
        @"Addins\Keynote\KeynoteUIServer.dll",
        @"Addins\LCASUIClient\Autodesk.LCASUIClient.dll",
        @"Addins\Lightbox\Autodesk.LightboxDB.dll",
        @"Addins\Lightbox\Autodesk.LightboxUI.dll",
        @"Addins\LoadAutodeskFamily\Autodesk.LoadAutodeskFamily.Application.dll",
        @"Addins\MacroManagerUI\Autodesk.MacroManagerUI.dll",
        @"Addins\MemberForces\Autodesk.MemberForces.Application.dll",
        @"Addins\MEPCalculation\Autodesk.MEP.FittingCalculation.DBApplication.dll",
        @"Addins\MEPCalculation\Autodesk.MEP.FittingCalculationCLI.Application.dll",
        @"Addins\MEPCalculation\Autodesk.MEP.FittingCalculationUI.Application.dll",
        @"Addins\MEPCalculation\Autodesk.MEP.PressureLossReport.Application.dll",
        @"Addins\MEPCalculation\Autodesk.MEP.SegmentCalculation.DBApplication.dll",
        @"Addins\MEPSizingCalculator\Autodesk.Addin.MEPSizingCalculator.dll",
        @"Addins\ModelBrowser\Autodesk.Entitlement.Utilities.dll",
        @"Addins\ModelBrowser\Autodesk.RevitApplicationHome.Application.dll",
        @"Addins\ModelBrowser\Autodesk.RevitApplicationHome.Utilities.dll",
        @"Addins\Numbering\Autodesk.NumberingUI.dll",
        @"Addins\OrderData\Autodesk.OrderData.dll",
        @"Addins\ParametersServiceDB\Autodesk.ParametersService.DB.dll",
        @"Addins\PnIDModeler\Autodesk.PnIDModeler.Application.dll",
        @"Addins\PnIDModeler\Autodesk.PnIDModeler.Client.dll",
        @"Addins\PointCloudSnappingServer\Autodesk.PointCloudSnappingServer.Application.dll",
        @"Addins\ProjectBrowser\Autodesk.Revit.ProjectBrowser.Application.dll",
        @"Addins\RaaSForRevit\Autodesk.Revit.CloudRendering.Application.dll",
        @"Addins\RaaSForRevit\Autodesk.Revit.CloudRendering.SPD.Exporter.dll",
        @"Addins\RaaSForRevit\Autodesk.Revit.CloudRendering.SPD.InternalAccess.dll",
        @"Addins\RaaSForRevit\Autodesk.Revit.CloudRendering.SPD.Utils.dll",
        @"Addins\RaaSForRevit\NeonRenderingServiceAPI.dll",
        @"Addins\Rebar\Autodesk.BendingDetails.DB.dll",
        @"Addins\Rebar\Autodesk.BendingDetails.UI.dll",
        @"Addins\Rebar\Autodesk.FreeFormRebar.DB.dll",
        @"Addins\Rebar\Autodesk.RebarSplice.DB.dll",
        @"Addins\Rebar\Autodesk.RebarSplice.UI.dll",
        @"Addins\Rebar\Autodesk.Reinforcement.Utilities.dll",
        @"Addins\Rebar\Autodesk.ReinforcementNumbering.Application.dll",
        @"Addins\ResetTitleBlockPositions\Autodesk.ResetTitleBlockPositions.dll",
        @"Addins\ResultsManagerExplorer\Autodesk.ResultsBuilder.DBApplication.dll",
        @"Addins\ResultsManagerExplorer\Autodesk.ResultsExplorer.Application.dll",
        @"Addins\ResultsManagerExplorer\Autodesk.ResultsManager.Application.dll",
        @"Addins\ResultsManagerExplorer\Autodesk.StructuralRibbon.Application.dll",
        @"Addins\RevisionsOnSheetUI\Autodesk.RevisionsOnSheetUI.dll",
        @"Addins\RouteAnalysis\Autodesk.RouteAnalysis.Application.dll",
        @"Addins\RouteAnalysis\Autodesk.RouteAnalysis.DBApplication.dll",
        @"Addins\RouteAnalysis\Simulex.Net.dll",
        @"Addins\SectionProperties\Autodesk.SectionProperties.Application.dll",
        @"Addins\SharedViews\Autodesk.Revit.SharedViews.Application.dll",
        @"Addins\SiteLinker\Autodesk.LinkTopography.Commands.Application.dll",
        @"Addins\SiteLinker\Autodesk.LinkTopography.Parser.dll",
        @"Addins\SiteLinker\Autodesk.LinkTopography.Parser.LMVTKInterop.dll",
        @"Addins\SiteUI\Autodesk.SiteUI.dll",
        @"Addins\SpaceNaming\Autodesk.SpaceNaming.Application.dll",
        @"Addins\SteelConnections\Autodesk.SteelConnections.ASDynamicProfiles.dll",
        @"Addins\SteelConnections\Autodesk.SteelConnections.ASIFC.dll",
        @"Addins\SteelConnections\Autodesk.SteelConnections.ASRvtFamilyMapping.dll",
        @"Addins\SteelConnections\Autodesk.SteelConnections.ASRvtGeomConversions.dll",
        @"Addins\SteelConnections\Autodesk.SteelConnections.ASRvtModeler.dll",
        @"Addins\SteelConnections\Autodesk.SteelConnectionsDB.dll",
        @"Addins\SteelConnections\Autodesk.SteelConnectionsUI.dll",
        @"Addins\TotalCarbonAnalysis\Autodesk.TotalCarbonAnalysis.Abstractions.dll",
        @"Addins\TotalCarbonAnalysis\Autodesk.TotalCarbonAnalysis.Application.dll",
        @"Addins\TotalCarbonAnalysis\Autodesk.TotalCarbonAnalysis.Domain.dll",
        @"Addins\TwinmotionForRevit\Autodesk.DatasmithFacadeWrapper.dll",
        @"Addins\TwinmotionForRevit\Autodesk.DatasmithRevitExporter.dll",
        @"Addins\TwinmotionForRevit\Autodesk.DatasmithRevitExporterResources.dll",
        @"Addins\TwinmotionForRevit\Autodesk.TwinmotionForRevit.dll",
        @"Addins\UnifiedParameters\Autodesk.UnifiedParameters.Application.dll",
        @"Addins\ViewPositions\Autodesk.ViewPositionsUI.dll",
        @"Addins\ViewSheetSet\Autodesk.ViewSheetSetUI.dll",
        @"Addins\WorkSharingMonitor\Autodesk.WorksharingMonitor.Application.dll",
        @"Addins\WorkSharingMonitor\Autodesk.WorksharingMonitor.Utilities.dll",
        @"Addins\WorkSharingMonitor\WorksharingMonitor.dll",
        @"Autodesk.ADPSharedComponents.ADPCollector.dll",
        @"Autodesk.LoadAutodeskFamily.Utility.dll",
        @"Autodesk.Revit.CloudWorksharingAPI.Abstractions.dll",
        @"Autodesk.Revit.DB.SharpGLTFWrapper.dll",
        @"Autodesk.Revit.FCC.Abstractions.dll",
        @"Autodesk.Revit.GeneratedUi.Framework.dll",
        @"EnvironmentSwitcher.dll",
        @"EnvironmentSwitcherCLR.dll",
        @"Generator\Autodesk.Revit.GeneratedUi.Generator.Wpf.dll",
        @"ScenarioMicroApps.dll",
        @"WebUI.dll",
    ];

    /// <summary>
    /// Merged first, so these entries win any file-name clash with the other two sets. Most entries
    /// sit directly under the root. @"Sentiment\Sentiment.dll" is keyed as "sentiment.dll" but
    /// resolved inside the Sentiment folder.
    /// </summary>
    private static readonly ImmutableHashSet<string> RevitCoreAssemblies =
    [
        "AddInJournalClient.dll",
        "AddInJournalEngine.dll",
        "AddInJournaling.dll",
        "AddInLoader.dll",
        "AddInManager.dll",
        "AddInManagerUI.dll",
        "AnalysisAppsDBAPI.dll",
        "APIDBAPI.dll",
        "APIInterop.dll",
        "APIUIAPI.dll",
        "ArrayElemsDBAPI.dll",
        "AssemblyDBAPI.dll",
        "ATFRevitCoreAPI.dll",
        "Autodesk.Revit.CloudConfiguration.Abstractions.dll",
        "Autodesk.Revit.CloudWorksharing.DocumentManagement.Abstractions.dll",
        "Autodesk.Revit.CloudWorksharing.ModelData.Abstractions.dll",
        "Autodesk.Revit.CloudWorksharing.ModelEditingPermissions.Abstractions.dll",
        "Autodesk.Revit.CloudWorksharing.Shared.Abstractions.dll",
        "Autodesk.Revit.DB.Geolocation.Services.Abstractions.dll",
        "Autodesk.Revit.UI.Geolocation.Abstractions.dll",
        "BuildingSystemsDBAPI.dll",
        "BuildingSystemsUIAPI.dll",
        "C4RNET.dll",
        "CompositionServices.dll",
        "ConceptualEnergyAnalysisInterop.dll",
        "CurtainGridFamilyDBAPI.dll",
        "DBManagedServices.dll",
        "DesktopMFCAPI.dll",
        "DetailDBAPI.dll",
        "DetailUIAPI.dll",
        "DPartDBAPI.dll",
        "ElementGroupDBAPI.dll",
        "EnergyAnalysisDBAPI.dll",
        "EnergyAnalysisInterop.dll",
        "EssentialsDBAPI.dll",
        "EssentialsUIAPI.dll",
        "FamilyDBAPI.dll",
        "FeatureFlagsInterop.dll",
        "FormaUIAPI.dll",
        "GeolocationServicesDBAPI.dll",
        "GeomUtilAPI.dll",
        "GraphicsAPI.dll",
        "HostObjDBAPI.dll",
        "InfrastructureDBAPI.dll",
        "InterfaceAPI.dll",
        "InterfaceUtilAPI.dll",
        "IntfATFAPI.dll",
        "IntfIFCAPI.dll",
        "LegendComponentDBAPI.dll",
        "MassingDBAPI.dll",
        "MaterialDBAPI.dll",
        "NumberingDBAPI.dll",
        "NumberingUIAPI.dll",
        "PersistenceDBAPI.dll",
        "PointCloudAccessAPI.dll",
        "RebarDBAPI.dll",
        "RebarUIStartUpAPI.dll",
        "Revit.IFC.Common.dll",
        "Revit.IFC.Export.dll",
        "Revit.IFC.Import.Core.dll",
        "Revit.IFC.Import.dll",
        "RevitAddInUtility.dll",
        "RevitAPI.dll",
        "RevitAPIBrowserUtils.dll",
        "RevitAPIExtData.dll",
        "RevitAPIFoundation.dll",
        "RevitAPIIFC.dll",
        "RevitAPIMacros.dll",
        "RevitAPIMacrosInterop.dll",
        "RevitAPIMacrosInteropAPI.dll",
        "RevitAPISteel.dll",
        "RevitAPIUI.dll",
        "RevitAPIUIMacros.dll",
        "RevitAPIUIMacrosInterop.dll",
        "RevitAPIUIMacrosInteropAPI.dll",
        "BridaLin.dll",
        "RevitDBCoreAPI.dll",
        "RevitMFCAPI.dll",
        "RevitNET.dll",
        "RevitUIAPI.dll",
        "RoomAreaPlanDBAPI.dll",
        "RSCloudClientInterop.dll",
        "RSCloudClientRevitService.dll",
        "RSEnterpriseClient.dll",
        "RSEnterpriseClientInterop.dll",
        "RSEnterpriseClientRevitService.dll",
        "SculptingDBAPI.dll",
        @"Sentiment\Sentiment.dll",
        "SiteDBAPI.dll",
        "SSONET.dll",
        "SSONETUI.dll",
        "StairRampDBAPI.dll",
        "StructuralAnalysisDBAPI.dll",
        "StructuralDBAPI.dll",
        "TextEngineAPI.dll",
        "UIFramework.dll",
        "UIFrameworkInterop.dll",
        "UIFrameworkRes.dll",
        "UIFrameworkServices.dll",
        "UtilityAPI.dll",
    ];

    /// <summary>
    /// Static initializers run in textual order, so the three sets above are assigned before this
    /// one runs. If this field moved above them, BuildCoreAssembliesMap would receive null sets and
    /// skip them without any error. An exception during the build fails the type initializer, and
    /// every later use of the class then throws TypeInitializationException. No comparer is passed
    /// to ToImmutableDictionary, and the keys are already lowercase, so lookups lowercase their key
    /// too.
    /// </summary>
    private static readonly ImmutableDictionary<string, string> CoreAssembliesMap =
        BuildCoreAssembliesMap().ToImmutableDictionary();

    #endregion

    #region Private methods

    /// <summary>
    /// Merges the three sets into one dictionary that is shared across the three calls. The call
    /// order decides which entry wins when two sets hold the same file name.
    /// </summary>
    private static Dictionary<string, string> BuildCoreAssembliesMap()
    {
        // Keys are lowercased before insertion anyway, so the case-insensitive comparer only
        // affects the duplicate checks made while building.
        var coreAssembliesMap = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        // Core assemblies go first so that their paths take precedence over additions and shared
        // assemblies with the same file name.
        BuildCoreAssembliesMap(RevitCoreAssemblies, coreAssembliesMap);
        BuildCoreAssembliesMap(RevitAdditionsCoreAssemblies, coreAssembliesMap);
        BuildCoreAssembliesMap(RevitCoreSharedAssemblies, coreAssembliesMap);

        // Holds only assemblies whose files were found, keyed by lowercase file name. It is empty
        // if none were found.
        return coreAssembliesMap;
    }

    /// <summary>
    /// Adds the entries of one set to the given map, keyed by lowercase file name and holding the
    /// absolute path. A null set adds nothing. Within one set, which of two same-named entries is
    /// seen first follows the hash set's enumeration order, not the order of the listing.
    /// </summary>
    private static void BuildCoreAssembliesMap(
        ImmutableHashSet<string>? coreAssemblies,
        Dictionary<string, string>? coreAssembliesMap)
    {
        // A null set adds nothing and logs nothing.
        if (coreAssemblies == null)
            return;

        coreAssembliesMap ??= new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        foreach (var dll in coreAssemblies)
        {
            // Blank entries are skipped instead of producing an empty key.
            if (string.IsNullOrWhiteSpace(dll))
                continue;

            // For example, @"Addins\PnIDModeler\Autodesk.AspNetCore.dll" becomes the key
            // "autodesk.aspnetcore.dll". The folder is needed only for resolving the path, not for
            // lookups.
            var assemblyName = Path.GetFileName(dll).ToLower().Trim();

            // This check runs before the file is resolved, so it only sees names whose files were
            // found earlier. If the first entry for a name is missing on disk, a later entry with
            // the same name can still be registered.
            if (coreAssembliesMap.ContainsKey(assemblyName))
            {
                // Reports the clash but keeps the earlier path. When Logger is null, the duplicate
                // is skipped silently.
                AddInLoadContext.Logger?.ReportError(
                    $"Core assembly '{assemblyName}' is already registered. Skipping duplicate registration.");
                continue;
            }

            // Resolution uses the original relative path, including its folder, not the lowercased
            // key.
            var fullPath = ResolveCoreAssemblyFullPath(dll);

            // A null or blank path means the file was not found, so the assembly is left out. As a
            // result, IsCoreAssembly returns false for it and GetCoreAssemblyPath returns null.
            if (!string.IsNullOrWhiteSpace(fullPath))
                coreAssembliesMap.TryAdd(assemblyName, fullPath);
        }
    }

    /// <summary>
    /// Turns a relative entry into an absolute path under AddInLoadContext.RootDirectory. It
    /// returns null when nothing exists at that location.
    /// </summary>
    private static string? ResolveCoreAssemblyFullPath(string dllPath)
    {
        // GetFullPath normalises the combined path, so segments such as ".." are resolved before
        // the existence check. For example, a root of "C:\R" and the entry "Generator\X.dll" give
        // "C:\R\Generator\X.dll".
        var coreAssemblyPath = Path.GetFullPath(Path.Combine(AddInLoadContext.RootDirectory, dllPath));

        // Path.Exists also returns true when a directory has that name, so the check does not
        // prove the entry is a file.
        if (!Path.Exists(coreAssemblyPath))
        {
            // Missing files are reported only when this validation switch is on. Otherwise the
            // entry is dropped without any message.
            if (Utilities.RegressionUtils.RunCoreAssemblyValidations)
            {
                AddInLoadContext.Logger?.ReportError(
                    $"Please assign this error to the owner of '{dllPath}'. " +
                    $"The file {dllPath} is marked as a CoreAssembly and can't be found at the expected location: " +
                    $"{coreAssemblyPath}. If the add-in is under development, consider marking its " +
                    $"project files with <NotACoreAssembly>True</NotACoreAssembly>.");
            }
            // A null return tells BuildCoreAssembliesMap to leave this entry out of the map.
            return null;
        }

        // Returns the absolute path that is stored as the map value and later handed out by
        // GetCoreAssemblyPath.
        return coreAssemblyPath;
    }

    #endregion

    #region Public methods

    /// <summary>
    /// Checks if a given assembly is a known core.
    /// </summary>
    /// <param name="assemblyName">The name of the assembly. e.g.: MyAssembly.dll</param>
    internal static bool IsCoreAssembly(string assemblyName)
    {
        // Null, empty or blank names are never core and do not reach the lookup.
        if (string.IsNullOrWhiteSpace(assemblyName))
            return false;

        // Unlike GetCoreAssemblyPath, this does not strip a folder part. So "RevitAPI.dll"
        // matches, but "C:\x\RevitAPI.dll" does not, and neither does "RevitAPI" without the
        // extension. A listed assembly whose file was missing when the map was built also returns
        // false.
        return CoreAssembliesMap.ContainsKey(assemblyName.ToLower().Trim());
    }

    /// <summary>
    /// Resolves the absolute file path for a known core assembly.
    /// </summary>
    /// <param name="assemblyName">The name of the assembly. e.g.: MyAssembly.dll</param>
    internal static string? GetCoreAssemblyPath(string assemblyName)
    {
        // Null, empty or blank names return null without a lookup, the same result as an unknown
        // name.
        if (string.IsNullOrWhiteSpace(assemblyName))
            return null;

        // The query is normalised the same way the keys were built: folder removed, then
        // lowercased and trimmed. So "C:\Any\RevitAPI.DLL" and "revitapi.dll" both become
        // "revitapi.dll".
        var key = Path.GetFileName(assemblyName).ToLower().Trim();
        // Returns the absolute path recorded when the map was built. The file is not checked again
        // here, so it may have been removed since.
        return !CoreAssembliesMap.TryGetValue(key, out var assemblyPath) ? null : assemblyPath;
    }

    #endregion
}
