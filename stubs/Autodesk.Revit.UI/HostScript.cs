// Stand-in only (no such type in the host API): the scripted answers of the host stand-in's user:
// picks (ids "12,13" for an element pick, "x,y,z" for a point pick) and task dialog answers.
using System.Collections.Generic;

namespace Autodesk.Revit.UI
{
    public static class HostScript
    {
        public static readonly Queue<string> Picks = new Queue<string>();
        public static readonly Queue<TaskDialogResult> DialogAnswers = new Queue<TaskDialogResult>();
    }
}
