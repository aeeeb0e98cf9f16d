using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Application = Autodesk.Revit.ApplicationServices.Application;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Meneger;
using Resurs.Parametr;
using Xunit;

public class MenegerTests
{
    private const string Settings = "APIListManegernastrojka", Memory = "APIListManegeralbom";

    // The host starts the add-in once per session: App registers its updater for sheet changes.
    static MenegerTests() => new App().OnStartup(new UIControlledApplication(new UIApplication(new Application())));

    /// <summary>A project with sheets "name:album:page" and the manager's settings (album, page, count; album parameter "Стадия").</summary>
    private static Document Model(params string[] sheets)
    {
        string P(string name, string value) => "{\"name\":\"" + name + "\",\"type\":\"String\",\"value\":" + (value == null ? "null" : "\"" + value + "\"") + "}";
        var elements = new List<string> { "{\"id\":1,\"class\":\"ProjectInfo\",\"parameters\":[" + P(Settings, null) + "]}" };
        for (int i = 0; i < sheets.Length; i++)
        {
            string[] s = sheets[i].Split(':');
            elements.Add("{\"id\":" + (i + 2) + ",\"class\":\"ViewSheet\",\"name\":\"" + s[0] + "\",\"parameters\":[{\"name\":\"Sheet Number\",\"builtIn\":\"SHEET_NUMBER\",\"type\":\"String\",\"value\":\"" + s[0] + "\"},"
                + P("Альбом", s[1] == "" ? null : s[1]) + "," + P("Страница", s[2]) + "," + P("Листов", null) + "," + P("Стадия", null) + "]}");
        }
        string path = Path.Combine(Path.GetTempPath(), "meneger_" + Guid.NewGuid().ToString("N") + ".json");
        File.WriteAllText(path, "{\"title\":\"Albums\",\"elements\":[" + string.Join(",", elements) + "]}");
        Document doc = new Application().OpenDocumentFile(path);
        ViewSheet first = Sheets(doc).First();
        Edit(doc, () => doc.ProjectInformation.LookupParameter(Settings).Set(string.Join("|",
            new[] { "Альбом", "Страница", "Листов", "Стадия" }.Select(n => first.LookupParameter(n).Id.IntegerValue))));
        return doc;
    }

    private static IEnumerable<ViewSheet> Sheets(Document doc) => new FilteredElementCollector(doc).OfClass(typeof(ViewSheet)).Cast<ViewSheet>();

    private static void Edit(Document doc, Action change)
    {
        using (var t = new Transaction(doc, "edit"))
        {
            t.Start();
            change();
            t.Commit();
        }
    }

    private static void SetPage(Document doc, string sheet, string page) =>
        Sheets(doc).First(s => s.Name == sheet).LookupParameter("Страница").Set(page);

    /// <summary>Sheets in page order as "name page number".</summary>
    private static string Pages(Document doc) => string.Join(" ", Sheets(doc)
        .OrderBy(s => int.Parse(s.LookupParameter("Страница").AsString()))
        .Select(s => s.Name + s.LookupParameter("Страница").AsString() + "=" + s.SheetNumber));

    private static NastrojkaMenedgera Nastrojka(Document doc) =>
        new NastrojkaMenedgera(doc) { StrokaParametrov = doc.ProjectInformation.LookupParameter(Settings).AsString() };

    /// <summary>What ListManagerForm does: builds the albums on opening (Albomi), writes them back on OK (ObnovitListi).</summary>
    private static List<Albom> Manage(Document doc, Action<List<Albom>> edit = null)
    {
        var albums = new List<Albom>();
        Edit(doc, () =>
        {
            NastrojkaMenedgera nastr = Nastrojka(doc);
            foreach (string name in Sheets(doc).Select(s => s.LookupParameter("Альбом").AsString()).Distinct())
                albums.Add(new Albom(name ?? "<неприсоединенные>", nastr, doc));
            edit?.Invoke(albums);
            doc.ProjectInformation.ParametersMap[Memory].Set("");
            foreach (Albom albom in albums)
            {
                albom.SaveAlb();
                albom.Renumber();
                foreach (ListProperties list in albom.Listi)
                {
                    list.ObnovitList();
                    list.RefreshNumber();
                }
            }
        });
        return albums;
    }

    [Fact]
    public void Updater_PageEdit_RenumbersAlbum()
    {
        Document doc = Model("X:AR:1", "V:AR:2", "W:AR:3", "Y:AR:4", "Z:AR:5");
        Manage(doc);

        Edit(doc, () => SetPage(doc, "X", "4"));

        Assert.Equal("V1=AR 1 W2=AR 2 Y3=AR 3 X4=AR 4 Z5=AR 5", Pages(doc));
        Assert.Equal("AR|4", Sheets(doc).First(s => s.Name == "X").ParametersMap[Memory].AsString());

        Edit(doc, () => SetPage(doc, "X", "1"));

        Assert.Equal("X1=AR 1 V2=AR 2 W3=AR 3 Y4=AR 4 Z5=AR 5", Pages(doc));
    }

