using System.Linq;

namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Interface as the base interface of specialized interfaces to handle shared coordinate
    /// conversions used between add-in and core.
    /// A pointer address to the native instance is cached for fast calling core functions and
    /// we only support in-process(within Revit.exe) mode execution.
    /// </summary>
    internal interface IATFGeometrySerializationIdConverterBase : ProxyInterfaceBase
    {
        /// <summary>
        /// Invoked when an element(such as a building story, an unscaled AIMWindow family instance or a 
        /// gbXML thermal res) is exported from revit(the outgoing gbXML) to reference original gbXML.
        /// Allow implementer to provide external Id(non-blank) for a given element id.
        /// </summary>
        /// <param name="id">The given element id.</param>
        /// <returns>The external Id of the given element id that is not blank.</returns>
        string GetExternalId(ElementIdProxy id);
    }
}
