using System;

namespace Autodesk.RevitAddIns
{
    /// <summary>
    /// This class presents the application of Revit Addin.
    /// </summary>
    public class RevitAddInApplication : RevitAddInItem
    {
        #region private fields
        /// <summary>
        /// May be null or empty; AddInName then falls back to FullClassName.
        /// </summary>
        private string m_Name;
        #endregion

        #region public members

        /// <summary>
        /// Initializes a new instance of the RevitAddInApplication class with its member variables.
        /// </summary>
        /// <param name="name">The name of the revit add-in command.</param>
        /// <param name="assembly"> The file path of add-in assembly.</param>
        /// <param name="addInId">The add-in identifier is set as the CLSID for DLL's external command.</param>
        /// <param name="fullClassName">The command's full class name.</param>
        /// <param name="vendorId">The VendorId Property of the developer of this external command</param>
        public RevitAddInApplication(
          string name,
          string assembly,
          Guid addInId,
          string fullClassName,
          string vendorId)
          : base(assembly, addInId, fullClassName, vendorId)
        {
            m_Name = name;
        }

        /// <summary>
        /// The name of add-in.
        /// </summary>
        public string Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }
        #endregion

        #region internal members

        /// <summary>
        /// Initializes a new instance of the RevitAddInApplication class without its member variables.
        /// </summary>
        internal RevitAddInApplication()
        {
        }

        /// <summary>
        /// Get the add-in name. If the name is empty, it returns the class name.
        /// </summary>
        internal override string AddInName
        {
            get
            {
                // Example: Name "" with FullClassName "A.B" gives "A.B".
                return (!string.IsNullOrEmpty(m_Name)) ? m_Name : FullClassName;
            }
        }
        #endregion
    }
}
