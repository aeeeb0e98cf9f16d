/*
 * Wraps an application proxy, forwarding journal comments to it and holding a flag that callers
 * set and read to mark whether an add-in is being loaded late.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.ApplicationServices {
  internal class ControlledApplicationProxy {
    internal ControlledApplicationProxy(ApplicationProxy app) {
      m_application = app;
    }

    internal void setIsLateAddinLoading([MarshalAs(UnmanagedType.U1)] bool value) {
      m_isLateLoadOfAddin = value;
    }

    internal bool IsLateAddinLoading
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get => m_isLateLoadOfAddin;
    }

    internal void WriteJournalComment(string comment,
                                      [MarshalAs(UnmanagedType.U1)] bool timeStamp) {
      m_application.WriteJournalComment(comment, timeStamp);
      // Keeps this proxy reachable until the forwarded call has returned.
      GC.KeepAlive(this);
    }

    private ApplicationProxy m_application;
    private bool m_isLateLoadOfAddin;
  }
}
