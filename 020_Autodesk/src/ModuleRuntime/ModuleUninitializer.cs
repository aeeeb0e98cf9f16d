/*
 * Keeps a process-wide stack of EventHandler delegates and invokes them when the app domain
 * unloads or the process exits. The static constructor creates the single instance, and that
 * instance's constructor subscribes SingletonDomainUnload to both events. AddHandler pushes
 * handlers under a shared lock. A Stack enumerates from the top, so handlers added last run first.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Security;
using System.Security.Permissions;
using System.Threading;

namespace ModuleRuntime;

internal class ModuleUninitializer : Stack
{
	private static object @lock = new object();

	internal static ModuleUninitializer _ModuleUninitializer;

	[SecuritySafeCritical]
	internal void AddHandler(EventHandler handler)
	{
		bool lockTaken = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			RuntimeHelpers.PrepareConstrainedRegions();
			Monitor.Enter(@lock, ref lockTaken);
			// Prepares the delegate for a constrained execution region before it is stored.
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
		_ModuleUninitializer = new ModuleUninitializer();
	}

	[SecuritySafeCritical]
	private ModuleUninitializer()
	{
		EventHandler value = SingletonDomainUnload;
		AppDomain.CurrentDomain.DomainUnload += value;
		AppDomain.CurrentDomain.ProcessExit += value;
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
			// Enumeration does not pop, so the stack keeps its handlers. A handler that throws
			// stops the rest, and the lock is still released.
			IEnumerator enumerator = GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					((EventHandler)enumerator.Current).Invoke(source, arguments);
				}
			}
			finally
			{
				IEnumerator enumerator2 = enumerator;
				if (enumerator2 is IDisposable disposable)
				{
					disposable.Dispose();
				}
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
