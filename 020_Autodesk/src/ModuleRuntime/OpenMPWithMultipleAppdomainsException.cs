/*
 * Exception with no message of its own. Only the default and serialization constructors exist, and
 * both go to System.Exception.
 */
using System;
using System.Runtime.Serialization;

namespace ModuleRuntime;

[Serializable]
internal class OpenMPWithMultipleAppdomainsException : System.Exception
{
	protected OpenMPWithMultipleAppdomainsException(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
	}

	public OpenMPWithMultipleAppdomainsException()
	{
	}
}
