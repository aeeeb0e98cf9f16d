/*
 * Revit external event handler that reads the active document's project Guid when run. It passes a
 * brace-free text form of the Guid to Common.Constants and leaves the Guid in a static result for
 * other code to read.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RevitDBImporter.RevitDBManager;
using System;

namespace RevitDBImporter.ExternalEvents
{
    public class NewProjectLoadedExternalEventHandler : IExternalEventHandler
    {
        public void Execute(UIApplication app)
        {
            Guid projectId = Guid.Empty;
            ProjectidentificationManager.Get(app.ActiveUIDocument.Document, out projectId, true);

            string id = projectId.ToString();
            id = id.Replace("{", String.Empty);
            id = id.Replace("}", String.Empty);
            Common.Constants.CURRENT_PROJECT_ID(id);

            NewProjectLoadedExternalEventResult.Result = projectId;
        }

        public string GetName()
        {
            return "New Project Loaded External Event";
        }
    }

    public class NewProjectLoadedExternalEventResult
    {
        public static Guid Result { get; set; }
    }
}
