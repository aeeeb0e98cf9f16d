/*
 * Builds an in-memory tree of search-parameter descriptions from a per-id XML file in the
 * application resources folder. GetParametersGroup, called on the singleton, loads
 * <resources>/xml/<id>.xml, walks the SearchGroups/SearchGroup elements and passes each one to
 * BRIVAVIAParameterGroup.FromXml. That method sends each child element to the static factory of
 * the matching nested parameter class. The factories recurse for nested SearchGroup and
 * SearchPropertyGroup elements, and BRIVAVIAConfigurationParameter.FromXml picks a subclass from
 * the text of a Type child. Nothing is cached: every call re-reads the file and returns new
 * objects with fresh InternalUniqueId values.
 */
using System;
using System.Collections.Generic;
using TalneNo.IO;
using System.IO;
using System.Xml;
using TalneNo;
using TalneNo.Datas;
using TalneNo.Quality;
namespace BRIVAVIA
{
    public class BRIVAVIAConfiguration
    {
        /// <summary>
        /// Holds the one shared instance; the first Get call creates it and every later call
        /// returns it.
        /// </summary>
        private static BRIVAVIAConfiguration sSingleton;
        public static BRIVAVIAConfiguration Get()
        {
            if(sSingleton == null)
            {
                sSingleton = new BRIVAVIAConfiguration();
            }
            return sSingleton;
        }
        /// <summary>
        /// Private, so Get is the only way to obtain an instance.
        /// </summary>
        private BRIVAVIAConfiguration()
        {
        }

        /// <summary>
        /// Base description of one search property or container. Subclasses add settings for
        /// particular control kinds, and SubProperties holds the children when the parameter is a
        /// group.
        /// </summary>
        public class BRIVAVIAConfigurationParameter
        {
            /// <summary>
            /// The constructor generates a new value for each object, so parsing the same XML twice
            /// gives different values.
            /// </summary>
            public Guid InternalUniqueId { get; set; }
            public string Id { get; set; } //Parameter internal name
            public string? Name { get; set; } // Visible name
            public bool IsExclusive { get; set; }
            public string? UnitString { get; set; }
            public string? Description { get; set; }
            public string? Id2 { get; set; }
            public string? ParameterGroupName { get; set; }
            public string? Image { get; set; }
            public string? Image_Disposition { get; set; }
            public int MinWidth { get; set; }
            public int Precision { get; set; } //specific precision for floats parameter
            /// <summary>
            /// Of the parsers here, only FromXmlPropertyGroup adds entries; every other parameter
            /// keeps the empty list created by the constructor.
            /// </summary>
            public List<BRIVAVIAConfigurationParameter> SubProperties { get; set; }

