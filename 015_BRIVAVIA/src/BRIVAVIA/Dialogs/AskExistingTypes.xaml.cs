/*
 * Dialog for picking type names from a checkbox list topped by a master "Tous" entry. The caller
 * passes the names and a parallel list of used flags through SetData before the window loads, and
 * Window_Loaded builds the list items from them. CheckBox_CheckChanged keeps the master entry and
 * the items in step. OK_Click collects the checked names and asks for confirmation when any of
 * them is flagged as used. If the user picks the duplicate action, each used name is replaced by a
 * free suffixed name in ChoosedTypes.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using BRIVAVIA.Dialogs.Controls;

namespace BRIVAVIA.Dialogs
{
  public partial class AskExistingTypes : Window
  {
    private List<string> mTypeNames;
    private List<bool> mTypeUsed;

    public AskExistingTypes()
    {
      InitializeComponent();

      mTypeNames = new List<string>();
      mTypeUsed = new List<bool>();
      ChoosedTypes = new List<string>();
      OriginalChoosedTypes = new List<string>();
    }

    public List<string> OriginalChoosedTypes { get; internal set; }

    public List<string> ChoosedTypes { get; internal set; }

    /// <summary>
    /// The two lists are kept by reference and must be parallel, so allTypeUsed[i] flags
    /// allTypeNames[i]. Call this before the window loads, because Window_Loaded reads mTypeNames
    /// only once.
    /// </summary>
    public void SetData(List<string> allTypeNames, List<bool> allTypeUsed)
    {
      mTypeNames = allTypeNames;
      mTypeUsed = allTypeUsed;
    }

    private void Window_Loaded(object sender, RoutedEventArgs e)
    {
      // The master entry must stay at index 0, since every loop over the items starts at 1 to skip
      // it.
      mTypeList.Items.Add(new FCBACBCheckableObject<string>("Tous", "Tous", false, true, true));

      foreach (string item in mTypeNames)
        mTypeList.Items.Add(new FCBACBCheckableObject<string>(item, "   " + item, false, true, false));
    }

    private void Cancel_Click(object sender, RoutedEventArgs e)
    {
      this.DialogResult = false;
      this.Close();
    }

    private void OK_Click(object sender, RoutedEventArgs e)
    {
      List<string> lActualSelectedTypes = new List<string>();

      for (int vI = 1; vI < mTypeList.Items.Count; vI++)
      {
        FCBACBCheckableObject<string> vSource = mTypeList.Items[vI] as FCBACBCheckableObject<string>;
        if (vSource.IsChecked == true)
          lActualSelectedTypes.Add(vSource.ObjectData);
      }

      List<string> lListUsedSelectedTypes = new List<string>();
      foreach (var item in lActualSelectedTypes)
      {
        // IndexOf returns the first match, and a name missing from mTypeNames is never treated as
        // used.
        int tmpIndex = mTypeNames.IndexOf(item);
        if (tmpIndex >= 0 && mTypeUsed[tmpIndex])
        {
          lListUsedSelectedTypes.Add(item);
        }
      }

      ChoosedTypes = lActualSelectedTypes;
      // Both properties now refer to the same list. The duplicate branch later replaces only
      // ChoosedTypes, so OriginalChoosedTypes keeps the names the user actually checked.
      OriginalChoosedTypes = lActualSelectedTypes;

      if (lListUsedSelectedTypes.Count > 0)
      {
        TypeAlreadyUsedWarning vDialog = new TypeAlreadyUsedWarning();
        string vMessage = "Les types suivants sont présents dans la maquette. Le modifier pourrait \r\n provoquer des changements indésirables dans celle-ci: \r\n\r\n";
        foreach (string type in lListUsedSelectedTypes)
        {
          vMessage += "   " + type + "\r\n";
        }

        vDialog.mMessage = vMessage;
        vDialog.ShowDialog();

        // Cancel returns without closing the window, so the user can change the selection and
        // press OK again.
        if (vDialog.ActionChoosed == TypeAlreadyUsedWarning.eActionType.kCancel)
          return;
        else if (vDialog.ActionChoosed == TypeAlreadyUsedWarning.eActionType.kDuplicate)
        {
          List<string> vListRectifiedNames = new List<string>();
          foreach (string type in lActualSelectedTypes)
          {
            int tmpIndex = mTypeNames.IndexOf(type);
            if (tmpIndex >= 0)
            {
              if (mTypeUsed[tmpIndex])
              {
                string newName = FindNewTypeName(type, mTypeNames);
                vListRectifiedNames.Add(newName);
              }
              else vListRectifiedNames.Add(type);
            }
          }
          ChoosedTypes = vListRectifiedNames;
        }
      }

      this.DialogResult = true;
      this.Close();
    }

    /// <summary>
    /// Appends "_1", "_2", and so on until the name is not in the list. For example, "Mur" with
    /// "Mur" and "Mur_1" already present gives "Mur_2".
    /// </summary>
    private string FindNewTypeName(string type, List<string> mTypeNames)
    {
      int i = 1;
      string result = type;

      while (mTypeNames.Contains(result))
      {
        result = type + "_" + i.ToString();
        i++;
      }

      return result;
    }

    /// <summary>
    /// Setting IsChecked on items inside the handler fires this handler again, and this flag makes
    /// those nested calls return at once.
    /// </summary>
    private bool mCbListenersBlocked = false;
    private void CheckBox_CheckChanged(object sender, RoutedEventArgs e)
    {
      if (mCbListenersBlocked || mTypeList.Items.Count == 0)
        return;

      mCbListenersBlocked = true;

      CheckBox vTb = sender as CheckBox;
      string source = vTb.Tag as string;

      bool vTbState = vTb.IsChecked ?? false;

      FCBACBCheckableObject<string> vAll = mTypeList.Items[0] as FCBACBCheckableObject<string>;

      // The master entry is recognised by its Tag value "Virtual" and pushes its state onto every
      // item below it.
      if (source == "Virtual") // Si c'est la checkbox "tous"
      {
        List<FCBACBCheckableObject<string>> vSources = new List<FCBACBCheckableObject<string>>();

        for (int vI = 1; vI < mTypeList.Items.Count; vI++)
        {
          var item = mTypeList.Items[vI] as FCBACBCheckableObject<string>;
          vSources.Add(item);
        }

        foreach (FCBACBCheckableObject<string> vSource in vSources)
        {
          vSource.IsChecked = vTbState;
          vSource.RaisePropertyChangedEvent("IsChecked");
        }
      }
      else
      {
        bool vAllChecked = true;
        bool vNoChecked = true;

        for (int vI = 1; vI < mTypeList.Items.Count; vI++)
        {
          FCBACBCheckableObject<string> vSource = mTypeList.Items[vI] as FCBACBCheckableObject<string>;
          // Once a single item fails the test, that flag stays false for the rest of the loop.
          vAllChecked = vAllChecked ? vSource.IsChecked == true : false;
          vNoChecked = vNoChecked ? vSource.IsChecked == false : false;
        }

        // The master entry is tri-state: null means mixed. For example, 3 items with 2 checked
        // give null.
        if (vAllChecked)
          vAll.IsChecked = true;
        else
        {
          if (vNoChecked)
            vAll.IsChecked = false;
          else
            vAll.IsChecked = null;
        }
      }

      mCbListenersBlocked = false;
    }
  }
}
