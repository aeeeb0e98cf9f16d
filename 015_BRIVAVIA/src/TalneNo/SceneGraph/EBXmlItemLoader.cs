/*
 * Reads an XML file in two passes. First, every "item" element at any depth becomes an item, in
 * document order, with its parameters set from same-named elements. Then indices stored in the
 * text are turned into references, where an item's position in that order is the index that
 * "child" elements and item parameters refer to. Items that no other item lists as a child become
 * children of a new root, which is returned.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml;

namespace TalneNo.SceneGraph
{
    public class EBXmlItemLoader
    {
        /// <summary>
        /// These instances are built only so that their constructors register "solid", "polygon"
        /// and "shader"; without them Invoke would create plain EBItems.
        /// </summary>
        public EBXmlItemLoader()
        {
            var lMesh = new EBMeshItem();
            var lPolygon = new EBPolygonItem();
            var lShader = new EBShaderItem();
        }

        /// <summary>
        /// Visits nodes depth first in document order, so loadedItems ends up in the order the
        /// items appear in the file. The "index" attribute is not read; position alone counts. A
        /// missing "type" attribute gives an empty name, which Invoke turns into a plain EBItem.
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
                                // Child text that does not parse is skipped.
                                curItem.ChildsIndex.Add(childIndex);
                            }
                        }
                        else
                        {
                            // Only the first parameter with the element's name is set, and an
                            // element that matches no parameter is ignored.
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
            // Recursion covers every child node, so "item" elements nested anywhere are also
            // loaded.
            foreach (XmlNode subnode in inNode.ChildNodes)
            {
                LoadRec(subnode, loadedItems);
            }
        }

        /// <summary>
        /// For example, items A, B and C, where A lists child 1 and B lists child 2, give A -&gt; B
        /// -&gt; C, and the returned root holds only A.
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
            // References need every item to exist first, which is why this runs after the first
            // pass.
            foreach (var item in loadedItems)
            {
                foreach (var param in item.Parameters)
                {
                    if (param is EBItemParam)
                    {
                        var pointerParam = param as EBItemParam;
                        // An index outside the list leaves the reference unset.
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
                        // Indices at or beyond the count are skipped. An item listed as a child by
                        // several items appears in each of their Childs lists.
                        if (childIndex < loadedItems.Count)
                        {
                            item.Childs.Add(loadedItems[childIndex]);
                            // Removes the child from the top-level candidates by matching
                            // UniqueId.
                            var lItem = remainingItems.Find(x => x.UniqueId == loadedItems[childIndex].UniqueId);
                            if (lItem != null)
                            {
                                remainingItems.Remove(lItem);
                            }
                        }
                    }
                }
            }


            EBItem root = new EBItem();
            foreach (EBItem remItem in remainingItems)
            {
                root.Childs.Add(remItem);
            }

            return root;
        }
    }
}
