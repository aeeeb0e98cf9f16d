/*
 * Maps points between a 2D scene and window pixels with one uniform scale, a pixel offset and a
 * flipped Y axis. SetSceneBoundingBox must receive a non-empty box before mapping, and FitToWindow
 * then chooses the offset that centers the scene. Both mapping directions take the smaller of the
 * two axis ratios, so the whole scene fits.
 */
using TalneNo.Geometry;
using TalneNo.Maths;
using TalneNo.Quality;

namespace TalneNo.Renderer
{
    public class EB2DRendererUtil
    {
        public EB2DRendererUtil()
        {
            ViewOffset = new EB2DPoint();
            SceneBoundingBox = new EB2DBoundingBox();
            Distance = 1.0;
        }

        public void SetSceneBoundingBox(EB2DBoundingBox inBoundingBox)
        {
            EBException.ThrowIfFalse(!inBoundingBox.IsEmpty(), "EB2DRendererUtil.SetSceneBoundingBox : bounding box is empty",
                new Datas.EBParameter("Min", inBoundingBox.Min.ToString()),
                new Datas.EBParameter("Max", inBoundingBox.Max.ToString())
                );

            // Later mapping and fitting use the box returned by Scale(1.1), not the box passed in.
            SceneBoundingBox = inBoundingBox.Scale(1.1);
        }

        public void SetViewOffset(EB2DPoint inPoint)
        {
            ViewOffset = inPoint;
        }

        public void SetViewDistance(double inDistance)
        {
            Distance = inDistance;
        }

        public void FitToWindow(double width, double height)
        {
            // The offset cancels between the two mapped corners. With an 800x600 window and a
            // 200x100 scene, the ratio is 4 and the corners land 800 and 400 pixels apart, so the
            // offset becomes (0, 100).
            SetViewDistance(1);
            EB2DPoint minScreen = WorldToScreen(SceneBoundingBox.Min, (int)width, (int)height);
            EB2DPoint maxScreen = WorldToScreen(SceneBoundingBox.Max, (int)width, (int)height);
            EB2DBoundingBox screenBB = new EB2DBoundingBox();
            screenBB.AddPoint(minScreen);
            screenBB.AddPoint(maxScreen);
            EB2DPoint offset = new EB2DPoint();
            offset.X = (width/2) - (screenBB.Width / 2);
            offset.Y = (height/2) - (screenBB.Height / 2);
            SetViewOffset(offset);
        }

        public EB2DPoint ScreenToWorld(EB2DPoint inScreenPoint, int inWndWidth, int inWndHeight)
        {
            // Undoes WorldToScreen step by step. It removes the offset, measures Y from the bottom
            // edge, divides by the same ratio and adds the box minimum.
            double dFlippedX = inScreenPoint.X - ViewOffset.X;
            double dFlippedY = (inWndHeight - inScreenPoint.Y) - ViewOffset.Y;

            double dRatioX = 0, dRatioY = 0;
            GetRatios(out dRatioX, out dRatioY, inWndWidth, inWndHeight);

            double dRatio = dRatioX;
            // The Y ratio wins only when it is lower by more than one millionth, so near-ties keep
            // X.
            if (EBDouble.IsLower(dRatioY, dRatioX))
            {
                dRatio = dRatioY;
            }

            double modelRelX = dFlippedX / dRatio;
            double modelRelY = dFlippedY / dRatio;

            double modelX = modelRelX + SceneBoundingBox.Min.X;
            double modelY = modelRelY + SceneBoundingBox.Min.Y;


            return new EB2DPoint(modelX, modelY);
        }

        public EB2DPoint WorldToScreen(EB2DPoint inWorldPoint, int inWndWidth, int inWndHeight)
        {
            double dRatioX = 0, dRatioY = 0;
            GetRatios(out dRatioX, out dRatioY, inWndWidth, inWndHeight);

            double dRatio = dRatioX;
            if (EBDouble.IsLower(dRatioY, dRatioX))
            {
                dRatio = dRatioY;
            }

            EB2DPoint screenPoint =
                new EB2DPoint
                (
                    inWorldPoint.X,
                    inWorldPoint.Y
                );

            double screenRelX = screenPoint.X - SceneBoundingBox.Min.X;
            screenRelX *= dRatio;

            double screenRelY = screenPoint.Y - SceneBoundingBox.Min.Y;
            screenRelY *= dRatio;


            // Screen Y grows downward, so the result is measured from the window height. Example:
            // ratio 4, box minimum (0,0), zero offset and a 600-pixel window map world (50,25) to
            // (200,500).
            return new EB2DPoint
            (
                screenRelX + ViewOffset.X,
                inWndHeight - screenRelY - ViewOffset.Y
            );
        }

        public int WndWidth
        {
            get;
            internal set;
        }

        public int WndHeight
        {
            get;
            internal set;
        }

        public EB2DBoundingBox SceneBoundingBox
        {
            get;
            internal set;
        }

        public EB2DPoint ViewOffset
        {
            get;
            internal set;
        }

        public double Distance
        {
            get;
            internal set;
        }

        /// <summary>
        /// Pixels per scene unit on each axis, times Distance. With a Distance of 1, an 800x600
        /// window and a 200x100 scene, ratioX is 4 and ratioY is 6. A zero scene extent gives an
        /// infinite ratio, so the other axis is chosen.
        /// </summary>
        public void GetRatios(out double ratioX, out double ratioY, int inWndWidth, int inWndHeight)
        {
            double dSceneWidth = Distance * inWndWidth;
            double dSceneHeight = Distance * inWndHeight;

            double dSceneModelWidth = SceneBoundingBox.Max.X - SceneBoundingBox.Min.X;
            ratioX = dSceneWidth / dSceneModelWidth;

            dSceneModelWidth = SceneBoundingBox.Max.Y - SceneBoundingBox.Min.Y;
            ratioY = dSceneHeight / dSceneModelWidth;
        }

        public double GetRatio(int inWndWidth, int inWndHeight)
        {
            double dRatioX = 0, dRatioY = 0;
            GetRatios(out dRatioX, out dRatioY, inWndWidth, inWndHeight);

            double dRatio = dRatioX;
            if (EBDouble.IsLower(dRatioY, dRatioX))
            {
                dRatio = dRatioY;
            }

            return dRatio;
        }
    }
}
