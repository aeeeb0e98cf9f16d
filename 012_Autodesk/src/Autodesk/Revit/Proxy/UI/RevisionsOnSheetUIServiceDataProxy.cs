/*
 * Gives managed callers access to a native RevisionsOnSheetUIServiceData object, which the proxy
 * either owns directly or reaches through a RevisionsOnSheetUIServiceDataWeakRef. getValidObject
 * picks the owned pointer first and the weak reference second, and raises
 * InvalidObjectExceptionProxy if both come back empty. IsValidObject runs the same lookup but
 * reports the result as a bool. Cleanup releases the owned object at most once and then disposes
 * the weak reference. When the non-disposing path runs, Module1 state decides whether the object
 * is deleted, queued in a DiscardedObjectsHospice, or left alone.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Proxy.Geometry;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Structure;
using Autodesk.Revit.Proxy.RadialViewAPI;
using Autodesk.Revit.Proxy.Electrical;
using Autodesk.Revit.Proxy.Analysis;
using Autodesk.Revit.Proxy.Plumbing;
using Autodesk.Revit.Proxy.ScheduleComparisonAPI;
using Autodesk.Revit.Proxy.Simulation;
using Autodesk.Revit.Proxy.GBXML;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.DB.Mechanical;
using Autodesk.Revit.Proxy.DB.Architecture;
using Autodesk.Revit.Proxy.DB.ExtensibleStorage;
using Autodesk.Revit.Proxy.IFC;
using Autodesk.Revit.Proxy.AdvancedModeler.AgileModel;
using Autodesk.Revit.Proxy.DB.Structural;
using Autodesk.Revit.Proxy.DB.Fabrication;
using Autodesk.Revit.Proxy.DB.ExternalResources;
using Autodesk.Revit.Proxy.DB.Visual;
using Autodesk.Revit.Proxy.DB.Events;
using Autodesk.Revit.Proxy.ScriptFound;
using Autodesk.Revit.Proxy.ModelCheckingFound;
using Autodesk.Revit.Proxy.AdvancedModeler.FeatureModeling;
using Autodesk.Revit.Proxy.AdvancedModeler.HostModeler;
using Autodesk.Revit.Proxy.ElectricalAnalysis;
using Autodesk.Revit.Proxy.ProjectLocations;
using Autodesk.Revit.Proxy.DB.Electrical;
using Autodesk.Revit.Proxy.Analysis.Energy;
using Autodesk.Revit.Proxy.PointClouds;
using Autodesk.Revit.Proxy.PointClouds.Extraction;
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.DB.AdaptiveComponents;
using Autodesk.Revit.Proxy.SpatialElementGeometryCalculator;
using Autodesk.Revit.Proxy.DB.InfraMaster;
using Autodesk.Revit.Proxy.DB.PropertyDatabase;
using Autodesk.Revit.Proxy.ElectricalSystem;
using Autodesk.Revit.Proxy.DB.Macros;
using Autodesk.Revit.Proxy.Area;
using Autodesk.Revit.Proxy.DB.Analysis;
using Autodesk.Revit.Proxy.DB.Lighting;
using Autodesk.Revit.Proxy.DB.Plumbing;
using Autodesk.Revit.Proxy.FormulaEvaluation;
using Autodesk.Revit.Proxy.MassEditing;
using Autodesk.Revit.Proxy.LimitsVerification;
using Autodesk.Revit.Proxy.Interfaces;
using Autodesk.Revit.Proxy.AdvancedModeler.CutBlend;
using Autodesk.Revit.Proxy.AdvancedModeler.Utility;
using Autodesk.Revit.Proxy.GlobalParameters;
using Autodesk.Revit.Proxy.StructuralAnalysis;
using Autodesk.Revit.Proxy.DB.Structure.StructuralSections;
using Autodesk.Revit.Proxy.ExportIFC.IFCXMLExportDialog;
using Autodesk.Revit.Proxy.DB.Structure.StructuralFoundation;
using Autodesk.Revit.Proxy.Export;
using Autodesk.Revit.Proxy.DB.Mechanical.DuctSystem;
using Autodesk.Revit.Proxy.PipeSystem;
using Autodesk.Revit.Proxy.DB.DirectContext3D;
using Autodesk.Revit.Proxy.ICurveSelector;
using Autodesk.Revit.Proxy.PartsAndAssemblyReferences;
using Autodesk.Revit.Proxy.MaterialManagement;
using Autodesk.Revit.Proxy.DB.Dynamo;
using Autodesk.Revit.Proxy.ViewTransition;
using Autodesk.Revit.Proxy.DownwardSync;
using Autodesk.Revit.Proxy.ModelCheckingApi;
using Autodesk.Revit.Proxy.AuthorityData;
using Autodesk.Revit.Proxy.CADImport;
using Autodesk.Revit.Proxy.ColumnAnalytics;
using Autodesk.Revit.Proxy.DB.IFCNative;
using Autodesk.Revit.Proxy.DB.DCSystem;
using Autodesk.Revit.Proxy.DocumentResourcesAPI;
using Autodesk.Revit.Proxy.GettingStarted;
using Autodesk.Revit.Proxy.DB.Ceiling;
using Autodesk.Revit.Proxy.MassElementCategoryPostProcessorSync;
using Autodesk.Revit.Proxy.DB.GenericSchedules;
using Autodesk.Revit.Proxy.DB.DirectContext3DNet;
using Autodesk.Revit.Proxy.DB.AreaSchemes;
using Autodesk.Revit.Proxy.LoadsAndZones;
using Autodesk.Revit.Proxy.DB.AnalyticalModel;
using Autodesk.Revit.Proxy.PerformanceAdviser;
using Autodesk.Revit.Proxy.DB.Comments;
using Autodesk.Revit.Proxy.CityModel;
using Autodesk.Revit.Proxy.Rebar;
using Autodesk.Revit.Proxy.MatchModelStatus;
using Autodesk.Revit.Proxy.AcousticSettings;
using Autodesk.Revit.Proxy.OptionSetHandler;
using Autodesk.Revit.Proxy.Interop.IFCUtility;

namespace Autodesk.Revit.Proxy.UI
{
    /// <summary>
    /// Transparent managed proxy wrapper for native RevisionsOnSheetUIServiceData
    /// </summary>
    internal class RevisionsOnSheetUIServiceDataProxy : IDisposable
    {
        /// <summary>
        /// Used for lookup only when m_pOwnedObject is null: isValid serves IsValidObject and
        /// getValidPtr serves getValidObject. Dispose(true) always disposes it, even for a proxy
        /// that owned its object.
        /// </summary>
        protected readonly RevisionsOnSheetUIServiceDataWeakRef m_wpRefObject;
        /// <summary>
        /// A non-null value marks an object this proxy must release; ReleaseUnmanagedResources
        /// resets it to null, which makes every later release a no-op.
        /// </summary>
        unsafe protected RevisionsOnSheetUIServiceData* m_pOwnedObject = null;

        #region Dispose
        /// <summary>
        /// Explicit cleanup: runs the release with disposing true, then turns off finalization
        /// since no owned object remains.
        /// </summary>
        private void Dispose_Ag()
        {
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Uses the non-disposing release, where freeing depends on Module1.lcq() and Module1.lcp()
        /// rather than happening unconditionally.
        /// </summary>
        private void Finalize_Ag()
        {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Nothing happens unless the owned pointer is non-null. When disposing is true, the object
        /// passes through Module1.kqe and is deleted immediately. When disposing is false, it goes
        /// to the hospice if Module1.lcq() is non-null, is deleted directly if lcq() is null and
        /// Module1.lcp() is true, and is otherwise not freed.
        /// </summary>
        unsafe internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            RevisionsOnSheetUIServiceData* pOwnedObject = m_pOwnedObject;
            if (pOwnedObject != null)
            {
                if (disposing)
                {
                    RevisionsOnSheetUIServiceData* localOwned = pOwnedObject;
                    Module1.kqe(localOwned);
                    Module1.delete(localOwned, 64UL);
                }
                else if (Module1.lcq() != null)
                {
                    // The hospice is derived from the lcq() result, and ior passes the pointer to
                    // it, so this branch leaves the object undeleted.
                    DiscardedObjectsHospice* pHospice =
                        Module1.knm(Module1.lcq());
                    RevisionsOnSheetUIServiceData* localOwned = m_pOwnedObject;
                    Module1.ior(pHospice, localOwned);
                }
                else if (Module1.lcp())
                {
                    RevisionsOnSheetUIServiceData* localOwned = m_pOwnedObject;
                    if (localOwned != null)
                    {
                        Module1.kqe(localOwned);
                        Module1.delete(localOwned, 64UL);
                    }
                }
                // Reset on every branch, even the one that frees nothing, so the proxy afterwards
                // behaves as non-owning and depends on the weak reference.
                m_pOwnedObject = null;
            }
        }
        #endregion
        #region IsValid
        /// <summary>
        /// An owned pointer counts as valid without further checks; only without one does the weak
        /// reference's isValid decide. This getter never throws.
        /// </summary>
        unsafe public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool isValid;
                RevisionsOnSheetUIServiceData* pOwnedObject = m_pOwnedObject;
                if (pOwnedObject != null)
                {
                    isValid = true;
                }
                else
                {
                    isValid = m_wpRefObject.isValid();
                }

                // Prevents the proxy from being finalized, and its owned field cleared, before the
                // check above has finished.
                GC.KeepAlive(this);
                return isValid;
            }
        }
        #endregion
        #region Utility
        /// <summary>
        /// Every native call resolves its pointer here: the owned pointer if present, otherwise the
        /// weak reference's getValidPtr. If that is null too, the method throws
        /// InvalidObjectExceptionProxy with a FunctionIdProxy identifying this method, so no caller
        /// sees a null pointer.
        /// </summary>
        unsafe protected RevisionsOnSheetUIServiceData* getValidObject()
        {
            RevisionsOnSheetUIServiceData* pRet;
            if (m_pOwnedObject != null)
            {
                pRet = m_pOwnedObject;
            }
            else
            {
                pRet = m_wpRefObject.getValidPtr();
            }

            if (pRet == null)
            {
                System.String @out = "Cannot access disposed object of type RevisionsOnSheetUIServiceData.";
                throw new InvalidObjectExceptionProxy(
                     new FunctionIdProxy(
                     "F:\\Ship_4_0\\2027_px64\\Source\\Revit\\RevitUIAPI\\gensrc\\APIRevisionsOnSheetUIServiceDataProxy.cpp",
                     182,
                     "Autodesk::Revit::Proxy::UI::RevisionsOnSheetUIServiceDataProxy::getValidObject"),
                     @out);
            }
            // Keeps the proxy alive until the resolved pointer is handed back, matching the guard
            // in IsValidObject.
            GC.KeepAlive(this);
            return pRet;
        }
        #endregion
        #region Cast function
        /// <summary>
        /// Returns exactly what getValidObject returns, including its exception for a disposed or
        /// unreachable object.
        /// </summary>
        unsafe internal RevisionsOnSheetUIServiceData* getNativeObjectAsRevisionsOnSheetUIServiceData()
        {
            var ret = getValidObject();

            return ret;
        }
        #endregion  // Cast function

        /// <summary>
        /// On the disposing path, the owned object is released first and the weak reference is
        /// disposed in finally, so a throwing release still disposes it. On the finalization path,
        /// only the unmanaged release runs and the managed weak reference is not touched.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            bool freeManaged = disposing;
            if (freeManaged)
            {
                try
                {
                    Dispose_Ag();
                }
                finally
                {
                    ((IDisposable)m_wpRefObject).Dispose();
                }
            }
            else
            {
                this.ReleaseUnmanagedResources(false);
            }
        }

        /// <summary>
        /// Repeated calls free nothing further because the owned field is already null, though each
        /// call disposes the weak reference again.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
