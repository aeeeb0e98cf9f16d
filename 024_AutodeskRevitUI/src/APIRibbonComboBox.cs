/*
 * ComboBoxMemberData collects a name, display text, image, group name and tooltip settings for one
 * combo box entry, and createComboBoxMember turns it into a ComboBoxMember wrapping a new
 * Autodesk.Windows.RibbonItem. ComboBoxMember reads and writes Image and GroupName directly on the
 * wrapped item, and GroupName can only be set internally. The '%' character is refused in the text
 * here and in the name and text when they reach RibbonItem.
 */
using System;
using System.Windows.Media;
using Autodesk.Windows;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.UI
{
    public class ComboBoxMember : RibbonItem
    {
        internal ComboBoxMember(Autodesk.Windows.RibbonItem item, string parentId) : base(item, parentId)
        {
            // Set after the base constructor so ItemType reports ComboBoxMember for this wrapper.
            m_ItemType = RibbonItemType.ComboBoxMember;
        }

        public ImageSource Image
        {
            get
            {
                ImageSource image = getRibbonItem().Image;

                GC.KeepAlive(this);

                return image;
            }

            set
            {
                getRibbonItem().Image = value;

                GC.KeepAlive(this);
            }
        }

        public string GroupName
        {
            get
            {
                string groupName = getRibbonItem().GroupName;

                GC.KeepAlive(this);

                return groupName;
            }
        }

        /// <summary>
        /// The only way shown to assign a group; the public GroupName property is read-only.
        /// </summary>
        internal void setGroupName(string groupName)
        {
            getRibbonItem().GroupName = groupName;

            GC.KeepAlive(this);
        }
    }

    public class ComboBoxMemberData : RibbonItemData
    {
        private string m_text;
        private ImageSource m_image;
        private ImageSource m_largeImage;
        private string m_groupName;

        /// <summary>
        /// Text is assigned through its property so the '%' rule applies at construction as well.
        /// </summary>
        public ComboBoxMemberData(string name, string text) : base(name)
        {
            Text = text;
        }

        public string Text
        {
            get
            {
                return m_text;
            }
            set
            {
                Module1.ljj(value, "value");
                // For example, "50% scale" is refused with an ArgumentException naming "value".
                if (value.Contains("%"))
                {
                    throw new Autodesk.Revit.Exceptions.ArgumentException(
                      new FunctionId("E:\\Ship24.1.1\\2024_px64\\Source\\API\\RevitAPIUI\\Objects\\APIRibbonComboBox.cpp", 68, "Autodesk::Revit::UI::ComboBoxMemberData::Text::set"), 
                      "% is forbidden for ComboBoxMemberData.Text.", "value");
                }
                m_text = value;
            }
        }
        public ImageSource Image
        {
            get 
            {
                return m_image;
            }
            set 
            {
                m_image = value;
            }
        }

        public string GroupName
        {
            get 
            { 
                return m_groupName; 
            }
            set
            {
                m_groupName = value;
            }
        }

        /// <summary>
        /// Throws on null data, then builds the wrapper and copies name, text, image, group,
        /// tooltip and contextual help onto it.
        /// </summary>
        internal static ComboBoxMember createComboBoxMember(ComboBoxMemberData comboBoxMemberData, string parentId)
        {
            if (null == comboBoxMemberData)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(
                  new FunctionId("E:\\Ship24.1.1\\2024_px64\\Source\\API\\RevitAPIUI\\Objects\\APIRibbonComboBox.cpp", 95, "Autodesk::Revit::UI::ComboBoxMemberData::createComboBoxMember"), 
                  "comboBoxMemberData");
            }

            Module1.ljj(comboBoxMemberData.Name, "comboBoxMemberData.Name");
            Module1.ljj(comboBoxMemberData.Text, "comboBoxMemberData.Text");


            Autodesk.Windows.RibbonItem item = new Autodesk.Windows.RibbonItem();
            ComboBoxMember cbm = new ComboBoxMember(item, parentId);
            // The Name setter also sets the item Id; with parentId "P" and name "A" the Id becomes
            // "CustomCtrl_%P%A".
            cbm.Name = comboBoxMemberData.Name;
            // Goes through setItemText, which refuses '%' a second time.
            cbm.ItemText = comboBoxMemberData.Text;

            // A null image or group leaves the new item's own value untouched.
            if (comboBoxMemberData.Image != null)
                cbm.Image = comboBoxMemberData.Image;

            if (comboBoxMemberData.GroupName != null)
                cbm.setGroupName(comboBoxMemberData.GroupName);

            ImageSource toolTipImage = comboBoxMemberData.ToolTipImage;
            string description = comboBoxMemberData.LongDescription;
            string toolTip = comboBoxMemberData.ToolTip;
            // The tooltip is always set, even when all three values are null.
            cbm.setupTooltip(toolTip, description, toolTipImage);

            ContextualHelp contextualHelp = comboBoxMemberData.GetContextualHelp();
            if (contextualHelp != null)
                cbm.SetContextualHelp(contextualHelp);

            // Both the text and the image of the entry are shown.
            item.ShowText = true;
            item.ShowImage = true;

            return cbm;
        }
    }
}
