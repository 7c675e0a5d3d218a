namespace CRUFLPDF417
{
   /// <summary>
   /// Each step is a quarter turn: the value times 90 gives the degrees, so or270 = 3.
   /// </summary>
   public enum enumOrientation
   {
      /// <summary>
      /// No rotation
      /// </summary>
      or0 = 0,

      /// <summary>
      /// Rotate 90 degrees
      /// </summary>
      or90 = 1,

      /// <summary>
      /// Rotate 180 degrees
      /// </summary>
      or180 = 2,

      /// <summary>
      /// Rotate 270 degrees
      /// </summary>
      or270 = 3
   }
}
