/*
 * Four failure-processing results numbered 0 to 3, with Continue as the default.
 */
namespace Autodesk.Revit.Proxy.DB
{
	internal enum FailureProcessingResultProxy
	{
		Continue,
		ProceedWithCommit,
		ProceedWithRollBack,
		WaitForUserInput
	}
}
