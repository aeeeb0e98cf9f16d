using Autodesk.Revit.Proxy.Exceptions;

using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB
{
	/// <summary>
	/// A base proxy class for any implementation of SubTransaction proxy.
	/// </summary>
	/// <remarks>
	/// The proxy object is deliverable. 
	/// Application shall not keep the proxy object even after command finishes.
	/// </remarks>
	internal class SubTransactionProxy : IDisposable
    {
		/// <summary>
		/// The weak reference to the unmanaged object.
		/// </summary>
		protected readonly Autodesk.Revit.WeakObjectRef m_wpRefObject;

		/// <summary>
		/// The unmanaged object owned by this proxy.
		/// </summary>
		protected unsafe global::SubTransaction* m_pOwnedObject;

		/// <summary>
		/// This is an auto-generated function release the unmanaged resources.
		/// </summary>
		/// <param name="disposing"><em><strong>[in]</strong> Whether this function is called from the finalizer or not.</em></param>
		internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
            // Only an owned object is released. A proxy that holds only the weak reference has
            // nothing to free here.
            if (null != m_pOwnedObject)
            {
                // When disposing explicitly, the native object is cleaned up and deleted at once
                // on the calling thread.
                if (disposing)
                {
				  // The pointer is copied to a local first so that the cleanup and the delete both
				  // act on the same address.
				  var nativeObject = m_pOwnedObject;
				  global::Module1.bnrh(nativeObject);
				  global::Module1.delete(nativeObject, 88UL);
                }
                else
                {
                    // On the finalizer path, the object is handed to the native deferred-release
                    // owner when one exists, instead of being deleted on the GC thread.
                    if (null != global::Module1.bhsd())
                    {
					  global::Module1.bfoa(global::Module1.bhjk(global::Module1.bhsd()), m_pOwnedObject);
				    }
                    else if (global::Module1.bhpy())
                    {
                        //Also release it in GC thread if we are still running the GC threadproc.
                        //Once the main thread is done, the main thread will release all resources in GC threadproc.
                        var nativeObjectGC = m_pOwnedObject;
                        // Redundant with the outer check, but harmless. The delete size 88 must
                        // match the native allocation, as on the disposing path.
                        if (null!=nativeObjectGC)
                        {
						  global::Module1.bnrh(nativeObjectGC);
				          global::Module1.delete(nativeObjectGC, 88UL);
              
                        }
                    }
                }
                // The field is cleared on every path, including the one where neither native
                // release branch ran. A later release then does nothing.
                m_pOwnedObject = null;
            }
        }
		
		/// <summary>
		/// <para>Indicates if the m_pOwnedObject is valid or not.</para>
		/// </summary>
		public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
					bool v;
					// An owned pointer counts as valid without asking the native side. Otherwise
					// validity comes from the weak reference.
					if (m_pOwnedObject != null)
						v = true;
					else
						v = m_wpRefObject.isValid();
				// This keeps the proxy alive while the weak reference is queried.
				GC.KeepAlive(this);
				return v;
            }
        }

		/// <summary>
		/// Keeps the managed proxy object alive during this function call.
		/// </summary>
		/// <returns>Valid pointer to unmanaged object.</returns>
		protected unsafe global::SubTransaction* getValidObject()
        {
			global::SubTransaction* returnValue;

			global::SubTransaction* tempVar;
				// The owned pointer takes priority over the weak reference.
				if (m_pOwnedObject != null)
					tempVar = m_pOwnedObject;
				else
					tempVar = m_wpRefObject.getValidPtr();
			returnValue = tempVar;
            // A null result means the object was released or its native target is gone. The
            // exception is thrown instead of returning null.
            if (returnValue == null)
            {
                string strObjectDisposed = "Cannot access disposed object of type SubTransaction.";
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APISubTransactionProxy.cpp",203, "Autodesk::Revit::Proxy::DB::SubTransactionProxy::getValidObject"), strObjectDisposed);
            }

			// This prevents finalization before the pointer has been returned to the caller.
			GC.KeepAlive(this);

			return returnValue;
        }
		
		/// <summary>
		/// Gets the native unmanaged object as SubTransaction object.
		/// The caller shall make sure the native object is SubTransaction object.
		/// </summary>
		/// <returns>Valid SubTransaction object.</returns>
		/// <exception cref="Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy">Occurs if the proxy object has been invalidated.</exception>
		internal unsafe global::SubTransaction* getNativeObjectAsSubTransaction()
        {
            return (global::SubTransaction*)getValidObject();
        }

		//Protected versions of the dispose patten method
		//This method is the same one as auto-generated version, but virtual.
		/// <summary>
		/// This is an auto-generated function defined IDisposable interface and for internal usage.
		/// </summary>
		/// <param name="disposing"><em><strong>[in]</strong> Whether this function is called from the finalizer or not.</em></param>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// The disposing argument selects between immediate release and the finalizer-safe
			// release path.
			if (disposing)
			{
				try
				{
					// If the release throws, the finally block below still disposes the weak
					// reference. Finalization is suppressed only when the release succeeds.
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
				// The finalizer path releases native memory only. The weak reference is not
				// touched, because it may already have been finalized itself.
				ReleaseUnmanagedResources(false);
			}
		}

		/// <summary>
		/// This is an auto-generated function defined IDisposable interface and for public usage.
		/// </summary>
		public void Dispose()
		{
			// The second SuppressFinalize call covers the case where the virtual Dispose was
			// overridden and did not suppress finalization.
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
