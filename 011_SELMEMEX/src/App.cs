/*
 * Loads a set of Revit pipe tools, but only after a license and subscription check passes.
 * OnStartup runs the check inside a try block. Any path that returns Cancelled or Failed leaves
 * before BuildRibbon, so no ribbon is created in that session. When the check falls through,
 * BuildRibbon creates the tab and its panels, sets each button's command class, images and
 * tooltips, adds the buttons to panels, and then attaches F1 help through SetF1Help. Every command
 * class is loaded from the assembly whose path BuildRibbon reads first, and every image and help
 * file is found in that assembly's folder.
 */
using Autodesk.Revit.UI;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Media.Imaging;
using WinForms = System.Windows.Forms;
using Win32 = Microsoft.Win32;
using System.Windows.Media;
using SELMEMEX.Core;
using SELMEMEX.Help;
using wyDay.TurboActivate;

namespace SELMEMEX
{
    /// <summary>
    /// Revit calls OnStartup when it loads the add-in and OnShutdown when it closes; implementing
    /// IExternalApplication is what lets Revit make those calls.
    /// </summary>
    class App : IExternalApplication
    {
        /// <summary>
        /// Static, so any code in the add-in can read the item through the class. Only this class
        /// can assign it, through the private setter.
        /// </summary>
        public static RibbonItem UnisoButton { get; private set; }

