/*
 * A COM-visible dual interface, pinned by its Guid, exposing Encode for a message with options and
 * GetBlock for strings by index.
 */
using System;
using System.Runtime.InteropServices;

namespace CRUFLPDF417
{

   [Guid("84140A7C-82D9-4ee8-96FA-156B04DEEEB8")]
   [ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
   public interface IFont
   {
      int Encode(string Message, int Mode, int ECLevel, int Rows, int Columns, bool TruncateSymbol, bool HandleTilde);

      string GetBlock(int BlockIndex);

   }
}
