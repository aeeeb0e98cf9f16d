using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Utility;

namespace Autodesk.Revit.Proxy.DB
{
  /// <summary>
  /// Represents a proxy view sheet setting object
  /// </summary>
  internal class ViewSheetSettingProxy : APIObjectProxy
  {
    public IViewSheetSetBase CurrentViewSheetSet { get { return m_pCurrentViewSheetSet; } }

    public InSessionViewSheetSetProxy InSession { get { return m_inSessionViewSheetSet; } }

    unsafe public void updateCacheData()
    {
      // A null result means no saved view sheet set is current, so the in-session set is used.
      ViewSheetSet* pSetting = Module1.bhnt();

      if( null == pSetting )
      {
        m_pCurrentViewSheetSet = m_inSessionViewSheetSet;
      }
      else
      {
        ViewSheetSetProxy tempVal = null;
        Module1.angc(pSetting, ref tempVal);
        m_pCurrentViewSheetSet = tempVal;
      }

      // The cache is refreshed right after choosing the current set, so its values match the
      // native set.
      updateViewSheetSetProxy(m_pCurrentViewSheetSet);
      GC.KeepAlive(this);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool isInSession()
    {
      return ((m_pCurrentViewSheetSet as InSessionViewSheetSetProxy) != null);
    }

    /// <summary>
    /// Returns the ADocument object associated with current object.
    /// </summary>
    public unsafe ADocument* getADocument()
    {
       return m_pADoc;
    }
    #region Private member variables

    unsafe private ADocument* m_pADoc;
    private InSessionViewSheetSetProxy m_inSessionViewSheetSet = null;
    private IViewSheetSetBase m_pCurrentViewSheetSet = null;
    #endregion

    #region Private member functions
    /// <summary>
    /// Updates the cache of the given view sheet set.
    /// </summary>
    /// <param name="pSet"></param>
    public static void updateViewSheetSetProxy(IViewSheetSetBase pSet)
    {
      // A set that is not in session is cast to ViewSheetSetProxy; any other type would make the
      // call on null throw.
      if ((pSet as InSessionViewSheetSetProxy) != null)
      {
        (pSet as InSessionViewSheetSetProxy).updateCache();
      }
      else
      {
        (pSet as ViewSheetSetProxy).updateCache();
      }
    }

    /// <summary>
    /// Writes the cache of the given view sheet set back to it.
    /// </summary>
    /// <param name="pSet"></param>
    public static void setViewSheetSet(IViewSheetSetBase pSet)
    {
      // Same dispatch as updateViewSheetSetProxy, but writes the cache back instead of reading it.
      if ((pSet as InSessionViewSheetSetProxy) != null)
      {
        (pSet as InSessionViewSheetSetProxy).writeCacheToViewSheetSet();
      }
      else
      {
        (pSet as ViewSheetSetProxy).writeCacheToViewSheetSet();
      }
    }
    #endregion
  }
}
