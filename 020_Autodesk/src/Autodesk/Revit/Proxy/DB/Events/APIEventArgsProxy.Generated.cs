using System.Reflection;

using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Events
{
	/// <summary>
	/// Abstract class for Event args of the documents.
	/// </summary>
	internal partial class RevitAPIEventArgsProxy : global::System.EventArgs, IDisposable
    {
		/// <summary>
		/// The weak reference to the unmanaged object.
		/// </summary>
		protected readonly Autodesk.Revit.WeakEventArgsRef m_wpRefObject;

		/// <summary>
		/// The unmanaged object owned by this proxy.
		/// </summary>
		protected unsafe global::RevitAPIEventArgs* m_pOwnedObject;

		/// <summary>
		/// <para>Indicates if the m_pOwnedObject is valid or not.</para>
		/// </summary>
		public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
					bool v;
					// An owned pointer is treated as valid without asking the native side.
					// Otherwise validity comes from the weak reference.
					if (m_pOwnedObject != null)
						v = true;
					else
						v = m_wpRefObject.isValid();
				GC.KeepAlive(this);
				return v;
            }
        }

		/// <summary>
		/// Keeps the managed proxy object alive during this function call.
		/// </summary>
		/// <returns>Valid pointer to unmanaged object.</returns>
		protected unsafe global::RevitAPIEventArgs* getValidObject()
        {
			global::RevitAPIEventArgs* returnValue;

			global::RevitAPIEventArgs* tempVar;
				// The owned pointer takes priority over the weak reference.
				if (m_pOwnedObject != null)
					tempVar = m_pOwnedObject;
				else
					tempVar = m_wpRefObject.getValidPtr();
			returnValue = tempVar;
            // A null result means the event arguments are no longer available, for example after
            // the event has finished. Access then throws instead of returning null.
            if (returnValue == null)
            {
                string strObjectDisposed = "Cannot access disposed object of type RevitAPIEventArgs.";
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIGeneratedEventArgsProxy.cpp",113, "Autodesk::Revit::Proxy::DB::Events::RevitAPIEventArgsProxy::getValidObject"), strObjectDisposed);
            }

			// This keeps the proxy reachable until the pointer has been handed back.
			GC.KeepAlive(this);

			return returnValue;
        }
		
		/// <summary>
		/// Gets the native unmanaged object as RevitAPIEventArgs object.
		/// The caller shall make sure the native object is RevitAPIEventArgs object.
		/// </summary>
		/// <returns>Valid RevitAPIEventArgs object.</returns>
		internal unsafe global::RevitAPIEventArgs* getNativeObjectAsRevitAPIEventArgs()
        {
            // There is no cast here; the pointer is already of the requested type.
            return getValidObject();
        }

		//Protected versions of the dispose patten method
		//This method is the same one as auto-generated version, but virtual.
		/// <summary>
		/// This is an auto-generated function defined IDisposable interface and for internal usage.
		/// </summary>
		/// <param name="disposing"><em><strong>[in]</strong> Whether this function is called from the finalizer or not.</em></param>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// This is the root of the dispose chain. Derived classes call it last with the same
			// flag.
			if (disposing)
			{
				try
				{
					// The weak reference is disposed in the finally block even if the release
					// throws.
					ReleaseUnmanagedResources(true);

					GC.SuppressFinalize(this);
				}
				finally
				{
					((IDisposable)m_wpRefObject).Dispose();
				}
			}
			else
			{
				// When called from the finalizer, only the release runs and the weak reference is
				// left alone.
				ReleaseUnmanagedResources(false);
			}
		}

		/// <summary>
		/// This is an auto-generated function defined IDisposable interface and for public usage.
		/// </summary>
		public void Dispose()
		{
			// The final SuppressFinalize call holds even when an override of Dispose(bool) skipped
			// it.
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}

	/// <summary>
	/// Template Abstract class for Pre Event arguments.
	/// </summary>
	internal class RevitAPIPreEventArgsProxy : RevitAPIEventArgsProxy
    {
		/// <summary>
		/// This is an auto-generated function release the unmanaged resources.
		/// </summary>
		/// <param name="disposing"><em><strong>[in]</strong> Whether this function is called from the finalizer or not.</em></param>
		internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}


		/// <summary>
		/// <para>Constructor. Used by internal classes.</para>
		/// </summary>
		/// <param name="in_unmanaged"><em><strong>[in]</strong> Pointer to unmanaged object.</em></param>
		/// <param name="owned"><em><strong>[in]</strong> Whether this proxy owns the unmanaged object. If this is true and the proxy does not own the unmanaged object, an exception is thrown.</em></param>
		internal unsafe RevitAPIPreEventArgsProxy(global::RevitAPIPreEventArgs* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
		    : base((global::RevitAPIEventArgs*)@object, owned)
        {
        }

		/// <summary>
		/// <para>Constructor. Used by internal classes.</para>
		/// </summary>
		/// <param name="in_unmanaged"><em><strong>[in]</strong> Pointer to unmanaged object.</em></param>
		internal unsafe RevitAPIPreEventArgsProxy(global::RevitAPIPreEventArgs* @object)
		    : base((global::RevitAPIEventArgs*)@object)
        {
        }
        //Dispose
 		/// <summary>
		/// This is an auto-generated function defined IDisposable interface and for internal usage.
		/// </summary>
		/// <param name="disposing"><em><strong>[in]</strong> Whether this function is called from the finalizer or not.</em></param>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Each level releases its own resources first and then passes the same flag to the
			// base. Cleanup therefore runs from the most derived class down to the root.
			if (disposing)
			{
				try
				{
					ReleaseUnmanagedResources(true);

					GC.SuppressFinalize(this);
				}
				finally
				{
					// The call to the base sits in the finally block, so the root still disposes
					// the weak reference even if this level's release throws.
					base.Dispose(true);
				}
			}
			else
			{
				try
				{
					ReleaseUnmanagedResources(false);
				}
				finally
				{
					// The base finalizer path runs even if this level's release throws.
					base.Dispose(false);
				}
			}
		}
	}

	/// <summary>
	/// Base class for the arguments of post events, sharing the same validity and dispose chain as
	/// the pre-event arguments.
	/// </summary>
	internal class RevitAPIPostEventArgsProxy : RevitAPIEventArgsProxy
    {
		/// <summary>
		/// This is an auto-generated function release the unmanaged resources.
		/// </summary>
		/// <param name="disposing"><em><strong>[in]</strong> Whether this function is called from the finalizer or not.</em></param>
		internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}


		/// <summary>
		/// <para>Constructor. Used by internal classes.</para>
		/// </summary>
		/// <param name="in_unmanaged"><em><strong>[in]</strong> Pointer to unmanaged object.</em></param>
		/// <param name="owned"><em><strong>[in]</strong> Whether this proxy owns the unmanaged object. If this is true and the proxy does not own the unmanaged object, an exception is thrown.</em></param>
		internal unsafe RevitAPIPostEventArgsProxy(global::RevitAPIPostEventArgs* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
		    : base((global::RevitAPIEventArgs*)@object, owned)
        {
        }

		/// <summary>
		/// <para>Constructor. Used by internal classes.</para>
		/// </summary>
		/// <param name="in_unmanaged"><em><strong>[in]</strong> Pointer to unmanaged object.</em></param>
		internal unsafe RevitAPIPostEventArgsProxy(global::RevitAPIPostEventArgs* @object)
		    : base((global::RevitAPIEventArgs*)@object)
        {
        }
        //Dispose
 		/// <summary>
		/// This is an auto-generated function defined IDisposable interface and for internal usage.
		/// </summary>
		/// <param name="disposing"><em><strong>[in]</strong> Whether this function is called from the finalizer or not.</em></param>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// This follows the same order as the other levels: this level's release first, then
			// the base with the same flag.
			if (disposing)
			{
				try
				{
					ReleaseUnmanagedResources(true);

					GC.SuppressFinalize(this);
				}
				finally
				{
					// This runs in the finally block, so the base cleanup happens even when this
					// level's release fails.
					base.Dispose(true);
				}
			}
			else
			{
				try
				{
					ReleaseUnmanagedResources(false);
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}

	//Single Event (application)
	internal class RevitAPISingleEventArgsProxy : RevitAPIEventArgsProxy
    {
		/// <summary>
		/// This is an auto-generated function release the unmanaged resources.
		/// </summary>
		/// <param name="disposing"><em><strong>[in]</strong> Whether this function is called from the finalizer or not.</em></param>
		internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}


		/// <summary>
		/// <para>Constructor. Used by internal classes.</para>
		/// </summary>
		/// <param name="in_unmanaged"><em><strong>[in]</strong> Pointer to unmanaged object.</em></param>
		/// <param name="owned"><em><strong>[in]</strong> Whether this proxy owns the unmanaged object. If this is true and the proxy does not own the unmanaged object, an exception is thrown.</em></param>
		internal unsafe RevitAPISingleEventArgsProxy(global::RevitAPISingleEventArgs* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
		    : base((global::RevitAPIEventArgs*)@object, owned)
        {
        }

		/// <summary>
		/// <para>Constructor. Used by internal classes.</para>
		/// </summary>
		/// <param name="in_unmanaged"><em><strong>[in]</strong> Pointer to unmanaged object.</em></param>
		internal unsafe RevitAPISingleEventArgsProxy(global::RevitAPISingleEventArgs* @object)
		    : base((global::RevitAPIEventArgs*)@object)
        {
        }

		//Dispose
		/// <summary>
		/// This is an auto-generated function defined IDisposable interface and for internal usage.
		/// </summary>
		/// <param name="disposing"><em><strong>[in]</strong> Whether this function is called from the finalizer or not.</em></param>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// This is the class for events that have no pre or post pair. The disposal order is
			// the same as in the other branches.
			if (disposing)
			{
				try
				{
					ReleaseUnmanagedResources(true);

					GC.SuppressFinalize(this);
				}
				finally
				{
					// This runs in the finally block, so the base cleanup still happens if this
					// level's release throws.
					base.Dispose(true);
				}
			}
			else
			{
				try
				{
					ReleaseUnmanagedResources(false);
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}

	//------------------------------------------------------------------------------------------------
	//----------PrePost Event Args - two categories: application & documents-------
	//------------------------------------------------------------------------------------------------

	/// <summary>
	/// Template Abstract class for Pre Event arguments.
	/// </summary>
	internal class RevitAPIPreDocEventArgsProxy : RevitAPIPreEventArgsProxy
    {
		/// <summary>
		/// This is an auto-generated function release the unmanaged resources.
		/// </summary>
		/// <param name="disposing"><em><strong>[in]</strong> Whether this function is called from the finalizer or not.</em></param>
		internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}


		/// <summary>
		/// <para>Constructor. Used by internal classes.</para>
		/// </summary>
		/// <param name="in_unmanaged"><em><strong>[in]</strong> Pointer to unmanaged object.</em></param>
		/// <param name="owned"><em><strong>[in]</strong> Whether this proxy owns the unmanaged object. If this is true and the proxy does not own the unmanaged object, an exception is thrown.</em></param>
		internal unsafe RevitAPIPreDocEventArgsProxy(global::RevitAPIPreDocEventArgs* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
		    : base((global::RevitAPIPreEventArgs*)@object, owned)
        {
        }

		/// <summary>
		/// <para>Constructor. Used by internal classes.</para>
		/// </summary>
		/// <param name="in_unmanaged"><em><strong>[in]</strong> Pointer to unmanaged object.</em></param>
		internal unsafe RevitAPIPreDocEventArgsProxy(global::RevitAPIPreDocEventArgs* @object)
		    : base((global::RevitAPIPreEventArgs*)@object)
        {
        }
        //Dispose
 		/// <summary>
		/// This is an auto-generated function defined IDisposable interface and for internal usage.
		/// </summary>
		/// <param name="disposing"><em><strong>[in]</strong> Whether this function is called from the finalizer or not.</em></param>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Document pre-event arguments add one more level to the chain, which still ends at
			// the root.
			if (disposing)
			{
				try
				{
					ReleaseUnmanagedResources(true);

					GC.SuppressFinalize(this);
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				try
				{
					ReleaseUnmanagedResources(false);
				}
				finally
				{
					// The finalizer path continues to the base regardless of what happens at this
					// level.
					base.Dispose(false);
				}
			}
		}
	}

	//------------------------------------------------------------------------------------------------
	/// <summary>
	/// Template Abstract class for Post Event arguments.
	/// </summary>
	internal class RevitAPIPostDocEventArgsProxy : RevitAPIPostEventArgsProxy
    {
		/// <summary>
		/// This is an auto-generated function release the unmanaged resources.
		/// </summary>
		/// <param name="disposing"><em><strong>[in]</strong> Whether this function is called from the finalizer or not.</em></param>
		internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}


		/// <summary>
		/// <para>Constructor. Used by internal classes.</para>
		/// </summary>
		/// <param name="in_unmanaged"><em><strong>[in]</strong> Pointer to unmanaged object.</em></param>
		/// <param name="owned"><em><strong>[in]</strong> Whether this proxy owns the unmanaged object. If this is true and the proxy does not own the unmanaged object, an exception is thrown.</em></param>
		internal unsafe RevitAPIPostDocEventArgsProxy(global::RevitAPIPostDocEventArgs* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
		    : base((global::RevitAPIPostEventArgs*)@object, owned)
        {
        }

		/// <summary>
		/// <para>Constructor. Used by internal classes.</para>
		/// </summary>
		/// <param name="in_unmanaged"><em><strong>[in]</strong> Pointer to unmanaged object.</em></param>
		internal unsafe RevitAPIPostDocEventArgsProxy(global::RevitAPIPostDocEventArgs* @object)
		    : base((global::RevitAPIPostEventArgs*)@object)
        {
        }
        //Dispose
 		/// <summary>
		/// This is an auto-generated function defined IDisposable interface and for internal usage.
		/// </summary>
		/// <param name="disposing"><em><strong>[in]</strong> Whether this function is called from the finalizer or not.</em></param>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Document post-event arguments follow the same order: this level's release first,
			// then the base.
			if (disposing)
			{
				try
				{
					ReleaseUnmanagedResources(true);

					GC.SuppressFinalize(this);
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				try
				{
					ReleaseUnmanagedResources(false);
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}

	//------------------------------------------------------------------------------------------------
	//--------------------
   // Specific application concrete classes
	//--------------------
	/// <summary>
	/// This is an auto-generated class for Application's Initialized event.
	/// </summary>
	internal class ApplicationInitializedEventArgsProxy : RevitAPISingleEventArgsProxy
	{
		/// <summary>
		/// This is an auto-generated function release the unmanaged resources.
		/// </summary>
		/// <param name="disposing"><em><strong>[in]</strong> Whether this function is called from the finalizer or not.</em></param>
		internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}


		/// <summary>
		/// <para>Constructor. Used by internal classes.</para>
		/// </summary>
		/// <param name="in_unmanaged"><em><strong>[in]</strong> Pointer to unmanaged object.</em></param>
		/// <param name="owned"><em><strong>[in]</strong> Whether this proxy owns the unmanaged object. If this is true and the proxy does not own the unmanaged object, an exception is thrown.</em></param>
		internal unsafe ApplicationInitializedEventArgsProxy(global::ApplicationInitializedEventArgs* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
		    : base((global::RevitAPISingleEventArgs*)@object, owned)
        {
        }

		/// <summary>
		/// <para>Constructor. Used by internal classes.</para>
		/// </summary>
		/// <param name="in_unmanaged"><em><strong>[in]</strong> Pointer to unmanaged object.</em></param>
		internal unsafe ApplicationInitializedEventArgsProxy(global::ApplicationInitializedEventArgs* @object)
		    : base((global::RevitAPISingleEventArgs*)@object)
        {
        }

		//Dispose
		/// <summary>
		/// This is an auto-generated function defined IDisposable interface and for internal usage.
		/// </summary>
		/// <param name="disposing"><em><strong>[in]</strong> Whether this function is called from the finalizer or not.</em></param>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// The concrete application class still takes part in the chain, so disposing it
			// reaches the root class.
			if (disposing)
			{
				try
				{
					ReleaseUnmanagedResources(true);

					GC.SuppressFinalize(this);
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				try
				{
					ReleaseUnmanagedResources(false);
				}
				finally
				{
					// This continues the finalizer chain down to the root even if this level's
					// release fails.
					base.Dispose(false);
				}
			}
		}
	}

	/// <summary>
	/// This is an auto-generated class for Document's Closing event.
	/// </summary>
	internal class DocumentClosingEventArgsProxy : RevitAPIPreDocEventArgsProxy
	{
		/// <summary>
		/// This is an auto-generated function release the unmanaged resources.
		/// </summary>
		/// <param name="disposing"><em><strong>[in]</strong> Whether this function is called from the finalizer or not.</em></param>
		internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}


		/// <summary>
		/// <para>Constructor. Used by internal classes.</para>
		/// </summary>
		/// <param name="in_unmanaged"><em><strong>[in]</strong> Pointer to unmanaged object.</em></param>
		/// <param name="owned"><em><strong>[in]</strong> Whether this proxy owns the unmanaged object. If this is true and the proxy does not own the unmanaged object, an exception is thrown.</em></param>
		internal unsafe DocumentClosingEventArgsProxy(global::DocumentClosingEventArgs* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
		    : base((global::RevitAPIPreDocEventArgs*)@object, owned)
        {
        }

		/// <summary>
		/// <para>Constructor. Used by internal classes.</para>
		/// </summary>
		/// <param name="in_unmanaged"><em><strong>[in]</strong> Pointer to unmanaged object.</em></param>
		internal unsafe DocumentClosingEventArgsProxy(global::DocumentClosingEventArgs* @object)
		    : base((global::RevitAPIPreDocEventArgs*)@object)
        {
        }

		//Dispose
		/// <summary>
		/// This is an auto-generated function defined IDisposable interface and for internal usage.
		/// </summary>
		/// <param name="disposing"><em><strong>[in]</strong> Whether this function is called from the finalizer or not.</em></param>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Disposing a closing-event argument walks through the document-pre and pre levels
			// before reaching the root.
			if (disposing)
			{
				try
				{
					ReleaseUnmanagedResources(true);

					GC.SuppressFinalize(this);
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				try
				{
					ReleaseUnmanagedResources(false);
				}
				finally
				{
					// The base finalizer path always runs from here.
					base.Dispose(false);
				}
			}
		}
	}

	/// <summary>
	/// This is an auto-generated class for Document's Closed event.
	/// </summary>
	internal class DocumentClosedEventArgsProxy : RevitAPIPostEventArgsProxy
	{
		/// <summary>
		/// This is an auto-generated function release the unmanaged resources.
		/// </summary>
		/// <param name="disposing"><em><strong>[in]</strong> Whether this function is called from the finalizer or not.</em></param>
		internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}


		/// <summary>
		/// <para>Constructor. Used by internal classes.</para>
		/// </summary>
		/// <param name="in_unmanaged"><em><strong>[in]</strong> Pointer to unmanaged object.</em></param>
		/// <param name="owned"><em><strong>[in]</strong> Whether this proxy owns the unmanaged object. If this is true and the proxy does not own the unmanaged object, an exception is thrown.</em></param>
		internal unsafe DocumentClosedEventArgsProxy(global::DocumentClosedEventArgs* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
		    : base((global::RevitAPIPostEventArgs*)@object, owned)
        {
        }

		/// <summary>
		/// <para>Constructor. Used by internal classes.</para>
		/// </summary>
		/// <param name="in_unmanaged"><em><strong>[in]</strong> Pointer to unmanaged object.</em></param>
		internal unsafe DocumentClosedEventArgsProxy(global::DocumentClosedEventArgs* @object)
		    : base((global::RevitAPIPostEventArgs*)@object)
        {
        }

		//Dispose
		/// <summary>
		/// This is an auto-generated function defined IDisposable interface and for internal usage.
		/// </summary>
		/// <param name="disposing"><em><strong>[in]</strong> Whether this function is called from the finalizer or not.</em></param>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// The closed-event class derives from the general post-event class, not from the
			// document post-event class. Disposal therefore skips that level.
			if (disposing)
			{
				try
				{
					ReleaseUnmanagedResources(true);

					GC.SuppressFinalize(this);
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				try
				{
					ReleaseUnmanagedResources(false);
				}
				finally
				{
					// The base finalizer path always runs from here.
					base.Dispose(false);
				}
			}
		}
	}
}
