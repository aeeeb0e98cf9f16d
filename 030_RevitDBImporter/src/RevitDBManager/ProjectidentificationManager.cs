using Autodesk.Revit.DB;
using Common;
using System;

namespace RevitDBImporter.RevitDBManager
{
    /// <summary>
    /// Keeps the project's ValdeFen id in a shared text parameter of the project information.
    /// </summary>
    public static class ProjectidentificationManager
    {
        /// <summary>
        /// Reads the id; Guid.Empty when the project has none. With create, a project without an id
        /// gets a new one in its own transaction.
        /// </summary>
        public static void Get(Document document, out Guid projectId, bool create)
        {
            Parameter parameter = document.ProjectInformation.LookupParameter(Constants.PROJECT_IDENTIFIER_PARAMETER);
            if (parameter != null && Guid.TryParse(parameter.AsString(), out projectId))
                return;
            projectId = Guid.Empty;
            if (!create)
                return;

            projectId = Guid.NewGuid();
            using (Transaction transaction = new Transaction(document, "ValdeFen project id"))
            {
                transaction.Start();
                new MaterialSharedParameterManager(document).CreateNewSharedParameter(Constants.PROJECT_IDENTIFIER_PARAMETER,
                                                                                      BuiltInCategory.OST_ProjectInformation,
                                                                                      null,
                                                                                      BuiltInParameterGroup.PG_IDENTITY_DATA.ToString(),
                                                                                      true,
                                                                                      ParameterType.Text);
                document.ProjectInformation.LookupParameter(Constants.PROJECT_IDENTIFIER_PARAMETER).Set(projectId.ToString());
                transaction.Commit();
            }
        }
    }
}
