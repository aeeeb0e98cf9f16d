/*
 * Holds a diffuse colour and a selection colour and turns them into WPF diffuse materials for
 * meshes. CreateMaterial builds the plain, highlighted and selected materials together on its
 * first call and caches them in public fields that mesh items swap between.
 */
using System.Windows.Media;

namespace TalneNo.SceneGraph
{
    public class EBShaderItem : EBItem
    {
        private Color mColor;
        private Color mSelectColor;

        public Color Color 
        { 
            get
            {
                return mColor;
            } 
            set
            {
                mColor = value;
            }
        }

        public Color SelectColor
        {
            get
            {
                return mSelectColor;
            }
            set
            {
                mSelectColor = value;
            }
        }
        
        public EBShaderItem()
        {
            // Used when a file gives no diffuse_color. SelectColor is not a file parameter, so it
            // keeps its default value with all channels 0 unless code sets it.
            Color = Color.FromRgb(150, 120, 90);

            EBItem.RegisterItemType("shader", typeof(EBShaderItem));

            Parameters.Add(new EBColorParam("diffuse_color", this, typeof(EBShaderItem).GetProperty(nameof(Color))));

            ItemType = "shader";
        }

        public System.Windows.Media.Media3D.Material mMaterial;
        public System.Windows.Media.Media3D.Material mHilightedMaterial;
        public System.Windows.Media.Media3D.Material mSelectedMaterial;

        /// <summary>
        /// After the first call, later changes to Color or SelectColor do not reach the cached
        /// materials.
        /// </summary>
        public System.Windows.Media.Media3D.Material CreateMaterial()
        {
            if (mMaterial != null)
                return mMaterial;

            System.Windows.Media.SolidColorBrush solidColorBrush = new System.Windows.Media.SolidColorBrush();
            solidColorBrush.Color = Color;
            mMaterial = new System.Windows.Media.Media3D.DiffuseMaterial(solidColorBrush);

            solidColorBrush = new System.Windows.Media.SolidColorBrush();
            // The highlight brightens the diffuse colour by adding 100, 100 and 130 to red, green
            // and blue, and the alpha added is 0.
            solidColorBrush.Color = Color.Add(Color, new Color() { R = 100, G = 100, B = 130 });
            mHilightedMaterial = new System.Windows.Media.Media3D.DiffuseMaterial(solidColorBrush);

            solidColorBrush = new System.Windows.Media.SolidColorBrush();
            solidColorBrush.Color = SelectColor;
            mSelectedMaterial = new System.Windows.Media.Media3D.DiffuseMaterial(solidColorBrush);

            return mMaterial;
        }

        /// <summary>
        /// Returns the same cached object as CreateMaterial.
        /// </summary>
        public System.Windows.Media.Media3D.Material CreateBackMaterial()
        {
            return CreateMaterial();
        }

    }
}
