/*
 * RibbonItem wraps an Autodesk.Windows.RibbonItem and passes Enabled, Visible and the item text
 * straight through to it. Tooltip properties go through ad.RibbonTooltipData, reading the current
 * tooltip, changing one field and storing it back. Setting Name builds the wrapped item's Id as
 * prefix, parent id and name joined by '%', which is why '%' is refused in names and text, and
 * getNameFromId takes back what follows the last '%'. Equals treats two wrappers as equal when
 * they have the same runtime type and their wrapped items are equal.
 */
using System;
using System.Windows.Media;
using Autodesk.Windows;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.UI
{
    public partial class RibbonItem
    {
        /// <summary>
        /// Set by derived constructors, for example ComboBoxMember.
        /// </summary>
        protected RibbonItemType m_ItemType;

        private Autodesk.Windows.RibbonItem m_RibbonItem;
        private string m_name;
        private string m_parentId;
        /// <summary>
        /// Marks ids built by generateId; isCustomControl tests for it.
        /// </summary>
        private static string CustomCtrl_Prefix = "CustomCtrl_";

        /// <summary>
        /// ToolTipOpened is reached through the ComponentManager type, so each new instance adds
        /// one more subscription of Module1.ltd to that event.
        /// </summary>
        internal RibbonItem(Autodesk.Windows.RibbonItem item, string parentId)
        {
            m_RibbonItem = item;
            m_parentId = parentId;

            //It needs to add some notification when userd move mouse on this RibbonItem 
            ComponentManager.ToolTipOpened += new EventHandler(Module1.ltd);
            GC.KeepAlive(this);
        }

        public string Name
        {
            get
            {
                return m_name;
            }

            // The '%' check runs before anything is stored, so a rejected name leaves both m_name
            // and the item Id unchanged.
            internal set
            {
                Module1.ljj(value, "value");

                if (value.Contains("%"))
                {
                    throw new Autodesk.Revit.Exceptions.ArgumentException(
                      new FunctionId("E:\\Ship24.1.1\\2024_px64\\Source\\API\\RevitAPIUI\\Objects\\APIRibbonItem.cpp", 179, "Autodesk::Revit::UI::RibbonItem::Name::set"), 
                      "% is forbidden for RibbonItem.Name.", "name");
                }

                m_name = value;

                Autodesk.Windows.RibbonItem ribbonItem = m_RibbonItem;
                // With parent id "P" and name "A" this gives "CustomCtrl_%P%A".
                string id = generateId(m_parentId, value);
                
                ribbonItem.Id = id;

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// The setter goes through the virtual setItemText, so derived classes can change how text
        /// is applied.
        /// </summary>
        public virtual string ItemText
        {
            get
            {
                string text = m_RibbonItem.Text;

                GC.KeepAlive(this);

                return text;
            }

            set
            {
                setItemText(value);
            }
        }

        public string ToolTip
        {
            get
            {
                string content = ad.RibbonTooltipData.getTooltip(this).Content;

                GC.KeepAlive(this);

                return content;
            }

            // Read-modify-write keeps LongDescription and ToolTipImage when only the short text
            // changes; LongDescription and ToolTipImage keep the other fields in the same way.
            set
            {
                ad.RibbonTooltipData tooltip = ad.RibbonTooltipData.getTooltip(this);
                tooltip.Content = value;

                ad.RibbonTooltipData.setTooltip(this, tooltip);
            }
        }

        public string LongDescription
        {
            get
            {
                string expendedContent = ad.RibbonTooltipData.getTooltip(this).ExpendedContent;

                GC.KeepAlive(this);

                return expendedContent;
            }

            set
            {
                ad.RibbonTooltipData tooltip = ad.RibbonTooltipData.getTooltip(this);
                tooltip.ExpendedContent = value;

                ad.RibbonTooltipData.setTooltip(this, tooltip);
            }
        }

        public ImageSource ToolTipImage
        {
            get
            {
                ImageSource image = ad.RibbonTooltipData.getTooltip(this).ExpendedImage;

                GC.KeepAlive(this);

                return image;
            }

            set
            {
                ad.RibbonTooltipData tooltip = ad.RibbonTooltipData.getTooltip(this);
                tooltip.ExpendedImage = value;

                ad.RibbonTooltipData.setTooltip(this, tooltip);
            }
        }

        public bool Enabled
        {
            get
            {
                bool enabled = m_RibbonItem.IsEnabled;

                GC.KeepAlive(this);

                return enabled;
            }

            set
            {
                m_RibbonItem.IsEnabled = value;

                GC.KeepAlive(this);
            }
        }

        public bool Visible
        {
            get
            {
                bool visible = m_RibbonItem.IsVisible;

                GC.KeepAlive(this);

                return visible;
            }

            set
            {
                m_RibbonItem.IsVisible = value;

                GC.KeepAlive(this);
            }
        }

        public RibbonItemType ItemType
        {
            get
            {
                return m_ItemType;
            }
        }

        /// <summary>
        /// Null or a different runtime type gives false; otherwise the wrapped Autodesk.Windows
        /// items are compared, so two wrappers around the same item are equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (null == obj)
                return false;

            if (GetType() != obj.GetType())
            {
                GC.KeepAlive(this);
                return false;
            }

            RibbonItem ri = obj as RibbonItem;
            if (null == ri)
                return false;

            Autodesk.Windows.RibbonItem controlA = getRibbonItem();
            Autodesk.Windows.RibbonItem controlB = ri.getRibbonItem();

            bool eq = controlA.Equals(controlB);

            GC.KeepAlive(this);

            return eq;
        }

        /// <summary>
        /// Joins the prefix, parentId and name with '%'; both parts are passed to Module1.ljj
        /// first.
        /// </summary>
        internal static string generateId(string parentId, string name)
        {
            Module1.ljj(parentId, "parentId");
            Module1.ljj(name, "name");

            return string.Format("{0}%{1}%{2}", CustomCtrl_Prefix, parentId, name);
        }

        /// <summary>
        /// Throws ApplicationException for ids without the prefix, then returns the text after the
        /// last '%'; "CustomCtrl_%P%A" gives "A". Because names cannot contain '%', taking the last
        /// one still works when parentId contains '%'.
        /// </summary>
        internal static string getNameFromId(string id)
        {
            Module1.ljj(id, "id");

            if (!isCustomControl(id))
            {
                throw new Autodesk.Revit.Exceptions.ApplicationException(
                  new FunctionId("E:\\Ship24.1.1\\2024_px64\\Source\\API\\RevitAPIUI\\Objects\\APIRibbonItem.cpp", 160, "Autodesk::Revit::UI::RibbonItem::getNameFromId"), 
                  "This item is not added by user.");
            }

            return id.Substring(id.LastIndexOf('%') + 1);
        }


        internal string getId()
        {
            string id = m_RibbonItem.Id;

            GC.KeepAlive(this);

            return id;
        }

        internal static bool isCustomControl(string id)
        {
            // Null or empty ids count as not custom.
            return !string.IsNullOrEmpty(id) && id.StartsWith(CustomCtrl_Prefix);
        }

        internal Autodesk.Windows.RibbonItem getRibbonItem()
        {
            return m_RibbonItem;
        }

        /// <summary>
        /// Replaces the whole tooltip with a new object, unlike the property setters, which change
        /// one field at a time.
        /// </summary>
        internal void setupTooltip(string shortDescription, string longDescription, ImageSource image)
        {
            ad.RibbonTooltipData tooltip = new ad.RibbonTooltipData(shortDescription, longDescription, image);

            ad.RibbonTooltipData.setTooltip(this, tooltip);
        }

        /// <summary>
        /// Rejects '%' before assigning, so a refused text leaves the item's current text in place.
        /// </summary>
        protected virtual void setItemText(string text)
        {
            Module1.ljj(text, "text");
            if (text.Contains("%"))
            {
                throw new Autodesk.Revit.Exceptions.ArgumentException(
                  new FunctionId("E:\\Ship24.1.1\\2024_px64\\Source\\API\\RevitAPIUI\\Objects\\APIRibbonItem.cpp", 198, "Autodesk::Revit::UI::RibbonItem::setItemText"), 
                  "% is forbidden for RibbonItem.Text.", "text");
            }


            m_RibbonItem.Text = text;

            GC.KeepAlive(this);
        }
    }
}
