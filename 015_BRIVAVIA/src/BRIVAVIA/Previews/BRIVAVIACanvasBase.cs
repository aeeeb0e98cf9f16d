/*
 * Base element of a vertically stacked preview. Draw takes the top y and returns the y where the
 * next element starts, and the default draws nothing.
 */
using TalneNo.Geometry;
using System.Drawing;

namespace BRIVAVIA.Previews
{
  public class BRIVAVIACanvasBase
  {
    public BRIVAVIACanvasBase()
    {

    }

    public virtual EB2DBoundingBox UpdateSceneBoundingBox(EB2DBoundingBox inInitial)
    {
      return inInitial;
    }

    public virtual int Draw(Graphics inGraphics, int inX, int inY)
    {
      return inY;
    }

    public int StartX { get; set; }
    public int StartY { get; set; }
    public int EndX { get; set; }
    public int EndY { get; set; }
  }
}
