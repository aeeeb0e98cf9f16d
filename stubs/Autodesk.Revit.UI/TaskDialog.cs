// Stand-in for the host CAD UI API: a task dialog; it writes its text to the console and answers
// from HostScript.DialogAnswers, else with its default or first button.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.UI
{
    /// <summary>
    /// Show prints instead of waiting for a click, returning the next HostScript.DialogAnswers
    /// entry, else DefaultButton, else the first set button of Ok, Yes, No, Cancel, Retry, else
    /// CommandLink1 if links exist, else Close.
    /// </summary>
    public enum TaskDialogResult { None = 0, Ok = 1, Cancel = 2, Retry = 4, Yes = 6, No = 7, Close = 8, CommandLink1 = 1001, CommandLink2 = 1002, CommandLink3 = 1003, CommandLink4 = 1004 }

    [Flags]
    public enum TaskDialogCommonButtons { None = 0, Ok = 1, Yes = 2, No = 4, Cancel = 8, Retry = 16, Close = 32 }

    public enum TaskDialogCommandLinkId { CommandLink1 = 1001, CommandLink2 = 1002, CommandLink3 = 1003, CommandLink4 = 1004 }

    public class TaskDialog
    {
        private readonly List<string> links = new List<string>();

        public TaskDialog(string title) { Title = title; }

        public string Title { get; set; }
        public string MainInstruction { get; set; }
        public string MainContent { get; set; }
        public TaskDialogCommonButtons CommonButtons { get; set; }
        public TaskDialogResult DefaultButton { get; set; }

        public void AddCommandLink(TaskDialogCommandLinkId id, string mainContent) => links.Add(id + ": " + mainContent);

        public static TaskDialogResult Show(string title, string mainInstruction) =>
            new TaskDialog(title) { MainInstruction = mainInstruction, CommonButtons = TaskDialogCommonButtons.Close }.Show();

        public TaskDialogResult Show()
        {
            Console.WriteLine("[TaskDialog] " + Title + ": " + MainInstruction + (string.IsNullOrEmpty(MainContent) ? "" : " | " + MainContent));
            foreach (string link in links) Console.WriteLine("[TaskDialog]   " + link);
            if (HostScript.DialogAnswers.Count > 0) return HostScript.DialogAnswers.Dequeue();
            if (DefaultButton != TaskDialogResult.None) return DefaultButton;
            foreach (TaskDialogCommonButtons b in new[] { TaskDialogCommonButtons.Ok, TaskDialogCommonButtons.Yes, TaskDialogCommonButtons.No, TaskDialogCommonButtons.Cancel, TaskDialogCommonButtons.Retry })
                if ((CommonButtons & b) != 0) return (TaskDialogResult)Enum.Parse(typeof(TaskDialogResult), b.ToString());
            return links.Count > 0 ? TaskDialogResult.CommandLink1 : TaskDialogResult.Close;
        }
    }
}
