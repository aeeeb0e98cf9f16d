// Stand-in for the host CAD API: the current print setting.
namespace Autodesk.Revit.DB
{
    public class PrintSetting
    {
        internal PrintSetting() { }

        public PrintParameters PrintParameters { get; } = new PrintParameters();
    }
}