            public BRIVAVIAConfigurationParameter()
            {
                // -1 means no Precision was given. FromXml overwrites it only when the Precision
                // text parses as an int, so "<Precision>2</Precision>" gives 2, while a missing
                // value or "two" leaves -1.
                Precision = -1;
                SubProperties = new List<BRIVAVIAConfigurationParameter>();
                InternalUniqueId = Guid.NewGuid();
            }
            /// <summary>
            /// Builds a group parameter from a SearchPropertyGroup element. Its attributes give the
            /// name and exclusivity, and recognised children become SubProperties in document
            /// order; unrecognised children are skipped.
            /// </summary>
            public static BRIVAVIAConfigurationParameter FromXmlPropertyGroup(XmlNode inXmlParameterNode)
            {
                bool isExclusive = false;
                string name = "";
                foreach (XmlAttribute inAttribute in inXmlParameterNode.Attributes)
                {
                    if (inAttribute.Name == "IsExclusive")
                    {
                        // Exact, case-sensitive match, so "True" or "1" leaves the flag false.
                        isExclusive = inAttribute.InnerText == "true";
                    }
                    if (inAttribute.Name == "Name")
                    {
                        name = inAttribute.InnerText;
                    }
                }

                BRIVAVIAConfigurationParameter PropertyGroup = new BRIVAVIAConfigurationParameter();

                foreach (XmlNode inChildNode in inXmlParameterNode.ChildNodes)
                {
                    if (inChildNode.Name == "SearchProperty")
                    {
                        // FromXml returns null when the child lacks a Type or Id, and such
                        // children are dropped.
                        BRIVAVIAConfigurationParameter inConfigurationParameter = FromXml(inChildNode);
                        if (inConfigurationParameter != null)
                        {
                            PropertyGroup.SubProperties.Add(inConfigurationParameter);
                        }
                    }
                    else if (inChildNode.Name == "UsageClassSpecialControl")
                    {
                        // The special controls read only their Id attribute; all other fields keep
                        // the constructor defaults.
                        BRIVAVIAUsageClassSpecialControl inUsageClassSpecialControl = new BRIVAVIAUsageClassSpecialControl();
                        foreach (XmlAttribute inAttribute in inChildNode.Attributes)
                        {
                            if (inAttribute.Name == "Id")
                            {
                                inUsageClassSpecialControl.Id = inAttribute.InnerText;
                            }
                        }
                        PropertyGroup.SubProperties.Add(inUsageClassSpecialControl);
                    }
                    else if (inChildNode.Name == "StructureTypesSpecialControl")
                    {

                        BRIVAVIAStructureTypesSpecialControl inStructureTypesSpecialControl = new BRIVAVIAStructureTypesSpecialControl();
                        foreach (XmlAttribute inAttribute in inChildNode.Attributes)
                        {
                            if (inAttribute.Name == "Id")
                            {
                                inStructureTypesSpecialControl.Id = inAttribute.InnerText;
                            }
                        }
                        PropertyGroup.SubProperties.Add(inStructureTypesSpecialControl);
                    }else if (inChildNode.Name == "CheckBoxProperties")
                    {
                        // Each CheckBoxProperties child becomes its own sub-property holding the
                        // listed Property ids.
                        PropertyGroup.SubProperties.Add(BRIVAVIACheckBoxPropertiesParameter.FromXmlCheckBoxProperties(inChildNode));
                    }
                    else if (inChildNode.Name == "SearchPropertyGroup")
                    {
                        // Recursion allows property groups nested to any depth, each added as one
                        // sub-property of its parent.
                        BRIVAVIAConfigurationParameter inSearchGroup = FromXmlPropertyGroup(inChildNode);
                        if (inSearchGroup != null)
                        {
                            PropertyGroup.SubProperties.Add(inSearchGroup);
                        }
                    }
                }

                // The Name attribute is stored as both ParameterGroupName and Id, while the
                // visible Name property stays null. With no Name attribute, both get "".
                PropertyGroup.ParameterGroupName = name;
                PropertyGroup.IsExclusive = isExclusive;
                PropertyGroup.Id = name;
                return PropertyGroup;

            }
            /// <summary>
            /// Parses one SearchProperty element in two passes. Attributes and the simple child
            /// elements are read first, then a subclass is chosen from the Type text. The collected
            /// common fields are applied to it. Returns null when Type or Id is empty.
            /// </summary>
            public static BRIVAVIAConfigurationParameter? FromXml(XmlNode inXmlParameterNode)
            {
                string id = "";
                string type = "";
                string name = "";
                string unit = "";
                string precision = "";
                string description = "";
                string img = "";
                // Used when the Img element has no Disposition attribute, or when there is no Img
                // element at all.
                string img_Disposition = "left";
                bool isExclusive = false;
                int minWidth = 0;
                foreach (XmlAttribute inAttribute in inXmlParameterNode.Attributes)
                {
                    if (inAttribute.Name == "Id")
                    {
                        id = inAttribute.InnerText;
                    }
                    else if (inAttribute.Name == "IsExclusive")
                    {
                        isExclusive = inAttribute.InnerText == "true";
                    }
                    else if (inAttribute.Name == "Id2")
                    {
                    }
                    else if (inAttribute.Name == "MinWidth")
                    {
                        // int.Parse throws FormatException for a non-integer value such as "12px",
                        // so a bad MinWidth stops the whole load instead of being skipped.
                        minWidth = int.Parse(inAttribute.InnerText);
                    }
                }

                // Later duplicates of the same child element overwrite earlier ones, so the last
                // Name or Unit wins.
                foreach (XmlNode inChildNode in inXmlParameterNode.ChildNodes)
                {
                    if (inChildNode.Name == "Type")
                    {
                        type = inChildNode.InnerText;
                    }
                    else if (inChildNode.Name == "Name")
                    {
                        name = inChildNode.InnerText;
                    }
                    else if (inChildNode.Name == "Unit")
                    {
                        unit = inChildNode.InnerText;
                    }
                    else if (inChildNode.Name == "Precision")
                    {
                        precision = inChildNode.InnerText;
                    }
                    else if (inChildNode.Name == "Description")
                    {
                        description = inChildNode.InnerText;
                    }
                    else if (inChildNode.Name == "Img")
                    {

                        // The image path is stored as written. Because of the break, only the
                        // first Disposition attribute is read.
                        img = inChildNode.InnerText;
                        XmlAttributeCollection attributes = inChildNode.Attributes;
                        foreach (XmlAttribute attribute in attributes)
                        {
                            if (attribute.Name == "Disposition")
                            {
                                img_Disposition = attribute.InnerText;
                                break;
                            }
                        }
                    }
                }

                // Both Type and Id are required; without either, the element yields null and
                // callers skip it.
                if (!string.IsNullOrEmpty(type) && !string.IsNullOrEmpty(id))
                {
                    //Search if the type has a special XmlNode
                    BRIVAVIAConfigurationParameter? parameter = null;
                    XmlNode? typeXmlNode = null;
                    // Type-specific settings live in a child element named after the Type text.
                    // For example, <Type>Range</Type> pairs with a <Range> child. The first
                    // matching child is used.
                    foreach (XmlNode inChildNode in inXmlParameterNode.ChildNodes)
                    {
                        if (inChildNode.Name == type)
                        {
                            typeXmlNode = inChildNode;
                            break;
                        }
                    }

                    //Inheriting parameters
                    if (type == "Range" && typeXmlNode != null)
                    {
                        // Range, CheckBoxTreeView and RadioBtnList need their type element;
                        // without it they fall through to the plain base parameter.
                        parameter = BRIVAVIARangeParameter.FromXmlRangeNode(typeXmlNode);
                    }else if(type == "CheckBoxCB")
                    {
                        parameter = new BRIVAVIACheckBoxCBParameter();
                    }
                    else if(type == "CheckBoxList")
                    {
                        // CheckBoxList is the one typed case that works without its element. It
                        // then uses the constructor defaults: ShowAll true, horizontal alignment
                        // off.
                        if (typeXmlNode != null)
                        {
                            parameter = BRIVAVIACheckBoxListParameter.FromXmlCheckBoxListNode(typeXmlNode);
                        }
                        else
                        {
                            parameter = new BRIVAVIACheckBoxListParameter();

                        }
                    }
                    else if (type == "Image")
                    {
                        parameter = new BRIVAVIAImageParameter();
                    }
                    else if(type == "CheckBoxTreeView" && typeXmlNode != null)
                    {
                        parameter = BRIVAVIACheckBoxTreeViewParameter.FromXmlRangeNode(typeXmlNode);
                    }
                    else if (type == "RadioBtnList" && typeXmlNode != null)
                    {
                        parameter = BRIVAVIARadioBtnListParameter.FromXmlRadioBtnNode(typeXmlNode);
                    }
                    else
                    {
                        // Any other Type text, including names not listed above, gives a plain
                        // base parameter.
                        parameter = new BRIVAVIAConfigurationParameter();
                    }

                    if(parameter != null)
                    {
                        // The common fields are applied after the subclass is built, so every kind
                        // gets them. Id2 is set to the same value as Id; the Id2 attribute is not
                        // read.
                        parameter.Id = id;
                        parameter.Id2 = id;
                        parameter.Name = name; //Visible name
                        parameter.IsExclusive = isExclusive;
                        parameter.UnitString = unit;
                        parameter.Description = description;
                        parameter.Image = img;
                        parameter.Image_Disposition = img_Disposition;

                        // precision is "" when no Precision element exists, so TryParse fails and
                        // the constructor's -1 stays.
                        int intprecision = 0;
                        if (int.TryParse(precision, out intprecision))
                        {
                            parameter.Precision = intprecision;
                        }
                        parameter.MinWidth = minWidth;
                    }
                    
                    return parameter;
                }
                return null;
            }
        }

