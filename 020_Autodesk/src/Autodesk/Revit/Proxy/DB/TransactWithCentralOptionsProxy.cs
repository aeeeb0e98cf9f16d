/*
 * Exposes a native TransactWithCentralOptions object through either an owned pointer or a
 * WeakTransactOptionsLink, and IsValidObject and getValidObject both prefer the owned pointer.
 * Explicit disposal runs ReleaseUnmanagedResources and then disposes the weak link in a finally
 * block. The non-disposing path goes only through ReleaseUnmanagedResources.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
    internal unsafe partial class TransactWithCentralOptionsProxy : IDisposable
    {
        /// <summary>
        /// Secondary route to the native object, used only when m_pOwnedObject is null;
        /// Dispose(true) disposes it.
        /// </summary>
        protected readonly Autodesk.Revit.WeakTransactOptionsLink m_wpRefObject;
        protected unsafe TransactWithCentralOptions* m_pOwnedObject;

        private void DisposeResources()
        {
            ReleaseUnmanagedResources(disposing: true);
            GC.SuppressFinalize(this);
        }

        private void FinalizeResources()
        {
            ReleaseUnmanagedResources(disposing: false);
        }

        /// <summary>
        /// True while an owned object is held; otherwise the result is whatever the weak link's
        /// isValid reports.
        /// </summary>
        public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool num;
                if (m_pOwnedObject != null)
                {
                    num = true;
                }
                else
                {
                    Autodesk.Revit.WeakTransactOptionsLink obj = m_wpRefObject;
                    num = obj.isValid();
                }

                GC.KeepAlive(this);
                return num;
            }
        }

        /// <summary>
        /// Returns the owned pointer when present, or else the pointer the weak link resolves. It
        /// throws InvalidObjectExceptionProxy when that is null too, and GC.KeepAlive keeps the
        /// proxy alive until the pointer has been read.
        /// </summary>
        protected unsafe TransactWithCentralOptions* getValidObject()
        {
            TransactWithCentralOptions* num = m_pOwnedObject;
            TransactWithCentralOptions* num2;
            if (num != null)
            {
                num2 = num;
            }
            else
            {
                Autodesk.Revit.WeakTransactOptionsLink obj = m_wpRefObject;
                num2 = obj.getValidPtr();
            }

            if (num2 == null)
            {
                FunctionIdProxy aID = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APITransactWithCentralOptionsProxy.cpp", 128, "Autodesk::Revit::Proxy::DB::TransactWithCentralOptionsProxy::getValidObject");
                string message = "Cannot access disposed object of type TransactWithCentralOptions.";
                throw new InvalidObjectExceptionProxy(aID, message);
            }

            GC.KeepAlive(this);
            return num2;
        }

        internal unsafe TransactWithCentralOptions* getNativeObjectAsTransactWithCentralOptions()
        {
            return getValidObject();
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                try
                {
                    // The weak link disposal sits in finally, so it runs after this return and
                    // also if the release throws. The A_0 false branch never reaches it.
                    DisposeResources();
                    return;
                }
                finally
                {
                    Autodesk.Revit.WeakTransactOptionsLink wpRefObject = m_wpRefObject;
                    ((IDisposable)wpRefObject).Dispose();
                }
            }

            FinalizeResources();
        }

        public void Dispose()
        {
            Dispose(A_0: true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
