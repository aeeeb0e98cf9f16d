/*
 * Declares two serializable exception types. Each has message, message-plus-inner and
 * serialization constructors that only forward to System.Exception.
 */
using System;
using System.Runtime.Serialization;

namespace b
{
    [Serializable]
    internal class Exception : System.Exception
    {
        /// <summary>
        /// Constructor used when the [Serializable] type is deserialized.
        /// </summary>
        protected Exception(
          SerializationInfo info,
          StreamingContext context)
          : base(info, context)
        {
        }

        public Exception(string message, System.Exception innerException) : base(message, innerException) { }

        public Exception(string message) : base(message) { }
    }

    [Serializable]
    internal class ModuleLoadException : System.Exception
    {
        /// <summary>
        /// Fixed text that describes an exception raised after the primary failure that stopped the
        /// module from loading.
        /// </summary>
        public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";

        protected ModuleLoadException(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public ModuleLoadException(string message, System.Exception innerException) : base(message, innerException) { }

        public ModuleLoadException(string message) : base(message) { }
    }
}
