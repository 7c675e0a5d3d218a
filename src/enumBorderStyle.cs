/*
 * Three border styles, none, dashed or solid, numbered from zero.
 */
namespace CRUFLPDF417
{
   public enum enumBorderStyle
   {
      bsNoBorder = 0,
      bsDashBorder = 1,
      bsSolidBorder = 2
   }

}
