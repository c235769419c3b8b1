using Microsoft.FSharp.Core;
using Module = Microsoft.FSharp.Core.StringModule;
using SomeModule = Microsoft.FSharp.Core.OptionModule;

namespace TelmeRix.Security.Internal
{
  internal static class Types
  {
    /// <summary>
    /// Orders two records field by field: w, then y, then z by ordinal string order, then the
    /// optional aa. A positive n is passed straight back so an earlier result can short-circuit.
    /// </summary>
    internal static int compareTo(TelmeRix.Security.Certificates.CertificateParameters @this, TelmeRix.Security.Certificates.CertificateParameters obj, int n, Unit unitVar)
    {
      if (n > 0)
        return n;
      int w1 = @this.w;
      int w2 = obj.w;
      int num1;
      if (w1 < w2)
        num1 = -1;
      else
        num1 = w1 > w2 ? 1 : 0;
      // Each stage returns only a nonzero result, so a later field decides only when every earlier
      // one is equal.
      int num2 = num1;
      if (num2 < 0)
        return num2;
      if (num2 > 0)
        return num2;
      int y1 = @this.y;
      int y2 = obj.y;
      int num4;
      if (y1 < y2)
        num4 = -1;
      else
        num4 = y1 > y2 ? 1 : 0;
      int num5 = num4;
      if (num5 < 0)
        return num5;
      if (num5 > 0)
        return num5;
      string v1 = @this.z;
      string v2 = obj.z;
      // Ordinal comparison depends only on character codes, so the order does not change with
      // culture.
      int num7 = System.String.CompareOrdinal(v1, v2);
      if (num7 < 0)
        return num7;
      if (num7 > 0)
        return num7;
      // Uses the default generic comparer for aa, so None sorts before Some.
      return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, @this.aa, obj.aa);
    }

    /// <summary>
    /// Same ordering as compareTo, except the caller's comparer is applied to aa.
    /// </summary>
    internal static int compareToWithComparer(System.Collections.IComparer comp, TelmeRix.Security.Certificates.CertificateParameters @this, TelmeRix.Security.Certificates.CertificateParameters objTemp, int n, Unit unitVar)
    {
      if (n > 0)
        return n;
      int w1 = @this.w;
      int w2 = objTemp.w;
      int num1;
      if (w1 < w2)
        num1 = -1;
      else
        num1 = w1 > w2 ? 1 : 0;
      int num2 = num1;
      if (num2 < 0)
        return num2;
      if (num2 > 0)
        return num2;
      int y1 = @this.y;
      int y2 = objTemp.y;
      int num4;
      if (y1 < y2)
        num4 = -1;
      else
        num4 = y1 > y2 ? 1 : 0;
      int num5 = num4;
      if (num5 < 0)
        return num5;
      if (num5 > 0)
        return num5;
      string v1 = @this.z;
      string v2 = objTemp.z;
      int num7 = System.String.CompareOrdinal(v1, v2);
      if (num7 < 0)
        return num7;
      if (num7 > 0)
        return num7;
      return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, @this.aa, objTemp.aa);
    }

    /// <summary>
    /// Combines aa, z, y, w, v and u, so records that differ only in v or u can still hash apart
    /// even though the ordering ignores those fields.
    /// </summary>
    internal static int getHashCodeWithComparer(System.Collections.IEqualityComparer comp, TelmeRix.Security.Certificates.CertificateParameters @this, Unit unitVar)
    {
      int num1 = 0;
      int intrinsic = LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, @this.aa);
      // Each step adds the golden-ratio constant and a shifted copy of the running value; the int
      // arithmetic wraps on overflow.
      int num2 = -1640531527 + (intrinsic + ((num1 << 6) + (num1 >> 2)));
      string z = @this.z;
      // A null string adds 0 rather than throwing.
      int num3 = z != null ? z.GetHashCode() : 0;
      int num4 = -1640531527 + (num3 + ((num2 << 6) + (num2 >> 2)));
      int num5 = -1640531527 + (@this.y + ((num4 << 6) + (num4 >> 2)));
      int num6 = -1640531527 + (@this.w + ((num5 << 6) + (num5 >> 2)));
      string v = @this.v;
      int num7 = v != null ? v.GetHashCode() : 0;
      int num8 = -1640531527 + (num7 + ((num6 << 6) + (num6 >> 2)));
      string u = @this.u;
      int num9 = u != null ? u.GetHashCode() : 0;
      int num10 = -1640531527 + (num9 + ((num8 << 6) + (num8 >> 2)));
      return num10;
    }
  }
}
