/*
 * Formats bytes as a text table and turns four-byte arrays into 32-bit integers in big- or
 * little-endian order. formatByteArray builds a header, one row per byte and a footer, padding the
 * char column with padLeft, and returns the lines as an F# list. Both bytesToInt functions read
 * positions 0 to 3 with opposite weights and fail unless exactly four bytes are given. Two async
 * interfaces and a static holder of AES objects complete the file.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using System.Security.Cryptography;
using System.Threading;

namespace ZenroTra
{
  [CompilationMappingAttribute(SourceConstructFlags.Module)]
  public static class Formatting
  {
    public static FSharpList<string> formatByteArray(byte[] bytes)
    {
      List<string> lines = new List<string>();
      lines.Add("----------------------");
      lines.Add("| Dec | Hex |  ASCI  |");
      lines.Add("|--------------------|");
      foreach (byte value in bytes)
      {
        // The byte is cast to char and rendered with %A, then left-padded to six columns;
        // renderings of six or more characters are kept as they are.
        string formatedByte = padLeft(6, ' ', PrintfModule.PrintFormatToStringThen<FSharpFunc<char, string>>(new PrintfFormat<FSharpFunc<char, string>, Unit, string, string, char>("%A")).Invoke((char)value));
        FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<string, string>>> row = PrintfModule.PrintFormatToStringThen<FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<string, string>>>>(new PrintfFormat<FSharpFunc<byte, FSharpFunc<byte, FSharpFunc<string, string>>>, Unit, string, string, Tuple<byte, byte, string>>("| %3i | %3x | %s |"));
        // The curried row format is applied to three arguments at once, with the same byte used
        // for both the decimal and hex columns; byte 255 gives "| 255 |  ff |" before the char
        // column.
        lines.Add(FSharpFunc<byte, byte>.InvokeFast<string, string>(row, value, value, formatedByte));
      }

      lines.Add("----------------------");
      return SeqModule.ToList<string>(lines);
    }

    public static string padLeft(int n, char c, string s)
    {
      // With n = 6 and a three-character s, remaining is 3 and three copies of c are prepended;
      // zero or negative remaining returns s unchanged.
      int remaining = n - s.Length;
      if (remaining > 0)
      {
        return new string(c, remaining) + s;
      }

      return s;
    }
  }

  [CompilationMappingAttribute(SourceConstructFlags.Module)]
  public static partial class Endian
  {
    [CompilationMappingAttribute(SourceConstructFlags.Module)]
    public static class Big
    {
      public static int bytesToInt(byte[] bytes)
      {
        if ((bytes != null) && (bytes.Length == 4))
        {
          byte byte1 = bytes[0];
          byte byte2 = bytes[1];
          byte byte3 = bytes[2];
          byte byte4 = bytes[3];
          // Bytes 01 02 03 04 give 0x01020304 (16909060); a first byte of 0x80 or higher makes the
          // result negative.
          return (byte4 << 0) + (byte3 << 8) + (byte2 << 16) + (byte1 << 24);
        }

        // Raises an exception whose message includes the actual length, so no int is returned on
        // this path.
        return PrintfModule.PrintFormatToStringThenFail<FSharpFunc<int, int>, int>(new PrintfFormat<FSharpFunc<int, int>, Unit, string, int, int>("Expected an array with 4 entries but given was %A")).Invoke(bytes.Length);
      }
    }

    [CompilationMappingAttribute(SourceConstructFlags.Module)]
    public static partial class Little
    {
      public static int bytesToInt(byte[] bytes)
      {
        if ((bytes != null) && (bytes.Length == 4))
        {
          byte byte4 = bytes[3];
          byte byte3 = bytes[2];
          byte byte2 = bytes[1];
          byte byte1 = bytes[0];
          // Bytes 01 02 03 04 give 0x04030201 (67305985), the reverse of Big.bytesToInt.
          return (byte1 << 0) + (byte2 << 8) + (byte3 << 16) + (byte4 << 24);
        }

        return PrintfModule.PrintFormatToStringThenFail<FSharpFunc<int, int>, int>(new PrintfFormat<FSharpFunc<int, int>, Unit, string, int, int>("Expected an array with 4 entries but given was %A")).Invoke(bytes.Length);
      }
    }
  }




  namespace Authenticated
  {
    [CompilationMappingAttribute(SourceConstructFlags.ObjectType)]
    public interface ISmartCardResourceManager : IDisposable
    {
      FSharpAsync<SecuritySmartCard.ISecuritySmartCard> GetSmartCard();
      void ReleaseSmartCard(SecuritySmartCard.ISecuritySmartCard smartCard);
    }
  }

  namespace Authentication
  {
    [CompilationMappingAttribute(SourceConstructFlags.ObjectType)]
    public interface ITelmeRixAuthentication : IDisposable
    {
      FSharpAsync<Microsoft.FSharp.Core.Unit> Send(byte[] request);
      FSharpAsync<byte[]> Receive();
    }
  }


}

namespace CommandHandlers
{
  internal static class AesSetup
  {
    internal static readonly AesManaged SharedAes;

    internal static readonly AesManaged LocalAes;

    internal static int StateValue;

    /// <summary>
    /// Configures the process-wide Crypto.PrimaryAes object, so every holder of SharedAes sees CBC, PKCS7
    /// and 128-bit key and block sizes.
    /// </summary>
    static AesSetup()
    {
      // Only SharedAes receives explicit settings; LocalAes keeps the AesManaged defaults.
      LocalAes = new AesManaged();
      SharedAes = new AesManaged();
      SharedAes.Mode = CipherMode.CBC;
      SharedAes.Padding = PaddingMode.PKCS7;
      SharedAes.KeySize = 128;
      SharedAes.BlockSize = 128;
    }
  }
}
