using Autodesk.Revit.Proxy.Exceptions;

using System;

namespace Autodesk.Revit.Proxy.DB
{
	/// <summary>
	/// Provides help for modifying a family object from inside Revit.
	/// </summary>
	/// <remarks>
	/// The proxy object is deliverable. 
	/// Application shall not keep the proxy object even after command finishes.
	/// </remarks>
	internal class FamilyManagerProxy : APIObjectProxy
	{
		/// <summary>
		/// Cached references to the unmanaged dependent native object.
		/// This could be a valid object or NULL.
		/// </summary>
		private unsafe global::ADocument* m_pADocument;


		/// <summary>
		/// The getter used to get the cached references to the native object.
		/// </summary>
		internal unsafe global::ADocument* getADocument()
        {
			// May be null. Nothing in this class checks it before handing it to native code.
			return m_pADocument;
        }

		/// <summary>
		/// Get the Family owns this FamilyManager.
		/// </summary>
		internal unsafe global::Family* getOwnerFamily()
        {
		    global::Family* pFamily;
		    		    // The owning family is looked up from the document on every call and is
		    		    // not cached.
		    		    pFamily = (global::Module1.getOwnerFamily(getADocument()));
            // This keeps the proxy alive until the native lookup has finished.
            GC.KeepAlive(this);
            return pFamily;
        }
	}
}
