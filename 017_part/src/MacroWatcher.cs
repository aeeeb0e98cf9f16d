/*
 * Watches a directory tree for DLL file-name changes, routing creations to OnBuildFinished and
 * deletions to OnBuildFailed. The constructor calls InitFileWatcher, which creates the watcher
 * only when none exists and a check on the macro general manager passes, and takes the directory
 * path from that manager. It then attaches both handlers through AddBuildFinishedEvent.
 * ReleaseWatcher, ReleaseWatcherOnFinalize and both Dispose paths detach the same handlers through
 * RemoveBuildFinishedEvent.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

public partial class MacroWatcher : IDisposable
{
    /// <summary>
    /// Null until InitFileWatcher succeeds; the add and remove helpers skip handler work while it
    /// is null.
    /// </summary>
    private System.IO.FileSystemWatcher m_watcher;
    public MacroWatcher()
    {
        InitFileWatcher();
    }

    private void ReleaseWatcher()
    {
        RemoveBuildFinishedEvent();
    }

    public unsafe void InitFileWatcher()
    {
        // Once a watcher exists, later calls do nothing; if the manager check fails, nothing is
        // set up and a later call can retry.
        if (m_watcher == null && Module1.xi(Module1.wn(Module1.getMacroGeneralManager())))
        {
            System.IO.FileSystemWatcher fileSystemWatcher = new System.IO.FileSystemWatcher(new string(Module1.xk(Module1.wn(Module1.getMacroGeneralManager()))));
            m_watcher = fileSystemWatcher;
            // Only name changes are reported, so created, deleted or renamed DLLs raise events but
            // content writes do not.
            fileSystemWatcher.NotifyFilter = System.IO.NotifyFilters.FileName;
            m_watcher.Filter = "*.dll";
            m_watcher.InternalBufferSize = 32768;
            m_watcher.IncludeSubdirectories = true;
            m_watcher.EnableRaisingEvents = true;
            AddBuildFinishedEvent();
        }
    }

    private void ReleaseWatcherOnFinalize()
    {
        RemoveBuildFinishedEvent();
    }
    protected void AddBuildFinishedEvent()
    {
        System.IO.FileSystemWatcher fsw = m_watcher;
        if (fsw != null)
        {
            System.IO.FileSystemWatcher fileSystemWatcher = fsw;
            // RemoveBuildFinishedEvent must detach exactly these two pairs.
            fileSystemWatcher.Created += OnBuildFinished;
            System.IO.FileSystemWatcher fileSystemWatcher1 = m_watcher;
            fileSystemWatcher1.Deleted += OnBuildFailed;
        }

        GC.KeepAlive(this);
    }
    protected void RemoveBuildFinishedEvent()
    {
        System.IO.FileSystemWatcher fsw = m_watcher;
        if (fsw != null)
        {
            System.IO.FileSystemWatcher fileSystemWatcher = fsw;
            fileSystemWatcher.Created -= OnBuildFinished;
            System.IO.FileSystemWatcher fileSystemWatcher1 = m_watcher;
            fileSystemWatcher1.Deleted -= OnBuildFailed;
        }
        GC.KeepAlive(this);
    }
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool explicitDispose)
    {
        if (explicitDispose)
        {
            RemoveBuildFinishedEvent();
        }
        else
        {
            RemoveBuildFinishedEvent();
        }
    }
    public void Dispose()
    {
        Dispose(true);
        // Finalization is suppressed because the handlers are already detached.
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
