/*
 * Drives the add-in's export and import dialogs through scripted steps and checks what each one
 * returns. Model builds a small model from JSON text, opens it, and points the export and import
 * commands' static document, context, transaction and start form fields at it; each call
 * overwrites them, so a test calls Model before building a dialog that reads Revit data. Ui.Run
 * gets the dialog and a series of steps, each naming the form type it acts on, so a dialog opened
 * from another (parameter mapping, family type picker, file dialog) gets its own step. Section and
 * material choices come from the built-in tables of SectionUtil and MaterialUtil.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using DALVITIX;
using DALVITIX.G2R;
using DALVITIX.R2G;
using Xunit;
using R2GSection = DALVITIX.R2G.DlgDefineSectionMapping;
using G2RSection = DALVITIX.G2R.DlgDefineSectionMapping;

public class DialogTests
{
    /// <summary>
    /// Builds a type's parameter records: the "Section Shape" text and the four doubles b, d, tf,
    /// tw. For example, Dims("IBeam", 0.8333, ...) starts with {'name':'Section
    /// Shape','type':'String','value':'IBeam'} and continues with
    /// {'name':'b','type':'Double','value':0.8333}. The invariant culture keeps the decimal point,
    /// so the JSON number stays valid under a comma-decimal culture.
    /// </summary>
    private static string Dims(string shape, double b, double d, double tf, double tw) =>
        "{'name':'Section Shape','type':'String','value':'" + shape + "'}," + string.Join(",",
            new[] { "b", "d", "tf", "tw" }.Zip(new[] { b, d, tf, tw }, (n, v) => "{'name':'" + n + "','type':'Double','value':" + v.ToString(System.Globalization.CultureInfo.InvariantCulture) + "}"));

    /// <summary>A model with a wide-flange framing family (W10X49 inactive, W8X31), a concrete column family and two
    /// materials; the export command's and the import command's statics point at it, the export transaction open.</summary>
    private static Document Model(string shape)
    {
        // Puts b, d, tf and tw in the section geometry group of the framing family; Cut Length is
        // the one instance parameter.
        string geometry = "'group':'StructuralSectionGeometry'";
        // The text is written with single quotes and turned into JSON at the end. Tests fetch
        // elements by these ids: 2 is the inactive W10X49, 3 is W8X31, and 5 is the column type,
        // which has no parameters.
        string json = ("{'title':'frame','elements':[" +
            "{'id':1,'class':'Family','name':'W-Wide Flange','category':'OST_StructuralFraming','familyParameters':[" +
            string.Join(",", new[] { "b", "d", "tf", "tw" }.Select(n => "{'name':'" + n + "'," + geometry + "}")) + ",{'name':'Cut Length'," + geometry + ",'instance':true}]}," +
            "{'id':2,'class':'FamilySymbol','name':'W10X49','category':'OST_StructuralFraming','familyId':1,'isActive':false,'parameters':[" + Dims(shape, 0.8333, 0.8333, 0.0467, 0.0283) + "]}," +
            "{'id':3,'class':'FamilySymbol','name':'W8X31','category':'OST_StructuralFraming','familyId':1,'parameters':[" + Dims(shape, 0.6667, 0.6667, 0.0363, 0.0238) + "]}," +
            "{'id':4,'class':'Family','name':'Concrete-Rectangular-Column','category':'OST_StructuralColumns'}," +
            "{'id':5,'class':'FamilySymbol','name':'300 x 450mm','category':'OST_StructuralColumns','familyId':4}," +
            "{'id':6,'class':'Material','name':'Steel ASTM A992'},{'id':7,'class':'Material','name':'Concrete 4000'}]}").Replace('\'', '"');
        string path = Path.GetTempFileName();
        File.WriteAllText(path, json);
        var uiapp = new UIApplication(new Autodesk.Revit.ApplicationServices.Application());
        UIDocument uidoc = uiapp.OpenAndActivateDocument(path);
        // Both commands share the same UI document and document, so export and import dialogs see
        // the same model.
        ExCmdRvt2DALVITIX.RvtUIDoc = ExCmdDALVITIX2Rvt.RvtUIDoc = uidoc;
        ExCmdRvt2DALVITIX.RvtDoc = ExCmdDALVITIX2Rvt.RvtDoc = uidoc.Document;
        ExCmdRvt2DALVITIX.RvtCmdContext = new ExternalCommandData { Application = uiapp };
        // The export transaction stays open for the dialogs; one test checks that it is still
        // Started afterwards.
        ExCmdRvt2DALVITIX.myTransaction = new Transaction(uidoc.Document, "Export");
        ExCmdRvt2DALVITIX.myTransaction.Start();
        ExCmdRvt2DALVITIX.start_form = new StartExportMgtForm();
        // Length unit mm, so the section dialog's dimension values come out in millimetres, as
        // 203.2 below.
        ExCmdRvt2DALVITIX.start_form.setDefaultUnits(new[] { "kn", "mm" });
        return uidoc.Document;
    }

    [Fact]
    public void ExportSettingsGiveTheFileNamesUnitsAndTargetPicked()
    {
        var form = new StartExportMgtForm();
        form.setDefaultUnits(new[] { "kn", "m" });
        // The export file names follow from this path: m.rvt gives C:\p\m.mgt and C:\p\m.rmg,
        // which the asserts check.
        form.setInitialPath(@"C:\p\m.rvt", "m.rvt");

        DialogResult answer = Ui.Run(form, Ui.On<StartExportMgtForm>(f =>
        {
            Ui.Select(f, "forceUnit", "kgf");
            // Choosing the visible-elements target is what sets export_all to false.
            Ui.Find<RadioButton>(f, "RdoBtnExpTargetVis").PerformClick();
            Ui.Click(f, "okBtn");
        }));

        Assert.Equal(DialogResult.OK, answer);
        Assert.Equal(new[] { @"C:\p\m.mgt", @"C:\p\m.rmg", "kgf", "m" }, new[] { form.getMgtFileName(), form.getBackupFileName(), form.getForceUnit(), form.getLengthUnit() });
        Assert.False(form.export_all);
        // 10 is the track bar value when the slider is left alone.
        Assert.Equal(10, form.GetTrackBarVal());
    }

    [Fact]
    public void BackupNameFollowsAnMgtNameTypedInAFolderWithADot()
    {
        var form = new StartExportMgtForm();
        form.setDefaultUnits(new[] { "kn", "m" });

        Ui.Run(form, Ui.On<StartExportMgtForm>(f =>
        {
            TextBox mgt = Ui.Find<TextBox>(f, "MgtFileText");
            // Setting Text in code clears Modified, so it is set back to true as typing would
            // leave it; moving focus to the backup box then lets the name box's leave-time
            // handling run before OK.
            mgt.Focus();
            mgt.Text = @"C:\p.v1\m.mgt";
            mgt.Modified = true;
            Ui.Find<TextBox>(f, "backupFileText").Focus();
            Ui.Click(f, "okBtn");
        }));

        // Only the file's extension is replaced: the dot in the folder name p.v1 is kept.
        Assert.Equal(@"C:\p.v1\m.rmg", form.getBackupFileName());
    }

    [Fact]
    public void ExportSectionMappingByNameGivesThePickedTypeAndDbSection()
    {
        Model("IBeam");
        // New mode with no symbol, so the family and the type are both picked in the dialog.
        var dlg = new R2GSection(null, new SectionMappingResult(), R2GSection.Mode.New);

        DialogResult answer = Ui.Run(dlg, Ui.On<R2GSection>(f =>
        {
            Ui.Select(f, "cbxFamily", "W-Wide Flange");
            Ui.Select(f, "cbxType", "W8X31");
            Ui.Select(f, "cbxCode", "AISC");
            // W8X31 sits in SectionUtil's table under AISC with shape code H, which gives the
            // shape the asserts expect.
            Ui.Select(f, "cbxName", "W8X31");
            Ui.Click(f, "buttonOK");
        }));

        Assert.Equal(DialogResult.OK, answer);
        Assert.Equal("W8X31", dlg.symbol.Name);
        Assert.Equal(MappedBy.Custom_Name, dlg.result.eMappedBy);
        Assert.Equal(new[] { "H", "AISC", "W8X31" }, new[] { dlg.result.GenSection.shape, dlg.result.GenSection.code, dlg.result.GenSection.name });
        DataGridView values = Ui.Find<DataGridView>(dlg, "dataGridView2");
        Assert.Equal(new[] { "b", "d", "tf", "tw" }, values.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value));
        // b of W8X31 is 0.6667 internal feet; 0.6667 × 304.8 = 203.2 mm, checked to one decimal
        // place.
        Assert.Equal(203.2, (double)values.Rows[0].Cells[1].Value, 1);
        Assert.Equal(TransactionStatus.Started, ExCmdRvt2DALVITIX.myTransaction.GetStatus());
    }

    [Fact]
    public void ExportSectionMappingModifiedByNameKeepsItsSavedShape()
    {
        Document doc = Model("IBeam");
        // The saved mapping says shape B while the model's type says IBeam; the asserts show that
        // the saved shape is kept when OK is pressed with no changes.
        var result = new SectionMappingResult { eMappedBy = MappedBy.Custom_Name };
        result.GenSection.shape = "B";
        result.GenSection.code = "KS";
        result.GenSection.name = "B 200x200x9";
        var dlg = new R2GSection((FamilySymbol)doc.GetElement(new ElementId(3)), result, R2GSection.Mode.Modify);

        DialogResult answer = Ui.Run(dlg, Ui.On<R2GSection>(f => Ui.Click(f, "buttonOK")));

        Assert.Equal(DialogResult.OK, answer);
        Assert.Equal(new[] { "B", "KS", "B 200x200x9" }, new[] { dlg.result.GenSection.shape, dlg.result.GenSection.code, dlg.result.GenSection.name });
    }

    [Fact]
    public void ParameterMappingChangedFromTheExportSectionDialogGoesBackToItsRow()
    {
        Document doc = Model("IBeam");
        var result = new SectionMappingResult { eMappedBy = MappedBy.Custom_Param };
        // Each pair is the Revit parameter, then the analysis dimension; tf starts out as Ignore.
        result.parameters.AddRange(new[] { Tuple.Create("b", "B"), Tuple.Create("d", "H"), Tuple.Create("tf", "Ignore"), Tuple.Create("tw", "tw") });
        var dlg = new R2GSection((FamilySymbol)doc.GetElement(new ElementId(2)), result, R2GSection.Mode.Modify);

        DialogResult answer = Ui.Run(dlg,
            Ui.On<R2GSection>(f =>
            {
                DataGridView grid = Ui.Find<DataGridView>(f, "dataGridView1");
                grid.ClearSelection();
                // Row 2 is the third pair, tf, which is the only row edited.
                grid.Rows[2].Selected = true;
                Ui.Click(f, "buttonModRow");
            }),
            Ui.On<DlgDefineParamMapping>(p => { Ui.Select(p, "cbxGen", "tf"); Ui.Click(p, "buttonOK"); }),
            Ui.On<R2GSection>(f => Ui.Click(f, "buttonOK")));

        Assert.Equal(DialogResult.OK, answer);
        Assert.Equal(MappedBy.Custom_Param, dlg.result.eMappedBy);
        Assert.Equal(new[] { "b:B", "d:H", "tf:tf", "tw:tw" }, dlg.result.parameters.Select(t => t.Item1 + ":" + t.Item2));
        // Editing the mapping must not activate the inactive W10X49 type.
        Assert.False(((FamilySymbol)doc.GetElement(new ElementId(2))).IsActive);
    }

    [Fact]
    public void ImportSectionMappingByParametersGivesThePairsSetInTheGrid()
    {
        // I_Beam is another ESectionType name; it maps to shape H, as the assert checks.
        Document doc = Model("I_Beam");
        var dlg = new G2RSection((FamilySymbol)doc.GetElement(new ElementId(3)), new SectionMappingResult(), G2RSection.Mode.Resolve);

        DialogResult answer = Ui.Run(dlg, Ui.On<G2RSection>(f =>
        {
            // This radio button switches the dialog to mapping by parameters. The grid then has
            // one row per dimension, and column 1 of each row takes the analysis dimension name.
            Ui.Find<RadioButton>(f, "radioButton2").PerformClick();
            DataGridView grid = Ui.Find<DataGridView>(f, "dataGridView1");
            string[] dims = { "B", "H", "tf", "tw" };
            for (int i = 0; i < dims.Length; i++) grid.Rows[i].Cells[1].Value = dims[i];
            Ui.Click(f, "buttonOK");
        }));

        Assert.Equal(DialogResult.OK, answer);
        Assert.Equal(MappedBy.Custom_Param, dlg.result.eMappedBy);
        Assert.Equal("H", dlg.result.GenSection.shape);
        Assert.Equal(new[] { "b:B", "d:H", "tf:tf", "tw:tw" }, dlg.result.parameters.Select(t => t.Item1 + ":" + t.Item2));
    }

    [Fact]
    public void ImportParameterRowEditedToAnotherTypeParameterKeepsItsDimension()
    {
        Document doc = Model("I_Beam");
        var dlg = new G2RSection((FamilySymbol)doc.GetElement(new ElementId(3)), new SectionMappingResult(), G2RSection.Mode.Resolve);

        DialogResult answer = Ui.Run(dlg,
            Ui.On<G2RSection>(f =>
            {
                Ui.Find<RadioButton>(f, "radioButton2").PerformClick();
                DataGridView grid = Ui.Find<DataGridView>(f, "dataGridView1");
                string[] dims = { "B", "H", "tf", "tw" };
                for (int i = 0; i < dims.Length; i++) grid.Rows[i].Cells[1].Value = dims[i];
                grid.ClearSelection();
                // Row 3 is the tw pair; the parameter dialog changes only its Revit side, so the
                // dimension tw stays and the pair becomes tf:tw.
                grid.Rows[3].Selected = true;
                Ui.Click(f, "buttonModRow");
            }),
            Ui.On<DlgDefineParamMapping>(p => { Ui.Select(p, "cbxRvt", "tf"); Ui.Click(p, "buttonOK"); }),
            Ui.On<G2RSection>(f => Ui.Click(f, "buttonOK")));

        Assert.Equal(DialogResult.OK, answer);
        Assert.Equal(new[] { "b:B", "d:H", "tf:tf", "tf:tw" }, dlg.result.parameters.Select(t => t.Item1 + ":" + t.Item2));
    }

    [Fact]
    public void ImportSectionMappingOfATypeWithoutAParametricSectionFallsBackToSolidRectangle()
    {
        Document doc = Model("IBeam");
        // Type 5 has no "Section Shape" parameter, so the converter finds no section for it and
        // the dialog falls back to the solid rectangle SB.
        var dlg = new G2RSection((FamilySymbol)doc.GetElement(new ElementId(5)), new SectionMappingResult(), G2RSection.Mode.Resolve);

        DialogResult answer = Ui.Run(dlg, Ui.On<G2RSection>(f => Ui.Click(f, "buttonOK")));

        Assert.Equal(DialogResult.OK, answer);
        Assert.Equal("SB", dlg.result.GenSection.shape);
    }

    [Fact]
    public void MaterialMappingGivesThePickedMaterialAndAnalysisMaterial()
    {
        Model("IBeam");
        // Neither a Revit material nor a prior result is given, so every choice is made in the
        // dialog.
        var dlg = new DlgDefineMaterialMapping(null, null);

        DialogResult answer = Ui.Run(dlg, Ui.On<DlgDefineMaterialMapping>(f =>
        {
            Ui.Select(f, "cbxRvtMatl", "Steel ASTM A992");
            Ui.Select(f, "cbxType", "Steel");
            Ui.Select(f, "cbxStandard", "ASTM(S)");
            Ui.Select(f, "cbxGenMatl", "A992");
            Ui.MouseClick(f, "buttonOK");
        }));

        Assert.Equal(DialogResult.OK, answer);
        Assert.Equal("Steel ASTM A992", dlg.matl.Name);
        Assert.Equal(MappedBy.Custom_Name, dlg.result.eMappedBy);
        Assert.Equal(new[] { "Steel", "ASTM(S)", "A992" }, new[] { dlg.result.GenMaterial.type, dlg.result.GenMaterial.standard, dlg.result.GenMaterial.db });
    }

    [Fact]
    public void MaterialTypeChangedAfterADbPickTakesTheNewTypesPick()
    {
        Model("IBeam");
        var dlg = new DlgDefineMaterialMapping(null, null);

        DialogResult answer = Ui.Run(dlg, Ui.On<DlgDefineMaterialMapping>(f =>
        {
            Ui.Select(f, "cbxRvtMatl", "Concrete 4000");
            Ui.Select(f, "cbxType", "Steel");
            Ui.Select(f, "cbxStandard", "ASTM(S)");
            Ui.Select(f, "cbxGenMatl", "A992");
            // Changing the type after a full steel pick: the result carries the concrete standard
            // and name picked afterwards, so the earlier steel pick is not what the dialog ends
            // with.
            Ui.Select(f, "cbxType", "Concrete");
            Ui.MouseClick(f, "buttonOK");
            Ui.Select(f, "cbxStandard", "ASTM(RC)");
            Ui.Select(f, "cbxGenMatl", "Grade C4000");
            Ui.MouseClick(f, "buttonOK");
        }));

        Assert.Equal(DialogResult.OK, answer);
        Assert.Equal(new[] { "Concrete", "ASTM(RC)", "Grade C4000" }, new[] { dlg.result.GenMaterial.type, dlg.result.GenMaterial.standard, dlg.result.GenMaterial.db });
    }

    [Fact]
    public void ManualSelectionInTheMappingResultsTakesTheFamilyTypePicked()
    {
        Model("IBeam");
        // RevisedSections is static and is read by the results dialog; its keys match the
        // GenSectionKey of the mapping keys below.
        ImptDatabase.RevisedSections = new Dictionary<int, ImptSection>
        {
            [1] = new ImptSection { DB = "", shape = "SB", name = "C1" }, [2] = new ImptSection { DB = "AISC", shape = "H", name = "W10X49" },
        };
        var column = new SectionMappingKey { type = SectionUsage.Column, GenSectionKey = 1 };
        var beam = new SectionMappingKey { type = SectionUsage.Beam, GenSectionKey = 2 };
        var mappings = new Dictionary<SectionMappingKey, SectionMappingResult> { [column] = new SectionMappingResult(), [beam] = new SectionMappingResult() };
        var dlg = new DlgSectionMappingResult(mappings);

        DialogResult answer = Ui.Run(dlg,
            Ui.On<DlgSectionMappingResult>(f =>
            {
                // Row 2, column 7 is the column entry's mapping cell; choosing Manual Selection in
                // its editor opens the family type picker.
                Ui.Find<Syncfusion.Windows.Forms.Grid.GridControl>(f, "gridControl1").CurrentCell.MoveTo(2, 7);
                Ui.Select(f, "CurrentCellEditor", "Manual Selection");
            }),
            Ui.On<DlgSelectFamilyType>(s =>
            {
                Ui.Select(s, "comboBoxFamily", "Concrete-Rectangular-Column");
                Ui.Select(s, "comboBoxType", "300 x 450mm");
                Ui.Click(s, "buttonOK");
            }),
            Ui.On<DlgSectionMappingResult>(f => Ui.Click(f, "buttonOK")));

        Assert.Equal(DialogResult.OK, answer);
        Assert.Equal(MappedBy.Manual, mappings[column].eMappedBy);
        Assert.Equal(new[] { "Concrete-Rectangular-Column", "300 x 450mm" }, new[] { mappings[column].RvtFamName, mappings[column].RvtTypeName });
        Assert.Equal(5, mappings[column].RvtSymbolColumn.Id.IntegerValue);
        // Only the row edited changes; the beam entry stays Unmapped.
        Assert.Equal(MappedBy.Unmapped, mappings[beam].eMappedBy);
        // Column 9 of the same row shows the picked type's name.
        Assert.Equal("300 x 450mm", Ui.Find<Syncfusion.Windows.Forms.Grid.GridControl>(dlg, "gridControl1")[2, 9].CellValue);
    }

    [Fact]
    public void AFamilyLoadedInTheMappingResultsMapsTheCurrentRowAndLetsItContinue()
    {
        Model("IBeam");
        ImptDatabase.RevisedSections = new Dictionary<int, ImptSection> { [1] = new ImptSection { DB = "", shape = "SB", name = "C1" } };
        var column = new SectionMappingKey { type = SectionUsage.Column, GenSectionKey = 1 };
        // bNeedLoad marks the entry as waiting for a family to be loaded, which buttonAdd then
        // does for the current row.
        var mappings = new Dictionary<SectionMappingKey, SectionMappingResult> { [column] = new SectionMappingResult { bNeedLoad = true } };
        string family = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".rfa");
        // A family document with one column type, HEA 200, written as JSON like the model.
        File.WriteAllText(family, "{'title':'HEA','familyDocument':true,'elements':[{'id':1,'class':'FamilySymbol','name':'HEA 200','category':'OST_StructuralColumns'}]}".Replace('\'', '"'));
        var dlg = new DlgSectionMappingResult(mappings);

        DialogResult answer = Ui.Run(dlg,
            Ui.On<DlgSectionMappingResult>(f =>
            {
                Ui.Find<Syncfusion.Windows.Forms.Grid.GridControl>(f, "gridControl1").CurrentCell.MoveTo(2, 1);
                Ui.Click(f, "buttonAdd");
            }),
            // The file dialog: the file's name typed, then Open.
            new Ui.Step { Form = typeof(CommonDialog).GetNestedType("DialogForm", BindingFlags.NonPublic), Act = f =>
            {
                // Fills in and confirms the framework's file dialog by reaching its form's owner
                // dialog and that dialog's private name box and Open button.
                object files = f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(files)).Text = family;
                ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(files)).PerformClick();
            } },
            Ui.On<DlgSelectFamilyType>(s => Ui.Click(s, "buttonOK")),
            Ui.On<DlgSectionMappingResult>(f => Ui.Click(f, "buttonOK")));

        Assert.Equal(DialogResult.OK, answer);
        // The family name is taken from the loaded file's name without its extension.
        Assert.Equal(new[] { Path.GetFileNameWithoutExtension(family), "HEA 200" }, new[] { mappings[column].RvtFamName, mappings[column].RvtTypeName });
        Assert.Equal("HEA 200", mappings[column].RvtSymbolColumn.Name);
    }

    [Fact]
    public void AFamilyPickerClosedWithoutATypeLeavesTheSectionUnmapped()
    {
        Model("IBeam");
        ImptDatabase.RevisedSections = new Dictionary<int, ImptSection> { [1] = new ImptSection { DB = "", shape = "SB", name = "C1" } };
        var column = new SectionMappingKey { type = SectionUsage.Column, GenSectionKey = 1 };
        var mappings = new Dictionary<SectionMappingKey, SectionMappingResult> { [column] = new SectionMappingResult() };

        DialogResult answer = Ui.Run(new DlgSectionMappingResult(mappings),
            Ui.On<DlgSectionMappingResult>(f =>
            {
                Ui.Find<Syncfusion.Windows.Forms.Grid.GridControl>(f, "gridControl1").CurrentCell.MoveTo(2, 7);
                Ui.Select(f, "CurrentCellEditor", "Manual Selection");
            }),
            Ui.On<DlgSelectFamilyType>(s => s.Close()),
            Ui.On<DlgSectionMappingResult>(f => Ui.Click(f, "buttonOK")));

        Assert.Equal(DialogResult.OK, answer);
        // Closing the picker without OK leaves the entry as it was.
        Assert.Equal(MappedBy.Unmapped, mappings[column].eMappedBy);
    }
}
