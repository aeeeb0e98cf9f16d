namespace Autodesk.Revit
{
	//A proxy wrapper for a native weak pointer
	internal class WeakPointerHandle : System.IDisposable
	{
		/// <summary>
		/// Generic native weak reference; null after deletion.
		/// </summary>
		private unsafe NativeWeakPointerRef* m_weakPtr;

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
				// The guard makes deletion safe to repeat from both Dispose and the finalizer.
				if (m_weakPtr != null)
				   Module1.DestructCghObject(m_weakPtr, 1u);
			}
			finally
			{
				// Nulled in finally so the reference cannot be destroyed twice.
				m_weakPtr = null;
			}
		}
		/// <summary>
		/// Both flags lead to the same release, since only native state is involved.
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
