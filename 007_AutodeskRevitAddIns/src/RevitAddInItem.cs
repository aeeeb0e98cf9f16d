using System;

namespace Autodesk.RevitAddIns
{
  /// <summary>
  /// This is the base class for application, command and Db server, 
  /// not a direct implement.
  /// </summary>
  public class RevitAddInItem
  {
    #region protected constructors
    /// <summary>
    /// Initializes a new instance of the <see cref="RevitAddInItem"/> class.
    /// </summary>
    protected RevitAddInItem()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="RevitAddInItem"/> class.
    /// </summary>
    /// <param name="assembly">Specifies the path of assembly file.</param>
    /// <param name="addInId">
    /// The item identifier is set as the CLSID for DLL's external command.
    /// </param>
    /// <param name="fullClassName">The full class name of application.</param>
    /// <param name="vendorId">The VendorId Property of the developer of this item</param>
    protected RevitAddInItem(
      string assembly,
      Guid addInId,
      string fullClassName,
      string vendorId)
    {
      // The id string is always set from Guid.ToString() here, even for Guid.Empty, unlike the
      // AddInId setter, which clears it to empty in that case.
      m_Assembly = assembly;
      m_ClientId = addInId;
      m_FullClassName = fullClassName;
      m_clientIdString = addInId.ToString();
      m_vendorId = vendorId;
    }
    #endregion

    #region private member variables
    /// <summary>
    /// The path of dll.
    /// </summary>
    private string m_Assembly;

    /// <summary>
    /// The identifier with class name.
    /// </summary>
    private Guid m_ClientId;

    /// <summary>
    /// The full class name.
    /// </summary>
    private string m_FullClassName;

    /// <summary>
    /// SuppressedWarning Property for the WarningType user will suppress.
    /// </summary>
    private WarningType m_SuppressedWarning;

    /// <summary>
    ///  The string of the clientId.
    /// </summary>
    private string m_clientIdString;

    /// <summary>
    /// The VendorId of a Revit add-in Item.
    /// </summary>
    private string m_vendorId;

    /// <summary>
    /// The VendorDescription of a Revit add-in Item.
    /// </summary>
    private string m_vendorDescription;

    /// <summary>
    /// The bool that indicates whether the is add-in internal one.    
    /// </summary>
    private bool m_isInternalAddIn;

    /// <summary>
    /// The bool that indicates whether the add-in loading has been cancelled by the user.
    /// </summary>
    private bool m_loadCancelledByUser;

    /// <summary>
    /// The absolute path of add-in assembly.
    /// </summary>
    /// <remarks>
    /// The path is not always the same as the one specified the user in .addin file.
    /// Example: the .addin file contains "ManagedAddIn.dll"( m_Assembly member says so),
    /// The real path could be "C:\ProgramData\Autodesk\Revit\Addins\xxxx\ManagedAddIn.dll"
    /// </remarks>
    private string m_AbsoluteAssemblyPath;

    ///<summary>
    ///The Path of a revit addin item product's image
    ///</summary>
    private string m_ProductImage;

    /// <summary>
    /// The description of a revit addin item product.
    /// </summary>
    private string m_ProductDescription;

    /// <summary>
    /// The AllowLoadingIntoExistingSession is used to decide whether to list the add-in in the Plug-in Manager
    /// </summary>
    private bool m_allowLoadingIntoExistingSession = true;

    /// <summary>
    /// The Product version of the addinItem product.
    /// </summary>
    private string m_ProductVersion;

    /// <summary>
    /// Code signing status
    /// </summary>
    private CodeSigningStatus m_codeSignStatus = CodeSigningStatus.Unsigned;

    /// <summary>
    /// Error type string
    /// </summary>
    private string m_errorTypeString;

    /// <summary>
    ///  The assembly version of the given add-in.
    /// </summary>
    private string m_assemblyVersion;
    #endregion

    #region public members
    /// <summary>
    /// Gets or sets the path of external command's dll file.
    /// </summary>
    public string Assembly
    {
      get
      {
        return m_Assembly;
      }
      set
      {
        m_Assembly = value;
      }
    }

    /// <summary>
    /// Gets or sets the add in's client Id.
    /// </summary>
    public Guid AddInId
    {
      get
      {
        return m_ClientId;
      }
      set
      {
        m_ClientId = value;
        // An empty Guid maps to an empty string, so ClientIdString can be tested for emptiness to
        // mean the id is not set.
        if (m_ClientId == Guid.Empty)
        {
          m_clientIdString = string.Empty;
        }
        else
        {
          m_clientIdString = m_ClientId.ToString();
        }
      }
    }

