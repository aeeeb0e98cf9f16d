/*
 * Builds a fresh document for each test from Model.Base plus a few pipes, tags, spot dimensions,
 * views or insulation elements, then checks the resulting geometry and element counts in feet.
 * Commands get their picks from the shared HostScript queue, which Model.Run and Model.Pick refill
 * before each use. One test instead writes a model file and starts a separate host process, then
 * checks that process's console output. Sizes given in millimetres are converted to feet through
 * Mm.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.UI;
using Newtonsoft.Json.Linq;
using RevitMcpBridge.Tests;
using SELMEMEX.AlignSlopedPipeHeight;
using SELMEMEX.EvenlyDistribute;
using SELMEMEX.EvenlyDistributeInsul;
using SELMEMEX.InsulBySize;
using SELMEMEX.MatchPipeElevation;
using SELMEMEX.NavisColors;
using SELMEMEX.OneNavisColor;
using SELMEMEX.PipeDim;
using SELMEMEX.TagBranch;
using Xunit;
using static SELMEMEX.Tests.Model;

namespace SELMEMEX.Tests
{
    /// <summary>One test per job of the add-in: commands without a window run as the host runs them; the jobs
    /// behind a WPF window run their back end (the *Gen classes) the way the window calls it.</summary>
    public class JobTests
    {
        /// <summary>
        /// Feet per millimetre: 1 ft is 304.8 mm, and model lengths are in feet. For example, 25 *
        /// Mm is about 0.082 ft.
        /// </summary>
        private const double Mm = 1 / 304.8;

        /// <summary>
        /// Every part is placed after the Base elements, so each model has level 1, the plan view,
        /// both system types, copper, fiberglass and the size tag.
        /// </summary>
        private static UIApplication OpenWith(params IEnumerable<JObject>[] parts) => Open(Base().Concat(parts.SelectMany(p => p)));
        private static IEnumerable<JObject> One(JObject o) => new[] { o };
        /// <summary>
        /// A spot dimension that references one pipe. Its leader end and shoulder points drive
        /// where the tags are placed.
        /// </summary>
        private static JObject Spot(long id, long pipeId, double[] leaderEnd, double[] shoulder) =>
            E(id, "SpotDimension", "Spot", new { references = new[] { pipeId }, leaderEnd, shoulder });
        /// <summary>
        /// Pipe insulation of the Fiberglass type, hosted on hostId, with the given thickness in
        /// feet.
        /// </summary>
        private static JObject Insulation(long id, long hostId, double thickness) =>
            E(id, "PipeInsulation", "Insulation", new { category = "OST_PipeInsulations", typeId = Fiberglass, hostId, thickness });
        /// <summary>
        /// A collector scoped to the plan view lists only what that view shows, so hidden or
        /// isolated-out elements are left out.
        /// </summary>
        private static IList<ElementId> Visible(UIApplication app) => new FilteredElementCollector(app.Doc(), new ElementId(Plan)).ToElementIds().ToList();
        /// <summary>
        /// Right edge in view coordinates: the Max.X of the element's bounding box in that view.
        /// </summary>
        private static double RightEdge(Element e, View view) => e.get_BoundingBox(view).Max.X;

        [Fact]
        public void HostStart_LicenceGateRefuses_WatcherNoticesIsolationReset()
        {
            // A unique temp file name keeps parallel or repeated runs from sharing a model file.
            string model = Path.Combine(Path.GetTempPath(), "selmemex-host-" + Guid.NewGuid().ToString("N") + ".json");
            // The model holds the base elements plus pipes 10 and 11 at Y 0 and 1.
            File.WriteAllText(model, new JObject { ["title"] = "Host", ["activeView"] = Plan, ["elements"] = new JArray(Base().Concat(Bank(10, 0, 1))) }.ToString());
            string output;
            // The host loads the add-in manifest and pre-picks element 10. It then runs the
            // isolate command followed by the un-isolate command, and Exit returns everything it
            // printed.
            using (var host = new HostProcess(null, "--addin", Path.Combine(HostProcess.Folder, "SELMEMEX.addin"), "--model", model, "--pick", "10",
                "--run", "SELMEMEX.IsolateBySystemType.IsolateBySysTypeTool", "--run", "SELMEMEX.IsolateBySystemType.UnIsolateSysByTypeTool"))
                output = host.Exit();
            File.Delete(model);

            // The licence check shows its error dialog, so the main App fails to start and no
            // ribbon is built.
            Assert.Contains("[TaskDialog] License Error:", output);
            Assert.Contains("[startup] SELMEMEX.App: Failed", output);
            Assert.DoesNotContain("[ribbon]", output);
            // The watcher application starts independently of the main App. After the un-isolate
            // command succeeds, the watcher's reset dialog appears.
            Assert.Contains("[startup] ResetWatcherApp: Succeeded", output);
            Assert.Contains("[run] SELMEMEX.IsolateBySystemType.UnIsolateSysByTypeTool: Succeeded", output);
            Assert.Contains("[TaskDialog] Reset detektovan", output);
        }

        [Fact]
        public void TagAll_TagsPipeAtSpotElevationWithChosenType_AndReplacesOldTag()
        {
            // A second tag type whose TEXT_SIZE is 5 mm, so its text height differs from the
            // default size tag.
            JObject bigTag = E(9, "FamilySymbol", "Big Tag", new { category = "OST_PipeTags" });
            bigTag["parameters"] = new JArray(P("TEXT_SIZE", "Double", 5 * Mm));
            // Pipe 10 runs along Y 0. Spot 20 is on pipe 10, with its leader end at X 5 and its
            // shoulder 0.5 ft higher in Y.
            UIApplication app = OpenWith(Bank(10, 0), One(bigTag), One(Spot(20, 10, new[] { 5.0, 0, 3 }, new[] { 4.0, 0.5, 3 })));
            var view = app.Get<View>(Plan);

            // Running twice checks that the second run replaces the first tag. The Single() call
            // below fails if the old tag is left behind.
            for (int run = 0; run < 2; run++)
                PipeDimGen.PipeDim(app.Doc(), app, view, 0, 0, 1, 0.5, app.Get<FamilySymbol>(9));

            IndependentTag tag = new FilteredElementCollector(app.Doc()).OfClass(typeof(IndependentTag)).Cast<IndependentTag>().Single();
            Assert.Equal(new ElementId(10), tag.GetTaggedLocalElementIds().Single());
            Assert.Equal(new ElementId(9), tag.GetTypeId());
            Assert.Equal(5 + 1, RightEdge(tag, view), 6); // right edge of the spot elevation plus the right X offset
            // Worked value: 5 mm at 1:50 is 250 mm, or about 0.8202 ft, so the head sits at 0.5 +
            // 0.8202 = 1.3202.
            Assert.Equal(0.5 + 5 * Mm * 50, tag.TagHeadPosition.Y, 6); // right Y offset plus one text height at 1:50
        }

        [Fact]
        public void TagPipeBank_StacksOneTagPerPipeInBankOrder_RightAligned()
        {
            // Pipes 10, 11 and 12 lie at Y 0, 1 and 2. The spot is on pipe 11 at Y 1, with its
            // right edge at X 5.
            UIApplication app = OpenWith(Bank(10, 0, 1, 2), One(Spot(20, 11, new[] { 5.0, 1, 3 }, new[] { 4.0, 1.5, 3 })));
            var view = app.Get<View>(Plan);
            // The pipes are passed out of order (12, 10, 11) to show that tag order follows the
            // pipes' positions, not the input list.
            var pipes = new[] { 12L, 10, 11 }.Select(id => app.Get<Pipe>(id)).ToList();

            var data = TagBranchGen.PipesTagData(app.Doc(), view, pipes, app.Get<Pipe>(11));
            // The last argument, 0.1, is the gap between stacked tags, as the spacing assertion
            // below shows.
            TagBranchGen.BranchTagGenerator(app.Doc(), app, view, data, app.Get<SpotDimension>(20), app.Get<FamilySymbol>(SizeTag), 1, 0.5, 0, 0, false, 0.1);

            // Sorting by head Y lists the tags from bottom to top.
            var tags = new FilteredElementCollector(app.Doc()).OfClass(typeof(IndependentTag)).Cast<IndependentTag>().OrderBy(t => t.TagHeadPosition.Y).ToList();
            Assert.Equal(new long[] { 10, 11, 12 }, tags.Select(t => t.GetTaggedLocalElementIds().Single().Value));
            // Size Tag sets no TEXT_SIZE, and the expected height is 2.5 mm at 1:50: 125 mm, or
            // about 0.4101 ft.
            double textHeight = 2.5 * Mm * 50;
            for (int i = 0; i < 3; i++)
            {
                // Worked values: the tags sit at Y 1.9101, 2.4203 and 2.9304. Each starts from
                // spot Y 1 plus offset 0.5 plus one text height, and each step adds a text height
                // plus the 0.1 gap.
                Assert.Equal(1 + 0.5 + textHeight + i * (textHeight + 0.1), tags[i].TagHeadPosition.Y, 6);
                // All tags share the same right edge: spot right edge 5 plus X offset 1 gives 6.
                Assert.Equal(6, RightEdge(tags[i], view), 6);
            }

            // imaLiTag finds pipe 10's tag of this type, and deleteTag removes the element it
            // found. The second lookup then reports no tag.
            TagBranchGen.ImaTag found = TagBranchGen.imaLiTag(app.Doc(), view, app.Get<Pipe>(10), app.Get<FamilySymbol>(SizeTag));
            TagBranchGen.deleteTag(app.Doc(), found);
            Assert.False(TagBranchGen.imaLiTag(app.Doc(), view, app.Get<Pipe>(10), app.Get<FamilySymbol>(SizeTag)).HasTag);
        }

        [Fact]
        public void AlignPipeElevation_MatchesBottomOfPickedPipesToReference()
        {
            // Pipes 10 and 11 have a diameter of 0.1 and an outer diameter of 0.11. Pipe 12 has a
            // diameter of 0.2 and an outer diameter of 0.22. Their centres start at Z 3, 5 and 4.
            UIApplication app = OpenWith(One(Model.Pipe(10, new[] { 0, 0, 3.0 }, new[] { 10, 0, 3.0 })),
                One(Model.Pipe(11, new[] { 0, 1, 5.0 }, new[] { 10, 1, 5.0 })), One(Model.Pipe(12, new[] { 0, 2, 4.0 }, new[] { 10, 2, 4.0 }, 0.2)));
            // The reference bottom is pipe 10's centre minus half its outer diameter: 3 - 0.055 =
            // 2.945.
            double bottom = app.Get<Pipe>(10).get_Parameter(BuiltInParameter.RBS_PIPE_BOTTOM_ELEVATION).AsDouble();

            // Only pipes 11 and 12 are picked to be moved. The last argument passed to AlignBOP is
            // level 1's id.
            Pick("11,12");
            MatchPipeElevGenerator.AlignBOP(app.ActiveUIDocument, app.Doc(), bottom, new ElementId(1));

            Assert.Equal(3.0, app.Get<Pipe>(11).Z(), 9);
            // Worked value: the bottom stays at 2.945, and pipe 12's half outer diameter is 0.11,
            // so its centre becomes 3.055.
            Assert.Equal(3 - 0.055 + 0.11, app.Get<Pipe>(12).Z(), 9); // same bottom, larger pipe: higher centre
        }

        [Fact]
        public void AlignBranch_MovesBranchToReferenceAxisAtCrossing()
        {
            // Reference 13 rises from Z 3.5 at X 0 to Z 3.7 at X 10 along Y 4. Branch 14 starts on
            // that line at X 5 and runs level at Z 4.
            UIApplication app = OpenWith(One(Model.Pipe(13, new[] { 0, 4, 3.5 }, new[] { 10, 4, 3.7 })), One(Model.Pipe(14, new[] { 5, 4, 4.0 }, new[] { 5, 8, 4.0 })));

            // The first pick is the reference pipe and the second is the branch.
            Assert.Equal(Result.Succeeded, Run(app, "SELMEMEX.AlignBranch.AlignBranchTool", "13", "14"));

            // At X 5 the reference axis is at 3.5 + 0.2 * 5/10 = 3.6. Both branch ends move to
            // 3.6, so the branch stays level.
            Assert.Equal(3.6, app.Get<Pipe>(14).Axis().GetEndPoint(0).Z, 9);
            Assert.Equal(3.6, app.Get<Pipe>(14).Axis().GetEndPoint(1).Z, 9);
        }

        [Fact]
        public void AlignBranch_BranchMissesReferencePipe_Cancelled()
        {
            // The branch counts as crossing when its extension meets the reference pipe; here it passes beyond the pipe's end.
            UIApplication app = OpenWith(One(Model.Pipe(13, new[] { 0, 4, 3.5 }, new[] { 10, 4, 3.7 })), One(Model.Pipe(14, new[] { 15, 5, 4.0 }, new[] { 15, 8, 4.0 })));

            // The command ends Cancelled, not Failed, and the branch keeps its original Z of 4.0.
            Assert.Equal(Result.Cancelled, Run(app, "SELMEMEX.AlignBranch.AlignBranchTool", "13", "14"));
            Assert.Equal(4.0, app.Get<Pipe>(14).Z(), 9);
        }

        [Fact]
        public void MatchPipeAxisElevation_MovesPipeOntoSlopedReferenceAxis()
        {
            // Both pipes lie on Y 4 with a slope of 0.02: the reference rises 0.2 over 10 ft, and
            // pipe 15 rises 0.16 over 8 ft.
            UIApplication app = OpenWith(One(Model.Pipe(13, new[] { 0, 4, 3.5 }, new[] { 10, 4, 3.7 })), One(Model.Pipe(15, new[] { 12, 4, 4.24 }, new[] { 20, 4, 4.40 })));
            Pipe reference = app.Get<Pipe>(13), moved = app.Get<Pipe>(15);

            Assert.True(AlignSlopedPipeHeightToolGen.IsAligned(reference, moved));
            Assert.True(AlignSlopedPipeHeightToolGen.HaveSameSlopeForDirectConnection(reference, moved));
            // Zrastojanje gives the Z shift that MovePipeByZ applies. Here it is 3.74 - 4.24 =
            // -0.5, because the reference axis extended to X 12 is at 3.74.
            AlignSlopedPipeHeightToolGen.MovePipeByZ(moved, AlignSlopedPipeHeightToolGen.Zrastojanje(reference, moved), app.Doc());

            // Worked values: after the shift, the ends sit on the extended reference axis at 3.74
            // (X 12) and 3.90 (X 20).
            Assert.Equal(3.5 + 0.02 * 12, moved.Axis().GetEndPoint(0).Z, 3);
            Assert.Equal(3.5 + 0.02 * 20, moved.Axis().GetEndPoint(1).Z, 3);
        }

        [Fact]
        public void MatchPipeAxisElevation_IsAligned_DoesNotDependOnDrawingDirection()
        {
            // Pipes 15 and 16 are the same segment drawn in opposite directions, so IsAligned must
            // give the same answer for both.
            UIApplication app = OpenWith(One(Model.Pipe(13, new[] { 0, 4, 3.5 }, new[] { 10, 4, 3.7 })),
                One(Model.Pipe(15, new[] { 12, 4, 4.0 }, new[] { 12, 6, 4.0 })), One(Model.Pipe(16, new[] { 12, 6, 4.0 }, new[] { 12, 4, 4.0 })));

            Assert.True(AlignSlopedPipeHeightToolGen.IsAligned(app.Get<Pipe>(13), app.Get<Pipe>(15)));
            Assert.True(AlignSlopedPipeHeightToolGen.IsAligned(app.Get<Pipe>(13), app.Get<Pipe>(16)));
        }

        [Fact]
        public void EvenlyDistribute_SpacesPipesOnEachSideOfKeptPipe()
        {
            // Pipe 10 at Y 0 is kept in place. Pipes 11 and 12 lie on the positive side at 0.3 and
            // 0.7, and pipe 13 lies on the negative side at -0.4.
            UIApplication app = OpenWith(Bank(10, 0, 0.3, 0.7, -0.4));
            var pipes = new[] { 10L, 11, 12, 13 }.Select(id => app.Get<Pipe>(id)).ToList();

            EvenlyDistributeGen.EvenlyDistribute(app.Doc(), app.Get<View>(Plan), pipes, pipes[0], 0.5);

            // Spacing is 0.5 from the kept pipe on each side separately: 0.3 becomes 0.5, 0.7
            // becomes 1.0, and -0.4 becomes -0.5.
            Assert.Equal(new[] { 0, 0.5, 1.0, -0.5 }, pipes.Select(p => Math.Round(p.Axis().GetEndPoint(0).Y, 9)));
        }

        [Fact]
        public void EvenlyDistribute_InSection_SpacesStackedPipesVertically()
        {
            // All pipes run along X at Y 0 at different heights. Section 23 looks along -Y with Z
            // as its up direction.
            UIApplication app = OpenWith(new[] { 3.0, 3.3, 3.7, 2.6 }.Select((z, i) => Model.Pipe(10 + i, new[] { 0, 0, z }, new[] { 10, 0, z })),
                One(E(23, "ViewSection", "Section", new { origin = new[] { 0.0, -5, 0 }, right = new[] { 1.0, 0, 0 }, up = new[] { 0.0, 0, 1 }, viewDirection = new[] { 0.0, -1, 0 } })));
            var pipes = new[] { 10L, 11, 12, 13 }.Select(id => app.Get<Pipe>(id)).ToList();

            EvenlyDistributeGen.EvenlyDistribute(app.Doc(), app.Get<View>(23), pipes, pipes[0], 0.5);

            // In the section the same spacing is applied along the view's up direction, so Z
            // changes: 3.3 becomes 3.5, 3.7 becomes 4.0, and 2.6 becomes 2.5.
            Assert.Equal(new[] { 3, 3.5, 4.0, 2.5 }, pipes.Select(p => Math.Round(p.Z(), 9)));
        }

        [Fact]
        public void PipeClearance_UsesMatchingRuleElseDefaultClearance()
        {
            // Pipe 10 (20 mm) is kept at Y 0. Pipe 11 (50 mm, insulated 25 mm) lies at Y 1, and
            // pipe 12 (20 mm) lies at Y -1.
            UIApplication app = OpenWith(One(Model.Pipe(10, new[] { 0, 0, 3.0 }, new[] { 10, 0, 3.0 }, 20 * Mm)),
                One(Model.Pipe(11, new[] { 0, 1, 3.0 }, new[] { 10, 1, 3.0 }, 50 * Mm)), One(Insulation(30, 11, 25 * Mm)),
                One(Model.Pipe(12, new[] { 0, -1, 3.0 }, new[] { 10, -1, 3.0 }, 20 * Mm)));
            var rules = new EvanlyDistributeViewModel();
            // A rule for sizes of 50 and above. According to the assertion below, this rule adds
            // 25 mm and 100 mm between outer surfaces.
            rules.AddCriteria(">=", "50", "", "", "25", "100");
            var pipes = new[] { 10L, 11, 12 }.Select(id => app.Get<Pipe>(id)).ToList();

            // The 50 mm argument is the clearance used when no rule matches.
            EvenlyDistributeInsulGen.EvenlyDistributeInsul(app.Doc(), app.Get<View>(Plan), pipes, pipes[0], 50 * Mm, rules);

            double od20 = 20 * Mm * 1.1, od50 = 50 * Mm * 1.1;
            // Worked value: 11 + 27.5 + 25 + 100 = 163.5 mm, or about 0.5364 ft from the kept
            // pipe's axis.
            Assert.Equal(od20 / 2 + od50 / 2 + 25 * Mm + 100 * Mm, pipes[1].Axis().GetEndPoint(0).Y, 9);
            // Pipe 12 (20 mm) does not match the rule, so the default applies: 11 + 11 + 50 = 72
            // mm on the negative side, about -0.2362 ft.
            Assert.Equal(-(od20 / 2 + od20 / 2 + 50 * Mm), pipes[2].Axis().GetEndPoint(0).Y, 9);
        }

        [Fact]
        public void PipeClearance_CommaDecimalCulture_RuleStillMatches()
        {
            // The bank pipes are 0.1 ft, or 30.48 mm, so they match the rule for sizes of 20 and
            // above.
            UIApplication app = OpenWith(Bank(10, 0, 1));
            var rules = new EvanlyDistributeViewModel();
            rules.AddCriteria(">=", "20", "", "", "0", "100");
            var pipes = new[] { 10L, 11 }.Select(id => app.Get<Pipe>(id)).ToList();
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // The de-DE culture uses a comma as its decimal separator. The original culture is
            // restored in finally, so later tests are unaffected.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try { EvenlyDistributeInsulGen.EvenlyDistributeInsul(app.Doc(), app.Get<View>(Plan), pipes, pipes[0], 50 * Mm, rules); }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }

            // Worked value: two half outer diameters of 0.055, plus 0 and 100 mm, give 0.11 +
            // 0.3281 ft.
            Assert.Equal(0.11 + 100 * Mm, pipes[1].Axis().GetEndPoint(0).Y, 9);
        }

        /// <summary>
        /// Pipes 10 and 11 run along X at Y 0 and 1, and pipe 14 runs along Y at X 5. Each case
        /// gives the cut pick, the expected number of new pipes, and the expected end point of one
        /// split pipe.
        /// </summary>
        [Theory]
        [InlineData("SELMEMEX.SplitBranch.SplitBranchTool", "3,0.5,0", 3, 10, 3.0, 0.0)]
        [InlineData("SELMEMEX.SplitBranch.SplitBranchVertical", "3,0.5,0", 2, 10, 3.0, 0.0)]
        [InlineData("SELMEMEX.SplitBranch.SplitBranchHorizontal", "3,0.5,0", 1, 14, 5.0, 0.5)]
        [InlineData("SELMEMEX.SplitBranch.SplitBranchPerLine", "21", 2, 10, 2.0, 0.0)]
        public void SplitPipeBranch_BreaksPickedPipesOnCutLine(string command, string cut, int newPipes, long splitId, double x, double y)
        {
            UIApplication app = OpenWith(Bank(10, 0, 1), One(Model.Pipe(14, new[] { 5, -2, 3.0 }, new[] { 5, 4, 3.0 })),
                One(E(21, "DetailLine", "Line", new { curve = new[] { new[] { 2.0, -5, 0 }, new[] { 2.0, 5, 0 } } })));

            Assert.Equal(Result.Succeeded, Run(app, command, "10,11,14", cut));

            // The model starts with three pipes, and each cut adds one new pipe.
            Assert.Equal(3 + newPipes, new FilteredElementCollector(app.Doc()).OfClass(typeof(Pipe)).GetElementCount());
            // The split pipe keeps its start point and now ends on the cut.
            Assert.True(app.Get<Pipe>(splitId).Axis().GetEndPoint(1).IsAlmostEqualTo(new XYZ(x, y, 3), 1e-9));
        }

        [Fact]
        public void SplitPipeBranch_RiserInSelection_SkippedAndRestStillSplit()
        {
            // Riser 15 is vertical at X 1, Y 0.5, and is picked together with the two horizontal
            // pipes.
            UIApplication app = OpenWith(One(Model.Pipe(15, new[] { 1, 0.5, 0.0 }, new[] { 1, 0.5, 6.0 })), Bank(10, 0, 1));

            Assert.Equal(Result.Succeeded, Run(app, "SELMEMEX.SplitBranch.SplitBranchVertical", "15,10,11", "3,0.5,0"));

            // Pipes 10 and 11 are each split, giving 3 + 2 = 5. The riser is left whole and the
            // command still succeeds.
            Assert.Equal(5, new FilteredElementCollector(app.Doc()).OfClass(typeof(Pipe)).GetElementCount());
        }

        [Fact]
        public void AlignSection_MovesAndTurnsSectionOntoPipe()
        {
            // Marker 22 is the viewer element that the section tool takes as its second pick.
            JObject marker = E(22, "Element", "Section 1", new { category = "OST_Viewers" });
            marker["parameters"] = new JArray(P("ELEM_PARTITION_PARAM", "String", "Section"));
            // Section 23 starts at origin (3, -3, 0) with its right direction along Y, looking
            // along +X. It is linked to marker 22 through viewerId.
            UIApplication app = OpenWith(One(Model.Pipe(14, new[] { 5, 4, 3.0 }, new[] { 5, 8, 3.0 })), One(marker),
                One(E(23, "ViewSection", "Section 1", new { category = "OST_Viewers", viewerId = 22, origin = new[] { 3.0, -3, 0 }, right = new[] { 0.0, 1, 0 }, up = new[] { 0.0, 0, 1 }, viewDirection = new[] { 1.0, 0, 0 } })));

            Assert.Equal(Result.Succeeded, Run(app, "SELMEMEX.AlignSection.AlignSectionTool", "14", "22"));

            var section = app.Get<ViewSection>(23);
            // The new origin is the pipe's midpoint in plan: Y runs from 4 to 8, so (5, 6, 0).
            Assert.True(section.Origin.IsAlmostEqualTo(new XYZ(5, 6, 0), 1e-9));
            // The right direction ends up parallel to the pipe (along Y). Either sign is accepted.
            Assert.Equal(1, Math.Abs(section.RightDirection.DotProduct(XYZ.BasisY)), 9);
        }

        [Fact]
        public void IsolateBySystemType_ShowsOnlyElementsOfPickedPipesSystems()
        {
            // A family instance in the given category that carries only a system abbreviation.
            JObject Part(long id, string category, string abbreviation)
            {
                JObject o = E(id, "FamilyInstance", category, new { category });
                o["parameters"] = new JArray(P("RBS_SYSTEM_ABBREVIATION_PARAM", "String", abbreviation));
                return o;
            }
            // Pipes 10 and 11, plus parts 24 and 25, are DCW. Pipe 12 and part 26 are SAN.
            UIApplication app = OpenWith(Bank(10, 0, 1), One(Model.Pipe(12, new[] { 0, 2, 3.0 }, new[] { 10, 2, 3.0 }, 0.1, Sanitary, "SAN")),
                new[] { Part(24, "OST_DetailComponents", "DCW"), Part(25, "OST_PipeFitting", "DCW"), Part(26, "OST_DetailComponents", "SAN") });

            Assert.Equal(Result.Succeeded, Run(app, "SELMEMEX.IsolateBySystemType.IsolateBySysTypeTool", "10"));

            // Only the DCW pipes and parts remain visible in the plan.
            Assert.Equal(new long[] { 10, 11, 24, 25 }, Visible(app).Select(i => i.Value).OrderBy(i => i));
        }

        [Fact]
        public void ToggleInsulationVisibility_HidesTemporarilyThenRestores()
        {
            UIApplication app = OpenWith(Bank(10, 0), One(Insulation(30, 10, 25 * Mm)));

            // The first run hides insulation 30 through the temporary view properties mode.
            Assert.Equal(Result.Succeeded, Run(app, "SELMEMEX.TogleShowInsulation.TogleShowInsulationTool"));
            Assert.DoesNotContain(new ElementId(30), Visible(app));
            Assert.True(app.Get<View>(Plan).TemporaryViewModes.IsModeActive(TemporaryViewMode.TemporaryViewProperties));

            // The second run restores the insulation and turns the temporary mode off.
            Assert.Equal(Result.Succeeded, Run(app, "SELMEMEX.TogleShowInsulation.TogleShowInsulationTool"));
            Assert.Contains(new ElementId(30), Visible(app));
            Assert.False(app.Get<View>(Plan).TemporaryViewModes.IsModeActive(TemporaryViewMode.TemporaryViewProperties));
        }

        [Fact]
        public void InsulationBySizeAndType_InsulatesMatchingPipesAndFittings()
        {
            // Fitting 25 has a connector radius of 25 mm, so its size is 50 mm. It shares the cold
            // water classification with pipes 10 and 11.
            UIApplication app = OpenWith(One(Model.Pipe(10, new[] { 0, 0, 3.0 }, new[] { 10, 0, 3.0 }, 50 * Mm)),
                One(Model.Pipe(11, new[] { 0, 1, 3.0 }, new[] { 10, 1, 3.0 }, 20 * Mm)),
                One(Model.Pipe(12, new[] { 0, 2, 3.0 }, new[] { 10, 2, 3.0 }, 50 * Mm, Sanitary, "SAN")),
                One(JObject.FromObject(new { id = 25, @class = "FamilyInstance", name = "Elbow", category = "OST_PipeFitting",
                    connectors = new[] { new { origin = new[] { 10.0, 0, 3 }, radius = 25 * Mm } },
                    parameters = new[] { P("RBS_SYSTEM_CLASSIFICATION_PARAM", "String", "Domestic Cold Water") } })));

            // Only pipe 10 qualifies among the pipes: pipe 11 is below 40 mm and pipe 12 belongs
            // to the other system. The fitting qualifies by its connector size.
            Report report = InsulBySizeGen.SelectAndAddInsulation(app.Doc(), app.Get<View>(Plan), false, "Domestic Cold Water", ">=", "40", "", "", false, "Fiberglass", "25", true, false);

            Assert.Equal("OK", report.Status);
            Assert.Equal(1, report.PipeNum);
            Assert.Equal(1, report.FittingNum);
            var hosts = new FilteredElementCollector(app.Doc()).OfClass(typeof(PipeInsulation)).Cast<PipeInsulation>().ToList();
            Assert.Equal(new long[] { 10, 25 }, hosts.Select(i => i.HostElementId.Value).OrderBy(i => i));
            Assert.All(hosts, i => Assert.Equal(25 * Mm, i.Thickness, 9));
            // The pipe's reference insulation thickness parameter is also set to 25 mm.
            Assert.Equal(25 * Mm, app.Get<Pipe>(10).get_Parameter(BuiltInParameter.RBS_REFERENCE_INSULATION_THICKNESS).AsDouble(), 9);
        }

        [Fact]
        public void MatchSystemMaterialColors_ThenRestoreSystemMaterials()
        {
            UIApplication app = OpenWith(Bank(10, 0));

            Assert.Equal(Result.Succeeded, Run(app, "SELMEMEX.NavisColors.NavisColorsTool"));
            var coldWater = app.Get<PipingSystemType>(ColdWater);
            var material = (Material)app.Doc().GetElement(coldWater.MaterialId);
            // The new material is named after the system type plus the suffix, and it takes the
            // system's line colour (0, 0, 255).
            Assert.Equal("Domestic Cold Water_BIM-IT Colors", material.Name);
            Assert.Equal(new Color(0, 0, 255), material.Color);
            var appearance = (AppearanceAssetElement)app.Doc().GetElement(material.AppearanceAssetId);
            // The material's generic appearance asset gets the same diffuse colour.
            Assert.Equal(new Color(0, 0, 255), ((Autodesk.Revit.DB.Visual.AssetPropertyDoubleArray4d)appearance.GetRenderingAsset().FindByName("generic_diffuse")).GetValueAsColor());

            // The reset command puts Copper back on both system types.
            Assert.Equal(Result.Succeeded, Run(app, "SELMEMEX.ResetNavisColors.ResetNavisColorsTool"));
            Assert.Equal(new ElementId(Copper), coldWater.MaterialId);
            Assert.Equal(new ElementId(Copper), app.Get<PipingSystemType>(Sanitary).MaterialId);
        }

        [Fact]
        public void SetSystemMaterialColor_GivesChosenSystemsOneColour()
        {
            UIApplication app = OpenWith(Bank(10, 0));
            var styles = new PypeStylesModel();
            // Fills the styles model with every piping system type in the document.
            OneNavisColorGen.AllPipeSystemTypes(app.Doc(), styles);

            // ChangeOneColorPerPipeSystem changes the document, so the test wraps the call in its
            // own transaction.
            using (var t = new Transaction(app.Doc(), "colour"))
            {
                t.Start();
                // Both system types are in the list, so each one gets a red material.
                OneNavisColorGen.ChangeOneColorPerPipeSystem(app.Doc(), styles.PipeSystemList.ToList(), NavisColorsGen.FindGenericAppearanceAsset(app.Application),
                    NavisColorsGen.GetAllMaterials(app.Doc()), "_BIM-IT Colors", new Color(255, 0, 0));
                t.Commit();
            }

            foreach (long id in new[] { ColdWater, Sanitary })
                Assert.Equal(new Color(255, 0, 0), ((Material)app.Doc().GetElement(app.Get<PipingSystemType>(id).MaterialId)).Color);
        }

        [Fact]
        public void About_ShowsHelpAndChangesNothing()
        {
            UIApplication app = OpenWith(Bank(10, 0));

            Assert.Equal(Result.Succeeded, Run(app, "SELMEMEX.Help.Help"));
            // The Help command succeeds without modifying the document.
            Assert.False(app.Doc().IsModified);
        }
    }
}