        /// <summary>
        /// Radio-button list parameter; IsVertical starts false.
        /// </summary>
        public class BRIVAVIARadioBtnListParameter : BRIVAVIAConfigurationParameter
        {
            public BRIVAVIARadioBtnListParameter()
            {
                IsVertical = false;
            }
            public static BRIVAVIARadioBtnListParameter FromXmlRadioBtnNode(XmlNode inNode)
            {
                BRIVAVIARadioBtnListParameter ret = new BRIVAVIARadioBtnListParameter();
                foreach (XmlAttribute xmlAttribute in inNode.Attributes)
                {
                    // Presence alone sets IsVertical, so IsVertical="false" still gives true.
                    if (xmlAttribute.Name == "IsVertical")
                    {
                        ret.IsVertical = true;
                    }
                }
                return ret;
            }
            public bool IsVertical { get; set; }
        }

        public class BRIVAVIACheckBoxCBParameter : BRIVAVIAConfigurationParameter
        {
            public BRIVAVIACheckBoxCBParameter()
            {

            }
        }

        public class BRIVAVIAImageParameter : BRIVAVIAConfigurationParameter
        {
            public BRIVAVIAImageParameter()
            {

            }
        }

        /// <summary>
        /// Checkbox list parameter with an alignment flag and a flag for showing the "all" entry.
        /// </summary>
        public class BRIVAVIACheckBoxListParameter : BRIVAVIAConfigurationParameter
        {
            public bool HorizontalAlignement;
            public bool ShowAll;
            public BRIVAVIACheckBoxListParameter()
            {
                HorizontalAlignement = false;
                ShowAll = true;
            }
            public static BRIVAVIACheckBoxListParameter FromXmlCheckBoxListNode(XmlNode inXmlRangeNode)
            {
                BRIVAVIACheckBoxListParameter inParameter = new BRIVAVIACheckBoxListParameter();
                foreach (XmlAttribute inAttribute in inXmlRangeNode.Attributes)
                {
                    // Both flags respond only to whether the attribute is present, whatever its
                    // value: HorizontalAlignement turns horizontal layout on, and NoAll turns
                    // ShowAll off.
                    if(inAttribute.Name == "HorizontalAlignement")
                    {
                        inParameter.HorizontalAlignement = true;
                    }else if(inAttribute.Name == "NoAll")
                    {
                        inParameter.ShowAll = false;
                    }
                }
                return inParameter;

            }
        }

