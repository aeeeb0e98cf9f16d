/*
 * Wraps a native IFCExternalServiceUIData object so managed code can reach it, either through a
 * pointer the proxy owns or through a weak reference when it owns nothing. Native access goes
 * through getValidObject, which prefers the owned pointer, falls back to the weak reference, and
 * throws InvalidObjectExceptionProxy when neither gives a live object. IsValidObject applies the
 * same owned-then-weak check but returns false instead of throwing. Disposal frees the owned
 * object once, clears the field, and then disposes the weak reference. On the non-disposing path
 * the object may instead be handed to a DiscardedObjectsHospice, depending on what Module1
 * reports.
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
    /// Transparent managed proxy wrapper for native IFCExternalServiceUIData
    /// </summary>
    internal class IFCExternalServiceUIDataProxy : IDisposable
    {
        /// <summary>
        /// Consulted only when m_pOwnedObject is null: its isValid answers IsValidObject and its
        /// getValidPtr feeds getValidObject. Dispose(true) disposes it whether or not an owned
        /// object existed.
        /// </summary>
        protected readonly IfcExternalServiceUIDataWeakRef m_wpRefObject;
        /// <summary>
        /// A non-null value means this proxy is responsible for releasing the native object;
        /// ReleaseUnmanagedResources sets it back to null, so any later release finds nothing to
        /// free.
        /// </summary>
        unsafe protected IFCExternalServiceUIData* m_pOwnedObject = null;

        #region Dispose
        /// <summary>
        /// Deterministic release: frees the owned object on the disposing branch, then suppresses
        /// finalization because nothing owned is left for a finalizer to handle.
        /// </summary>
        private void Dispose_Ag()
        {
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Uses the non-disposing branch, which never deletes the object unconditionally and may
        /// hand it to the hospice instead.
        /// </summary>
        private void Finalize_Ag()
        {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Every branch sits behind the null check on the owned pointer, so only the first call
        /// does work. With disposing true the object goes through Module1.kpi and is deleted at
        /// once. With disposing false it is queued in the hospice when Module1.lcq() is non-null,
        /// deleted directly when that is null but Module1.lcp() is true, and otherwise left as it
        /// is.
        /// </summary>
        unsafe internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            IFCExternalServiceUIData* pOwnedObject = m_pOwnedObject;
            if (pOwnedObject != null)
            {
                if (disposing)
                {
                    IFCExternalServiceUIData* localOwned = pOwnedObject;
                    Module1.kpi(localOwned);
                    Module1.delete(localOwned, 72UL);
                }
                else if (Module1.lcq() != null)
                {
                    // The hospice comes from the lcq() result and receives the pointer through
                    // ine, so this branch does not delete the object itself.
                    DiscardedObjectsHospice* pHospice =
                        Module1.knm(Module1.lcq());
                    IFCExternalServiceUIData* localOwned = m_pOwnedObject;
                    Module1.ine(pHospice, localOwned);
                }
                else if (Module1.lcp())
                {
                    IFCExternalServiceUIData* localOwned = m_pOwnedObject;
                    if (localOwned != null)
                    {
                        Module1.kpi(localOwned);
                        Module1.delete(localOwned, 72UL);
                    }
                }
                // Cleared on every branch, including the one that frees nothing, so later
                // IsValidObject and getValidObject calls fall through to the weak reference.
                m_pOwnedObject = null;
            }
        }
        #endregion
        #region IsValid
        /// <summary>
        /// Returns true whenever an owned pointer exists, without probing it further; otherwise the
        /// weak reference's isValid decides.
        /// </summary>
        unsafe public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool isValid;
                IFCExternalServiceUIData* pOwnedObject = m_pOwnedObject;
                if (pOwnedObject != null)
                {
                    isValid = true;
                }
                else
                {
                    isValid = m_wpRefObject.isValid();
                }

                // Keeps the proxy reachable until the field has been read, so its finalization
                // cannot clear m_pOwnedObject while the getter is still running.
                GC.KeepAlive(this);
                return isValid;
            }
        }
        #endregion
        #region Utility
        /// <summary>
        /// Resolves the pointer that native calls use: the owned pointer wins, otherwise the weak
        /// reference's getValidPtr. A null result, whether after disposal or because the weak
        /// target is gone, becomes an InvalidObjectExceptionProxy whose FunctionIdProxy names this
        /// method. Callers therefore never receive null.
        /// </summary>
        unsafe protected IFCExternalServiceUIData* getValidObject()
        {
            IFCExternalServiceUIData* pRet;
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
                System.String @out = "Cannot access disposed object of type IFCExternalServiceUIData.";
                throw new InvalidObjectExceptionProxy(
                     new FunctionIdProxy(
                     "F:\\Ship_4_0\\2027_px64\\Source\\Revit\\RevitUIAPI\\gensrc\\APIIFCExternalServiceUIDataProxy.cpp",
                     218,
                     "Autodesk::Revit::Proxy::UI::IFCExternalServiceUIDataProxy::getValidObject"),
                     @out);
            }
            // Holds the proxy alive until the pointer is returned, for the same reason as in
            // IsValidObject.
            GC.KeepAlive(this);
            return pRet;
        }
        #endregion
        #region Cast function
        /// <summary>
        /// Adds no conversion of its own; it returns getValidObject's result and inherits its
        /// exception on a dead object.
        /// </summary>
        unsafe internal IFCExternalServiceUIData* getNativeObjectAsIFCExternalServiceUIData()
        {
            var ret = getValidObject();

            return ret;
        }
        #endregion  // Cast function

        /// <summary>
        /// With disposing true, the owned object is released first and the weak reference is
        /// disposed in the finally block, so it is disposed even if the release throws. With
        /// disposing false, only the non-disposing release runs and the weak reference is left
        /// alone.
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
        /// A second call frees nothing more because the owned field is already null, but it does
        /// call Dispose on the weak reference again.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
