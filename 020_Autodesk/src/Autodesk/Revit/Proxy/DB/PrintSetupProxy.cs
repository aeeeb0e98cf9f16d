using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Utility;

namespace Autodesk.Revit.Proxy.DB
{
  internal class PrintSetupProxy : APIObjectProxy
  {
     internal unsafe PrintSetupProxy(ADocument* pADoc) : base(0)
     {
       m_pADoc = pADoc;
       m_inSessionSetting = new InSessionPrintSettingProxy(pADoc);
     }

    /// <summary>
    /// The current print setting. It may be the in-session setting or a saved print setting.
    /// </summary>
    public IPrintSettingBase CurrentPrintSetting { get { return m_pCurrentPrintSetting; } }

    /// <summary>
    /// The in-session setting.
    /// </summary>
    public InSessionPrintSettingProxy InSession { get { return m_inSessionSetting; } }

    /// <summary>
    /// Update cache data for all APIObjectProxy objects inside PrintSetupProxy object.
    /// Normally this method will be called when PrintSetupProxy object in API layer 
    /// is accessed by user.
    /// </summary>
    internal unsafe void updateCacheDataFromPrintSetupDialog()
    {
      PrintSettingProxy tempVal = null;
      // A null result means no saved print setting is current, and the in-session setting stands
      // in for it.
      PrintSettings* pSetting = Module1.bhoc();

      // there's no saved setting available, use in-session setting instead
      if( null == pSetting )
      {
        m_pCurrentPrintSetting = m_inSessionSetting;
      }
      else
      {
        // There is a saved print setting. create a proxy object for it.
        tempVal = null;
        // anfq fills tempVal with the proxy for the native setting; its print parameters are then
        // cached before it becomes current.
        Module1.anfq(pSetting, ref tempVal);
        tempVal.updateCachePrintParameters();
        m_pCurrentPrintSetting = tempVal;
      }
    }

    /// <summary>
    /// Checks if current print setting is in-session print setting.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal bool isInSession()
    {
      // The current setting is either the in-session proxy or a saved PrintSettingProxy, so a
      // failed cast means a saved setting.
      return ((m_pCurrentPrintSetting as InSessionPrintSettingProxy) != null);
    }


    /// <summary>
    ///  Set cache data back current print setting
    /// </summary>
    internal void setCurrentPrintSettingPrintParametersData()
    {
       // Cache data is written to whichever setting is current; call
       // updateCacheDataFromPrintSetupDialog first, or the current setting is null and the else
       // branch throws.
       if (isInSession())
       {
          m_inSessionSetting.PrintParameters.setCacheData();
       }
       else
       {
          PrintSettingProxy commitPrintSetting = (m_pCurrentPrintSetting as PrintSettingProxy);
          commitPrintSetting.PrintParameters.setCacheData();
       }

       // Keeps this proxy reachable until the write through its settings has finished.
       GC.KeepAlive(this);
    }

    #region Properties

    /// <exclude/>
    internal unsafe ADocument* getADocument()
    {
       return m_pADoc;
    }

    #endregion

    #region Member variables

    unsafe private ADocument* m_pADoc = null;
    private InSessionPrintSettingProxy m_inSessionSetting = null;
    /// <summary>
    /// Holds either m_inSessionSetting or a saved PrintSettingProxy, and is null until the cache is
    /// first updated.
    /// </summary>
    private IPrintSettingBase m_pCurrentPrintSetting = null;

    #endregion
  }
}
