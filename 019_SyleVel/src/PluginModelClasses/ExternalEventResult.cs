/*
 * Base result for a plugin action: whether it succeeded, the project concerned, and the action's
 * name.
 */
using Autodesk.Revit.UI;
using System;

namespace SyleVel.PluginModelClasses
{
    public class ExternalEventResult
    {
        public bool Success { get; set; }

        public string ProjectId { get; set; }

        public string Action { get; set; }
    }
}
