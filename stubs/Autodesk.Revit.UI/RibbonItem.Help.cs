// Stand-in for the host CAD UI API: the members of 024's RibbonItem that the add-ins call and 024 lacks.
namespace Autodesk.Revit.UI
{
    public partial class RibbonItem
    {
        private ContextualHelp contextualHelp;

        public void SetContextualHelp(ContextualHelp help) { contextualHelp = help; }
        public ContextualHelp GetContextualHelp() => contextualHelp;
    }

    public enum RibbonItemType { PushButton, PulldownButton, SplitButton, ToggleButton, RadioButtonGroup, ComboBoxMember, ComboBox, TextBox, SearchControl }
}