        /// <summary>
        /// Checkbox tree whose top-level items are kept as two parallel lists: internal names and
        /// display texts.
        /// </summary>
        public class BRIVAVIACheckBoxTreeViewParameter: BRIVAVIAConfigurationParameter
        {
            public List<string> TopLevelItems;
            public List<string> TopLevelItemsVisibleNames;
            public BRIVAVIACheckBoxTreeViewParameter() 
            {
                TopLevelItems = new List<string>();
                TopLevelItemsVisibleNames = new List<string>();
            }
            /// <summary>
            /// Keeps the given lists as they are, without copying; only FromXmlRangeNode calls it.
            /// </summary>
            private BRIVAVIACheckBoxTreeViewParameter(List<string> names, List<string> visibleNames)
            {
                TopLevelItems = names;
                TopLevelItemsVisibleNames = visibleNames;
            }
            /// <summary>
            /// Reads each Level under any TopLevels child and appends its Name and VisibleName
            /// together, so index i refers to the same Level in both lists. For example, Level
            /// Name="A" VisibleName="Alpha" followed by Level Name="B" gives ["A","B"] and
            /// ["Alpha",""].
            /// </summary>
            public static BRIVAVIACheckBoxTreeViewParameter FromXmlRangeNode(XmlNode inXmlRangeNode)
            {
                List<string> values = new List<string>();
                List<string> outValuesDesign = new List<string>();
                // Enumerating an XmlNode yields its child nodes, the same as ChildNodes.
                foreach (XmlNode inChildNode in inXmlRangeNode)
                {
                    if (inChildNode.Name == "TopLevels")
                    {
                        foreach (XmlNode inValues in inChildNode.ChildNodes)
                        {
                            if (inValues.Name == "Level")
                            {
                                string name = "";
                                string visibleName = "";
                                foreach (XmlAttribute inAttribute in inValues.Attributes)
                                {
                                    if (inAttribute.Name == "Name")
                                    {
                                        name = inAttribute.InnerText;
                                    }
                                    else if(inAttribute.Name == "VisibleName")
                                    {
                                        visibleName = inAttribute.InnerText;
                                    }
                                }
                                values.Add(name);
                                outValuesDesign.Add(visibleName);
                            }
                        }
                    }
                }
                return new BRIVAVIACheckBoxTreeViewParameter(values, outValuesDesign);
            }
        }

