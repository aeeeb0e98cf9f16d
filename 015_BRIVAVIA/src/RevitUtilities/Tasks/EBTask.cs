using Autodesk.Revit.UI;

namespace RevitUtilities.Tasks
{
    /// <summary>
    /// Work queued for the host's idle time, where the API can be called.
    /// </summary>
    public abstract class EBTask
    {
        public abstract void Execute(UIApplication inRvtUIApplication);

        /// <summary>
        /// A task whose id is already queued is not queued again.
        /// </summary>
        public abstract string Id();

        public abstract string Name();
    }
}
