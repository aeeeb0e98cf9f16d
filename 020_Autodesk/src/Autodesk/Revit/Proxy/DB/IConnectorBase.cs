namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Interface representing a connector and its geometric properties.
    /// </summary>
    internal interface IConnectorBase : ProxyInterfaceBase
    {
        #region Public Method

        /// <summary>
        /// Retrieves the coordinate system of the connector.
        /// </summary>
        /// <returns>
        /// The coordinate system.
        /// </returns>
        TransformProxy CoordinateSystem { get; }

        /// <summary>
        /// Retrieve Origin location of connector end point.
        /// </summary>
        /// <returns>
        /// The origin location in cartesian coordinates.
        /// </returns>
        XYZProxy Origin { get; }

        /// <summary>
        /// Retrieve Domain of connector for system assignment
        /// </summary>
        /// <returns>
        /// The domain of the connector.
        /// </returns>
        DomainProxy Domain { get; }

        /// <summary>
        /// Retrieve Shape of connector.
        /// </summary>
        /// <returns>
        /// The profile type of the connector.
        /// </returns>
        ConnectorProfileTypeProxy Shape { get; }

        /// <summary>
        /// Retrieve Profile Width of connector.
        /// </summary>
        /// <returns>
        /// The double width value.
        /// </returns>
        double Width { get; }

        /// <summary>
        /// Retrieve Height of connector.
        /// </summary>
        /// <returns>
        /// The double height value.
        /// </returns>
        double Height { get; }

        /// <summary>
        /// Retrieve Radius of connector.
        /// </summary>
        /// <returns>
        /// The double radius value.
        /// </returns>
        double Radius { get; }

        #endregion
    }

}
