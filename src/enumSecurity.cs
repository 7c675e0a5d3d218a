/*
 * Nine levels, zero to eight; the members after the first are numbered implicitly, in order.
 */
namespace CRUFLPDF417
{
   public enum enumSecurity
   {
      seLevel_0 = 0,
      seLevel_1,
      seLevel_2,
      seLevel_3,
      seLevel_4,
      seLevel_5,
      seLevel_6,
      seLevel_7,
      seLevel_8
   }
}
