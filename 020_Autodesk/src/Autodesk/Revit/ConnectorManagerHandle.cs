namespace Autodesk.Revit
{
	//A proxy wrapper for std::weak_ptr<ConnectorManager>
	internal class ConnectorManagerHandle : System.IDisposable
	{
		/// <summary>
		/// Weak reference to a native connector manager; null once deleted.
		/// </summary>
		private unsafe NativeConnectorManagerRef* m_weakPtr;

		private void Finalise()
		{
			deleteWeakPointer();
		}
		
		private void ReleaseFromFinalizer()
		{
			deleteWeakPointer();
		}
		
		private unsafe void deleteWeakPointer()
		{
			try
			{
				// The null check lets deletion run any number of times without destroying the
				// reference twice.
				if (m_weakPtr != null)
				   Module1.DestructCggObject(m_weakPtr, 1u);
			}
			finally
			{
				// Cleared in finally so a throwing destructor does not leave a pointer that could
				// be destroyed again.
				m_weakPtr = null;
			}
		}
		/// <summary>
		/// Both paths do the same release; a weak reference needs no managed cleanup.
		/// </summary>
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				deleteWeakPointer();
			}
			else
			{
				deleteWeakPointer();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			
			// This object will be cleaned up by the Dispose method.
			System.GC.SuppressFinalize(this);
			
			// Keep the object in memory at least until this point
			System.GC.KeepAlive(this);
		}
	}
}
