/*
 * Tests a U-value averaging routine and a CSV exporter. Each averaging test writes a JSON model of
 * wall types and walls to a temporary file, opens it through a UIApplication, and checks the area
 * sum and the U-times-area sum that the finder returns. The export test answers the save dialog
 * with a WinForms timer, then reads back the file that was written.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Autodesk.Revit.UI;
using AVGUValue;
using Methods;
using NorraLin;
using Xunit;

public class UValueTests
{
    /// <summary>
    /// Invariant culture keeps a dot as the decimal separator, so 2.5 stays "2.5" under locales
    /// that use a comma.
    /// </summary>
    private static string P(string name, double value) =>
        "{\"name\":\"" + name + "\",\"type\":\"Double\",\"value\":" + value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "}";

    /// <summary>Opens a model file written from the JSON, as the caller of the library does.</summary>
    private static UIApplication Open(string model)
    {
        // GetTempFileName creates an empty file, and the model JSON then overwrites it.
        string path = Path.GetTempFileName();
        File.WriteAllText(path, model);
        var uiapp = new UIApplication(new Autodesk.Revit.ApplicationServices.Application());
        uiapp.OpenAndActivateDocument(path);
        return uiapp;
    }

    [Fact]
    public void AverageCountsOnlyCoveredWallsAndAWallLackingCoverIsLeftOut()
    {
        // Two types with R, RSI, RSE; walls carry COVER and Area. Wall 12 lacks COVER.
        string model = "{\"title\":\"walls\",\"elements\":[" +
            "{\"id\":1,\"class\":\"WallType\",\"name\":\"T1\",\"parameters\":[" + P("Thermal Resistance (R)", 2.5) + "," + P("RSI", 0.13) + "," + P("RSE", 0.04) + "]}," +
            "{\"id\":2,\"class\":\"WallType\",\"name\":\"T2\",\"parameters\":[" + P("Thermal Resistance (R)", 1.0) + "," + P("RSI", 0.13) + "," + P("RSE", 0.04) + "]}," +
            "{\"id\":10,\"class\":\"Wall\",\"name\":\"W1\",\"typeId\":1,\"parameters\":[" + P("COVER", 1) + "," + P("Area", 10) + "]}," +
            "{\"id\":11,\"class\":\"Wall\",\"name\":\"W2\",\"typeId\":2,\"parameters\":[" + P("COVER", 1) + "," + P("Area", 20) + "]}," +
            "{\"id\":12,\"class\":\"Wall\",\"name\":\"W3\",\"typeId\":1,\"parameters\":[" + P("Area", 30) + "]}]}";
        UIApplication uiapp = Open(model);
        var doc = uiapp.ActiveUIDocument.Document;

        FinderResult result = new ParameterFinder().UValueAverage(uiapp, doc);

        // U is 1/(R+RSI+RSE): T1 gives 1/2.67 ≈ 0.3745 and T2 gives 1/1.17 ≈ 0.8547, so the
        // expected sum is 3.745 + 17.094 ≈ 20.84.
        double u1 = 1 / (2.5 + 0.13 + 0.04), u2 = 1 / (1.0 + 0.13 + 0.04);
        // W3, with area 30, has no COVER, so only 10 + 20 = 30 is counted.
        Assert.Equal(30, result.totalAreaSum, 9);
        Assert.Equal(u1 * 10 + u2 * 20, result.totalUAreaSum, 9);
        // The result holds one line per counted wall; removing empty entries keeps a trailing
        // newline from adding a third.
        Assert.Equal(2, result.resultBuilder.ToString().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Length);
    }

    [Fact]
    public void AWallWhoseCoverIsAYesNoParameterSetToYesIsCounted()
    {
        // Here COVER has type Integer with value 1, which stands for a yes/no parameter set to
        // yes.
        string model = "{\"title\":\"walls\",\"elements\":[" +
            "{\"id\":1,\"class\":\"WallType\",\"name\":\"T1\",\"parameters\":[" + P("Thermal Resistance (R)", 2.5) + "," + P("RSI", 0.13) + "," + P("RSE", 0.04) + "]}," +
            "{\"id\":10,\"class\":\"Wall\",\"name\":\"W1\",\"typeId\":1,\"parameters\":[{\"name\":\"COVER\",\"type\":\"Integer\",\"value\":1}," + P("Area", 10) + "]}]}";
        UIApplication uiapp = Open(model);
        var doc = uiapp.ActiveUIDocument.Document;

        FinderResult result = new ParameterFinder().UValueAverage(uiapp, doc);

        Assert.Equal(10, result.totalAreaSum, 9);
        Assert.Equal(10 / (2.5 + 0.13 + 0.04), result.totalUAreaSum, 9);
    }

    [Fact]
    public void ExportAsksForAFileAndWritesTheRows()
    {
        // A GUID name gives a path that does not exist yet.
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
        var exporter = new CSVExporter();
        exporter.addRow("Wall 1", 0.25, "OK");
        exporter.addRow("Wall 2", 0.5, "NOK");

        // Answers the save dialog as a user would: types the name and presses Save.
        var timer = new Timer { Interval = 200 };
        // A WinForms timer ticks only while a message loop runs, so these ticks arrive while the
        // dialog shown by Export is pumping messages.
        timer.Tick += (s, e) =>
        {
            Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault();
            // Until a form is open, the tick returns and retries 200 ms later.
            if (dialog == null) return;
            // Stopping first keeps later ticks from filling in the dialog a second time.
            timer.Stop();
            Control name = Find(dialog, c => c.GetType() == typeof(ComboBox) && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown);
            // The "&" is stripped from button text because it marks a keyboard mnemonic.
            name.Text = path;
            ((Button)Find(dialog, c => c is Button && c.Text.Replace("&", "") == "Save")).PerformClick();
        };
        timer.Start();
        exporter.Export();
        timer.Dispose();

        string[] lines = File.ReadAllLines(path);
        // String concatenation formats 0.25 and 0.5 with the current culture.
        Assert.Equal(new[] { "element;U-Value[W/(m^2*K)];Comparison to CSN", "Wall 1;" + 0.25 + ";OK", "Wall 2;" + 0.5 + ";NOK" }, lines);
    }

    /// <summary>
    /// Searches depth first and returns the first matching descendant, never the root itself, or
    /// null when nothing matches.
    /// </summary>
    private static Control Find(Control root, Func<Control, bool> match)
    {
        foreach (Control c in root.Controls)
        {
            if (match(c)) return c;
            Control inner = Find(c, match);
            if (inner != null) return inner;
        }
        return null;
    }
}
