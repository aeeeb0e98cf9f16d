/*
 * Wraps an owned native FailureMessageKey and gives it value equality and hashing for .NET
 * callers. Release follows the same two-path pattern as the other proxies, but uses one
 * FailureMessageKeyDelete call. The ==, != and Equals members handle nulls on the .NET side, then
 * defer to IsEqual for two non-null keys. GetHashCode asks the native side for a hash while the
 * pointer is held, and returns -1 after release. Disposing a key therefore changes its hash, so it
 * should not be disposed while it sits in a hash-based collection.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB
{
    internal partial class FailureMessageKeyProxy : IDisposable
    {
        /// <summary>
        /// Null once released. The release paths, GetHashCode and the getters all depend on this
        /// value.
        /// </summary>
        protected unsafe global::FailureMessageKey* m_pOwnedObject;

        private void Destroy()
        {
            ReleaseUnmanagedResources(true);
        }

        private void FinalizeNative()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Dispose() passes true and deletes the key directly. The finalizer passes false and uses
        /// the hospice if present, or otherwise deletes only when NativeObjectIsLiveOffline is
        /// true.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::FailureMessageKey* ptr = this.m_pOwnedObject;
            if (ptr != null)
            {
                if (disposing)
                {
                    global::Module1.FailureMessageKeyDelete(ptr);
                }
                else
                {
                    // On the finalizer path with a live hospice, the key is handed to
                    // HospiceDiscardFailureMessageKey rather than deleted here.
                    bool hospiceIsAlive = global::Module1.GetHospiceInstance() != null;
                    if (hospiceIsAlive)
                    {
                        global::Module1.HospiceDiscardFailureMessageKey(global::Module1.GetHospice(global::Module1.GetHospiceInstance()), this.m_pOwnedObject);
                    }
                    else
                    {
                        bool flag = global::Module1.NativeObjectIsLiveOffline();
                        if (flag)
                        {
                            global::Module1.FailureMessageKeyDelete(this.m_pOwnedObject);
                        }
                    }
                }
                // Clearing makes repeated disposal a no-op, and makes GetHashCode return -1 from
                // now on.
                this.m_pOwnedObject = null;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(FailureMessageKeyProxy first, FailureMessageKeyProxy second)
        {
            // The object casts force reference comparison, so this check does not call back into
            // this operator. For example, two null operands give true, and one null operand gives
            // false.
            bool flag = null == (object)first;
            bool result;
            if (flag)
            {
                result = (null == (object)second);
            }
            else
            {
                bool flag2 = null == (object)second;
                if (flag2)
                {
                    result = false;
                }
                else
                {
                    // Both operands are non-null here, so IsEqual decides, even when first and
                    // second are the same instance.
                    result = first.IsEqual(second);
                }
            }
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(FailureMessageKeyProxy first, FailureMessageKeyProxy second)
        {
            // Mirrors ==: if exactly one operand is null the result is true, if both are null it
            // is false, and otherwise it is the negation of IsEqual.
            bool flag = null == (object)first;
            bool result;
            if (flag)
            {
                bool flag2 = null != (object)second;
                result = flag2;
            }
            else
            {
                bool flag3 = null == (object)second;
                if (flag3)
                {
                    result = true;
                }
                else
                {
                    bool flag4 = first.IsEqual(second);
                    result = !flag4;
                }
            }
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            bool result;
            // Both a null argument and an object that is not a FailureMessageKeyProxy compare
            // unequal, without calling IsEqual.
            if (null == obj)
            {
                result = false;
            }
            else
            {
                FailureMessageKeyProxy failureMessageKeyProxy = obj as FailureMessageKeyProxy;
                bool flag = null == (object)failureMessageKeyProxy;
                if (flag)
                {
                    result = false;
                }
                else
                {
                    bool flag5 = this.IsEqual(failureMessageKeyProxy);
                    result = flag5;
                }
            }
            return result;
        }

        public override unsafe int GetHashCode()
        {
            // A held key gets its hash from FailureMessageKeyHashCode. A released key always
            // hashes to -1, whatever its earlier value.
            global::FailureMessageKey* ptr = this.m_pOwnedObject;
            int result;
            if (ptr != null)
            {
                result = global::Module1.FailureMessageKeyHashCode(ptr);
            }
            else
            {
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// Returns the owned pointer, or null after disposal. Ownership stays with the proxy.
        /// </summary>
        protected unsafe global::FailureMessageKey* getNativeObject()
        {
            return this.m_pOwnedObject;
        }

        internal unsafe global::FailureMessageKey* getNativeObjectAsFailureMessageKey()
        {
            return this.m_pOwnedObject;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            bool flag = A_0;
            if (flag)
            {
                this.ReleaseUnmanagedResources(true);
            }
            else
            {
                this.ReleaseUnmanagedResources(false);
            }
        }

        ~FailureMessageKeyProxy()
        {
            this.Dispose(false);
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Disables the finalizer after Dispose(true) has deleted the key.
            GC.SuppressFinalize(this);
        }
    }
}
