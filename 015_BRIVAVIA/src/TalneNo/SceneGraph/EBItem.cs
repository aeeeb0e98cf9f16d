/*
 * Scene items form a tree in which each node keeps its children, named parameters that read and
 * write its properties as text through reflection, and a selection flag. A static registry maps
 * type names to classes for Invoke. Subclass constructors add themselves to it, so a name is known
 * only after one instance of that class has been built. The traversal helpers walk children depth
 * first. EBMeshItem builds a WPF model from its vertices and triangles once, adds it to the
 * viewport, and then swaps shader materials on it to show selection and highlighting.
 */
using TalneNo.UI.Xaml;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml;

namespace TalneNo.SceneGraph
{
    public class EBItem
    {
        /// <summary>
        /// Shared by every instance and by Invoke, and filled through RegisterItemType, where the
        /// first class registered under a name keeps that name.
        /// </summary>
        public static Dictionary<string, Type> sRegisterTypes = new Dictionary<string, Type>();

        public string Name { get; set; } // name is the natural item name not unique id. a Name can be shared between multiple items
        public string UniqueId { get; set; } // this id must be unique. It is used as an identifier

        public string Source { get; set; } // classify what kind of item element is defined: typically may be CAD,OspAd,CerfaPermit

        /// <summary>
        /// Filled by the loader from ChildsIndex, which keeps the raw positions read from "child"
        /// elements, counted in the order the file lists its items.
        /// </summary>
        public List<EBItem> Childs { get; set; }
        public List<int> ChildsIndex { get; set; }

        /// <summary>
        /// Each entry binds an XML element name to one property of this item. Subclasses append to
        /// the three added here, and the writer emits them in list order.
        /// </summary>
        public List<EBParam> Parameters { get; set; }

        /// <summary>
        /// Changes only through SetSelected, so overrides must call the base to keep it in step.
        /// </summary>
        public bool IsSelected { get; private set; } = false;

        // generic type of item
        public string ItemType { get; set; }


        public string CadId { get; set; }


        public EBItem()
        {
            ChildsIndex = new List<int>();
            Childs = new List<EBItem>();
            Parameters = new List<EBParam>();


            // all param types are stored here;
            var classType = typeof(EBItem);
            // These names are used as XML element names. On load, an element whose name matches no
            // parameter is ignored.
            Parameters.Add(new EBStringParam("name", this, classType.GetProperty(nameof(Name))));
            Parameters.Add(new EBStringParam("unique_id", this, classType.GetProperty(nameof(UniqueId))));
            Parameters.Add(new EBStringParam("source", this, classType.GetProperty(nameof(Source))));

            // Written as the "type" attribute. A name with no registered class loads back as a
            // plain EBItem through Invoke.
            ItemType = "item";

            // A fresh GUID string is assigned to each item, and the loader compares UniqueId
            // values to tell items apart. A "unique_id" element read from a file replaces this
            // value after construction.
            UniqueId = System.Guid.NewGuid().ToString();
            UniqueId = UniqueId.Replace("{", "");
            UniqueId = UniqueId.Replace("}", "");
        }

        /// <summary>
        /// The base does no work of its own and only recurses. Overrides build their own state and
        /// then call it so that the children are built too.
        /// </summary>
        public virtual void Precompute(EB3DRenderer inRdr)
        {
            foreach (var item in Childs)
            {
                item.Precompute(inRdr);
            }
        }

        /// <summary>
        /// Returns the first non-null match from the children in list order, or null when no
        /// descendant matches. The base never matches itself.
        /// </summary>
        public virtual object FindFromObject(System.Windows.DependencyObject inObject)
        {
            foreach (var item in Childs)
            {
                var res = item.FindFromObject(inObject);
                if (res != null) return res;
            }

            return null;
        }

        public virtual void SetSelected(bool value)
        {
            IsSelected = value;
        }

        /// <summary>
        /// Searches only the descendants, not this item, and compares GetHashCode values. On a
        /// match it updates that child and returns from the current call only, so an outer level
        /// goes on checking its remaining children. With root -&gt; A -&gt; B and item B, the call
        /// on A finds B and returns, and the root's loop continues with A's siblings.
        /// </summary>
        public void SelectItem(EBItem item, bool value)
        {
            foreach (var it in Childs)
            {
                if (it.GetHashCode() == item.GetHashCode())
                {
                    it.SetSelected(value);
                    return;
                }
                it.SelectItem(item, value);
            }
        }

        /// <summary>
        /// Clears the selection state of every item below the root, at any depth.
        /// </summary>
        public static void UnSelectAllItems(EBItem rootItem)
        {
            // A null root is allowed and does nothing, and the root's own flag is left as it is.
            if (rootItem != null)
            {
                foreach (var it in rootItem.Childs)
                {
                    it.SetSelected(false);
                    UnSelectAllItems(it);
                }
            }
        }

