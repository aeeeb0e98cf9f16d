using System.Linq;

namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// This handler will be invoked when a duplicate type name is found
    /// during pasting elements from one place to another.
    /// </summary>
    /// <remarks>
    /// The implementation of this interface should return one of
    /// the options defined in DuplicateTypeAction enumeration.
    /// The returned action will be used by Revit internally to determine
    /// what to do during paste elements while encountering duplicate type names.
    ///
    /// If an error happens during execution, the implementation should throw an exception
    /// with the error message to indicate that failure happens. Usually, the implementation
    /// should avoid to throw any exception unless the return action cannot be determined.
    /// </remarks>
    internal interface IDuplicateTypeNamesHandlerBase : ProxyInterfaceBase
    {
        /// <summary>
        ///  The callback function of this interface.
        /// </summary>
        /// <param name="args">Associated data with duplicate type name.</param>
        /// <returns>Returns one of paste action enumerations defined in <see cref="DuplicateTypeActionProxy"/>.</returns>
        DuplicateTypeActionProxy OnDuplicateTypeNamesFound(DuplicateTypeNamesHandlerArgsProxy args);
    }
}
