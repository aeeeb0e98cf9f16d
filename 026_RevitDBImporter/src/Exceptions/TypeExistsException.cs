using System;

namespace RevitDBImporter.Exceptions
{
    /// <summary>
    /// Has no members of its own; only its type marks the case.
    /// </summary>
    public class TypeExistsException : Exception
    {
    }
}
