using System;
using System.Collections.Generic;
using Autodesk.Revit.UI;
using TalneNo.Datas;
using TalneNo.Quality;

namespace RevitUtilities.Tasks
{
    /// <summary>
    /// Queue of tasks, filled from anywhere (dialogs, download callbacks) and run in order by
    /// Process from the host's Idling event.
    /// </summary>
    public class EBRevitTaskProcessor
    {
        private readonly List<EBTask> mTasks = new List<EBTask>();

        /// <summary>
        /// Returns false, and queues nothing, when a task with the same id is waiting.
        /// </summary>
        public bool AddTask(EBTask inTask)
        {
            lock (mTasks)
            {
                if (mTasks.Exists(x => x.Id() == inTask.Id()))
                {
                    EBLog.LogMessage("Task already queued", new EBParameter("Id", inTask.Id()));
                    return false;
                }
                mTasks.Add(inTask);
                return true;
            }
        }

        /// <summary>
        /// Runs every waiting task; a failing task is logged and the next one still runs.
        /// </summary>
        public void Process(UIApplication inRvtUIApplication)
        {
            while (true)
            {
                EBTask lTask;
                lock (mTasks)
                {
                    if (mTasks.Count == 0)
                        return;
                    lTask = mTasks[0];
                    mTasks.RemoveAt(0);
                }

                using (new EBWorkflow("Task " + lTask.Name(), true))
                {
                    try
                    {
                        lTask.Execute(inRvtUIApplication);
                    }
                    catch (Exception e)
                    {
                        EBLog.LogException(e);
                    }
                }
            }
        }
    }
}
