/*
 * Static layout constants for a 300 by 256 preview image: the margins, the drawable area derived
 * from them, and counts and spacings for drawing the layers.
 */
namespace BRIVAVIA
{
    public class BRIVAVIAPreviewConfig
    {
        public BRIVAVIAPreviewConfig()
        {
        }

        public static int sImgWidth = 300;
        public static int sImgHeight = 256;
        public static int sMarginX = 0;
        public static int sMarginY = 32;

        /// <summary>
        /// Static initializers run in textual order, so these must stay below the size and margin
        /// fields; if moved above them, they would read 0.
        /// </summary>
        public static int sStartX = sMarginX;
        public static int sEndX = sImgWidth - sMarginX;
        public static int sStartY = sMarginY;
        public static int sEndY = sImgHeight - sMarginY;

        /// <summary>
        /// With the defaults, the width is 300 - 0 = 300 and the height is 224 - 32 = 192.
        /// </summary>
        public static int sSolutionWidth = sEndX - sStartX;
        public static int sSolutionHeight = sEndY - sStartY;

        public static int sMembraneLayerDefaultWidth = 5;

        public static int sNbrOscillations = 8;

        public static int sNbrLinesAntiRain = 16;
        public static int sNbrLinesPareVapeur = 6;
        public static int sNbrLinesVoile = 8;
        public static int sRigidAntiRainSpace = 10;

        public static int sNbrCrossesPanneau = 42;

        public static int sNbrXDotsInternalParements = 24;

        public static int sIntervalYDotsInternalParements = 8;
        public static int sDeltaMettalicOssatures = 25;

        public static int sAlveolesWidth = 8;
        public static int sAlveolesDeltaX = 6;

        // Worlds measurement
        public static double sPreviewLenght = 600;

    }
}
