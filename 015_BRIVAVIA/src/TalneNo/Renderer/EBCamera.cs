/*
 * Base camera with flags for perspective and 2D use and an enum of interaction modes. The
 * orthographic and perspective cameras set these flags in their constructors.
 */
namespace TalneNo.Renderer
{
	public class EBCamera
	{
        public bool mIsPerspectiveCamera
        {
            get;
            set;
        }

        public bool mIs2DCamera
        {
            get;
            set;
        }
        public enum eCameraMode
		{
			kNothing	=0,
			kPosition	=1,
			kTarget		=2,
			kPan		=3
		};

		public EBCamera()
		{
		}

		
	}
}
