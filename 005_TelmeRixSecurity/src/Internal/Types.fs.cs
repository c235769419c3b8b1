using Microsoft.FSharp.Core;
using Module = Microsoft.FSharp.Core.StringModule;
using SomeModule = Microsoft.FSharp.Core.OptionModule;

namespace TelmeRix.Security.Internal
{
  internal static class Types
  {
    /// <summary>
    /// Orders two records field by field: vendorId, then deviceId, then uniqueId by ordinal string
    /// order, then the optional timeout. A positive n is passed straight back so an earlier result
    /// can short-circuit.
    /// </summary>
    internal static int compareTo(TelmeRix.Security.Certificates.CertificateParameters @this, TelmeRix.Security.Certificates.CertificateParameters obj, int n, Unit unitVar)
    {
      if (n > 0)
        return n;
      int vendorId1 = @this.vendorId;
      int vendorId2 = obj.vendorId;
      int num1;
      if (vendorId1 < vendorId2)
        num1 = -1;
      else
        num1 = vendorId1 > vendorId2 ? 1 : 0;
      // Each stage returns only a nonzero result, so a later field decides only when every earlier
      // one is equal.
      int num2 = num1;
      if (num2 < 0)
        return num2;
      if (num2 > 0)
        return num2;
      int deviceId1 = @this.deviceId;
      int deviceId2 = obj.deviceId;
      int num4;
      if (deviceId1 < deviceId2)
        num4 = -1;
      else
        num4 = deviceId1 > deviceId2 ? 1 : 0;
      int num5 = num4;
      if (num5 < 0)
        return num5;
      if (num5 > 0)
        return num5;
      string uniqueId1 = @this.uniqueId;
      string uniqueId2 = obj.uniqueId;
      // Ordinal comparison depends only on character codes, so the order does not change with
      // culture.
      int num7 = System.String.CompareOrdinal(uniqueId1, uniqueId2);
      if (num7 < 0)
        return num7;
      if (num7 > 0)
        return num7;
      // Uses the default generic comparer for timeout, so None sorts before Some.
      return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, @this.timeout, obj.timeout);
    }

    /// <summary>
    /// Same ordering as compareTo, except the caller's comparer is applied to timeout.
    /// </summary>
    internal static int compareToWithComparer(System.Collections.IComparer comp, TelmeRix.Security.Certificates.CertificateParameters @this, TelmeRix.Security.Certificates.CertificateParameters objTemp, int n, Unit unitVar)
    {
      if (n > 0)
        return n;
      int vendorId1 = @this.vendorId;
      int vendorId2 = objTemp.vendorId;
      int num1;
      if (vendorId1 < vendorId2)
        num1 = -1;
      else
        num1 = vendorId1 > vendorId2 ? 1 : 0;
      int num2 = num1;
      if (num2 < 0)
        return num2;
      if (num2 > 0)
        return num2;
      int deviceId1 = @this.deviceId;
      int deviceId2 = objTemp.deviceId;
      int num4;
      if (deviceId1 < deviceId2)
        num4 = -1;
      else
        num4 = deviceId1 > deviceId2 ? 1 : 0;
      int num5 = num4;
      if (num5 < 0)
        return num5;
      if (num5 > 0)
        return num5;
      string uniqueId1 = @this.uniqueId;
      string uniqueId2 = objTemp.uniqueId;
      int num7 = System.String.CompareOrdinal(uniqueId1, uniqueId2);
      if (num7 < 0)
        return num7;
      if (num7 > 0)
        return num7;
      return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, @this.timeout, objTemp.timeout);
    }

    /// <summary>
    /// Combines timeout, uniqueId, deviceId, vendorId, vendorName and name, so records that differ
    /// only in vendorName or name can still hash apart even though the ordering ignores those
    /// fields.
    /// </summary>
    internal static int getHashCodeWithComparer(System.Collections.IEqualityComparer comp, TelmeRix.Security.Certificates.CertificateParameters @this, Unit unitVar)
    {
      int num1 = 0;
      int intrinsic = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, @this.timeout);
      // Each step adds the golden-ratio constant and a shifted copy of the running value; the int
      // arithmetic wraps on overflow.
      int num2 = -1640531527 + (intrinsic + ((num1 << 6) + (num1 >> 2)));
      string uniqueId = @this.uniqueId;
      // A null string adds 0 rather than throwing.
      int num3 = uniqueId != null ? uniqueId.GetHashCode() : 0;
      int num4 = -1640531527 + (num3 + ((num2 << 6) + (num2 >> 2)));
      int num5 = -1640531527 + (@this.deviceId + ((num4 << 6) + (num4 >> 2)));
      int num6 = -1640531527 + (@this.vendorId + ((num5 << 6) + (num5 >> 2)));
      string vendorName = @this.vendorName;
      int num7 = vendorName != null ? vendorName.GetHashCode() : 0;
      int num8 = -1640531527 + (num7 + ((num6 << 6) + (num6 >> 2)));
      string name = @this.name;
      int num9 = name != null ? name.GetHashCode() : 0;
      int num10 = -1640531527 + (num9 + ((num8 << 6) + (num8 >> 2)));
      return num10;
    }
  }
}
