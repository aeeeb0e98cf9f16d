/*
 * Writes an item tree to a flat XML file and can read such files back. Write numbers items in
 * pre-order from 0 and appends every "item" element directly under the "file" element, so document
 * order equals index order, which position-based reading relies on. Each item gets one element per
 * parameter and a "child" element holding each child's index. This class constructs no item
 * subclasses, so their type names resolve on load only after an instance of each has been built,
 * as EBXmlItemLoader's constructor does.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace TalneNo.SceneGraph
{
    public class EBXmlItemWriter
    {
        /// <summary>
        /// A pre-order walk in which every "item" element, however deeply nested, joins loadedItems
        /// in document order. Its "child" and parameter sub-elements are matched by name.
        /// </summary>
        public void LoadRec(XmlNode inNode, List<EBItem> loadedItems)
        {
            if (inNode.Name == "item")
            {
                string itemtype = "";
                foreach (XmlAttribute item in inNode.Attributes)
                {
                    if (item.Name == "type")
                    {
                        itemtype = item.InnerText;
                    }
                }

                EBItem curItem = EBItem.Invoke(itemtype);

                if (curItem != null)
                {
                    foreach (XmlNode subnode in inNode.ChildNodes)
                    {
                        if (subnode.Name == "child")
                        {
                            int childIndex = -1;
                            if (Int32.TryParse(subnode.InnerText, out childIndex))
                            {
                                curItem.ChildsIndex.Add(childIndex);
                            }
                        }
                        else
                        {
                            foreach (var p in curItem.Parameters)
                            {
                                if (p.Name == subnode.Name)
                                {
                                    if (p.PropertyInfo != null)
                                    {
                                        p.SetValue(subnode.InnerText);
                                    }
                                    break;
                                }
                            }
                        }
                    }
                    loadedItems.Add(curItem);
                }
            }
            foreach (XmlNode subnode in inNode.ChildNodes)
            {
                LoadRec(subnode, loadedItems);
            }
        }

        /// <summary>
        /// Creates all items first, then resolves item parameters and child indices against
        /// positions in loadedItems. Items that no one lists as a child go under a new root.
        /// </summary>
        public EBItem Load(string inFilePath)
        {
            XmlDocument lXmlFile = new XmlDocument();
            lXmlFile.Load(inFilePath);

            // create all the items with their parameters
            List<EBItem> loadedItems = new List<EBItem>();
            foreach (XmlNode node in lXmlFile.ChildNodes)
            {
                LoadRec(node, loadedItems);
            }


            //attach childs to items
            List<EBItem> remainingItems = new List<EBItem>(loadedItems);
            foreach (var item in loadedItems)
            {
                foreach (var param in item.Parameters)
                {
                    if (param is EBItemParam)
                    {
                        var pointerParam = param as EBItemParam;
                        if ((pointerParam.ItemIndex >= 0) && (pointerParam.ItemIndex < loadedItems.Count))
                        {
                            pointerParam.SetValue(loadedItems[pointerParam.ItemIndex]);
                        }
                    }
                }

                if (item.ChildsIndex.Count > 0)
                {
                    foreach (var childIndex in item.ChildsIndex)
                    {
                        if (childIndex < loadedItems.Count)
                        {
                            // A child listed by several parents is added to each of them.
                            item.Childs.Add(loadedItems[childIndex]);
                            var lItem = remainingItems.Find(x => x.UniqueId == loadedItems[childIndex].UniqueId);
                            if (lItem != null)
                            {
                                remainingItems.Remove(lItem);
                            }
                        }
                    }
                }
            }

            // The root is always a fresh plain EBItem, so a file written from a tree comes back
            // with the written root as its only child.
            EBItem root = new EBItem();
            foreach (EBItem remItem in remainingItems)
            {
                root.Childs.Add(remItem);
            }

            return root;
        }

        /// <summary>
        /// Writes inItem at index inStartIndex, then its subtree, and returns the next free index,
        /// which is inStartIndex plus the number of items written. For example, with root R having
        /// children A and B, and A having child C: R gets 0, A 1, C 2 and B 3. R's child elements
        /// hold 1 and 3, A's holds 2, and the call returns 4.
        /// </summary>
        private int WriteRec(XmlDocument inXmlDoc, XmlNode inParentNode, EBItem inItem, int inStartIndex)
        {
            int curIndex = inStartIndex;

            XmlElement itemElement = inXmlDoc.CreateElement("item");

            XmlAttribute itemAttr = inXmlDoc.CreateAttribute("index");
            itemAttr.InnerText = curIndex.ToString();
            itemElement.Attributes.Append(itemAttr);

            itemAttr = inXmlDoc.CreateAttribute("type");
            itemAttr.InnerText = inItem.ItemType;
            itemElement.Attributes.Append(itemAttr);

            // Parameter elements come before child elements, and the reader handles them in any
            // order.
            foreach (var p in inItem.Parameters)
            {
                var valueElement = inXmlDoc.CreateElement(p.Name);
                valueElement.InnerText = p.GetValue();
                itemElement.AppendChild(valueElement);
            }

            // Appended before the children are written, so each item precedes its descendants and
            // its document position equals its index.
            inParentNode.AppendChild(itemElement);

            curIndex++;

            foreach (var child in inItem.Childs)
            {
                XmlElement childElement = inXmlDoc.CreateElement("child");
                // The child's index is the current counter, since the child is written next.
                childElement.InnerText = curIndex.ToString();
                itemElement.AppendChild(childElement);
                // Numbering continues after the child's whole subtree.
                curIndex = WriteRec(inXmlDoc, inParentNode, child, curIndex);
            }

            return curIndex;
        }

        /// <summary>
        /// The four attributes on "file" are fixed text. Reading ignores them and looks only for
        /// "item" elements.
        /// </summary>
        public void Write(string inFilePath, EBItem inRootItem)
        {
            XmlDocument lXmlFile = new XmlDocument();
            XmlElement lRootNode = lXmlFile.CreateElement("file");

            XmlAttribute lFormatAttr = lXmlFile.CreateAttribute("format");
            lFormatAttr.InnerText = "BIM Energie";
            lRootNode.Attributes.Append(lFormatAttr);
            lFormatAttr = lXmlFile.CreateAttribute("version");
            lFormatAttr.InnerText = "1.0.0";
            lRootNode.Attributes.Append(lFormatAttr);
            lFormatAttr = lXmlFile.CreateAttribute("software");
            lFormatAttr.InnerText = "BIM Energie";
            lRootNode.Attributes.Append(lFormatAttr);
            lFormatAttr = lXmlFile.CreateAttribute("software_version");
            lFormatAttr.InnerText = "1.0.0";
            lRootNode.Attributes.Append(lFormatAttr);

            // All items go directly under the "file" element, at the same level, whatever their
            // depth in the tree.
            WriteRec(lXmlFile, lRootNode, inRootItem, 0);

            // The file element is attached to the document after its contents are built.
            lXmlFile.AppendChild(lRootNode);
            lXmlFile.Save(inFilePath);
        }
    }
}
