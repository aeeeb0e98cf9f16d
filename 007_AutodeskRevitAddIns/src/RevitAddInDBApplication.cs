using System;

namespace Autodesk.RevitAddIns
{
    /// <summary>
    /// This class presents the Database Application of Revit Add-in.
    /// </summary>
    public class RevitAddInDBApplication : RevitAddInItem
    {
        #region private fields
        private string m_Name;
        #endregion

        #region constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="RevitAddInDBApplication"/> class.
        /// </summary>
        /// <param name="name">The name of the Database Application.</param>
        /// <param name="assembly"> The file path of add-in assembly.</param>
        /// <param name="addInId">The add-in identifier is set as the CLSID for DLL's Database Application.</param>
        /// <param name="fullClassName">The Database Application's full class name.</param>
        /// <param name="vendorId">The VendorId Property of the developer of this DB External Server</param>
        public RevitAddInDBApplication(
          string name,
          string assembly,
          Guid addInId,
          string fullClassName,
          string vendorId)
          : base(assembly, addInId, fullClassName, vendorId)
        {
            // Name may stay null or empty; AddInName then uses FullClassName.
            m_Name = name;
        }
        #endregion

        #region public members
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

        /// <summary>
        /// Defaults to false, meaning the add-in loads with the Revit executable.
        /// </summary>
        private bool m_LoadInRevitWorker = false;

        /// <summary>
        /// Get or set whether this revit add-in will be loaded in revit worker.
        /// </summary>
        /// <value>True for being loaded in revit worker, false for being loaded with Revit executable.</value>
        public bool LoadInRevitWorker
        {
            get { return m_LoadInRevitWorker; }
            set { m_LoadInRevitWorker = value; }
        }

        #endregion

        #region internal members
        /// <summary>
        /// Initializes a new instance of the <see cref="RevitAddInDBApplication"/> class.
        /// </summary>
        internal RevitAddInDBApplication()
        {
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="other">Another instance of <see cref="RevitAddInDBApplication"/></param>
        internal RevitAddInDBApplication(RevitAddInDBApplication other)
          : base(other.Assembly, other.AddInId, other.FullClassName, other.VendorId)
        {
            // Only the base constructor's four values plus these two are copied. Vendor
            // description, product details, suppressed warning, internal flag and the other base
            // state keep their defaults.
            Name = other.Name;
            LoadInRevitWorker = other.LoadInRevitWorker;
        }

        /// <summary>
        /// Get the add-in name. If the name is empty, it returns the class name.
        /// </summary>
        internal override string AddInName
        {
            get
            {
                // Example: null Name with FullClassName "A.B" gives "A.B".
                return (!string.IsNullOrEmpty(m_Name)) ? m_Name : FullClassName;
            }
        }
        #endregion
    }
}