        /// <summary>
        /// Range parameter with Frequency, HasFixedValues and DisplayValues settings.
        /// </summary>
        public class BRIVAVIARangeParameter : BRIVAVIAConfigurationParameter
        {
            public BRIVAVIARangeParameter()
            {
                HasFixedValues = false;
                DisplayValues = true;
                // -1 remains when no Frequency text can be parsed.
                Frequency = -1;
            }
            public double Frequency { get; set; }
            public bool HasFixedValues { get; set; }
            public bool DisplayValues { get; set; }
            public static BRIVAVIARangeParameter FromXmlRangeNode(XmlNode inXmlRangeNode)
            {
                string frequency = "";
                bool hasFixedValues = false;
                // The constructor defaults DisplayValues to true, but a parameter parsed from XML
                // gets false unless a DisplayValues element is present.
                bool displayValues = false;
                // The two flags depend on whether their elements are present: an empty
                // <HasFixedValues/> sets true, and element text is ignored.
                foreach (XmlNode inChildNode in inXmlRangeNode)
                {
                    if (inChildNode.Name == "Frequency")
                    {
                        frequency = inChildNode.InnerText;
                    }
                    else if (inChildNode.Name == "HasFixedValues")
                    {
                        hasFixedValues = true;
                    }
                    else if (inChildNode.Name == "DisplayValues")
                    {
                        displayValues = true;
                    }
                }
                BRIVAVIARangeParameter inParameter = new BRIVAVIARangeParameter();
                inParameter.HasFixedValues = hasFixedValues;
                inParameter.DisplayValues = displayValues;
                double intresult = 0;
                // Frequency is set only when EBDouble.FromString reports success; a missing
                // Frequency element passes "".
                if (TalneNo.Maths.EBDouble.FromString(frequency, out intresult))
                {
                    inParameter.Frequency = intresult;
                }
                return inParameter;
                    
            }
        }

        public class BRIVAVIACheckBoxPropertiesParameter:BRIVAVIAConfigurationParameter
        {
            /// <summary>
            /// Holds the Id attribute text of each Property child, in document order; nothing here
            /// checks that the text is a GUID.
            /// </summary>
            public List<string> ParametersGuids;
            public BRIVAVIACheckBoxPropertiesParameter()
            {
                ParametersGuids = new List<string>();
            }
            public static BRIVAVIACheckBoxPropertiesParameter FromXmlCheckBoxProperties(XmlNode inXmlRangeNode)
            {
                BRIVAVIACheckBoxPropertiesParameter inParameter = new BRIVAVIACheckBoxPropertiesParameter();
                foreach(XmlNode inChildNode in inXmlRangeNode)
                {
                    if (inChildNode.Name == "Property")
                    {
                        // A Property without an Id adds nothing, and repeated ids are all kept.
                        foreach (XmlAttribute inAttribute in inChildNode.Attributes)
                        {
                            if (inAttribute.Name == "Id")
                            {
                                inParameter.ParametersGuids.Add(inAttribute.InnerText);
                            }
                        }
                    }
                }
                return inParameter;

            }
        }

