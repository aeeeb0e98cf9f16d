/*
 * Declares fixed-size opaque structs that stand in for native objects, assembly-level marker
 * attributes, and the exception types whose messages refer to a C++ module failing to load. Each
 * struct declares only a private storage field plus an explicit Size, so managed code sees a block
 * of bytes of that size and reaches it only through pointers. The static CopyAssign and Destroy
 * helpers hand those pointers to Module1 functions. ModuleLoadExceptionHandlerException carries a
 * nested exception next to the inner one and keeps it through serialization and ToString.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using namespace_System = System;
using mscorlib = System;
using vc.cppcli.attributes.w;
using vc.cppcli.attributes.aa;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeValueBox8
{
	private long storage;

	[SpecialName]
	public unsafe static void CopyAssign(NativeValueBox8* target, NativeValueBox8* source)
	{
		// Skips a null target and self-assignment; if target and source were the same, zeroing the
		// target first would wipe the source before Module1.ioy could copy it.
		if (target != null && target != source)
		{
			*(long*)target = 0L;
			Module1.ioy(target, source);
		}
	}
}
namespace APIUnmanagedBoxes
{
	/// <summary>
	/// Eight-byte opaque box used only through pointers; both helpers reinterpret it as
	/// NativeBoxBase* before calling Module1.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct UnmanagedBox
	{
		private long storage;

		[SpecialName]
		public unsafe static void CopyAssign(UnmanagedBox* target, UnmanagedBox* source)
		{
			// Only the target is checked for null; the source is cast and passed on unchanged.
			if (target != null)
			{
				Module1.ilo((NativeBoxBase*)target, (NativeBoxBase*)source);
			}
		}

		[SpecialName]
		public unsafe static void Destroy(UnmanagedBox* box)
		{
			Module1.iln((NativeBoxBase*)box);
		}
	}
}
/// <summary>
/// Only one long is declared, but Size = 104 gives the struct its full native size, so copies and
/// pointer arithmetic cover all 104 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 104)]
[NativeCppClass]
[UnsafeValueType]
internal struct ViewElemRec
{
	private long storage;

	[SpecialName]
	public unsafe static void Destroy(ViewElemRec* record)
	{
		Module1.jkr(record);
	}

	[StructLayout(LayoutKind.Explicit, Size = 4)]
	[NativeCppClass]
	internal struct ViewElemKey
	{
		[FieldOffset(0)]
		private int storage;

		[StructLayout(LayoutKind.Sequential, Size = 4)]
		[NativeCppClass]
		internal struct ViewElemKeyPart
		{
			private int storage;
		}
	}
}
/// <summary>
/// Sixteen bytes in size although only eight are declared as a field; destruction is delegated to
/// Module1.jir.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct UnitDimension
{
	private long storage;

	[SpecialName]
	public unsafe static void Destroy(UnitDimension* dimension)
	{
		Module1.jir(dimension);
	}
}
namespace vc.cppcli.attributes.l
{
	/// <summary>
	/// Marker attribute that may appear several times on one assembly; the constructor discards its
	/// name argument, so only the attribute and its argument as recorded in metadata carry meaning.
	/// The namespaces that follow each declare an identically shaped copy.
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	internal class CppInlineNamespaceAttribute : Attribute
	{
		public CppInlineNamespaceAttribute(string name)
		{
		}
	}
}
namespace vc.cppcli.attributes.u
{
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	internal class CppInlineNamespaceAttribute : Attribute
	{
		public CppInlineNamespaceAttribute(string name)
		{
		}
	}
}
namespace vc.cppcli.attributes.z
{
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	internal class CppInlineNamespaceAttribute : Attribute
	{
		public CppInlineNamespaceAttribute(string name)
		{
		}
	}
}
namespace vc.cppcli.attributes.w
{
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	internal class CppInlineNamespaceAttribute : Attribute
	{
		public CppInlineNamespaceAttribute(string name)
		{
		}
	}
}
namespace vc.cppcli.attributes.aa
{
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	internal class CppInlineNamespaceAttribute : Attribute
	{
		public CppInlineNamespaceAttribute(string name)
		{
		}
	}
}
namespace vc.cppcli.attributes.ac
{
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	internal class CppInlineNamespaceAttribute : Attribute
	{
		public CppInlineNamespaceAttribute(string name)
		{
		}
	}
}
namespace c
{
    /// <summary>
    /// Adds nothing to System.Exception beyond its three constructors, one of them the protected
    /// serialization constructor.
    /// </summary>
    [Serializable]
	internal class Exception : mscorlib::Exception
	{
		protected Exception(mscorlib::Runtime.Serialization.SerializationInfo info, mscorlib::Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		public Exception(string message, mscorlib::Exception innerException)
			: base(message, innerException)
		{
		}

		public Exception(string message)
			: base(message)
		{
		}
	}
    [Serializable]
	internal class ModuleLoadException : mscorlib::Exception
	{
		/// <summary>
		/// Message text for a second exception raised while the first load failure is still being
		/// handled.
		/// </summary>
		public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";

		protected ModuleLoadException(mscorlib::Runtime.Serialization.SerializationInfo info, mscorlib::Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		public ModuleLoadException(string message, mscorlib::Exception innerException)
			: base(message, innerException)
		{
		}

		public ModuleLoadException(string message)
			: base(message)
		{
		}
	}
    /// <summary>
    /// InnerException holds the primary failure and NestedException the one raised after it; both
    /// are written out by GetObjectData and read back by the serialization constructor.
    /// </summary>
    [Serializable]
	internal class ModuleLoadExceptionHandlerException : ModuleLoadException
	{
		private const string formatString = "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";

		private mscorlib::Exception m_nestedException;

        protected ModuleLoadExceptionHandlerException(mscorlib::Runtime.Serialization.SerializationInfo info, mscorlib::Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			string key;
			Type type = typeof(mscorlib::Exception);
			key = "NestedException";
			// Reads the value stored under the same "NestedException" key by GetObjectData; if the
			// key strings drift apart, GetValue throws and deserialization fails.
			NestedException = (mscorlib::Exception)info.GetValue(key, type);
			GC.KeepAlive(this);
		}

		public ModuleLoadExceptionHandlerException(string message, mscorlib::Exception innerException, mscorlib::Exception nestedException)
			: base(message, innerException)
		{
			NestedException = nestedException;
		}

		public mscorlib::Exception NestedException
		{
			get
			{
				return m_nestedException;
			}
			set
			{
				m_nestedException = value;
			}
		}

		public override string ToString()
		{
			object[] args = new object[4];
			string text;
			string innerText;
			string nestedText;
            // A missing inner or nested exception becomes an empty string, so its section prints
            // only the start and end markers; for example, with no nested exception the output
            // ends with an empty nested block.
            innerText = ((InnerException == null) ? string.Empty : InnerException.ToString());
			nestedText = ((NestedException == null) ? string.Empty : NestedException.ToString());
			args[0] = GetType();
			args[1] = ((Message == null) ? string.Empty : Message);
			args[2] = innerText;
			args[3] = nestedText;
			text = string.Format("\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n", args);
			GC.KeepAlive(this);
			return text;
		}

        [mscorlib::Security.SecurityCritical]
		public override void GetObjectData(mscorlib::Runtime.Serialization.SerializationInfo info, mscorlib::Runtime.Serialization.StreamingContext context)
		{
			mscorlib::Exception nested;
			base.GetObjectData(info, context);
            nested = NestedException;
			info.AddValue("NestedException", nested, typeof(mscorlib::Exception));
			GC.KeepAlive(this);
		}
	}
}
