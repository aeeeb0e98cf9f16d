/*
 * Fills a fixed wall outline starting at (inX, inY) and returns the y where the next element
 * should start.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace BRIVAVIA.Previews
{
  public class BRIVAVIACanvasWall : BRIVAVIACanvasBase
  {
    public const int sWallThickness = 45;
    public BRIVAVIACanvasWall(Color inColor)
    {
      Color = inColor;
    }

    /// <summary>
    /// Returns the segment from the current point to the point moved by the delta, and advances the
    /// point through ref so consecutive calls chain into one path.
    /// </summary>
    private KeyValuePair<PointF, PointF> Goto(ref PointF startPoint, int deltaX, int deltaY)
    {
      PointF endPoint = new PointF(startPoint.X + deltaX, startPoint.Y + deltaY);
      KeyValuePair<PointF, PointF> path = new KeyValuePair<PointF, PointF>(startPoint, endPoint);

      startPoint.X += deltaX;
      startPoint.Y += deltaY;

      return path;
    }

    public override int Draw(Graphics inGraphics, int inX, int inY)
    {
      GraphicsPath shape = new GraphicsPath();

      List<KeyValuePair<PointF, PointF>> lPathList = new List<KeyValuePair<PointF, PointF>>();

      PointF pathPoint = new PointF(inX, inY);
      // Along the top edge, each (20,-20),(-20,40),(20,-20) triple nets (20,0) and leaves a zigzag
      // break mark. The top edge covers 545 pixels before the right side descends.
      lPathList.Add(Goto(ref pathPoint, 127, 0));
      lPathList.Add(Goto(ref pathPoint, 20, -20));
      lPathList.Add(Goto(ref pathPoint, -20, 40));
      lPathList.Add(Goto(ref pathPoint, 20, -20));
      lPathList.Add(Goto(ref pathPoint, 250, 0));
      lPathList.Add(Goto(ref pathPoint, 20, -20));
      lPathList.Add(Goto(ref pathPoint, -20, 40));
      lPathList.Add(Goto(ref pathPoint, 20, -20));
      lPathList.Add(Goto(ref pathPoint, 128, 0));
      lPathList.Add(Goto(ref pathPoint, 0, 40));
      lPathList.Add(Goto(ref pathPoint, 10, 10));
      lPathList.Add(Goto(ref pathPoint, -20, -10));
      lPathList.Add(Goto(ref pathPoint, 10, 10));
      lPathList.Add(Goto(ref pathPoint, 0, 30));
      // The right side descends 80 in total, so this bottom edge and retValue lie at inY+80.
      lPathList.Add(Goto(ref pathPoint, BRIVAVIAPreviewConfig.sImgWidth * -1, 0));

      int retValue = (int)pathPoint.Y;

      // The left side climbs the same 80 with a mirrored notch, bringing y back to inY. FillPath
      // fills the area even if the last point does not meet the start.
      lPathList.Add(Goto(ref pathPoint, 0, -30));
      lPathList.Add(Goto(ref pathPoint, -10, -10));
      lPathList.Add(Goto(ref pathPoint, 20, 10));
      lPathList.Add(Goto(ref pathPoint, -10, -10));
      lPathList.Add(Goto(ref pathPoint, 0, -40));

      foreach (KeyValuePair<PointF, PointF> kvp in lPathList)
      {
        shape.AddLine(kvp.Key, kvp.Value);
      }

      SolidBrush solidBrush = new SolidBrush(Color);
      inGraphics.FillPath(solidBrush, shape);

      return retValue;
    }

    public Color Color { get; set; }

  }
}