        /// <summary>
        /// Returns Cancelled or Failed to stop loading, and otherwise returns whatever BuildRibbon
        /// returns. The first branch runs only when both CheckLicense and Activated return false.
        /// The else branch runs when either one succeeds, and there the subscription is tested.
        /// </summary>
        public Result OnStartup(UIControlledApplication application)
        {
            // Only TurboActivateException is caught here. It shows its message and ends loading
            // with Failed, while any other exception leaves OnStartup uncaught.
            try
            {
                // ---- TurboActivate licencing gate ----
                if (!Core.LicenseManager.CheckLicense() && !Core.LicenseManager.Activated())
                {
                    // The wizard gives the user a chance to activate before CheckLicense is asked
                    // a second time.
                    Core.LicenseManager.ShowActivationWizard();

                    // If the license is still not valid after the wizard, the trial decides: a
                    // nonzero day count lets loading go on, and zero cancels it.
                    if (!Core.LicenseManager.CheckLicense())
                    {
                        // Unsigned day count. For example, 5 shows "5 days left" and the code then
                        // reaches BuildRibbon, while 0 takes the expired path.
                        uint d = Core.LicenseManager.Trial();
                        if (d != 0u)
                        {
                            TaskDialog.Show("Trial", "BIM-IT Pipe add-in will work in trial mode until activated. You have " + d + " days left.");
                        }
                        else
                        {
                            TaskDialog.Show("Trial", "Trial Expired");
                            // Cancelled stops the add-in at this point, so no ribbon tab is
                            // created for the session.
                            return Result.Cancelled;
                        }
                    }
                }
                else
                {
                    // Written by each HasActiveSubscription call through its out parameter. The
                    // later dialogs and the expiry warning show this value.
                    uint subscriptionDaysRemaining = 0u;

                    // A false result opens the renewal dialog. A true result only leads to the
                    // expiry warning in the else branch below.
                    if (!LicenseManager.HasActiveSubscription(out subscriptionDaysRemaining))
                    {
                        // The subscription may have just been renewed, but this machine may
                        // still have the old local license file. Try to refresh/verify once.
                        LicenseManager.RefreshLicense();

                        // Each command link leads somewhere different. Renew opens the purchase
                        // page and cancels loading. Check refreshes and tests the subscription
                        // again. Activate New License replaces the license. Cancel, or closing the
                        // dialog, cancels loading.
                        var renewDialog = new TaskDialog("Subscription expired");
                        renewDialog.MainInstruction = "Your subscription has expired.";
                        renewDialog.MainContent =
                            "If you have already renewed your subscription, click Check Subscription.\n\n" +
                            "Otherwise, you can renew it online.";

                        renewDialog.AddCommandLink(TaskDialogCommandLinkId.CommandLink1, "Renew Subscription");
                        renewDialog.AddCommandLink(TaskDialogCommandLinkId.CommandLink2, "Check Subscription");
                        renewDialog.CommonButtons = TaskDialogCommonButtons.Cancel;

                        // Nove licence dugme/line/link
                        renewDialog.AddCommandLink(TaskDialogCommandLinkId.CommandLink3, "Activate New License");
                        renewDialog.CommonButtons = TaskDialogCommonButtons.Cancel;
                        // The renew link is preselected, so pressing Enter takes the renew path.
                        renewDialog.DefaultButton = TaskDialogResult.CommandLink1;

                        // Show blocks until the user picks something. The result is compared with
                        // the three command links in turn, and any other result lands in the final
                        // else.
                        var result = renewDialog.Show();

                        if (result == TaskDialogResult.CommandLink1)
                        {
                            // UseShellExecute hands the web address to the shell, which opens it
                            // in the default browser instead of trying to run it as a program.
                            Process.Start(new ProcessStartInfo
                            {
                                FileName = "https://pipetools.example/buy",
                                UseShellExecute = true
                            });

                            // Loading stops even though the page was opened. The subscription is
                            // only tested again the next time OnStartup runs.
                            return Result.Cancelled;
                        }

                        if (result == TaskDialogResult.CommandLink2)
                        {
                            // The refresh runs again after the user says they renewed, and then
                            // the subscription is tested a second time. On success, control leaves
                            // the dialog branches and goes on to BuildRibbon.
                            LicenseManager.RefreshLicense();

                            if (LicenseManager.HasActiveSubscription(out subscriptionDaysRemaining))
                            {
                                // Shows the day count that the second check just wrote; for
                                // example, 365 gives "365 days remaining." Loading then continues.
                                TaskDialog.Show(
                                    "Subscription",
                                    string.Format("Subscription successfully verified.\n{0} days remaining.", subscriptionDaysRemaining));
                            }
                            else
                            {
                                TaskDialog.Show(
                                    "Subscription",
                                    "The subscription is still expired or the license server could not be reached.");

                                // A subscription that is still expired and an unreachable license
                                // server look the same here, and both stop loading.
                                return Result.Cancelled;
                            }
                        }
                        else if (result == TaskDialogResult.CommandLink3)
                        {
                            // Confirmation comes first because the next call deactivates the
                            // current license before the wizard opens.
                            var confirmDialog = new TaskDialog("Change License");

                            confirmDialog.MainInstruction = "Are you sure you want to change your license?";

                            confirmDialog.MainContent =
                             "Your current license will be deactivated before the Activation Wizard starts.\n\n" +
                             "If you cancel the activation process, you will need to reactivate your license before using BIM-IT Pipe again.\n\n" +
                             "If you have a new product key, select 'Retype your product key' in the Activation Wizard that will open after you click Yes.\n\n" +
                             "Do you want to continue?";

                            confirmDialog.CommonButtons = TaskDialogCommonButtons.Yes | TaskDialogCommonButtons.No;
                            // No is the default, so an accidental Enter keeps the current license
                            // untouched.
                            confirmDialog.DefaultButton = TaskDialogResult.No;

                            var confirm = confirmDialog.Show();

                            // Any answer other than Yes, including closing the dialog, cancels
                            // loading and leaves the license as it was.
                            if (confirm != TaskDialogResult.Yes)
                                return Result.Cancelled;

                            // A true result lets loading continue. The following
                            // HasActiveSubscription call is made only to refresh the day count
                            // shown; its return value is ignored.
                            if (LicenseManager.DeactivateOldLicenseAndShowActivationWizard())
                            {
                                LicenseManager.HasActiveSubscription(out subscriptionDaysRemaining);

                                TaskDialog.Show(
                                    "Subscription",
                                    "License successfully activated.\n" +
                                    string.Format("{0} days remaining.", subscriptionDaysRemaining));
                            }
                            else
                            {
                                TaskDialog.Show(
                                    "Subscription",
                                    "License activation was cancelled, failed, or the subscription has expired.");

                                // A false result covers a cancelled wizard, a failed activation
                                // and an expired subscription alike, and all of them cancel
                                // loading. As the confirmation text warns, the old license has
                                // already been deactivated by this point.
                                return Result.Cancelled;
                            }
                        }
                        else
                        {
                            // Cancel button
                            if (result == TaskDialogResult.Cancel)
                            {
                                return Result.Cancelled;
                            }

                            // Dialog closed
                            return Result.Cancelled;
                        }
                    }
                    else
                    {
                        // Warns when 14 or fewer days remain; for example, 10 shows the warning
                        // and 30 shows nothing. Either way loading continues to BuildRibbon.
                        if (subscriptionDaysRemaining <= 14)
                        {
                            TaskDialog.Show(
                                "Subscription",
                                string.Format("BIM-IT Pipe add-in subscription will expire in {0} days.", subscriptionDaysRemaining));
                        }
                    }
                }
                // ---- end licensing gate ----
            }
            catch (TurboActivateException ex)
            {
                // Here you can handle license validation errors, Revit Add-ins loading will be terminated.
                TaskDialog.Show("License Error", ex.Message);
                // Failed tells Revit the add-in could not start, and BuildRibbon is skipped.
                return Result.Failed;
            }

            // Reached only when no branch returned early: a valid license, a running trial, a
            // verified subscription, or a newly activated license.
            return BuildRibbon(application);
        }