        /// <summary>
        /// The base ignores the call, so items without geometry show no highlighting.
        /// </summary>
        public virtual void SetHilighted(bool value)
        {

        }
        /// <summary>
        /// Uses the same search as SelectItem and applies SetHilighted to the first matching child
        /// at each level.
        /// </summary>
        public void HilightItem(EBItem item, bool value)
        {
            foreach (var it in Childs)
            {
                if (it.GetHashCode() == item.GetHashCode())
                {
                    it.SetHilighted(value);
                    return;
                }
                it.HilightItem(item, value);
            }
        }

        /// <summary>
        /// Builds the registered class through its public parameterless constructor. An unknown
        /// name, or a class without such a constructor, yields a plain EBItem. The result is null
        /// only when the registered Type is not an EBItem, since RegisterItemType accepts any Type.
        /// </summary>
        public static EBItem Invoke(string inTypeName)
        {
            if (sRegisterTypes.ContainsKey(inTypeName))
            {
                if (sRegisterTypes[inTypeName].GetConstructor(Type.EmptyTypes) is ConstructorInfo lCtor)
                {
                    return lCtor.Invoke(new Type[] { }) as EBItem;
                }
            }

            return new EBItem(); // returns default if not registered type.
        }

        /// <summary>
        /// A name already present is ignored, so every subclass constructor can call this on each
        /// construction with no effect after the first.
        /// </summary>
        public static void RegisterItemType(string inEBTypeName, Type inItemType)
        {
            if (!sRegisterTypes.ContainsKey(inEBTypeName))
            {
                sRegisterTypes.Add(inEBTypeName, inItemType);
            }
        }
    }

    /// <summary>
    /// A renderable item whose Vertexs and TrianglesIndex become a WPF MeshGeometry3D. Each three
    /// consecutive entries of TrianglesIndex pick the vertices of one triangle.
    /// </summary>
    public class EBMeshItem : EBItem
    {
        /// <summary>
        /// Stays null until Precompute has built the model. The material setters and FindFromObject
        /// leave it alone until then.
        /// </summary>
        private System.Windows.Media.Media3D.GeometryModel3D mGeometry = null;
        /// <summary>
        /// Wraps mGeometry and is the visual that gets added to the viewport.
        /// </summary>
        public System.Windows.Media.Media3D.ModelVisual3D mModelVisual3D = null;
        /// <summary>
        /// After Precompute it holds the front material as its only child.
        /// </summary>
        private System.Windows.Media.Media3D.MaterialGroup mFrontShaderMaterials = null;

        /// <summary>
        /// Set during loading from an item index in the file, after all items exist. Either shader
        /// may stay null.
        /// </summary>
        public EBShaderItem FrontShader { get; set; }
        public EBShaderItem BackShader { get; set; }


        public List<int> TrianglesIndex { get; set; }
        public List<TalneNo.Geometry.EB3DPoint> Vertexs { get; set; }
		
        public EBMeshItem()
        {
            TrianglesIndex = new List<int>();
            Vertexs = new List<TalneNo.Geometry.EB3DPoint>();
            // Registers "solid", but ItemType below is "polygon", so a written mesh is read back
            // under the "polygon" name, which EBPolygonItem registers.
            EBItem.RegisterItemType("solid", typeof(EBMeshItem));

            // Shader references are EBItemParam values, which hold an index rather than the shader
            // itself.
            Parameters.Add(new EBItemParam("front_shader", this, typeof(EBMeshItem).GetProperty(nameof(FrontShader))));
            Parameters.Add(new EBItemParam("back_shader", this, typeof(EBMeshItem).GetProperty(nameof(BackShader))));
            Parameters.Add(new EBIntListParam("triangles", this, typeof(EBMeshItem).GetProperty(nameof(TrianglesIndex))));
            Parameters.Add(new EBPoint3DListParam("vertices", this, typeof(EBMeshItem).GetProperty(nameof(Vertexs))));
            ItemType = "polygon";
        }

