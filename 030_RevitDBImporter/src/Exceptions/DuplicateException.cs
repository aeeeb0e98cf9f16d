using System;

namespace RevitDBImporter.Exceptions
{
    /// <summary>
    /// This class is used as an exception for duplicated RevitElments.
    /// </summary>
    public class DuplicateException : Exception
    {
        /// <summary>
        /// Carries only a message, with no inner exception or element details.
        /// </summary>
        public DuplicateException(string message) : base(message)
        {

        }
    }
}
