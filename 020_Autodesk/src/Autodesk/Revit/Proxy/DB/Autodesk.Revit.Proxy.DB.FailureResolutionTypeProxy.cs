/*
 * Numbering restarts at 8 for QuitEditMode, after DetachElements at 7, and runs to SaveDocument at
 * 11; ShowElements is 12 and Others is 100000.
 */
namespace Autodesk.Revit.Proxy.DB
{
	internal enum FailureResolutionTypeProxy
	{
		Invalid,
		Default,
		CreateElements,
		DeleteElements,
		SkipElements,
		MoveElements,
		FixElements,
		DetachElements,
		ShowElements = 12,
		QuitEditMode = 8,
		UnlockConstraints,
		SetValue,
		SaveDocument,
		Others = 100000
	}
}
