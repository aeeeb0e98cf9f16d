using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB
{	
	/// <summary>
	/// This callback may be passed to CentralModel::OpenFromCentral, SaveModelCopyAsCentral, or ConvertFromPersonalToCentral,
	/// and is executed if the file cannot be locked immediately.
	/// </summary>
	/// <remarks>
	/// Note that the callback will not be invoked by the UI thread in Revit.  This could be a problem if you attempt to take action
	/// in the callback that requires the UI thread, so be careful.  It is okay to use the Abort and Update functions defined per
	/// ICentralLockKeyUtils.  Of these two, only the Abort function is handled synchronously.  The Update function will be handled
	/// after control returns to the Revit UI thread.
	/// 
	/// If the 'ShouldWaitForLockAvailability' function returns false, then the aformentioned central model commands will return with
	/// ModelAccessStatus::OtherUser.  If it returns true, then the callback will occur every few seconds to allow for clean up and
	/// other activities.
	/// With a worksharing-enabled model, one can get more information about who currently owns the lock by supplying an
	/// ICentralLockInfo implementation as the second argument.  If the pointer is NULL, then the central model command
	/// private CentralRegionException will be thrown instead if the file cannot be locked immediately.
	/// </remarks>	
	internal interface ICentralLockedCallbackBase : ProxyInterfaceBase
	{
		/// <summary>
		/// Override this function to specify whether the model openning functions should continue once/if the lock is available (true), 
		/// or exit with an error code of OtherUser (false).
		/// </summary>
		/// <returns>Indicates whether or not the callback should wait for central model availability (true) or just fail out (false).</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		bool ShouldWaitForLockAvailability();
	}
	
}
