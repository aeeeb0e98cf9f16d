using System.Collections.Generic;
using BRIVAVIA;
using TalneNo.Geometry;
using TalneNo.Quality;
using TalneNo.Renderer;
using Xunit;
using static BRIVAVIA.BRIVAVIABackEndManager;

/// <summary>
/// The preview of a solution as the configurator's solution panel asks for it (its tooltip; the image
/// itself is WPF), and the TalneNo parts that run without WPF (the scene graph's items hold WPF types).
/// </summary>
[Collection("session")]
public class TalneNoTests
{
    public TalneNoTests(Session session) { }

    [Fact]
    public void The_tooltip_of_a_floor_with_a_decimal_joist_height_names_its_layer()
    {
        BRIVAVIAServerSolution floor = GetServerSolutions(BRIVAVIAParoisManager.sIntermediateFloorID)[0].Copy();
        floor.Parameters.Add(new KeyValuePair<string, string>(BRIVAVIAProperty.sIntermediarFloorOssatureHeight, "220.5"));

        Assert.Equal("Solives", BRIVAVIASolutionPreviewManager.GetTooltip(0.5, floor));
    }

    [Fact]
    public void A_scene_box_without_points_is_refused_as_empty()
    {
        Assert.Throws<EBException>(() => new EB2DRendererUtil().SetSceneBoundingBox(new EB2DBoundingBox()));
    }
}
