// Stand-in for the host CAD API: its exception types (Autodesk.Revit.Exceptions).
using System;

namespace Autodesk.Revit.Exceptions
{
    /// <summary>Where an exception was raised (file, line, function).</summary>
    public class FunctionId
    {
        public FunctionId(string file, int line, string function) { }
    }

    public class ApplicationException : System.ApplicationException
    {
        public ApplicationException() { }
        public ApplicationException(string message) : base(message) { }
        public ApplicationException(FunctionId id, string message) : base(message) { }
    }

    /// <summary>
    /// Derives from System.ArgumentException here; Revit's derives from its own
    /// ApplicationException, so catch clauses match differently.
    /// </summary>
    public class ArgumentException : System.ArgumentException
    {
        public ArgumentException(string message) : base(message) { }
        public ArgumentException(string message, string paramName) : base(message, paramName) { }
        public ArgumentException(FunctionId id, string message, string paramName) : base(message, paramName) { }
    }

    public class ArgumentNullException : System.ArgumentNullException
    {
        public ArgumentNullException(string paramName) : base(paramName) { }
        public ArgumentNullException(FunctionId id, string paramName) : base(paramName) { }
    }

    public class InvalidOperationException : ApplicationException
    {
        public InvalidOperationException(string message) : base(message) { }
    }

    public class ModificationOutsideTransactionException : InvalidOperationException
    {
        public ModificationOutsideTransactionException(string message) : base(message) { }
    }

    public class OperationCanceledException : ApplicationException
    {
        public OperationCanceledException() : base("The user aborted the pick operation.") { }
        public OperationCanceledException(string message) : base(message) { }
    }
}
