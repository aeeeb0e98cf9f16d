/*
 * Owns a native DimensionEqualityLabelFormatting object in m_pOwnedObject, created either by
 * adopting a pointer or by Module1.qfv from five formatting values. There is no weak-handle
 * fallback, so once ReleaseUnmanagedResources clears the pointer, every later getValidObject call
 * throws InvalidObjectExceptionProxy. The disposing path destroys the object at once with
 * Module1.wug and Module1.vfv. The non-disposing path defers to Module1.xkt and Module1.xks.
 */
namespace Autodesk.Revit.Proxy.DB
{
    using Autodesk.Revit.Proxy;
    using Autodesk.Revit.Proxy.Exceptions;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    internal class DimensionEqualityLabelFormattingProxy : IDisposable
    {
        protected unsafe DimensionEqualityLabelFormatting* m_pOwnedObject;

        internal unsafe DimensionEqualityLabelFormattingProxy(DimensionEqualityLabelFormatting* @object)
        {
            // The pointer is stored before the null check, so a null argument leaves the field
            // null and the constructor throws ArgumentNullExceptionProxy naming the parameter
            // "object".
            this.m_pOwnedObject = @object;
            if (@object == null)
            {
                string name = "object";
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy(@"F:\Ship_2_0\2027_px64\Source\Essentials\EssentialsDBAPI\gensrc\APIDimensionEqualityLabelFormattingProxy.cpp", 0x1c, "Autodesk::Revit::Proxy::DB::DimensionEqualityLabelFormattingProxy::DimensionEqualityLabelFormattingProxy"), name);
            }
        }

        internal unsafe DimensionEqualityLabelFormattingProxy(int leadingSpaces, string prefix, LabelTypeProxy labelType, string suffix, FormatOptionsProxy formatOptions)
        {
            // The arguments are passed straight to Module1.qfv without checks here, and the result
            // is not null-tested, so a null result only shows up later as an exception from
            // getValidObject.
            this.m_pOwnedObject = Module1.qfv(leadingSpaces, prefix, labelType, suffix, formatOptions);
            GC.KeepAlive(this);
        }

        private void DestroyProxy()
        {
            this.ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void FinalizeProxy()
        {
            this.ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Example: after Dispose() the field is null, so a second Dispose or a FinalizeProxy call
        /// returns without touching native code.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            DimensionEqualityLabelFormatting* formattingPtr;
            DimensionEqualityLabelFormatting* formattingPtr2;
            DimensionEqualityLabelFormatting* m_pOwnedObject = this.m_pOwnedObject;
            if (m_pOwnedObject != null)
            {
                if (disposing)
                {
                    formattingPtr2 = m_pOwnedObject;
                    Module1.wug(formattingPtr2);
                    Module1.vfv((void*) formattingPtr2);
                }
                else if (Module1.xkt() != null)
                {
                    // Non-disposing path with a non-null Module1.xkt(): the pointer is passed to
                    // Module1.rfs together with the DiscardedObjectsHospice pointer from
                    // Module1.ven instead of being destroyed here.
                    DiscardedObjectsHospice* hospicePtr = (DiscardedObjectsHospice*) Module1.ven(Module1.xkt());
                    DimensionEqualityLabelFormatting* discardedPtr = this.m_pOwnedObject;
                    Module1.rfs(hospicePtr, discardedPtr);
                }
                else if (Module1.xks())
                {
                    // This is reached only when Module1.xkt() is null and Module1.xks() is true.
                    // When both fail, the pointer is dropped with no native call.
                    formattingPtr = this.m_pOwnedObject;
                    if (formattingPtr != null)
                    {
                        Module1.wug(formattingPtr);
                        Module1.vfv((void*) formattingPtr);
                    }
                }
                // The field is cleared on all three outcomes, so a repeated call cannot pass the
                // same pointer on again.
                this.m_pOwnedObject = null;
            }
        }

        protected unsafe DimensionEqualityLabelFormatting* getValidObject()
        {
            DimensionEqualityLabelFormatting* m_pOwnedObject = this.m_pOwnedObject;
            // Null here means the object was released or never set, because there is no handle to
            // fall back on.
            if (m_pOwnedObject == null)
            {
                string msg = "Cannot access disposed object of type DimensionEqualityLabelFormatting.";
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy(@"F:\Ship_2_0\2027_px64\Source\Essentials\EssentialsDBAPI\gensrc\APIDimensionEqualityLabelFormattingProxy.cpp", 0x10f, "Autodesk::Revit::Proxy::DB::DimensionEqualityLabelFormattingProxy::getValidObject"), msg);
            }
            return m_pOwnedObject;
        }

        internal unsafe DimensionEqualityLabelFormatting* getNativeObjectAsDimensionEqualityLabelFormatting() => 
            this.getValidObject();

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // There is no handle to dispose, so releasing and suppressing finalization is the
                // whole job.
                this.ReleaseUnmanagedResources(true);
                GC.SuppressFinalize(this);
            }
            else
            {
                this.ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
