/*
 * Seven transaction states numbered 0 to 6, with Uninitialized as the zero default.
 */
namespace Autodesk.Revit.Proxy.DB
{
	internal enum TransactionStatusProxy
	{
		Uninitialized,
		Started,
		RolledBack,
		Committed,
		Pending,
		Error,
		Proceed
	}
}
