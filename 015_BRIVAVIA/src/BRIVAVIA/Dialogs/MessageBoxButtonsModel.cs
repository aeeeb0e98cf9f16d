/*
 * Holds an observable collection of button models, each keeping a button name for display through
 * a bound collection.
 */
using System.Collections.ObjectModel;

namespace BRIVAVIA.Dialogs
{
  public class MessageBoxButtonsModel
  {
    public ObservableCollection<ButtonModel> Nodes;

    public MessageBoxButtonsModel()
    {
      Nodes = new ObservableCollection<ButtonModel>();
    }
  }

  public class ButtonModel
  {
    public ButtonModel(string inName, int inIndex)
    {
      ButtonName = inName;
    }
    public string ButtonName { get; set; }
    public int Index { get; set; }
  }
}