    /// <summary>
    /// Gets or sets the full class name of external command.
    /// </summary>
    public string FullClassName
    {
      get
      {
        return m_FullClassName;
      }
      set
      {
        m_FullClassName = value;
      }
    }

    /// <summary>
    /// Gets or sets the VendorId of a Revit add-in Item.
    /// </summary>
    public string VendorId
    {
      get
      {
        return m_vendorId;
      }
      set
      {
        m_vendorId = value;
      }
    }

    /// <summary>
    /// Get or set the VendorDescription for a addin item.
    /// </summary>
    public string VendorDescription
    {
      get
      {
        return m_vendorDescription;
      }
      set
      {
        m_vendorDescription = value;
      }
    }

    /// <summary>
    /// Gets or sets the SuppressedWarning member variable.
    /// </summary>
    /// <remarks>WarningType.None means user can't suppress loading warning dialog.</remarks>
    public WarningType SuppressedWarning
    {
      get
      {
        return m_SuppressedWarning;
      }
      set
      {
        m_SuppressedWarning = value;
      }
    }

    /// <summary>
    /// Gets or sets the ProductImage member variable
    /// </summary>
    public string ProductImage
    {
      get
      {
        return m_ProductImage;
      }
      set 
      {
        m_ProductImage = value;
      }
    }
    /// <summary>
    /// Gets or sets the ProductDescription member variable
    /// </summary>
    public string ProductDescription
    {
      get
      {
        return m_ProductDescription;
      }
      set
      {
        m_ProductDescription = value;
      }
    }

    /// <summary>
    /// Gets or sets the AllowLoadingIntoExistingSession member variable.
    /// </summary>
    public bool AllowLoadingIntoExistingSession
    {
      get
      {
        return m_allowLoadingIntoExistingSession;
      }
      set
      {
        // Defaults to true, so items that never set this allow loading into an existing session.
        m_allowLoadingIntoExistingSession = value;
      }
    }

    /// <summary>
    /// Get or set the ProductVersion of a revit addin item.
    /// </summary>
    public string ProductVersion
    {
      get
      {
        return m_ProductVersion;
      }
      set
      {
        m_ProductVersion = value;
      }
    }
    #endregion

    #region internal members
    /// <summary>
    /// Gets or sets the bool that indicates whether the add-in loading has been cancelled by the user.
    /// </summary>
    internal bool LoadCancelledByUser
    {
      get
      {
        return m_loadCancelledByUser;
      }
      set
      {
        m_loadCancelledByUser = value;
      }
    }

    /// <summary>
    /// Gets or sets code-sigining status of this add-in item.
    /// </summary>
    internal CodeSigningStatus SigningStatus
    {
      // Defaults to Unsigned until set.
      get { return m_codeSignStatus; }
      set { m_codeSignStatus = value; }
    }

    /// <summary>
    /// Gets or sets the string of the clientId.
    /// </summary>
    internal string ClientIdString
    {
      get
      {
        return m_clientIdString;
      }
      set
      {
        // Setting this directly does not change AddInId, so the two can diverge.
        m_clientIdString = value;
      }
    }
    /// <summary>
    /// Gets or sets the bool that indicates whether the is add-in internal one.  
    /// </summary>
    internal bool IsInternalAddIn
    {
      get
      {
        return m_isInternalAddIn;
      }
      set
      {
        m_isInternalAddIn = value;
      }
    }

    /// <summary>
    /// Gets or sets the absolute path of add-in assembly.
    /// </summary>
    /// <remarks>
    /// The path is not always the same as the one specified by the user in .addin file.
    /// Example: the .addin file contains "ManagedAddIn.dll"(m_Assembly member says so),
    /// The real path could be "C:\ProgramData\Autodesk\Revit\Addins\xxxx\ManagedAddIn.dll"
    /// </remarks>
    internal string AbsoluteAssemblyPath
    {
      get
      {
        return m_AbsoluteAssemblyPath;
      }
      set
      {
        m_AbsoluteAssemblyPath = value;
      }
    }

    /// <summary>
    /// Get the add-in item name.
    /// </summary>
    internal virtual string AddInName
    {
      // The base item has no name; the subclasses override this to fall back to FullClassName.
      get { return null; }
    }

    /// <summary>
    /// Gets or sets the error type.
    /// </summary>
    internal string ErrorTypeString
    {
      get
      {
        return m_errorTypeString;
      }
      set
      {
        m_errorTypeString = value;
      }
    }

    /// <summary>
    /// Gets or sets the assembly version of the given add-in.
    /// </summary>
    internal string AssemblyVersion
    {
      get
      {
        return m_assemblyVersion;
      }
      set
      {
        m_assemblyVersion = value;
      }
    }
    #endregion
  }
}
