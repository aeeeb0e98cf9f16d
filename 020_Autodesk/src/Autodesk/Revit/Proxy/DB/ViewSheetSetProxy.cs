using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.Utility;

namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Represents a proxy view sheet set object.
    /// </summary>
    internal partial class ViewSheetSetProxy : ElementProxy, IViewSheetSetBase
    {
        #region IViewSheetSetViews and IViewSheetSetControl members
        /// <summary>
        /// It is not allowed to rename a ViewSheetSet with this API method.
        /// </summary>
        override public string Name
        {
            set
            {
                string msg = "You can NOT set the name here, please set the name via PrintSetup::Rename method!";

                throw new InvalidOperationExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\Source\\APIViewSheetSetProxy.cpp", 67, "Autodesk::Revit::Proxy::DB::ViewSheetSetProxy::Name::set"), msg);
            }
        }

        /// <summary>
        /// Gets or sets the set of Views. It is not assignable if the ViewSheetSet is in session (one
        /// of CurrentViewSheetSet in ViewSheetSettingProxy).
        /// </summary>
        public virtual ViewSetProxy Views
        {
            get
            {
                ViewSetProxy retVal = null;

                // Reading OrderedViewList fills the cache on first use, so this getter may query
                // the native set.
                var orderedViewList = OrderedViewList;

                if (orderedViewList != null)
                {
                    retVal = new ViewSetProxy();
                    // The set is made writable only while it is filled, then locked so callers
                    // cannot change the cached views through it.
                    retVal.IsReadOnlyInternal = false;

                    foreach (var view in orderedViewList)
                    {
                        // Null entries are skipped, so the returned set may have fewer items than
                        // the list.
                        if (null != view)
                        {
                            retVal.Insert(view);
                        }
                    }

                    retVal.IsReadOnlyInternal = true;
                }

                GC.KeepAlive(this);
                return retVal;
            }

            set
            {
                List<ViewProxy> viewList = null;

                // A null value passes a null list on, and the check and write-back decide what
                // that means; null views inside the set are dropped.
                if (value != null)
                {
                    viewList = new List<ViewProxy>();

                    foreach (ViewProxy view in value)
                    {
                        if (null != view)
                        {
                            viewList.Add(view);
                        }
                    }
                }

                OrderedViewList = viewList;
            }
        }

        public virtual unsafe IReadOnlyList<ViewProxy> OrderedViewList
        {
            get
            {
                var viewList = m_views;

                // The cached list is returned as is; updateCache clears it to force a fresh read.
                if (viewList != null)
                {
                    return viewList;
                }

                updateCacheViews();

                return m_views;
            }

            set
            {
                // The list is checked against the document before it is cached, so an invalid list
                // leaves the cache unchanged.
                InSessionViewSheetSetProxy.verifyViewSet(Document.getNativeObjectAsADocument(), value);
                // Copy (and possibly convert) to our internal container type
                m_views = new List<ViewProxy>(value);
            }
        }

        /// <summary>
        /// Gets or sets the id of the browser organization which will be used to organize the sheets in the ViewSheetSet.
        /// </summary>
        public virtual unsafe ElementIdProxy SheetOrganizationId
        {
            set
            {
                InSessionViewSheetSetProxy.verifyBrowserOrganizationId(Document.getNativeObjectAsADocument(), value,
                                                   BrowserOrganizationType.Enum.Sheets);
                // A null id is stored as an ElementIdProxy built from Module1.hpt, so the cached
                // id is never null after a set.
                m_sheetOrganizationId = value ?? new ElementIdProxy(Module1.hpt);
            }
        }

        /// <summary>
        /// Gets or sets the id of the browser organization which will be used to organize the views in the ViewSheetSet.
        /// </summary>
        public virtual unsafe ElementIdProxy ViewOrganizationId
        {
            set
            {
                InSessionViewSheetSetProxy.verifyBrowserOrganizationId(Document.getNativeObjectAsADocument(), value,
                                                   BrowserOrganizationType.Enum.Views);
                m_viewOrganizationId = value ?? new ElementIdProxy(Module1.hpt);
            }
        }

        /// <summary>
        /// Gets or sets a flag honored if this set's view set is shown in the views browser hierarchy.  IsAutomatic==true means the set contents are automatically determined/updated by Revit.  Otherwise the views are manually added/removed by the user which causes IsAutomatic to revert to false.
        /// </summary>
        public virtual bool IsAutomatic
        {
            [param: MarshalAs(UnmanagedType.U1)]
            set { m_isAutomatic = value; }
        }

        #endregion

        #region private member functions

        /// <summary>
        /// set cache data back to ViewSheetSet
        /// </summary>
        internal void setCacheViews()
        {
            InSessionViewSheetSetProxy.setInSessionWithOrderedViewList(m_views);

            GC.KeepAlive(this);
        }

        #endregion

        #region internal member functions

        /// <summary>
        /// Update cache of ViewSheetSetProxy object based on the native ViewSheetSet object.
        /// </summary>
        internal void updateCache()
        {
            // Each field is cleared and then read back through its getter, so the getter reloads
            // it from the native set.
            m_views = null;
            var tmp1 = OrderedViewList;

            m_sheetOrganizationId = null;
            ElementIdProxy tmp2 =  SheetOrganizationId;

            m_viewOrganizationId = null;
            var tmp3 = ViewOrganizationId;

            m_isAutomatic = null;
            var tmp4 = IsAutomatic;
        }

        /// <summary>
        /// Write data in cache to native ViewSheetSet object.
        /// </summary>
        internal unsafe void writeCacheToViewSheetSet()
        {
            // The flag and ids are read through the getters, so any field not yet cached is loaded
            // before the write.
            byte isAutomatic = (byte)(IsAutomatic ? 1 : 0);

            ElementIdProxy tmp2 = SheetOrganizationId;
            ElementIdProxy tmp3 = ViewOrganizationId;
            IReadOnlyList<ViewProxy> theTmp = OrderedViewList;

            // The ids go in view then sheet order, the reverse of how they are read above.
            InSessionViewSheetSetProxy.writeCacheToInSession(Document.getNativeObjectAsADocument(),
                                                             theTmp, tmp3, tmp2, isAutomatic != 0);
            GC.KeepAlive(this);
        }

        #endregion

        #region internal member variables

        List<ViewProxy> m_views = null;
        ElementIdProxy m_sheetOrganizationId = null;
        ElementIdProxy m_viewOrganizationId = null;
        /// <summary>
        /// Null means not yet cached; updateCache resets it to null before reading it again.
        /// </summary>
        bool? m_isAutomatic = null;

        #endregion

        unsafe internal ViewSheetSetProxy(ViewSheetSet* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((Element*)@object, owned)
        {}

        unsafe internal ViewSheetSetProxy(ViewSheetSet* @object) : base((Element*)@object)
        {}
    }
}
