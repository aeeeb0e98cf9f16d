// Stand-in for the host CAD UI API: the members of 024's RibbonItem that the add-ins call and 024 lacks.
namespace Autodesk.Revit.UI
{
    public partial class RibbonItem
    {
        /// <summary>The stand-in shows no help, so the item keeps none.</summary>
        public void SetContextualHelp(ContextualHelp help) { }
    }

    public enum RibbonItemType { PushButton, PulldownButton, SplitButton, ToggleButton, RadioButtonGroup, ComboBoxMember, ComboBox, TextBox, SearchControl }
}