        // The ribbon (WPF images) is built apart from the licence gate, so the gate also runs where WPF is missing.
        private Result BuildRibbon(UIControlledApplication application)
        {
            // This path is both the file that every button's command class is loaded from and the
            // base for every image and help path. The images, the Help folder and the assembly
            // therefore have to sit together in one folder.
            string assemblyPath = Assembly.GetExecutingAssembly().Location;
            string directory = System.IO.Path.GetDirectoryName(assemblyPath);
            // Tab name shared by every CreateRibbonPanel call below. Each panel must name a tab
            // that already exists, so CreateRibbonTab has to run before them.
            string revitTab = "BIM-IT Pipe";

            application.CreateRibbonTab(revitTab);

            // Panels appear on the tab in the order they are created, so the order of these calls
            // sets their layout from left to right.
            RibbonPanel pipeSizeDimPanel = application.CreateRibbonPanel(revitTab, "Pipe Size Tag");
            RibbonPanel pipeEditPanel = application.CreateRibbonPanel(revitTab, "Edit");
            RibbonPanel splitBranchPanel = application.CreateRibbonPanel(revitTab, "Split Pipe Branch");
            RibbonPanel visibilityPanel = application.CreateRibbonPanel(revitTab, "View");
            RibbonPanel insulationPanel = application.CreateRibbonPanel(revitTab, "Insulation");
            RibbonPanel coordinateColors = application.CreateRibbonPanel(revitTab, "Pipe System Coordination Colors");
            RibbonPanel helpPanel = application.CreateRibbonPanel(revitTab, "Resources");

            //# 1 - creating buttons
            PushButtonData pipeSizeBtnData = new PushButtonData("pipeSizeBtn", "Tag All", assemblyPath, "SELMEMEX.PipeDim.PipeDimTool");
            // Each PushButtonData pairs a unique internal name, a label, the assembly path and the
            // full name of the command class that Revit runs when the button is pressed. A "\n" in
            // a label splits it over two lines.
            PushButtonData matchElevBtnData = new PushButtonData("matchElevBtn", "Align Pipe \nElevation", assemblyPath, "SELMEMEX.MatchPipeElevation.MachPipeElevTool");
            PushButtonData alignSectionBtnData = new PushButtonData("alignSectionBtn", "Align \nSection", assemblyPath, "SELMEMEX.AlignSection.AlignSectionTool");
            PushButtonData evenlyDistributeBtnData = new PushButtonData("evenlyDistributeBtn", "Evenly \nDistribute", assemblyPath, "SELMEMEX.EvenlyDistribute.EvenlyDistributeTool");
            PushButtonData tagBranchBtnData = new PushButtonData("tagBranchBtn", "Tag Pipe \nBank", assemblyPath, "SELMEMEX.TagBranch.TagBranchTool");
            PushButtonData isolateBTSBtnData = new PushButtonData("isolateBySystemBtn", "Isolate by \nSystem Type", assemblyPath, "SELMEMEX.IsolateBySystemType.IsolateBySysTypeTool");
            PushButtonData UnisolateBTSBtnData = new PushButtonData("unisolateBySystemBtn", "Reset Pipe \nIsolation", assemblyPath, "SELMEMEX.IsolateBySystemType.UnIsolateSysByTypeTool");
            PushButtonData togleInsulationBtnData = new PushButtonData("togleInsulationBtn", "Toggle Insulation \nVisibility", assemblyPath, "SELMEMEX.TogleShowInsulation.TogleShowInsulationTool");
            // The only button that goes on the Resources panel; it is also the only one that gets
            // no F1 help further down.
            PushButtonData aboutBtnData = new PushButtonData("aboutBtn", "About", assemblyPath, "SELMEMEX.Help.Help");
            PushButtonData insulBySizeBtnData = new PushButtonData("insulBySizeBtn", "Insulation By \nSize & Type", assemblyPath, "SELMEMEX.InsulBySize.InsulBySizeTool");
            // This and the next three entries form one group: Perpendicular gets a large button of
            // its own, and the other three are stacked beside it.
            PushButtonData branchIntersectBtnData = new PushButtonData("branchIntersectBtn", "Perpendicular", assemblyPath, "SELMEMEX.SplitBranch.SplitBranchTool");
            PushButtonData branchIntersectVerBtnData = new PushButtonData("branchIntersectVerBtn", "Vertical", assemblyPath, "SELMEMEX.SplitBranch.SplitBranchVertical");
            PushButtonData branchIntersectHorBtnData = new PushButtonData("branchIntersectHorBtn", "Horizontal", assemblyPath, "SELMEMEX.SplitBranch.SplitBranchHorizontal");
            PushButtonData branchIntersectLinBtnData = new PushButtonData("branchIntersectLinBtn", "Per Line", assemblyPath, "SELMEMEX.SplitBranch.SplitBranchPerLine");
            PushButtonData evanDistPerInsulBtnData = new PushButtonData("evanDistPerInsulBtn", "Pipe \nClearance", assemblyPath, "SELMEMEX.EvenlyDistributeInsul.EvenlyDistributeInsulTool");
            PushButtonData alignBranchBtnData = new PushButtonData("alignBranchBtn", "Align \nBranch", assemblyPath, "SELMEMEX.AlignBranch.AlignBranchTool");
            PushButtonData matchPipeAxisElevationBtnData = new PushButtonData("MatchPipeAxisElevationBtn", "Match Pipe \nAxis Elevation", assemblyPath,"SELMEMEX.AlignSlopedPipeHeight.AlignSlopedPipeHeightTool");
            PushButtonData NavisColorsBtnData = new PushButtonData("NavisColorsBtn", "Match System \nMaterial Colors ", assemblyPath, "SELMEMEX.NavisColors.NavisColorsTool");
            PushButtonData OneNavisColorBtnData = new PushButtonData("OneNavisColorBtn", "Set System \nMaterial Color", assemblyPath, "SELMEMEX.OneNavisColor.OneNavisCoolorTool");
            PushButtonData ResetNavisColorsBtnData = new PushButtonData("ResetNavisColorsBtn", "Restore System \nMaterials", assemblyPath, "SELMEMEX.ResetNavisColors.ResetNavisColorsTool");


            // #3 - setting button props

            // Pipe Size Tag
            pipeSizeBtnData.LargeImage = new BitmapImage(new Uri(directory + "\\pipedim.png"));
            pipeSizeBtnData.ToolTip = "Add pipe size tags above spot elevations";
            pipeSizeBtnData.LongDescription = "Adds a pipe size tag above each spot elevation in the current view. You can select a pipe tag type and specify offsets if needed.";
            // Every image path is the assembly folder, a backslash and a file name, turned into an
            // absolute file URI for BitmapImage.
            pipeSizeBtnData.ToolTipImage = new BitmapImage(new Uri(directory + "\\PipeSizeToolTip.png"));

            // Match Pipe Elevation
            matchElevBtnData.LargeImage = new BitmapImage(new Uri(directory + "\\pipehalligment.png"));
            matchElevBtnData.ToolTip = "Align pipe elevations";
            matchElevBtnData.LongDescription = "Matches the elevation of multiple pipes to the first selected pipe. Choose between centerline, top, or bottom elevation for alignment.";
            matchElevBtnData.ToolTipImage = new BitmapImage(new Uri(directory + "\\PipeElevationToolTip.png"));

            // Align Section to Pipe
            alignSectionBtnData.LargeImage = new BitmapImage(new Uri(directory + "\\alignsection.png"));
            alignSectionBtnData.ToolTip = "Align section to pipe/line";
            alignSectionBtnData.LongDescription = "Aligns the section view to a selected pipe or line, centering it on the object. This lets you quickly modify pipes in the section view.";
            alignSectionBtnData.ToolTipImage = new BitmapImage(new Uri(directory + "\\SectionToolTip.png"));

            // Evenly Distribute
            evenlyDistributeBtnData.LargeImage = new BitmapImage(new Uri(directory + "\\eqdistribute.png"));
            evenlyDistributeBtnData.ToolTip = "Space pipes equally";
            evenlyDistributeBtnData.LongDescription = "Moves selected pipes to maintain equal spacing, keeping the first pipe in place. Define the desired distance between pipes for consistent layout.";
            evenlyDistributeBtnData.ToolTipImage = new BitmapImage(new Uri(directory + "\\EvDistributeToolTip.png"));

            // Tag Pipe Bank
            tagBranchBtnData.LargeImage = new BitmapImage(new Uri(directory + "\\tagbranch.png"));
            tagBranchBtnData.ToolTip = "Tag Pipe Bank at Spot Elevation";
            tagBranchBtnData.LongDescription = "Adds size tags for all pipes, above the selected spot elevation. Tags stack vertically in pipe order, using the selected tag type with configurable offsets.";
            tagBranchBtnData.ToolTipImage = new BitmapImage(new Uri(directory + "\\TagBranchTip.png"));

            // Isolate By System Type
            isolateBTSBtnData.LargeImage = new BitmapImage(new Uri(directory + "\\isolatebysystem.png"));
            isolateBTSBtnData.ToolTip = "Isolate Pipes by System Type";
            isolateBTSBtnData.LongDescription = "Isolates pipe runs based on selected system types. First select reference pipes with the systems you want to isolate.";
            isolateBTSBtnData.ToolTipImage = new BitmapImage(new Uri(directory + "\\IsolateBSTToolTip.png"));

            // Unisolate By System Type
            UnisolateBTSBtnData.LargeImage = new BitmapImage(new Uri(directory + "\\unisolatebysystem.png"));
            UnisolateBTSBtnData.ToolTip = "Reset Pipe Isolation";
            UnisolateBTSBtnData.LongDescription = "Removes system-type isolation, making all pipe runs visible again. Reverses the effect of the 'Isolate by System Type' tool.";
            UnisolateBTSBtnData.ToolTipImage = new BitmapImage(new Uri(directory + "\\UnisolateBSTToolTip.png"));

            // Insulation By Pipe Dimensions and System Type
            insulBySizeBtnData.LargeImage = new BitmapImage(new Uri(directory + "\\InsultFIlter.png"));
            insulBySizeBtnData.ToolTip = "Insulation by Size and System Type";
            insulBySizeBtnData.LongDescription = "Adds insulation based on filters defined by pipe diameter and system type.";
            insulBySizeBtnData.ToolTipImage = new BitmapImage(new Uri(directory + "\\FilterBySyzeToolTIp.png"));

            // Toggle Pipe Insulation
            togleInsulationBtnData.LargeImage = new BitmapImage(new Uri(directory + "\\insulation.png"));
            togleInsulationBtnData.ToolTip = "Toggle Pipe Insulation Visibility";
            togleInsulationBtnData.LongDescription = "Switches pipe insulation visibility on/off based on your current view settings.";
            togleInsulationBtnData.ToolTipImage = new BitmapImage(new Uri(directory + "\\ToggleInsulationToolTip.png"));

            // Branch Intersect
            branchIntersectBtnData.LargeImage = new BitmapImage(new Uri(directory + "\\CutPipes.png"));
            branchIntersectBtnData.ToolTip = "Split Branch of Pipes - Perpendicular Direction";
            branchIntersectBtnData.LongDescription = "Split branch of pipes, based on selected point and direction perpendicullar to the pipes.";
            branchIntersectBtnData.ToolTipImage = new BitmapImage(new Uri(directory + "\\split_perpendicularToolTip.png"));

            // Branch Intersect Vertical
            branchIntersectVerBtnData.Image = new BitmapImage(new Uri(directory + "\\CutPipesSm.png"));
            branchIntersectVerBtnData.ToolTip = "Split Branch of pipes - Vertical Direction";
            branchIntersectVerBtnData.LongDescription = "Split branch of pipes, based on selected point and vertical direction.";
            branchIntersectVerBtnData.ToolTipImage = new BitmapImage(new Uri(directory + "\\split_verticalToolTip.png"));

            // Branch Intersect Horizontal
            branchIntersectHorBtnData.Image = new BitmapImage(new Uri(directory + "\\CutPipesSm.png"));
            branchIntersectHorBtnData.ToolTip = "Split Branch of pipes - Horizontal Direction";
            branchIntersectHorBtnData.LongDescription = "Split branch of pipes, based on selected point and horizontal direction.";
            branchIntersectHorBtnData.ToolTipImage = new BitmapImage(new Uri(directory + "\\split_horizontalToolTip.png"));

            // Branch Intersect Per Line
            branchIntersectLinBtnData.Image = new BitmapImage(new Uri(directory + "\\CutPipesSm.png"));
            branchIntersectLinBtnData.ToolTip = "Split Branch of pipes - Direction by Lyne";
            branchIntersectLinBtnData.LongDescription = "Split branch of pipes, based on selected line defining direction.";
            branchIntersectLinBtnData.ToolTipImage = new BitmapImage(new Uri(directory + "\\split_per_lineToolTip.png"));

            // Evenly Distribute By Pipes Insulations
            evanDistPerInsulBtnData.LargeImage = new BitmapImage(new Uri(directory + "\\insulDist.png"));
            evanDistPerInsulBtnData.ToolTip = "This tool allows you to define the minimum clearance between pipes based on pipe size and insulation thickness.";
            evanDistPerInsulBtnData.LongDescription = "Automatically moves a pipe branch based on predefined clearance rules between pipe insulation. The tool allows users to define different spacing requirements depending on pipe size and insulation thickness, ensuring the required gap between the insulation of adjacent pipes.";
            evanDistPerInsulBtnData.ToolTipImage = new BitmapImage(new Uri(directory + "\\pipesInsulationSpace.png"));


            // Align Branch
            alignBranchBtnData.LargeImage = new BitmapImage(new Uri(directory + "\\AlignBranch.png"));
            alignBranchBtnData.ToolTip = "Aligns a branch pipe with the centerline of the selected main pipe by adjusting its elevation.";
            alignBranchBtnData.LongDescription = "Works with both sloped and non-sloped pipes while preserving the existing branch slope, allowing the pipes to be connected without Revit fitting errors.";
            alignBranchBtnData.ToolTipImage = new BitmapImage(new Uri(directory + "\\AlignBranchToolTip.png"));

            // Match Pipe Axis Elevation
            matchPipeAxisElevationBtnData.LargeImage = new BitmapImage(new Uri(directory + "\\MatchPipeAxisElevation.png"));
            matchPipeAxisElevationBtnData.ToolTip = "Match Pipe Axis Elevation";
            matchPipeAxisElevationBtnData.LongDescription = "Vertically aligns pipe axes with a reference pipe while preserving the original slope. Requires matching slopes and horizontal alignment.";
            matchPipeAxisElevationBtnData.ToolTipImage = new BitmapImage(new Uri(directory + "\\MatchPipeAxisToolTip.png"));

            // Navisworks Colors
            NavisColorsBtnData.LargeImage = new BitmapImage(new Uri(directory + "\\MatchSystemColorsIco.png"));
            NavisColorsBtnData.ToolTip = "Matches pipe system material colors to their defined Revit system colors.";
            NavisColorsBtnData.LongDescription = "Automatically creates and assigns materials to pipe systems based on the colors defined in their Pipe System Types.\n" +
                                                 "Each material is configured to match its corresponding system color, ensuring consistent pipe colors when models are exported to Navisworks and other BIM coordination platforms.\n" +
                                                 "This eliminates the need to manually create and assign materials for each pipe system.";
            NavisColorsBtnData.ToolTipImage = new BitmapImage(new Uri(directory + "\\NavisMultipleColorsToolTip.png"));

            // Set One Color To All Navisworks Color
            OneNavisColorBtnData.LargeImage = new BitmapImage(new Uri(directory + "\\SetSystemMaterialColorIco.png"));
            OneNavisColorBtnData.ToolTip = "Assigns a custom material color to all or selected pipe systems.";
            OneNavisColorBtnData.LongDescription = "Creates and assigns materials with a user-defined color to all or selected pipe systems.\n" +
                                                     "Use this tool to apply a uniform color to plumbing systems for BIM coordination or assign different shades to specific systems, such as distinguishing sloped sanitary pipes from other plumbing pipes.\n" +
                                                     "The tool provides a quick way to standardize pipe colors without manually editing individual system materials.";
            OneNavisColorBtnData.ToolTipImage = new BitmapImage(new Uri(directory + "\\NavisOneCollorToolTip.png"));

            // Restore Original Pipes Systems Navisworks Color
            ResetNavisColorsBtnData.LargeImage = new BitmapImage(new Uri(directory + "\\RestoreSystemMaterialsIco.png"));
            ResetNavisColorsBtnData.ToolTip = "Restores the original material assignments of pipe systems.";
            ResetNavisColorsBtnData.LongDescription = "Restores pipe system material assignments to their original state, saved before the first use of Match System Colors or Set System Material Color.\n" +
                                                         "The original assignments are preserved throughout subsequent color changes, allowing you to experiment with different coordination colors and restore the initial materials whenever needed.";
            ResetNavisColorsBtnData.ToolTipImage = new BitmapImage(new Uri(directory + "\\NavisResetToolTip.png"));

            // Help
            aboutBtnData.LargeImage = new BitmapImage(new Uri(directory + "\\HelpIco.png"));
            // About has only a short tooltip, with no long description or tooltip image.
            aboutBtnData.ToolTip = "About BIM-IT Pipe Tools (disclaimer, support, BIM-IT website)";



            //# 2 - adding buttons to panel
            PushButton pipeSizeBtn = pipeSizeDimPanel.AddItem(pipeSizeBtnData) as PushButton;
            // AddItem returns a RibbonItem, and the as-cast gives the PushButton that SetF1Help
            // needs. Panel placement is set by these calls, and within a panel buttons appear in
            // call order. For example, the Edit panel shows Align Pipe Elevation, Align Branch,
            // Match Pipe Axis Elevation, Evenly Distribute and Pipe Clearance, in that order.
            PushButton tagBranchBtn = pipeSizeDimPanel.AddItem(tagBranchBtnData) as PushButton;
            PushButton matchElevBtn = pipeEditPanel.AddItem(matchElevBtnData) as PushButton;
            PushButton alignBranchBtn = pipeEditPanel.AddItem(alignBranchBtnData) as PushButton;
            PushButton matchPipeAxisElevationBtn = pipeEditPanel.AddItem(matchPipeAxisElevationBtnData) as PushButton;
            // Align Section is added to the View panel, even though its data was built among the
            // edit tools.
            PushButton alignSectionBtn = visibilityPanel.AddItem(alignSectionBtnData) as PushButton;
            PushButton evenlyDistributeBtn = pipeEditPanel.AddItem(evenlyDistributeBtnData) as PushButton;
            PushButton evenlyDistributeInsulBtn = pipeEditPanel.AddItem(evanDistPerInsulBtnData) as PushButton;
            PushButton branchIntersectBtn = splitBranchPanel.AddItem(branchIntersectBtnData) as PushButton;
            // The three variants are stacked in one column to the right of the Perpendicular
            // button. They are returned in argument order, and the indexes used further down rely
            // on that order.
            IList<RibbonItem> splitBranchStackedBtns = splitBranchPanel.AddStackedItems(branchIntersectVerBtnData, branchIntersectHorBtnData, branchIntersectLinBtnData);
            PushButton isolateBySystemBtn = visibilityPanel.AddItem(isolateBTSBtnData) as PushButton;
            PushButton unisolateBySystemBtn = visibilityPanel.AddItem(UnisolateBTSBtnData) as PushButton;
            PushButton insulationBySizeBtn = insulationPanel.AddItem(insulBySizeBtnData) as PushButton;
            PushButton togglePipeInsulationBtn = insulationPanel.AddItem(togleInsulationBtnData) as PushButton;           
            PushButton writeNavisColorsBtn = coordinateColors.AddItem(NavisColorsBtnData) as PushButton;
            PushButton writeNavisCustomColorBtn = coordinateColors.AddItem(OneNavisColorBtnData) as PushButton;
            PushButton restoreNavisColorsBtn = coordinateColors.AddItem(ResetNavisColorsBtnData) as PushButton;
            // The returned item is not kept, which is why the About button gets no contextual
            // help.
            helpPanel.AddItem(aboutBtnData);


            // #3 - Contextual help on F1 (HTML from bundle's Help folder)

           
            SetF1Help(pipeSizeBtn, assemblyPath, "pipe-size-tag");
            // Every anchor points into the same help.html, so each anchor string must match an
            // element id in that page; otherwise the browser opens the page at its top.
            SetF1Help(tagBranchBtn, assemblyPath, "tag-branch");
            SetF1Help(matchElevBtn, assemblyPath, "align-pipe-elevation");
            SetF1Help(alignBranchBtn, assemblyPath, "align-branch");
            SetF1Help(matchPipeAxisElevationBtn, assemblyPath, "match-pipe-axis");
            SetF1Help(alignSectionBtn, assemblyPath, "align-section");
            SetF1Help(evenlyDistributeBtn, assemblyPath, "evenly-distribute");
            SetF1Help(evenlyDistributeInsulBtn, assemblyPath, "pipe-clearance");
            SetF1Help(isolateBySystemBtn, assemblyPath, "isolate-by-system-type");
            SetF1Help(unisolateBySystemBtn, assemblyPath, "reset-pipe-isolation");
            SetF1Help(branchIntersectBtn, assemblyPath, "split-pipe-branch-perpendicular");
            SetF1Help(insulationBySizeBtn, assemblyPath, "insulation-by-size-system");
            SetF1Help(togglePipeInsulationBtn, assemblyPath, "toggle-insulation-visibility");
            SetF1Help(writeNavisColorsBtn, assemblyPath, "match-system-colors");
            SetF1Help(writeNavisCustomColorBtn, assemblyPath, "set-system-material-color");
            SetF1Help(restoreNavisColorsBtn, assemblyPath, "restore-system-materials");

            // Indexes 0, 1 and 2 follow the argument order of AddStackedItems: vertical,
            // horizontal, then per line.
            PushButton split_branch_vertical = splitBranchStackedBtns[0] as PushButton;
            SetF1Help(split_branch_vertical, assemblyPath, "split-pipe-branch-vertical");
            PushButton split_branch_horizontal = splitBranchStackedBtns[1] as PushButton;
            SetF1Help(split_branch_horizontal, assemblyPath, "split-pipe-branch-horizontal");
            PushButton split_branch_by_line = splitBranchStackedBtns[2] as PushButton;
            SetF1Help(split_branch_by_line, assemblyPath, "split-pipe-branch-per-line");
          
            // The only way BuildRibbon finishes normally; Succeeded tells Revit the add-in loaded.
            return Result.Succeeded;
        }
        public Result OnShutdown(UIControlledApplication application)
        {
            // Nothing is released here; OnShutdown only reports success.
            return Result.Succeeded;

        }

        /// <summary>
        /// Builds the help address from the folder of assemblyPath rather than reusing
        /// BuildRibbon's directory variable, so it works for any path passed in.
        /// </summary>
        private static void SetF1Help(PushButton pb, string assemblyPath, string anchor)
        {
            string directory = System.IO.Path.GetDirectoryName(assemblyPath);

            // The file is expected at Help\help.html, next to the assembly.
            string helpHtml = System.IO.Path.Combine(directory, "Help", "help.html");
            // AbsoluteUri adds the file scheme, turns backslashes into forward slashes and escapes
            // the path, so a space becomes %20. The anchor is appended after that escaping, so it
            // must contain only characters that are valid in a URL.
            string helpUri = new Uri(helpHtml).AbsoluteUri + "#" + anchor;
            // ContextualHelpType.Url tells Revit to open this address when F1 is pressed while the
            // button is highlighted.
            pb.SetContextualHelp(new ContextualHelp(ContextualHelpType.Url, helpUri));
        }

        private bool? _prevIsActive = null;
    }
}
