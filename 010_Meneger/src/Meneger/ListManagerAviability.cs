/*
 * Availability check for the sheet manager command that always reports it as available, whatever
 * the selection or context.
 */
namespace Meneger
{
    using Autodesk.Revit.DB;
    using Autodesk.Revit.UI;

    /// <summary>
    /// Класс регулировки доступа к команде ListManager
    /// </summary>
    public class ListManagerAviability:IExternalCommandAvailability
    {
        #region Методы

        public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories)
        {
            return true;
        }

        #endregion
    }
}