        public class BRIVAVIAUsageClassSpecialControl : BRIVAVIAConfigurationParameter
        {
            public BRIVAVIAUsageClassSpecialControl() { }
        }

        public class BRIVAVIAStructureTypesSpecialControl : BRIVAVIAConfigurationParameter
        {
            public BRIVAVIAStructureTypesSpecialControl() { }
        }

        /// <summary>
        /// Search group with icons and layout settings. Parameters holds its parameters and any
        /// nested groups.
        /// </summary>
        public class BRIVAVIAParameterGroup : BRIVAVIAConfigurationParameter
        {
            public bool IsHorizontalAlignement { get; set; }
            public string? Icon { get; set; }
            public string? ActiveFiltersIcon { get; set; }
            public string? DescriptionURL { get; set; }
            public List<BRIVAVIAConfigurationParameter> Parameters { get; set; }

            /// <summary>
            /// Builds a group from a SearchGroup element. Attributes set name, layout, icons and
            /// width, then each known child element is turned into an entry in Parameters, in
            /// document order. inParoiId is only passed on to nested calls.
            /// </summary>
            public static BRIVAVIAParameterGroup FromXml(XmlNode inXmlGroupNode,string inParoiId)
            {
                string name = "";
                string orientation = "Vertical";
                string icon = "";
                string activeicon = "";
                int minWidth = 0;
                foreach (XmlAttribute inAttribute in inXmlGroupNode.Attributes)
                {
                    if (inAttribute.Name == "Name")
                    {
                        name = inAttribute.InnerText;
                    }
                    else if (inAttribute.Name == "Alignement")
                    {
                        orientation = inAttribute.InnerText;
                    }
                    else if (inAttribute.Name == "Icon")
                    {
                        icon = inAttribute.InnerText;
                    }
                    else if(inAttribute.Name == "ActiveIcon")
                    {
                        activeicon = inAttribute.InnerText;
                    }
                    else if(inAttribute.Name == "MinWidth")
                    {
                        // As in FromXml, int.Parse throws on a non-integer MinWidth, so the load
                        // fails.
                        minWidth = int.Parse(inAttribute.InnerText);
                    }
                }

                BRIVAVIAParameterGroup inGroup = new BRIVAVIAParameterGroup();
                inGroup.Name = name;
                // The "img\\" prefix is added even when the attribute is missing, so
                // Icon="find.png" gives "img\find.png" and no Icon gives "img\".
                inGroup.Icon = "img\\" + icon;
                inGroup.ActiveFiltersIcon = "img\\" + activeicon;
                // Only the exact text "Horizontal" turns horizontal layout on; the default
                // "Vertical" and any other text give vertical.
                inGroup.IsHorizontalAlignement = orientation == "Horizontal"?true:false;
                inGroup.MinWidth = minWidth;
                // Name set here is the visible name inherited from the base class; the group is
                // identified by the same text.
                inGroup.Id = name; //Typically Same as name
                foreach (XmlNode inParameterNode in inXmlGroupNode.ChildNodes)
                {
                    if(inParameterNode.Name == "SearchProperty")
                    {
                        BRIVAVIAConfigurationParameter? inConfigurationParameter = BRIVAVIAConfigurationParameter.FromXml(inParameterNode);
                        if(inConfigurationParameter!=null)
                        {
                            inGroup.Parameters.Add(inConfigurationParameter);
                        }
                    }else if(inParameterNode.Name == "UsageClassSpecialControl")
                    {
                        // Here the control is created without reading an Id attribute, unlike in
                        // FromXmlPropertyGroup.
                        inGroup.Parameters.Add(new BRIVAVIAUsageClassSpecialControl());
                    }
                    else if (inParameterNode.Name == "StructureTypes")
                    {
                        // Inside a search group, the structure-types control is recognised by the
                        // element name StructureTypes, whereas FromXmlPropertyGroup looks for
                        // StructureTypesSpecialControl.
                        inGroup.Parameters.Add(new BRIVAVIAStructureTypesSpecialControl());
                    } else if(inParameterNode.Name == "SearchPropertyGroup")
                    {
                        BRIVAVIAConfigurationParameter? inConfigurationParameter = BRIVAVIAConfigurationParameter.FromXmlPropertyGroup(inParameterNode);
                        if (inConfigurationParameter != null)
                        {
                            inGroup.Parameters.Add(inConfigurationParameter);
                        }
                    }else if(inParameterNode.Name == "CheckBoxProperties")
                    {
                        inGroup.Parameters.Add(BRIVAVIACheckBoxPropertiesParameter.FromXmlCheckBoxProperties(inParameterNode));
                    }
                    else
                    {
                        // Description takes its text from the Text attribute; if there are
                        // several, the last one wins. Any other unknown element is ignored.
                        if (inParameterNode.Name == "Description")
                        {
                            foreach (XmlAttribute inAttribute in inParameterNode.Attributes)
                            {
                                if (inAttribute.Name == "Text")
                                {
                                    inGroup.Description = inAttribute.InnerText;
                                }
                            }
                        }else if(inParameterNode.Name == "SearchGroup")
                        {
                            // Nested SearchGroup elements become child groups inside Parameters,
                            // so groups and plain parameters share one list in document order.
                            BRIVAVIAParameterGroup? inSubGroup = FromXml(inParameterNode,inParoiId);
                            if (inSubGroup != null)
                            {
                                inGroup.Parameters.Add(inSubGroup);
                            }
                        }
                    }
                    
                }
                return inGroup;

            }