    [Fact]
    public void Updater_AlbumEdit_MovesSheetToOtherAlbum()
    {
        Document doc = Model("X:AR:1", "V:AR:2", "W:KR:1");
        Manage(doc);

        Edit(doc, () => Sheets(doc).First(s => s.Name == "V").LookupParameter("Альбом").Set("KR"));

        Assert.Equal("X1=AR 1 W1=KR 1 V2=KR 2", Pages(doc));
        Assert.Equal("KR|2", Sheets(doc).First(s => s.Name == "V").ParametersMap[Memory].AsString());
        Assert.Equal("2", Sheets(doc).First(s => s.Name == "W").LookupParameter("Листов").AsString());
        Assert.Equal("1", Sheets(doc).First(s => s.Name == "X").LookupParameter("Листов").AsString());
    }

    [Fact]
    public void Updater_PageEditOnSeveralSheets_IsRevertedWithWarning()
    {
        Document doc = Model("X:AR:1", "V:AR:2", "W:AR:3", "Y:AR:4");
        Manage(doc);
        var console = new StringWriter();
        TextWriter old = Console.Out;
        Console.SetOut(console);
        try
        {
            Edit(doc, () => { SetPage(doc, "X", "3"); SetPage(doc, "V", "3"); });
        }
        finally { Console.SetOut(old); }

        Assert.Equal("X1=AR 1 V2=AR 2 W3=AR 3 Y4=AR 4", Pages(doc));
        Assert.Single(console.ToString().Split('\n'), l => l.Contains("Одновременно нескольким листам"));
    }

    [Fact]
    public void Albom_MoveToLaterPage_ShiftsNeighboursDown()
    {
        Document doc = Model("X:AR:1", "V:AR:2", "W:AR:3", "Y:AR:4", "Z:AR:5");

        // ListManagerForm: the page box of a selected sheet loses focus (txt_LostFocus).
        Manage(doc, albums => albums[0].SmenitStranicu(albums[0].Listi.First(l => l.List.Name == "X"), "4"));

        Assert.Equal("V1=AR 1 W2=AR 2 Y3=AR 3 X4=AR 4 Z5=AR 5", Pages(doc));
    }

    [Fact]
    public void ListManagerForm_Ok_WritesPagesCountsAlbumValuesAndNumbers()
    {
        Document doc = Model("A:AR:1", "B:AR:1", "C::2", "D:KR:7");

        Manage(doc, albums => albums.First(a => a.Name == "AR").ParametriAlboma[0].Znachenie = "П");

        Assert.Equal("A1=AR 1 B2=AR 2 C2=2 D7=KR 7", Pages(doc));
        Assert.Equal(new[] { "2", "2", "1", "1" }, Sheets(doc).Select(s => s.LookupParameter("Листов").AsString()));
        Assert.Equal(new[] { "П", "П", "", "" }, Sheets(doc).Select(s => s.LookupParameter("Стадия").AsString()));
        Assert.Equal(new[] { "AR|1", "AR|2", "|2", "KR|7" }, Sheets(doc).Select(s => s.ParametersMap[Memory].AsString()));
        string stored = doc.ProjectInformation.ParametersMap[Memory].AsString();
        Assert.Contains("AR|" + Sheets(doc).First().LookupParameter("Стадия").Id.IntegerValue + "~П", stored);
    }

    [Fact]
    public void AlbomName_OpensUnderMono_AndReturnsTrimmedName()
    {
        var form = new AlbomName();
        string boxAtOpen = null;
        form.Shown += (s, e) =>
        {
            var box = (TextBox)form.Controls["NametextBox"];
            boxAtOpen = box.Text;
            box.Text = "  KR  ";
            ((Button)form.Controls["Okbutton"]).PerformClick();
        };

        form.ShowDialog();

        Assert.Equal("", boxAtOpen);
        Assert.Equal("Новый альбом", ((Form)form).Text);
        Assert.Equal("KR", form.Text);
    }

    [Fact]
    public void SozdParam_CreatesSharedTextParameter_AndRestoresUserFile()
    {
        Document doc = Model("X:AR:1", "V:AR:2");
        doc.Application.SharedParametersFilename = "user.txt";

        Edit(doc, () => new ObshieParametri(doc, "Adr_").SozdParam("Room", doc.Settings.Categories.get_Item(BuiltInCategory.OST_Sheets), false));

        Assert.All(Sheets(doc), s => Assert.True(s.LookupParameter("Adr_Room").IsShared));
        Assert.Equal(StorageType.String, Sheets(doc).First().LookupParameter("Adr_Room").StorageType);
        Assert.Null(doc.ProjectInformation.LookupParameter("Adr_Room"));
        Assert.Equal("user.txt", doc.Application.SharedParametersFilename);
    }
}
