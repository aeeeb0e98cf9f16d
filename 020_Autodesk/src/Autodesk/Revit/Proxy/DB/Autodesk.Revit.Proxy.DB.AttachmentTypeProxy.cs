/*
 * Two attachment modes with explicit values 2 and 3; zero, the default, has no named member.
 */
namespace Autodesk.Revit.Proxy.DB
{
	internal enum AttachmentTypeProxy
	{
		Overlay = 2,
		Attachment = 3
	}
}
