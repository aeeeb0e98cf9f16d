/*
 * Owns a pointer to a native SteelInputMemberInfo and frees it through NativeModule. Dispose(true)
 * deletes it directly, while Dispose(false) goes through Finaliz, which prefers a registered
 * delete routine.
 */
using System;
using Autodesk.Revit.DB;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace Autodesk.Revit.Proxy.DB.Steel
{
    /// <exclude/>
    internal class SteelInputMemberInfoProxy : IDisposable
    {
        /// <summary>
        /// Null means nothing is owned; both accessors return this raw value, which becomes null
        /// after release.
        /// </summary>
        protected unsafe SteelInputMemberInfo* m_pOwnedObject;

        #region IDisposable Members
        private void DisposeNative()
        {
            ReleaseUnmanagedResources( true );
        }

        private void Finaliz()
        {
            ReleaseUnmanagedResources( false );
        }
        internal unsafe virtual void ReleaseUnmanagedResources( [MarshalAs(UnmanagedType.U1)] bool disposing )
        {
            var obj0 = m_pOwnedObject;
            // This check, together with the reset below, makes any repeated release call do
            // nothing.
            if ( 0L != (long) obj0 )
            {
                if ( disposing )
                {
                    NativeModule.IrfDeleteRvtObject(obj0);
                }
                else
                {
                    // If no delete routine is registered and the module is not a shared library,
                    // the pointer is cleared without being deleted.
                    if ( NativeModule.GetDeleteRvtObject() != null )
                    {
                        NativeModule.InvokeDeleteRvtObject( NativeModule.ResolveDeleteRvtObject( NativeModule.GetDeleteRvtObject() ), m_pOwnedObject );
                    }
                    else if ( NativeModule.IsSharedLibrary() )
                    {
                        NativeModule.IrfDeleteRvtObject(m_pOwnedObject);
                    }
                }
                m_pOwnedObject = null;
            }
        }

        protected unsafe SteelInputMemberInfo* getNativeObject()
        {
            return m_pOwnedObject;
        }

        internal unsafe SteelInputMemberInfo* getNativeObjectAsSteelInputMemberInfo()
        {
            return m_pOwnedObject;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing )
        {
            if ( disposing )
            {
                DisposeNative();
            }
            else
            {
                Finaliz();
            }
        }   

        public void Dispose()
        {
            Dispose( true );
            // Explicit release has already freed the pointer, so finalization is suppressed.
            GC.SuppressFinalize(this);
        }
        
        #endregion
    }
}
