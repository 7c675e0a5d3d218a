/*
 * Encodes messages, joins the chunks, and checks the line grid size and that ZXing decodes the
 * drawing back to the expected string.
 */
#:package xunit.v3@3.2.2
#:project ../src
using CRUFLPDF417;
using Xunit;
using ZXing;

public class FontTests
{
   /// <summary>
   /// The first row checks tilde expansion, and the second row turns tilde handling off and uses
   /// byte mode, so "~d009" stays literal.
   /// </summary>
   [Theory]
   [InlineData("Hi~d009there", enumMode.mdText, 0, 2, false, true, "Hi\tthere", 8, 103)]
   [InlineData("Hé~d009", enumMode.mdBinary, 10, 5, true, false, "Hé~d009", 10, 120)]
   public void EncodesReadableSymbol(string message, enumMode mode, int rows, int columns, bool truncate, bool tilde, string expected, int lineCount, int lineLength)
   {
      var font = new Font();
      int blocks = font.Encode(message, (int)mode, (int)enumSecurity.seLevel_2, rows, columns, truncate, tilde);
      string text = "";
      for (int i = 0; i < blocks; i++)
         text += font.GetBlock(i);
      // Drops the empty element after the line break that ends the final row.
      string[] lines = text.Split("\r\n")[..^1];
      Assert.Equal(lineCount, lines.Length);
      Assert.Equal(lineLength, lines[0].Length);
      // Each text line is drawn three pixels tall inside a 10-pixel white border.
      int width = lineLength + 20, height = lineCount * 3 + 20;
      var pixels = new byte[width * height];
      Array.Fill(pixels, (byte)255);
      for (int y = 0; y < lineCount * 3; y++)
         for (int x = 0; x < lineLength; x++)
            if (lines[y / 3][x] != ' ') pixels[(y + 10) * width + x + 10] = 0;
      Assert.Equal(expected, new BarcodeReaderGeneric().Decode(pixels, width, height, RGBLuminanceSource.BitmapFormat.Gray8).Text);
   }
}
