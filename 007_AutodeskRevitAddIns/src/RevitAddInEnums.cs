namespace Autodesk.RevitAddIns
{
    /// <summary>
    /// When an external command is visible; a manifest value that is not a member is refused.
    /// </summary>
    public enum VisibilityMode
    {
        AlwaysVisible
    }

    /// <summary>
    /// The discipline an external command is shown in; a manifest value that is not a member is refused.
    /// </summary>
    public enum Discipline
    {
        Any
    }

    /// <summary>
    /// The language of an external command; other manifest values are kept only as a string.
    /// </summary>
    public enum LanguageType
    {
        Unknown
    }

    /// <summary>
    /// The loading warning a user may suppress; None means it cannot be suppressed.
    /// </summary>
    public enum WarningType
    {
        None
    }

    /// <summary>
    /// The code-signing status of an add-in item.
    /// </summary>
    public enum CodeSigningStatus
    {
        Unsigned
    }
}
