/*
 * Lets the user pick one family and one of its types from a dictionary of families and their type
 * ids, and returns the choice through public fields. The constructor fills the family list.
 * Selecting its first entry fires the index-changed handler, which fills the type list from the
 * ids. OK looks both choices up by name and closes the dialog; callers read selectedSymbol, which
 * stays null when nothing matched.
 */
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DALVITIX.G2R
{
  public partial class DlgSelectFamilyType : System.Windows.Forms.Form
  {
    public Family selectedFamily;
    public FamilySymbol selectedSymbol;
    Dictionary<Family,ISet<ElementId>> _families;
    public DlgSelectFamilyType(Dictionary<Family,ISet<ElementId>> families)
    {
      _families = families;
      InitializeComponent();
      comboBoxFamily.Items.Clear();
      comboBoxType.Items.Clear();
      List<string> names = new List<string>();
      foreach(var pair in _families)
      {
        names.Add(pair.Key.Name);
      }
      comboBoxFamily.Items.AddRange(names.ToArray());
      if(comboBoxFamily.Items.Count>0)
      {
        comboBoxFamily.SelectedIndex = 0;
      }
    }

    private void buttonOK_Clicked(object sender, EventArgs e)
    {
      foreach(var pair in _families)
      {
        // Matching is by display name, so among families that share a name only the first in
        // enumeration order can be chosen. The same holds for types.
        if(pair.Key.Name==comboBoxFamily.SelectedItem.ToString())
        {
          selectedFamily = pair.Key;
          foreach(var id in pair.Value)
          {
            var f = ExCmdDALVITIX2Rvt.RvtDoc.GetElement(id) as FamilySymbol;
            if(f.Name == comboBoxType.SelectedItem.ToString())
            {
              selectedSymbol = f;
              break;
            }
          }
          break;
        }
      }
      Close();
    }

    private void comboBoxFamily_SelectionIndexChanged(object sender, EventArgs e)
    {
      foreach(var pair in _families)
      {
        if(pair.Key.Name==comboBoxFamily.SelectedItem.ToString())
        {
          List<string> names = new List<string>();
          foreach(var id in pair.Value)
          {
            var f = ExCmdDALVITIX2Rvt.RvtDoc.GetElement(id) as FamilySymbol;
            names.Add(f.Name);
          }
          comboBoxType.Items.Clear();
          comboBoxType.Items.AddRange(names.ToArray());
          if(comboBoxType.Items.Count>0)
          {
            comboBoxType.SelectedIndex = 0;
          }
          break;
        }
      }
    }

  }
}
