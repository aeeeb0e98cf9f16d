// Stand-in for the host CAD UI API: help attached to a ribbon item. The stand-in shows no help, so it keeps nothing of it.
namespace Autodesk.Revit.UI
{
    public enum ContextualHelpType { None, ContextId, ChmFile, Url, Help }

    public class ContextualHelp
    {
        public ContextualHelp(ContextualHelpType helpType, string helpPath) { }
    }
}
