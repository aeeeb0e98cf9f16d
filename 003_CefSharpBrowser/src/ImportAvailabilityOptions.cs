using System;

namespace CefSharpBrowser
{
    /// <summary>
    /// Serialized to JSON for the web page. The property names become the JSON keys the page reads,
    /// so renaming one changes that contract.
    /// </summary>
    class ImportAvailabilityOptions
    {
        //Flags if the creation of these categories are possible
        private bool materialImport;
        private bool multiLayerImport;
        private bool geometryImport;
        private bool genericGeometryImport;

        /// <summary>
        /// Import of a material is possible
        /// </summary>
        public bool MaterialImport
        {
            get { return materialImport; }
            set { materialImport = value; }
        }

        /// <summary>
        /// Import of a multilayer typed product is possible
        /// </summary>
        public bool MultiLayerImport
        {
            get { return multiLayerImport; }
            set { multiLayerImport = value; }
        }

        /// <summary>
        /// Import of a geometry typed product is possible
        /// </summary>
        public bool GeometryImport
        {
            get { return geometryImport; }
            set { geometryImport = value; }
        }

        /// <summary>
        /// Import of a generic geometry typed product is possible
        /// </summary>
        public bool GenericGeometryImport
        {
            get { return genericGeometryImport; }
            set { genericGeometryImport = value; }
        }
    }
}
