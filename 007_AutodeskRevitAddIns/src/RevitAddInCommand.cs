using System;

namespace Autodesk.RevitAddIns
{
    /// <summary>
    /// This class presents the external command of Revit Addin.
    /// </summary>
    public class RevitAddInCommand : RevitAddInItem
    {
        #region private members
        /// <summary>
        /// The name of external command, shows on the button.
        /// </summary>
        private string m_Text;

        /// <summary>
        /// The description of external command, shows when it is focused.
        /// </summary>
        private string m_Description;

        /// <summary>
        /// The resource file name of big icon.
        /// </summary>
        private string m_LargeImage;

        /// <summary>
        /// These have no defaults, so they stay null or the enum's zero value until set.
        /// </summary>
        private string m_LongDescription;

        private string m_TooltipImage;

        private VisibilityMode m_VisibilityMode;

        private Discipline m_Discipline;

        private string m_AvailabilityClassName;

        /// <summary>
        /// This string is kept alongside m_LanguageType. The public LanguageType setter updates
        /// both; the internal string setter updates only this one, so the two can differ.
        /// </summary>
        private string m_LanguageTypeString = LanguageType.Unknown.ToString();
        #endregion

        #region public members
        /// <summary>
        /// Initializes the new instance of RevitAddInCommand.
        /// </summary>
        /// <param name="assembly">Specifies the path of assembly file.</param>
        /// <param name="addInId">
        /// The item identifier is set as the CLSID for DLL's external command.
        /// </param>
        /// <param name="fullClassName">The full class name of application.</param>
        /// <param name="vendorId">The VendorId Property of the developer of this external command</param>
        public RevitAddInCommand(
          string assembly,
          Guid addInId,
          string fullClassName,
          string vendorId
          )
          : base(assembly, addInId, fullClassName, vendorId)
        {
        }

        /// <summary>
        /// The name of item.
        /// </summary>
        public string Text
        {
            get
            {
                return m_Text;
            }
            set
            {
                m_Text = value;
            }
        }

        /// <summary>
        /// Gets or sets the description of Revit add-in.
        /// </summary>
        public string Description
        {
            get
            {
                return m_Description;
            }
            set
            {
                m_Description = value;
            }
        }

        /// <summary>
        /// Gets or sets LargeImage.
        /// </summary>
        public string LargeImage
        {
            get
            {
                return m_LargeImage;
            }
            set
            {
                m_LargeImage = value;
            }
        }

        /// <summary>
        /// Gets or sets LongDescription.
        /// </summary>
        public string LongDescription
        {
            get
            {
                return m_LongDescription;
            }
            set
            {
                m_LongDescription = value;
            }
        }

        /// <summary>
        /// Gets or sets TooltipImage.
        /// </summary>
        public string TooltipImage
        {
            get
            {
                return m_TooltipImage;
            }
            set
            {
                m_TooltipImage = value;
            }
        }

        /// <summary>
        /// Gets or sets VisibilityMode.
        /// </summary>
        public VisibilityMode VisibilityMode
        {
            get
            {
                return m_VisibilityMode;
            }
            set
            {
                m_VisibilityMode = value;
            }
        }

        /// <summary>
        /// Gets or sets Discipline.
        /// </summary>
        public Discipline Discipline
        {
            get
            {
                return m_Discipline;
            }

            set
            {
                m_Discipline = value;
            }
        }

        /// <summary>
        /// Gets or sets AvailabilityClassName.
        /// </summary>
        public string AvailabilityClassName
        {
            get
            {
                return m_AvailabilityClassName;
            }
            set
            {
                m_AvailabilityClassName = value;
            }
        }

        /// <summary>
        /// The default must match the initial value of m_LanguageTypeString above.
        /// </summary>
        private LanguageType m_LanguageType = LanguageType.Unknown;

        /// <summary>
        /// Gets or sets the current language type of the revit add-in manifest.(Default is LanguageType.Unknown.)
        /// </summary>
        public LanguageType LanguageType
        {
            get { return m_LanguageType; }
            set
            {
                m_LanguageType = value;
                // This keeps the string form in step with the enum whenever the enum is set.
                m_LanguageTypeString = value.ToString();
            }
        }
        #endregion

        #region internal members
        /// <summary>
        /// Initializes the new instance of RevitAddInCommand.
        /// </summary>
        internal RevitAddInCommand()
        {
        }

        /// <summary>
        /// Gets or sets LanguageType.
        /// </summary>
        internal string LanguageTypeString
        {
            get
            {
                return m_LanguageTypeString;
            }
            set
            {
                // This does not update m_LanguageType, so the enum and the string can disagree
                // after this setter runs.
                m_LanguageTypeString = value;
            }
        }

        /// <summary>
        /// The item name.
        /// </summary>
        /// <remarks>
        /// If the name is empty, it returns the class name.
        /// </remarks>
        internal override string AddInName
        {
            get
            {
                // Example: empty Text with FullClassName "A.B" gives "A.B".
                return (!string.IsNullOrEmpty(m_Text)) ? m_Text : FullClassName;
            }
        }
        #endregion

    }
}
