/*
 * Text antialiasing modes with explicit integer values; zero is the default.
 */
namespace DWriteWarpper
{
  public enum DTextAntialias
  {
    Aliased = 3,
    GrayScale = 2,
    ClearType = 1,
    Defalut = 0,
  }

}
