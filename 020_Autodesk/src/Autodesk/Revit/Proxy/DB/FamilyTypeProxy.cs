/*
 * Holds a native document pointer, an index and a type name for a family type. The owning family
 * is resolved through the stored document, and the native family type pair is obtained through its
 * write accessor.
 */
using System;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
    partial class FamilyTypeProxy : APIObjectProxy
    {
        unsafe ADocument* m_pADocument;
        int m_Index;
        string m_strTypeName;

        unsafe internal ADocument* getADocument()
        {
            return m_pADocument;
        }

        unsafe internal Family* getOwnerFamily()
        {
            // The owning family is looked up from the document, not from the index or the type
            // name.
            Family* retval = Module1.getOwnerFamily(getADocument());
            
            GC.KeepAlive(this);
            return retval;
        }

        unsafe internal FamilyTypePair* getNativeObjectAsFamilyTypePair()
        {
            return getFamilyTypePairForWrite();
        }
    }
}
