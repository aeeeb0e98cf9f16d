/*
 * Runtime support for a module that mixes native and managed code, covering exception types for
 * load failures and a process-wide list of cleanup handlers. ModuleUninitializer is a singleton
 * created by its static constructor, and it subscribes to both DomainUnload and ProcessExit.
 * AddHandler pushes handlers onto the singleton's stack under a shared lock. When either event
 * fires, SingletonDomainUnload runs every pushed handler under that same lock.
 * ModuleLoadExceptionHandlerException carries a nested exception beside the inner one and keeps it
 * through serialization and ToString.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Serialization;
using System.Security;
using System.Threading;

namespace NativeRuntime
{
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

	[Serializable]
	internal class ModuleLoadException : System.Exception
	{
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

	[Serializable]
	internal class ModuleLoadExceptionHandlerException : ModuleLoadException
	{
		/// <summary>
		/// The placeholders take, in order, the exception type, the message, the inner exception
		/// text and the nested exception text, as ToString builds them.
		/// </summary>
		private const string formatString = "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";

		private System.Exception m_nestedException;

		protected ModuleLoadExceptionHandlerException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Reads the key that GetObjectData writes, so the nested exception survives a
			// serialization round trip.
			NestedException = (System.Exception)info.GetValue("NestedException", typeof(System.Exception));
			GC.KeepAlive(this);
		}

		public ModuleLoadExceptionHandlerException(string message, System.Exception innerException, System.Exception nestedException)
			: base(message, innerException)
		{
			NestedException = nestedException;
		}

		public System.Exception NestedException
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
			// A missing inner or nested exception prints as an empty section rather than failing.
			string inner = (InnerException != null) ? InnerException.ToString() : string.Empty;
			string nested = (NestedException != null) ? NestedException.ToString() : string.Empty;
			object[] args = new object[4]
			{
				GetType(),
				Message ?? string.Empty,
				inner ?? string.Empty,
				nested ?? string.Empty
			};
			string result = string.Format(formatString, args);
			GC.KeepAlive(this);
			return result;
		}

		[SecurityCritical]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			// Stored under the same key the serialization constructor reads back.
			info.AddValue("NestedException", NestedException, typeof(System.Exception));
			GC.KeepAlive(this);
		}
	}

	internal class ModuleUninitializer : Stack
	{
		/// <summary>
		/// Shared by AddHandler and SingletonDomainUnload, so no handler can be pushed while the
		/// stack is being run.
		/// </summary>
		private static object @lock;

		/// <summary>
		/// The single instance, created by the static constructor, which also creates the lock
		/// first so it exists before any handler is added.
		/// </summary>
		internal static ModuleUninitializer _ModuleUninitializer;

		[SecuritySafeCritical]
		internal void AddHandler(EventHandler handler)
		{
			bool lockTaken = false;
			// PrepareConstrainedRegions here and PrepareDelegate below prepare the lock region and
			// the handler ahead of time, before they are needed during unload.
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
				RuntimeHelpers.PrepareConstrainedRegions();
				// The ref lockTaken overload lets the finally block exit the monitor only if it
				// was actually entered.
				Monitor.Enter(@lock, ref lockTaken);
				RuntimeHelpers.PrepareDelegate(handler);
				Push(handler);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(@lock);
				}
			}
		}

		[SecurityCritical]
		static ModuleUninitializer()
		{
			@lock = new object();
			_ModuleUninitializer = new ModuleUninitializer();
		}

		[SecuritySafeCritical]
		private ModuleUninitializer()
		{
			// One delegate is subscribed to both events. Handlers are not popped after running, so
			// if both events fire, every handler runs again on the second.
			EventHandler handler = new EventHandler(SingletonDomainUnload);
			AppDomain.CurrentDomain.DomainUnload += handler;
			AppDomain.CurrentDomain.ProcessExit += handler;
		}

		[SecurityCritical]
		[PrePrepareMethod]
		private void SingletonDomainUnload(object source, EventArgs arguments)
		{
			bool lockTaken = false;
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
				RuntimeHelpers.PrepareConstrainedRegions();
				Monitor.Enter(@lock, ref lockTaken);
				// Enumerating a Stack yields items in pop order, so the most recently added
				// handler runs first. For example, handlers pushed as A then B run as B then A.
				foreach (EventHandler handler in this)
				{
					handler(source, arguments);
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(@lock);
				}
			}
		}
	}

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
}
