/*
 * Shows a dialog where the user reviews how each section in a mapping dictionary is matched to a
 * Revit family type, and can change that match before going on. The grid is virtual: it stores no
 * data rows, and the query handlers rebuild each cell from the dictionary. Keys are taken in
 * enumeration order, so grid row r shows the key at position r - 2, below the two header rows.
 * Results are changed in place, either by picking a type from existing column or frame families
 * through the Mapping Method drop-down, or by loading a family file with Load Family. Continue
 * closes with OK only when no entry still needs a family loaded; Cancel closes with Cancel.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Syncfusion.Windows.Forms.Grid;

namespace DALVITIX.G2R
{
  /// <summary>
  /// NORBEVIA 단면과 Revit 단면 매핑 결과 확인을 위한 Form
  /// </summary>
  public partial class DlgSectionMappingResult : System.Windows.Forms.Form
  {  
    /// <summary>
    /// This refers to the caller's dictionary, so the handlers below write into its
    /// SectionMappingResult values. Its key order fixes which grid row shows which section, so keys
    /// must not be added or removed while the dialog is open.
    /// </summary>
    Dictionary<SectionMappingKey, SectionMappingResult> _mappings;
    /// <summary>
    /// Choice list for the Mapping Method column. Order matters: index 0 is shown for unmapped
    /// entries and index 1 for all others, and the drop-down handler compares against these two
    /// entries.
    /// </summary>
    StringCollection methods = new StringCollection();
    internal DlgSectionMappingResult(Dictionary<SectionMappingKey, SectionMappingResult> mappings)
    {
      methods.Clear();
      methods.Add("Use NORBEVIA Family");
      methods.Add("Manual Selection");
      // Assigned before InitializeComponent, so the grid's query handlers, which the designer code
      // attaches, find the dictionary already set.
      _mappings = mappings;
      InitializeComponent();
    }

    private void OnLoad(object sender, EventArgs e)
    {
      InitGridControl();
      // This is checked at load and after a family load. The Continue handler checks again before it
      // closes the dialog.
      buttonOK.Enabled = MappingCompleted();
    }

    /// <summary>
    /// Syncfusion의 GridControl 초기화
    /// </summary>
    public void InitGridControl()
    {
      this.gridControl1.Font = new System.Drawing.Font("굴림", 9F);
      // Nine columns plus the row header column 0, matching QueryColCount, so the widths below run
      // from index 0 to 9.
      this.gridControl1.ColCount = 9;
      // Rows 0 and 1 form the two-level header filled in below. This is why every handler
      // subtracts 2 from a grid row to get a dictionary position.
      this.gridControl1.Rows.HeaderCount = 1;

      this.gridControl1.ColWidths[0] = 40;
      this.gridControl1.ColWidths[1] = 60;
      this.gridControl1.ColWidths[2] = 40;
      this.gridControl1.ColWidths[3] = 60;
      this.gridControl1.ColWidths[4] = 60;
      this.gridControl1.ColWidths[5] = 100;
      this.gridControl1.ColWidths[6] = 100;
      this.gridControl1.ColWidths[7] = 130;
      this.gridControl1.ColWidths[8] = 200;
      this.gridControl1.ColWidths[9] = 100;

      //숨김 옵션
      this.gridControl1.HideCols[0] = false;

      this.gridControl1.HorizontalThumbTrack = true;
      this.gridControl1.VerticalThumbTrack = true;

      // The covered ranges merge header cells. Column 0, Usage and Mapping Method each span both
      // header rows. Gen covers row 0 of columns 2 to 6 and Revit covers row 0 of columns 8 and 9,
      // with their sub-headings in row 1.
      this.gridControl1.CoveredRanges.Add(GridRangeInfo.Cells(0, 0, 1, 0));
      this.gridControl1[0, 1].CellValue = "Usage";
      this.gridControl1.CoveredRanges.Add(GridRangeInfo.Cells(0, 1, 1, 1));
      this.gridControl1[0, 2].CellValue = "Gen";
      this.gridControl1.CoveredRanges.Add(GridRangeInfo.Cells(0, 2, 0, 6));
      this.gridControl1[1, 2].CellValue = "Key";
      this.gridControl1[1, 3].CellValue = "Type";
      this.gridControl1[1, 4].CellValue = "Shape";
      this.gridControl1[1, 5].CellValue = "Code";
      this.gridControl1[1, 6].CellValue = "Section";

      this.gridControl1[0, 7].CellValue = "Mapping Method";
      this.gridControl1.CoveredRanges.Add(GridRangeInfo.Cells(0, 7, 1, 7));

      this.gridControl1[0, 8].CellValue = "Revit";
      this.gridControl1.CoveredRanges.Add(GridRangeInfo.Cells(0, 8, 0, 9));
      this.gridControl1[1, 8].CellValue = "Family Name";
      this.gridControl1[1, 9].CellValue = "Type Name";
    }

    /// <summary>
    /// True when no entry still has bNeedLoad set, and therefore also for an empty dictionary. In
    /// this class only the Load Family handler clears bNeedLoad; choosing Manual Selection in the
    /// grid leaves it as it was.
    /// </summary>
    bool MappingCompleted()
    {
      foreach (var map in _mappings)
      {
        if (map.Value.bNeedLoad)
        {
          return false;
        }
      }
      return true;
    }

    private void buttonCancel_Click(object sender, EventArgs e)
    {
      this.DialogResult = DialogResult.Cancel;
      this.Close();
    }

    private void buttonOK_Click(object sender, EventArgs e)
    {
      // If any entry still needs loading, the click does nothing and the dialog stays open.
      if (MappingCompleted())
      {
        this.DialogResult = DialogResult.OK;
        this.Close();
      }
    }
    private void buttonAdd_Click(object sender, EventArgs e)
    {
      // The file dialog starts in Revit's "Imperial Library" path, then tries "Metric Library",
      // then falls back to c:\. TryGetValue leaves library null when a name is missing, and
      // IsNullOrEmpty catches that as well.
      IDictionary<string, string> libraryPaths = ExCmdDALVITIX2Rvt.RvtUIDoc.Application.Application.GetLibraryPaths();
      string library = "";
      libraryPaths.TryGetValue("Imperial Library", out library);
      if (string.IsNullOrEmpty(library))
      {
        libraryPaths.TryGetValue("Metric Library", out library);
        if (string.IsNullOrEmpty(library))
        {
          library = @"c:\";
        }
      }
      OpenFileDialog ofd = new OpenFileDialog();
      ofd.InitialDirectory = library;
      ofd.Filter = "Family Files (*.rfa)|*.rfa";
      if (DialogResult.OK == ofd.ShowDialog())
      {
        Family fm = null;
        // Loads the chosen .rfa into the active document. When no Family comes back through fm,
        // the user is told and nothing else changes.
        ExCmdDALVITIX2Rvt.RvtDoc.LoadFamily(ofd.FileName, out fm);
        if (fm == null)
        {
          MessageBox.Show("Unable to Load Family");
          return;
        }
        // The loaded family maps the section of the current row, with the type picked from it.
        // Without a current row it is only loaded, to be picked by a manual selection.
        SectionMappingKey key = _mappings.Keys.ElementAtOrDefault(gridControl1.CurrentCell.RowIndex - 2);
        if (key == null)
        {
          return;
        }
        // The picker offers only the types of the family just loaded, read from its symbol ids.
        DlgSelectFamilyType selectFamilyDlg = new DlgSelectFamilyType(new Dictionary<Family, ISet<ElementId>> { [fm] = fm.GetFamilySymbolIds() });
        selectFamilyDlg.ShowDialog();
        // A picker closed without a type leaves the mapping as it was.
        if (selectFamilyDlg.selectedSymbol == null)
        {
          return;
        }
        // Unlike the grid drop-down path, this also clears bNeedLoad, so the entry stops blocking
        // Continue. The symbol goes into the column or beam slot according to the key's usage.
        SectionMappingResult result = _mappings[key];
        result.eMappedBy = MappedBy.Manual;
        result.bNeedLoad = false;
        result.RvtFamName = fm.Name;
        result.RvtTypeName = selectFamilyDlg.selectedSymbol.Name;
        if (key.type == SectionUsage.Column)
        {
          result.RvtSymbolColumn = selectFamilyDlg.selectedSymbol;
        }
        else
        {
          result.RvtSymbolBeam = selectFamilyDlg.selectedSymbol;
        }
        // Refresh makes the grid query every cell again, so the new names and the Mapping Method
        // value appear.
        this.gridControl1.Refresh();
        buttonOK.Enabled = MappingCompleted();
      }
    }

    #region GridEvents

    private void gridControl1_QueryColCount(object sender, GridRowColCountEventArgs e)
    {
      // Nine columns besides the row header column 0, matching InitGridControl.
      e.Count = 9;
      e.Handled = true;
    }

    private void gridControl1_QueryRowCount(object sender, GridRowColCountEventArgs e)
    {
      // Two header rows plus one row per entry. With 3 entries the count is 4, so rows 0 to 4
      // exist, and data rows 2, 3 and 4 map to positions 0, 1 and 2.
      e.Count = _mappings.Count + 1;
      e.Handled = true;
    }

    private void gridControl1_SaveCellInfo(object sender, GridSaveCellInfoEventArgs e) // when cell information save (for storing edit data)
    {
      if (e.ColIndex > 0 && e.RowIndex > 1)
      {
        int ind = e.RowIndex - 2;
        var _genSectionKey = _mappings.Keys.ElementAt(ind);
        var _revitSectionInfo = ImptDatabase.RevisedSections[_genSectionKey.GenSectionKey];
        var mapping = _mappings[_genSectionKey];
      }
      e.Handled = true;
    }
        
    private void gridControl1_QueryCellInfo(object sender, GridQueryCellInfoEventArgs e)// when display grid's cells
    {

      // Only data cells are filled here. Column 0 and the two header rows fall through to the
      // values stored by InitGridControl.
      if (e.ColIndex > 0 && e.RowIndex > 1)
      {
        int ind = e.RowIndex - 2;
        var _genSectionKey = _mappings.Keys.ElementAt(ind);
        // Columns 3 to 6 read their details from ImptDatabase.RevisedSections, looked up by the
        // key's GenSectionKey.
        var _revitSectionInfo = ImptDatabase.RevisedSections[_genSectionKey.GenSectionKey];

        var mapping = _mappings[_genSectionKey];
        bool unmapped = mapping.eMappedBy == MappedBy.Unmapped;
        e.Style.ReadOnly = false;
        switch (e.ColIndex)
        {
          case 1:
            e.Style.HorizontalAlignment = GridHorizontalAlignment.Center;
            e.Style.CellValue = _genSectionKey.type.ToString();
            e.Style.TextColor = System.Drawing.Color.Black;
            break;
          case 2:
            e.Style.HorizontalAlignment = GridHorizontalAlignment.Center;
            e.Style.CellValue = _genSectionKey.GenSectionKey.ToString();
            e.Style.TextColor = System.Drawing.Color.Black;
            break;
          case 3:
            e.Style.HorizontalAlignment = GridHorizontalAlignment.Center;
            // An empty DB string is shown as USER and any other value as DB; column 5 shows the DB
            // value itself.
            if(_revitSectionInfo.DB == "")
            {
              e.Style.CellValue = "USER";
            }
            else e.Style.CellValue = "DB";
            e.Style.TextColor = System.Drawing.Color.Black;
            break;
          case 4:
            e.Style.HorizontalAlignment = GridHorizontalAlignment.Center;
            e.Style.CellValue = _revitSectionInfo.shape;
            e.Style.TextColor = System.Drawing.Color.Black;
            break;
          case 5:
            e.Style.HorizontalAlignment = GridHorizontalAlignment.Center;
            e.Style.CellValue = _revitSectionInfo.DB;
            e.Style.TextColor = System.Drawing.Color.Black;
            break;
          case 6:
            e.Style.CellValue = _revitSectionInfo.name;
            e.Style.TextColor = System.Drawing.Color.Black;
            break;
          case 7:
            e.Style.HorizontalAlignment = GridHorizontalAlignment.Center;
            // The Exclusive drop-down style limits the cell to entries from the methods list.
            e.Style.CellType = GridCellTypeName.ComboBox;
            e.Style.DropDownStyle = GridDropDownStyle.Exclusive;
            e.Style.ChoiceList = methods;
            // The shown method follows eMappedBy: Unmapped shows "Use NORBEVIA Family", and Manual
            // or any other value shows "Manual Selection".
            if (unmapped)
            {
              e.Style.CellValue = methods[0];
            }
            else
            {
              e.Style.CellValue = methods[1];
            }
            break;
          case 8:
            // Unmapped rows get empty Revit names on a silver background. Mapped rows show the
            // stored family and type names on a beige background, and column 9 follows the same
            // rule.
            if (unmapped)
            {
              e.Style.CellValue = "";
              e.Style.BackColor = System.Drawing.Color.Silver;
              
            }
            else
            {
              e.Style.CellValue = mapping.RvtFamName;
              e.Style.BackColor = System.Drawing.Color.FromArgb(238, 234, 216);
            }
            break;
          case 9:
            if(unmapped)
            {
              e.Style.CellValue = "";
              e.Style.BackColor = System.Drawing.Color.Silver ;
            }
            else
            {
              e.Style.CellValue = mapping.RvtTypeName;
              e.Style.BackColor = System.Drawing.Color.FromArgb(238, 234, 216);
            }
            break;
        }
        e.Handled = true;
      }
    }
    /// <summary>
    /// if user tries to resize the width of colums then grid automatically does resizetofit. columns.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void gridControl1_ResizingColumns(object sender,
        GridResizingColumnsEventArgs e)
    {
      // A double-click on a column border fits the left column of the range to its content.
      // Setting Cancel stops the grid's own double-click resize.
      if (e.Reason ==
          GridResizeCellsReason.DoubleClick)
      {
        int iLeft = e.Columns.Left;
        gridControl1.ColWidths.ResizeToFit(
            GridRangeInfo.Col(iLeft));
        e.Cancel = true;
      }
    }

    private void gridControl1_CurrentCellCloseDropDown(object sender, Syncfusion.Windows.Forms.PopupClosedEventArgs e)
    {
      // Acts only when the drop-down closes with a committed choice; other close types leave the
      // mapping unchanged.
      if (e.PopupCloseType == Syncfusion.Windows.Forms.PopupCloseType.Done)
      {
        GridCurrentCell currentCell = gridControl1.CurrentCell;
        // Column 7 holds the only drop-down cell, so the current cell is in a data row, and the
        // row minus 2 gives its dictionary position.
        SectionMappingKey key = _mappings.Keys.ElementAt(currentCell.RowIndex-2);
        SectionMappingResult result = _mappings[key];
        // newValue is the choice in the editor. oldValue is read through the virtual grid, so it
        // comes from QueryCellInfo and still reflects eMappedBy before this change.
        object newValue = currentCell.Renderer.GetCellValue();
        object oldValue = gridControl1[currentCell.RowIndex, currentCell.ColIndex].CellValue;
        if (newValue.ToString() == oldValue.ToString())
        {
          return;
        }
        // Switching from "Use NORBEVIA Family" to "Manual Selection" opens the picker. Any other
        // change, which with two choices means going back to "Use NORBEVIA Family", resets the
        // entry to Unmapped and keeps its stored names and symbols.
        if(newValue.ToString() == methods[1] && oldValue.ToString() == methods[0])
        {
          Dictionary<Family,ISet<ElementId>> defaultFamilies = null;
          // Column 1 holds the usage enum name, so "Column" selects column families and any other
          // value selects frame families.
          bool isColumn = gridControl1[currentCell.RowIndex, 1].CellValue.ToString() == "Column";
          if (isColumn)
          {
            defaultFamilies = Rvt.Query.Family.FindColumnFamilies();
          }
          else
          {
            defaultFamilies = Rvt.Query.Family.FindFrameFamilies();
          }
          DlgSelectFamilyType selectFamilyDlg = new DlgSelectFamilyType(defaultFamilies);

          selectFamilyDlg.ShowDialog();
          // A picker closed without a type leaves the mapping as it was.
          if (selectFamilyDlg.selectedSymbol == null)
          {
            return;
          }
          // The family name comes from the picker's selectedFamily. The symbol is stored in the
          // column or beam slot according to the same usage test.
          result.eMappedBy = MappedBy.Manual;
          result.RvtFamName = selectFamilyDlg.selectedFamily.Name;
          result.RvtTypeName = selectFamilyDlg.selectedSymbol.Name;
          if (isColumn)
          {
            result.RvtSymbolColumn = selectFamilyDlg.selectedSymbol;
          }
          else{
            result.RvtSymbolBeam = selectFamilyDlg.selectedSymbol;
          }
        }
        else
        {
          result.eMappedBy = MappedBy.Unmapped;
        }
        // Redraws the grid so columns 7 to 9 reflect the new eMappedBy.
        this.gridControl1.Refresh();
        
      }

    }

    #endregion




  }
}
