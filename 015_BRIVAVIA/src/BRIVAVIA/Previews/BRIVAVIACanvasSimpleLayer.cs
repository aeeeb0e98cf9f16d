/*
 * Draws a full-width band that is Thickness tall at inY, filled with Color and outlined in black,
 * then returns the y just below it.
 */
using System.Drawing;

namespace BRIVAVIA.Previews
{
  public class BRIVAVIACanvasSimpleLayer : BRIVAVIACanvasBase
  {
    public BRIVAVIACanvasSimpleLayer(double inThickness, Color inColor)
    {
      Thickness = inThickness;
      Color = inColor;
    }

    public override int Draw(Graphics inGraphics, int inX, int inY)
    {
      SolidBrush solidBrush = new SolidBrush(Color);
      Graphics graphics = inGraphics;
      SolidBrush gbrush = solidBrush;
      float x = inX;
      float y = inY;
      graphics.FillRectangle(gbrush, x, y, BRIVAVIAPreviewConfig.sImgWidth - 1, (float)Thickness);
      inGraphics.DrawRectangle(new Pen(Brushes.Black), inX, inY, BRIVAVIAPreviewConfig.sImgWidth - 1, (float)Thickness);

      // Thickness is truncated, so inY 100 with Thickness 12.7 returns 112.
      return (int)(inY + Thickness);
    }

    public double Thickness { get; set; }
    public Color Color { get; set; }

  }
}
