/*
 * Two modes, binary or text, with binary as the zero default.
 */
namespace CRUFLPDF417
{
   public enum enumMode
   {
      mdBinary = 0,
      mdText = 1
   }
}
