/*
 * Uses using blocks to scope log sections. The constructor writes an entry and raises the EBLog
 * depth, and Dispose lowers it, so everything logged inside the block is indented one level.
 */
using System;

namespace TalneNo.Quality
{
    public class EBWorkflow : IDisposable
    {
        public EBWorkflow(string inWorkflowName, bool appendHeader = true)
        {
            EBLog.EnterNewWorflowEntry(inWorkflowName, appendHeader);
        }

        public void Dispose()
        {
            EBLog.LeaveCurrentWorflow();
        }
    }
    public class EBUserWorlflow : IDisposable
    {
        public EBUserWorlflow(string inWorkflowName)
        {
            EBLog.EnterNewWorflowEntry("User Action : " + inWorkflowName, false);
        }

        public void Dispose()
        {
            EBLog.LeaveCurrentWorflow();
        }
    }
}
