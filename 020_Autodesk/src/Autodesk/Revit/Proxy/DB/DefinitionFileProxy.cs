using System.Reflection;
using Autodesk.Revit.Proxy.Exceptions;


using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB
{
	/// <summary>
	/// Proxy wrapper class for managed DefinitionFile.
	/// </summary>
	/// <remarks>
	/// The proxy object is deliverable. 
	/// Application shall not keep the proxy object even after command finishes.
	/// </remarks>
	internal class DefinitionFileProxy : APIObjectProxy
	{
		/// <summary>
		/// The references to the native object.
		/// </summary>
		private unsafe global::ExternalParamDatabase* m_pExternalParamDatabase;

		/// <summary>
		/// The references to the sub-object.
		/// </summary>
		private DefinitionGroupsProxy m_pDefinitionGroups;


		/// <summary>
		/// <para>Constructor. Used by internal classes.</para>
		/// </summary>
		/// <param name="in_unmanaged"><em><strong>[in]</strong> Pointer to unmanaged object.</em></param>
		/// <param name="owned"><em><strong>[in]</strong> Whether this proxy owns the unmanaged object. If this is true and the proxy does not own the unmanaged object, an exception is thrown.</em></param>
		internal unsafe DefinitionFileProxy(global::ExternalParamDatabase* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
			: base(null, owned)
        {
			//ExternalParamDatabase has no releaseResource functions. 
			//So it cannot be constructed as an owned object.
            const bool OwnedNotAllowed = true;
			// The pointer is stored before the ownership check, so the field is already set if the
			// check below throws.
			m_pExternalParamDatabase = @object;

            // The flag stays false until every check has passed. The finally block reads it to
            // tell a failed construction from a completed one.
            bool constructorSucceeded = false;
            try
            {
                // Only owned == false is accepted. Passing owned = true always throws here,
                // because the native database cannot be released through a release-resource hook.
                if (OwnedNotAllowed == owned)
                {
                    string strInvalidOperation = "Illegal use of owned=true for the construction of the API object.";
                    throw new InvalidOperationExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\Source\\APIParametersDefinitionFileProxy.cpp",38, "Autodesk::Revit::Proxy::DB::DefinitionFileProxy::DefinitionFileProxy"), strInvalidOperation);
                }
                // Any exception thrown before this line leaves the flag false.
                constructorSucceeded = true;
            }
            finally
            {
                // If construction failed, the base part that has already been built is disposed,
                // so no half-made proxy is left for the finalizer. The exception still propagates
                // to the caller.
                if (!constructorSucceeded)
                {
 
                    base.Dispose(true);
               }

            }
        }

		/// <summary>
		/// The getter used to get the references to the native object.
		/// </summary>
		internal unsafe global::ExternalParamDatabase* getExternalParamDatabase()
        {
			   // This can return null after ReleaseUnmanagedResources has run. Callers get no
			   // validity check here.
			   return m_pExternalParamDatabase;
        }

		/// <summary>
		/// Get the native object as ExternalParamDatabase native object.
		/// Caller shall make sure the native object is an ExternalParamDatabase native object.
        /// This method is added for DefinitionFileProxy subclasses to overwrite.
		/// </summary>
		internal unsafe global::ExternalParamDatabase* getNativeObjectAsExternalParamDatabase()
        {
            // This just forwards to the stored pointer. The caller must know that the object
            // really is an ExternalParamDatabase.
            return getExternalParamDatabase();
        }

		/// <summary>
		/// Gets Member object of type DefinitionGroups.
		/// </summary>
		internal DefinitionGroupsProxy Groups
        {
		     get
		     {
	            // The groups proxy is created lazily on first access and then reused. Every later
	            // read returns the same instance.
	            if (m_pDefinitionGroups == null)
	            {
			       m_pDefinitionGroups = new DefinitionGroupsProxy(this);
			    }
		       return m_pDefinitionGroups;
		     }
		}

		/// <summary>
		/// Get the specified filename for this file.
		/// </summary>
		internal unsafe string Filename
        {
		     get
		     {
                string strWrapper;
		           // The native string is copied into a managed string, so the result does not
		           // depend on the native buffer after this call.
		           strWrapper = (new string(global::Module1.bhtn(global::Module1.bhsg(getExternalParamDatabase()))));
                // This keeps the proxy reachable until the native call has returned, so the
                // finalizer cannot release the database while it is still in use.
                GC.KeepAlive(this);
		           return strWrapper;
		     }
		}
		
        /// <summary>
        /// Releases the unmanaged resources used by the DefinitionFileProxy object.
        /// </summary>
		public override unsafe void ReleaseUnmanagedResources()
        {
            // A null pointer means the object is already released. This guard makes repeated calls
            // harmless.
            if (null!= m_pExternalParamDatabase)
            {
                var nativeObject = m_pExternalParamDatabase;


				//This class has no virtual function due to lack of releaseResources function in cpp file.
				//So release internal object assignment manually.
				global::Module1.bhsh(nativeObject);
				// The size passed here must match the native object's allocation. The cleanup call
				// on the line above runs before it because this class has no virtual release.
				global::Module1.delete(nativeObject, 32UL);
			}
			// The field is cleared whether or not anything was freed, so a second release skips
			// the native calls.
			m_pExternalParamDatabase = null;


            // Base cleanup runs last, after this class's own native object is gone.
            base.ReleaseUnmanagedResources();
        }
    }
}
