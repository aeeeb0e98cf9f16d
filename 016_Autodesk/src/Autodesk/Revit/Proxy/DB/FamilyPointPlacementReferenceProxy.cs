/*
 * Wraps a native FamilyPointPlacementReference together with a ControlledDocAccess pointer. It
 * reads the reference's name as a managed string and hands the access pointer back to internal
 * callers. The base is built with a zero handle, so this class holds both pointers itself, and
 * ReleaseUnmanagedResources leaves both null.
 */
namespace Autodesk.Revit.Proxy.DB
{
    using System;

    internal class FamilyPointPlacementReferenceProxy : APIObjectProxy
    {
        unsafe private FamilyPointPlacementReference* m_pData;
        unsafe private ControlledDocAccess* m_pCDA;

        #region Constructors

        /// <summary>
        /// pData is freed later in ReleaseUnmanagedResources, while pCDA is only stored and cleared
        /// and is never freed by this class.
        /// </summary>
        unsafe internal FamilyPointPlacementReferenceProxy(FamilyPointPlacementReference* pData, ControlledDocAccess* pCDA)
            : base((long)0, true)
        {
            m_pData = pData;
            m_pCDA = pCDA;
        }

        #endregion

        //
        // @function[ReleaseUnmanagedResources]
        // @brief[Free unmanaged resource.]
        //
        unsafe public override void ReleaseUnmanagedResources()
        {
            // The field is nulled after the free, so a second call frees nothing.
            FamilyPointPlacementReference* pData = m_pData;
            if (pData != null)
            {
                Module1.juc(pData);
                Module1.delete(pData, 168UL);
                m_pData = null;
            }
            m_pCDA = null;
            // Base cleanup runs last, after both pointers are cleared.
            base.ReleaseUnmanagedResources();
        }
        unsafe public string Name
        {
            get
            {
                String ret = new string(Module1.jso(Module1.jui(m_pData)));
                // Keeps this proxy reachable until the native calls above, which read m_pData,
                // have finished.
                GC.KeepAlive(this);
                return ret;
            }
        }

        unsafe internal ControlledDocAccess* getCDA()
        {
            return this.m_pCDA;
        }
    }
}
