/*
 * Exception type for ModuleRuntime that only forwards a message, an inner exception or
 * serialization data to System.Exception. Inside this namespace the bare name Exception resolves
 * to this class.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;

namespace ModuleRuntime;

[Serializable]
internal class Exception : System.Exception
{
	protected Exception(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
	}

	public Exception(string message, System.Exception innerException)
		: base(message, innerException)
	{
	}

	public Exception(string message)
		: base(message)
	{
	}
}
