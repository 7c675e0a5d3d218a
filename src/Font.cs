/*
 * Draws a PDF417 symbol as text lines and hands it out in chunks of 254 characters. Encode builds
 * the symbol with ZXing, stores the rendering in a field and returns the chunk count. GetBlock
 * slices that stored field, so Encode must run first.
 */
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using ZXing;
using ZXing.PDF417;
using ZXing.PDF417.Internal;

namespace CRUFLPDF417
{
   /// <summary>
   /// Encodes a message as PDF417 text: a full block for each dark module, a space for each light one.
   /// </summary>
   [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
   public class Font : IFont
   {
      private string text;

      public int Encode(string Message, int Mode, int ECLevel, int Rows, int Columns, bool TruncateSymbol, bool HandleTilde)
      {
         // A "~d" followed by three decimal digits becomes the character with that code, so
         // "~d009" becomes a tab.
         if (HandleTilde)
            Message = Regex.Replace(Message, @"~d([0-9]{3})", m => "" + (char)int.Parse(m.Groups[1].Value));
         // A positive Rows or Columns fixes that dimension, while zero lets ZXing choose from 1 to
         // 30 columns or 3 to 90 rows.
         var options = new PDF417EncodingOptions
         {
            Compaction = Mode == (int)enumMode.mdText ? Compaction.TEXT : Compaction.BYTE,
            ErrorCorrection = (PDF417ErrorCorrectionLevel)ECLevel,
            Dimensions = new Dimensions(Columns > 0 ? Columns : 1, Columns > 0 ? Columns : 30, Rows > 0 ? Rows : 3, Rows > 0 ? Rows : 90),
            Compact = TruncateSymbol,
            Margin = 0,
            AspectRatio = PDF417AspectRatio.A1
         };
         text = new PDF417Writer().encode(Message, BarcodeFormat.PDF_417, 0, 0, options.Hints).ToString("\u2588", " ", "\r\n");
         // Ceiling division: 600 characters give (600 + 253) / 254 = 3 chunks.
         return (text.Length + 253) / 254;
      }

      public string GetBlock(int BlockIndex)
      {
         // The last chunk holds only the remainder.
         return text.Substring(BlockIndex * 254, System.Math.Min(254, text.Length - BlockIndex * 254));
      }
   }
}
