// Stand-in for the host CAD UI API: help attached to a ribbon item.
namespace Autodesk.Revit.UI
{
    public enum ContextualHelpType { None, ContextId, ChmFile, Url, Help }

    public class ContextualHelp
    {
        public ContextualHelp(ContextualHelpType helpType, string helpPath) { HelpType = helpType; HelpPath = helpPath; }
        public ContextualHelpType HelpType { get; }
        public string HelpPath { get; }
    }
}
