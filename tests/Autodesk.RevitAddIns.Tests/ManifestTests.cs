/*
 * Checks that add-in manifests read and write consistently. One test saves a manifest with one
 * application and one command, reads it back and compares every field. Another scans a folder in
 * which only one file is valid and checks that each bad file is skipped and recorded with its
 * message. The last checks that a manifest with no items is refused. Each test works in its own
 * new temporary folder, so a folder scan sees only the files that test wrote.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Autodesk.RevitAddIns;
using Xunit;

public class ManifestTests
{
    /// <summary>
    /// The "N" format gives 32 hex digits with no dashes, so the name is unique and path-friendly;
    /// folders are never deleted by these tests.
    /// </summary>
    private static string NewFolder()
    {
        string dir = Path.Combine(Path.GetTempPath(), "addin_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    [Fact]
    public void SavedManifest_ReadsBackSameItems()
    {
        string dir = NewFolder();
        Guid appId = Guid.NewGuid(), cmdId = Guid.NewGuid();
        var manifest = new RevitAddInManifest();
        manifest.AddInApplications.Add(new RevitAddInApplication("App", "Tools.dll", appId, "Tools.App", "ACME"));
        var cmd = new RevitAddInCommand("Tools.dll", cmdId, "Tools.Cmd", "ACME");
        cmd.Text = "Run";
        cmd.AvailabilityClassName = "Tools.Avail";
        manifest.AddInCommands.Add(cmd);
        // The file name passed to SaveAs is what comes back as the manifest's Name when the file
        // is read.
        manifest.SaveAs(Path.Combine(dir, "Tools.addin"));

        RevitAddInManifest read = AddInManifestUtility.GetRevitAddInManifest(Path.Combine(dir, "Tools.addin"));

        Assert.Equal("Tools.addin", read.Name);
        RevitAddInApplication app = Assert.Single(read.AddInApplications);
        Assert.Equal(new object[] { "App", "Tools.dll", appId, "Tools.App", "ACME" },
            new object[] { app.Name, app.Assembly, app.AddInId, app.FullClassName, app.VendorId });
        RevitAddInCommand c = Assert.Single(read.AddInCommands);
        Assert.Equal(new object[] { "Run", "Tools.Cmd", cmdId, "Tools.Avail" },
            new object[] { c.Text, c.FullClassName, c.AddInId, c.AvailabilityClassName });
        // The command's relative Assembly value is resolved against the manifest's own folder:
        // "Tools.dll" beside dir/Tools.addin gives dir/Tools.dll.
        Assert.Equal(Path.Combine(dir, "Tools.dll"), c.AbsoluteAssemblyPath);
        // Only an application and a command were added, so the read manifest must hold no DB
        // applications.
        Assert.Empty(read.AddInDBApplications);
    }

    [Fact]
    public void InvalidManifests_AreReportedAndSkipped()
    {
        string dir = NewFolder();
        const string item = "<Assembly>a.dll</Assembly><FullClassName>A.B</FullClassName>";
        // good.addin is the only valid file; the other four each break one rule: a wrong root tag,
        // an unknown Type value, no AddIn element, and an unrecognised VisibilityMode.
        File.WriteAllText(Path.Combine(dir, "good.addin"), "<RevitAddIns><AddIn Type=\"DBApplication\">" + item + "</AddIn></RevitAddIns>");
        File.WriteAllText(Path.Combine(dir, "root.addin"), "<Plugins><AddIn Type=\"Command\">" + item + "</AddIn></Plugins>");
        File.WriteAllText(Path.Combine(dir, "type.addin"), "<RevitAddIns><AddIn Type=\"Macro\">" + item + "</AddIn></RevitAddIns>");
        File.WriteAllText(Path.Combine(dir, "empty.addin"), "<RevitAddIns></RevitAddIns>");
        File.WriteAllText(Path.Combine(dir, "mode.addin"), "<RevitAddIns><AddIn Type=\"Command\">" + item + "<VisibilityMode>Sometimes</VisibilityMode></AddIn></RevitAddIns>");
        var invalid = new Dictionary<string, string>();

        List<RevitAddInManifest> manifests = AddInManifestUtility.GetRevitAddInManifests(dir, invalid);

        Assert.Equal("good.addin", Assert.Single(manifests).Name);
        // Four entries, one per bad file; the valid file must not appear in the dictionary.
        Assert.Equal(4, invalid.Count);
        Assert.Contains("'Plugins' root tag", invalid[Path.Combine(dir, "root.addin")]);
        Assert.Contains("'Macro' attribute", invalid[Path.Combine(dir, "type.addin")]);
        Assert.Equal("Empty addin file!", invalid[Path.Combine(dir, "empty.addin")]);
        Assert.Equal("Unrecognizable VisibilityMode!", invalid[Path.Combine(dir, "mode.addin")]);
        // Read on its own instead of through the folder scan, an invalid file throws instead of
        // being recorded.
        Assert.Throws<FormatException>(() => AddInManifestUtility.GetRevitAddInManifest(Path.Combine(dir, "empty.addin")));
        // good.xml was never written; the call must reject it with an ArgumentException.
        Assert.Throws<ArgumentException>(() => AddInManifestUtility.GetRevitAddInManifest(Path.Combine(dir, "good.xml")));
    }

    [Fact]
    public void SaveWithoutItems_IsRefused()
    {
        string file = Path.Combine(NewFolder(), "none.addin");

        // A manifest with neither applications nor commands cannot be saved.
        var ex = Assert.Throws<InvalidOperationException>(() => new RevitAddInManifest().SaveAs(file));

        Assert.StartsWith("Cannot save a manifest file", ex.Message);
        // The refusal happens before anything is written, so no file is left on disk.
        Assert.False(File.Exists(file));
    }
}
