using Autodesk.Revit.Proxy.DB.ExternalService;
using System.Collections.Generic;

namespace Autodesk.Revit.Proxy.DB
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Autodesk Revit interface class IGeometryAugmentationServer wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal interface IGeometryAugmentationServerBase : IExternalServerBase, global::ProxyInterfaceBase
    {

        /// <summary>
        /// viewId makes the added geometry view-dependent, and target is the element being
        /// augmented.
        /// </summary>
        ExternallyTaggedNonBRepsProxy AugmentGeometry(DocumentProxy document, ElementIdProxy viewId, ElementIdProxy target);

        /// <summary>
        /// Extra elements whose change should also trigger a fresh AugmentGeometry for target.
        /// </summary>
        IList<ElementIdProxy> GetExtraAppearanceDependencies(DocumentProxy document, ElementIdProxy target);

        IList<ForgeTypeIdProxy> GetExtraSpecTypeDependencies(DocumentProxy document, ElementIdProxy target);

        /// <summary>
        /// Result marshalled as a one-byte bool.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool ValidateElement(DocumentProxy document, ElementIdProxy target);

        /// <summary>
        /// All usable references are returned, while GetMovableReferences returns only those that
        /// can be moved.
        /// </summary>
        IList<ExternalGeometryIdProxy> GetAllUsableReferences(DocumentProxy document, ElementIdProxy target);

        IList<ExternalGeometryIdProxy> GetMovableReferences(DocumentProxy document, ElementIdProxy target);

        /// <summary>
        /// Gives the coordinate system for target's external geometry.
        /// </summary>
        TransformProxy GetCoordinateSystem(DocumentProxy document, ElementIdProxy target);

        /// <summary>
        /// Fills moveConstraintSettings in place for one geometry id rather than returning a value.
        /// </summary>
        void GetMoveConstraints(DocumentProxy document, ElementIdProxy viewId, ElementIdProxy targetId, ExternalGeometryIdProxy geometryId, MoveConstraintSettingsProxy moveConstraintSettings);
    }
}
