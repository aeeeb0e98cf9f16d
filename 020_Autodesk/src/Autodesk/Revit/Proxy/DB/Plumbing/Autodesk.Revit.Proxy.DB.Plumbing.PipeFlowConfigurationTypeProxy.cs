/*
 * Four pipe flow configurations numbered 0 to 3, with Calculated as zero.
 */
namespace Autodesk.Revit.Proxy.DB.Plumbing
{
	internal enum PipeFlowConfigurationTypeProxy
	{
		Calculated,
		Preset,
		System,
		Demand
	}
}
