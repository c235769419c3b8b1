/*
 * Resizes arrays to a fixed length and parses hex text into bytes; fitToLength simply forwards to
 * adjustArray, which either left-pads or keeps the trailing elements.
 */
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using System;
using System.IO.Compression;
using System.Numerics;
using Module = Microsoft.FSharp.Core.StringModule;

namespace TelmeRix.Security {
  [CompilationMapping(SourceConstructFlags.Module)]
  public static class Utils {
    internal static a[] fitToLength<a>(a[] array, int length, Unit unitVar) => adjustArray(array, length);

    internal static a[] adjustArray<a>(a[] array, int length) {
      // Shorter input is right-aligned in a zero-filled array, so [1,2] at length 4 gives
      // [0,0,1,2].
      if (ArrayModule.Length<a>(array) < length) {
        a[] objArray = ArrayModule.ZeroCreate<a>(length);
        int num1 = length - ArrayModule.Length<a>(array);
        int index1 = ArrayModule.Length<a>(objArray) - 1;
        int num2 = index1 - num1 + 1;
        int index2 = 0;
        int num3;
        for (; index2 <= num2 - 1; index2 = num3 + 1) {
          objArray[num1 + index2] = array[index2];
          num3 = index2;
        }
        return objArray;
      }
      // Otherwise the last length elements are kept, so [1,2,3,4] at length 2 starts at index 2
      // and yields [3,4]; a negative length pushes the start past the array length and throws.
      int num4 = ArrayModule.Length<a>(array) - length;
      int num5 = ArrayModule.Length<a>(array) + 0;
      Tuple<int, int> tuple = new Tuple<int, int>(num4 <= num5 ? num4 : throw new IndexOutOfRangeException(), 0 + (num5 - 1));
      int item1 = tuple.Item1;
      int num6 = tuple.Item2 - item1 + 1;
      int num7 = num6 >= 0 ? num6 : 0;
      a[] objArray1 = new a[num7];
      int index3 = 0;
      int num8 = num7 - 1;
      if (num8 >= index3) {
        do {
          objArray1[index3] = array[item1 + index3];
          ++index3;
        }
        while (index3 != num8 + 1);
      }
      return objArray1;
    }

    public static byte[] hexStringToByteArray(string hex) {
      // Each byte takes two characters, so an odd trailing character is dropped; "0aff" gives
      // [10,255].
      byte[] array = ArrayModule.ZeroCreate<byte>(StringModule.Length(hex) / 2);
      int num = 0;
      while (num < array.Length) {
        array[num] = System.Convert.ToByte(hex.Substring(num * 2, 2), 16);
        num = num + 1;
      }
      return array;
    }
  }
}
