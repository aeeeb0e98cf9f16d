/*
 * Three transmitted-model choices numbered 0 to 2, with SaveAsNewCentral first.
 */
namespace Autodesk.Revit.Proxy.DB
{
	internal enum TransmittedModelOptionsProxy
	{
		SaveAsNewCentral,
		KeepAsTransmitted,
		CancelOperation
	}
}
