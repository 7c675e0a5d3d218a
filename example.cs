/*
 * Prints the first argument as a text-mode PDF417 symbol, chunk by chunk.
 */
#:project src
var font = new CRUFLPDF417.Font();
int blocks = font.Encode(args[0], (int)CRUFLPDF417.enumMode.mdText, 2, 0, 0, false, true);
for (int i = 0; i < blocks; i++)
   System.Console.Write(font.GetBlock(i));
