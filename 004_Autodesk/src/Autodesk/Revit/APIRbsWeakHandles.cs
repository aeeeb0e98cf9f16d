/*
 * Four handle classes each hold one native weak pointer to a different electrical record and
 * release it through the matching NativeModule delete call. This happens whether the owner calls
 * Dispose or the finalizer runs. On both paths, Dispose(bool) calls deleteWeakPointer. That method
 * passes the pointer to the native delete and then clears the field, so later calls find null and
 * do nothing.
 */
using System;

namespace Autodesk.Revit
{
	/// <summary>
	/// Holds a native weak pointer to an RbsCableSize.
	/// </summary>
	internal class CableSizeWeakHandle
		: IDisposable
	{
		/// <summary>
		/// Native weak pointer held by this handle. A null value means there is nothing to release,
		/// either because it is the field default or because the pointer was already deleted.
		/// </summary>
		private unsafe NativeRecord16* m_weakPtr;

		/// <summary>
		/// Copies the field to a local before the null check. The finally block clears the field
		/// even if the native delete throws, so a second call never repeats the delete.
		/// </summary>
		private unsafe void deleteWeakPointer()
		{
			try
			{
				NativeRecord16* weakPtr = m_weakPtr;
				if (weakPtr != null)
				{
					NativeModule.DeleteCableSizeWeakPtr(weakPtr, 1u);
				}
			}
			finally
			{
				m_weakPtr = null;
			}
		}

		protected virtual void Dispose(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
		{
			// Both branches run the same deletion, so a finalized handle frees its pointer just as
			// a disposed one does.
			if (disposing)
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
			// SuppressFinalize stops the finalizer from running Dispose(false) again. KeepAlive
			// keeps this object reachable until the native delete has returned.
			System.GC.SuppressFinalize(this);
			System.GC.KeepAlive(this);
		}

		~CableSizeWeakHandle()
		{
			// Runs only when Dispose was never called, because Dispose suppresses finalization.
			Dispose(false);
		}
	}

	/// <summary>
	/// Holds a native weak pointer to an RbsConductorMaterial.
	/// </summary>
	internal class ConductorMaterialWeakHandle
		: IDisposable
	{
		private unsafe NativeRecord18* m_weakPtr;

		private unsafe void deleteWeakPointer()
		{
			try
			{
				NativeRecord18* weakPtr = m_weakPtr;
				if (weakPtr != null)
				{
					NativeModule.DeleteConductorMaterialWeakPtr(weakPtr, 1u);
				}
			}
			finally
			{
				m_weakPtr = null;
			}
		}

		protected virtual void Dispose(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
		{
			if (disposing)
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
			System.GC.SuppressFinalize(this);
			System.GC.KeepAlive(this);
		}

		~ConductorMaterialWeakHandle()
		{
			Dispose(false);
		}
	}

	/// <summary>
	/// Holds a native weak pointer to an RbsConductorTemperatureRating.
	/// </summary>
	internal class TemperatureRatingWeakHandle
		: IDisposable
	{
		private unsafe NativeRecord20* m_weakPtr;

		private unsafe void deleteWeakPointer()
		{
			try
			{
				NativeRecord20* weakPtr = m_weakPtr;
				if (weakPtr != null)
				{
					NativeModule.DeleteTemperatureRatingWeakPtr(weakPtr, 1u);
				}
			}
			finally
			{
				m_weakPtr = null;
			}
		}

		protected virtual void Dispose(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
		{
			if (disposing)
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
			System.GC.SuppressFinalize(this);
			System.GC.KeepAlive(this);
		}

		~TemperatureRatingWeakHandle()
		{
			Dispose(false);
		}
	}

	/// <summary>
	/// Holds a native weak pointer to an RbsConductorInsulationMaterial.
	/// </summary>
	internal class InsulationMaterialWeakHandle
		: IDisposable
	{
		private unsafe NativeRecord17* m_weakPtr;

		private unsafe void deleteWeakPointer()
		{
			try
			{
				NativeRecord17* weakPtr = m_weakPtr;
				if (weakPtr != null)
				{
					NativeModule.DeleteInsulationMaterialWeakPtr(weakPtr, 1u);
				}
			}
			finally
			{
				m_weakPtr = null;
			}
		}

		protected virtual void Dispose(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
		{
			if (disposing)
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
			System.GC.SuppressFinalize(this);
			System.GC.KeepAlive(this);
		}

		~InsulationMaterialWeakHandle()
		{
			Dispose(false);
		}
	}
}
