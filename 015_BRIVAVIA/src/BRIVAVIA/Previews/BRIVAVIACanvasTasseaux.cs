/*
 * Draws a row of filled blocks, each HThickness wide and Thickness tall, repeating every Anthrax
 * pixels across the preview width from inX+DeltaX.
 */
using System.Drawing;

namespace BRIVAVIA.Previews
{
  public class BRIVAVIACanvasTasseaux : BRIVAVIACanvasBase
  {
    public BRIVAVIACanvasTasseaux(
      double inThickness,
      double inHorizontalThickness,
      int inDeltaX,
      Color inColor,
      double inAnthrax = 200.0)
    {
      Thickness = inThickness;
      HThickness = inHorizontalThickness;
      Anthrax = inAnthrax;
      Color = inColor;
      DeltaX = inDeltaX;
    }

    public override int Draw(Graphics inGraphics, int inX, int inY)
    {
      SolidBrush solidBrush = new SolidBrush(Color);

      // Despite its name, y holds a horizontal position here. For example, inX 0, DeltaX 50 and
      // Anthrax 200 on a 600-wide image put blocks at 50, 250 and 450.
      int y = inX + DeltaX;
      for (; y < BRIVAVIAPreviewConfig.sImgWidth; y += (int)Anthrax)
      {
        PointF pointF = new PointF(y, inY);
        PointF point2 = new PointF(pointF.X + (float)HThickness, inY + (float)Thickness);
        inGraphics.FillRectangle(solidBrush, pointF.X, pointF.Y, (float)HThickness, (float)Thickness);
        inGraphics.DrawLine(new Pen(Brushes.Black), pointF, point2);

        // Swapping the two X coordinates turns the first diagonal into the opposite one, so each
        // block gets a black cross.
        PointF exPointF = pointF;
        pointF.X = point2.X;
        point2.X = exPointF.X;
        inGraphics.DrawLine(new Pen(Brushes.Black), pointF, point2);
      }

      return inY + (int)Thickness;
    }

    public double Thickness { get; set; }
    public double HThickness { get; set; }
    public double Anthrax { get; set; }
    public int DeltaX { get; set; }
    public Color Color { get; set; }

  }
}
