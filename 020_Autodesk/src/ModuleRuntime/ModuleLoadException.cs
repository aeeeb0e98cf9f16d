/*
 * Exception for a failed module load. Its constructors only pass a message, an inner exception or
 * serialization data to System.Exception.
 */
using System;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Permissions;

namespace ModuleRuntime;

[Serializable]
internal class ModuleLoadException : System.Exception
{
	/// <summary>
	/// Message text for an exception raised after the primary load failure.
	/// </summary>
	public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";

	protected ModuleLoadException(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
	}

	public ModuleLoadException(string message, System.Exception innerException)
		: base(message, innerException)
	{
	}

	public ModuleLoadException(string message)
		: base(message)
	{
	}
}
