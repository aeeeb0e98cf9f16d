using Autodesk.Revit.Proxy.Exceptions;



namespace Autodesk.Revit.Proxy.DB
{
	/// <summary>
	/// Manually generated class for InSessionPrintSetting.
	/// </summary>
	internal class InSessionPrintSettingProxy : IPrintSettingBase
	{
		/// <summary>
		/// The references to this object's child.
		/// </summary>
		private PrintParametersProxy m_pPrintParams;

		/// <summary>
		/// The Read-only PrintParameters property.
		/// </summary>
		public virtual PrintParametersProxy PrintParameters
		{
			// This returns the stored child proxy as it is. No child is created here, so the
			// result can be null.
			get { return m_pPrintParams; }
		}
	}
}