            /// <summary>
            /// Private, so groups come only from FromXml, which appends to the list created here.
            /// </summary>
            private BRIVAVIAParameterGroup()
            {
                Parameters = new List<BRIVAVIAConfigurationParameter>();
            }
        }

        /// <summary>
        /// Loads &lt;resources&gt;/xml/&lt;inParoiId&gt;.xml and returns one group per SearchGroup
        /// found under any SearchGroups child of the root, in document order. For example, "P1"
        /// reads ".../xml/P1.xml".
        /// </summary>
        public List<BRIVAVIAParameterGroup> GetParametersGroup(string inParoiId)
        {
            List<BRIVAVIAParameterGroup> ret = new List<BRIVAVIAParameterGroup>();
            string inBRIVAVIAConfigurationsPath = EBFolders.ApplicationResourcesFolderPath();

            inBRIVAVIAConfigurationsPath = Path.Combine(inBRIVAVIAConfigurationsPath, "xml");
            inBRIVAVIAConfigurationsPath = Path.Combine(inBRIVAVIAConfigurationsPath, inParoiId + ".xml");

            // The file's existence is checked through EBException.ThrowIfFalse, with the full path
            // attached, before any load is attempted.
            EBException.ThrowIfFalse(File.Exists(inBRIVAVIAConfigurationsPath), "BRIVAVIAConfiguration.GetParametersGroup : cannot find given file", new EBParameter("File", inBRIVAVIAConfigurationsPath));

            XmlDocument inXmlDocument = new XmlDocument();
            // XmlDocument.Load throws XmlException for malformed XML. The file is read again on
            // every call.
            inXmlDocument.Load(inBRIVAVIAConfigurationsPath);


            //found the right searchGroup
            foreach (XmlNode SearchGroupContainerNode in inXmlDocument.DocumentElement.ChildNodes)
            {
                // Every SearchGroups container under the root is read, and the results are
                // concatenated; other root children are ignored.
                if (SearchGroupContainerNode.Name == "SearchGroups")
                {
                    //we go through each SearchGroup node
                    foreach (XmlNode SearchGroupNode in SearchGroupContainerNode.ChildNodes)
                    {
                        if (SearchGroupNode.Name == "SearchGroup")
                        {
                           
                            BRIVAVIAParameterGroup? pg = BRIVAVIAParameterGroup.FromXml(SearchGroupNode,inParoiId);
                            if (pg != null)
                            {
                                ret.Add(pg);
                            }
                        }
                    }
                }
            }

            return ret;
        }
    }
}