        /// <summary>
        /// Builds the model at most once, and only when both lists are non-empty. If either is
        /// empty, mGeometry stays null and a later call tries again. For example, three vertices
        /// with indices 0,1,2 give one triangle.
        /// </summary>
        private void Precompute(System.Windows.Controls.Viewport3D viewport)
        {
            if (mGeometry == null)
            {
                if ((Vertexs.Count > 0) && (TrianglesIndex.Count > 0))
                {
                    mGeometry = new System.Windows.Media.Media3D.GeometryModel3D();
                    mModelVisual3D = new System.Windows.Media.Media3D.ModelVisual3D();
                    mModelVisual3D.Content = mGeometry;
                    System.Windows.Media.Media3D.MeshGeometry3D geom = new System.Windows.Media.Media3D.MeshGeometry3D();
                    System.Windows.Media.Media3D.Point3DCollection point3DCollection = new System.Windows.Media.Media3D.Point3DCollection();

                    foreach (var it in Vertexs)
                    {
                        // Relies on a conversion from EB3DPoint to Point3D.
                        System.Windows.Media.Media3D.Point3D point3D = it;
                        point3DCollection.Add( point3D );
                    }

                    System.Windows.Media.Int32Collection int32Collection = new System.Windows.Media.Int32Collection();
                    foreach (var it in TrianglesIndex)
                    {
                        int32Collection.Add(it);
                    }

                    geom.Positions = point3DCollection;
                    geom.TriangleIndices = int32Collection;
                    mGeometry.Geometry = geom;

                    if (FrontShader != null)
                    {
                        // CreateMaterial also creates the shader's highlighted and selected
                        // materials, which the selection and highlight setters read later.
                        mFrontShaderMaterials = new System.Windows.Media.Media3D.MaterialGroup();
                        mFrontShaderMaterials.Children.Add(FrontShader.CreateMaterial());
                        mGeometry.Material = mFrontShaderMaterials;
                    }

                    if (BackShader != null)
                    {
                        // CreateBackMaterial returns the shader's cached plain material.
                        mGeometry.BackMaterial = BackShader.CreateBackMaterial();
                    }

                    // Added only once, because mGeometry is no longer null on the next call.
                    viewport.Children.Add(mModelVisual3D);
                }
            }
        }

        /// <summary>
        /// Builds this mesh before its children.
        /// </summary>
        public override void Precompute(EB3DRenderer inRdr)
        {
            Precompute(inRdr.mViewport3D);
            base.Precompute(inRdr);
        }

        /// <summary>
        /// A built mesh without a front shader gets no front material, as in Precompute. A front
        /// shader's materials must already exist.
        /// </summary>
        public override void SetSelected(bool value)
        {
            if (mGeometry != null)
            {
                // Restoring assigns the shader's plain material directly, which replaces the
                // MaterialGroup that Precompute set.
                if (value)
                {
                    if (FrontShader != null)
                    {
                        mGeometry.Material = FrontShader.mSelectedMaterial;
                    }
                    if (BackShader != null)
                    {
                        mGeometry.BackMaterial = BackShader.mSelectedMaterial;
                    }
                }
                else
                {
                    if (FrontShader != null)
                    {
                        mGeometry.Material = FrontShader.mMaterial;
                    }
                    if (BackShader != null)
                    {
                        mGeometry.BackMaterial = BackShader.mMaterial;
                    }
                }
            }

            // Runs even when no model exists yet, so IsSelected still records the request.
            base.SetSelected(value);
        }

        /// <summary>
        /// Turning highlighting off restores the plain materials whatever IsSelected holds, and it
        /// never changes IsSelected.
        /// </summary>
        public override void SetHilighted(bool value)
        {
            if (mGeometry == null) return;

            if (value)
            {
                if (FrontShader != null)
                {
                    mGeometry.Material = FrontShader.mHilightedMaterial;
                }
                if (BackShader != null)
                {
                    mGeometry.BackMaterial = BackShader.mHilightedMaterial;
                }
            }
            else
            {
                if (FrontShader != null)
                {
                    mGeometry.Material = FrontShader.mMaterial;
                }
                if (BackShader != null)
                {
                    mGeometry.BackMaterial = BackShader.mMaterial;
                }
            }
        }

        /// <summary>
        /// Matches when the given visual's Content has the same hash code as this mesh's model. Any
        /// other object, or an unbuilt mesh, falls through to the search of the children.
        /// </summary>
        public override object FindFromObject(System.Windows.DependencyObject inObject)
        {
            if (inObject is System.Windows.Media.Media3D.ModelVisual3D)
            {
                System.Windows.Media.Media3D.ModelVisual3D objectModel = inObject as System.Windows.Media.Media3D.ModelVisual3D;
                if (mGeometry != null)
                {
                    if (objectModel.Content.GetHashCode() == mGeometry.GetHashCode())
                    {
                        return this;
                    }
                }
            }
            return base.FindFromObject(inObject);
        }

        public  void Test()
        {
            if (mFrontShaderMaterials != null)
            {
                if (mFrontShaderMaterials.Children.Count == 2)
                {
                    mFrontShaderMaterials.Children.RemoveAt(1);
                }
                else
                {
                    mFrontShaderMaterials = new System.Windows.Media.Media3D.MaterialGroup();
                    System.Windows.Media.Media3D.EmissiveMaterial emissiveMaterial = new System.Windows.Media.Media3D.EmissiveMaterial(
                        new System.Windows.Media.SolidColorBrush(new System.Windows.Media.Color() { ScA = 1, ScR = 0, ScG = 0, ScB = 255 }));

                    var diff = new System.Windows.Media.Media3D.DiffuseMaterial(new System.Windows.Media.SolidColorBrush() { Color = System.Windows.Media.Color.FromRgb(255, 0, 0) });

                    mFrontShaderMaterials.Children.Add(diff);
                    mGeometry.Material = mFrontShaderMaterials;
                }
            }
        }
    }

}
