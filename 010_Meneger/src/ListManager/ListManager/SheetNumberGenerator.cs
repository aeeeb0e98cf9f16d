/*
 * An empty class with only a parameterless constructor and no state.
 */
namespace ListManager.ListManager
{
  public class SheetNumberGenerator
  {
    public SheetNumberGenerator()
    {
 
    }
  }
}
