/*
 * Holds an item type, a length mode and an optional byte payload, and gives them value semantics.
 * Equality, hashing and ordering all use the same three fields. The numbers are compared directly
 * and the byte array by content through the F# generic comparers. The typed CompareTo and Equals
 * hold the main logic, and the object and comparer overloads repeat or forward to the same
 * field-by-field scheme, so GetHashCode stays consistent with Equals.
 */
using System;
using Microsoft.FSharp.Core;

namespace Torvavel.WeldOS.Docu.Binary
{
  [global::System.Serializable]
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
  public sealed class ConfigEntry : global::System.IEquatable<global::Torvavel.WeldOS.Docu.Binary.ConfigEntry>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Torvavel.WeldOS.Docu.Binary.ConfigEntry>, global::System.IComparable, global::System.Collections.IStructuralComparable
  {
    /// <summary>
    /// The array reference is stored as given, so later changes made through the caller's array
    /// alter this entry's equality, hash and ordering.
    /// </summary>
    public ConfigEntry(uint itemType, uint lengthMode, byte[] optionalData)
    {
      this.RawItemType = itemType;
      this.RawLengthMode = lengthMode;
      this.RawOptionalData = optionalData;
    }

    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
    public uint itemType
    {
      get { return this.RawItemType; }
    }

    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
    public uint lengthMode
    {
      get { return this.RawLengthMode; }
    }

    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
    public byte[] optionalData
    {
      get { return this.RawOptionalData; }
    }

    /// <summary>
    /// The "%+A" format uses F# structured printing, which renders the record with its field names
    /// and values.
    /// </summary>
    public override string ToString()
    {
      global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Torvavel.WeldOS.Docu.Binary.ConfigEntry,string>, global::Microsoft.FSharp.Core.Unit, string, string, global::Torvavel.WeldOS.Docu.Binary.ConfigEntry> tupledArg = new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Torvavel.WeldOS.Docu.Binary.ConfigEntry,string>, global::Microsoft.FSharp.Core.Unit, string, string, global::Torvavel.WeldOS.Docu.Binary.ConfigEntry>("%+A");
      return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Torvavel.WeldOS.Docu.Binary.ConfigEntry,string>>(tupledArg).Invoke(this);
    }
    /// <summary>
    /// Orders by itemType, then lengthMode, then optionalData, and the first field that differs
    /// decides. For example, (1, 9, …) sorts before (2, 0, …) because 1 &lt; 2, whatever the later
    /// fields hold. A null argument sorts below any entry.
    /// </summary>
    public int CompareTo(global::Torvavel.WeldOS.Docu.Binary.ConfigEntry obj)
    {
      if (this != null)
      {
        if (obj != null)
        {
          int num;
          uint num2 = this.RawItemType;
          uint num3 = obj.RawItemType;
          num = ((num2 < num3) ? -1 : ((num2 > num3) ? 1 : 0));
          int num4 = num;
          if (num4 < 0)
          {
            return num4;
          }
          if (num4 > 0)
          {
            return num4;
          }
          uint num5 = this.RawLengthMode;
          uint num6 = obj.RawLengthMode;
          int num7 = ((num5 < num6) ? -1 : ((num5 > num6) ? 1 : 0));
          int num8 = num7;
          if (num8 < 0)
          {
            return num8;
          }
          if (num8 > 0)
          {
            return num8;
          }
          // This step is only reached when both numeric fields tie. The byte arrays are then
          // compared by content using F#'s default generic comparer.
          return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<byte[]>(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, this.RawOptionalData, obj.RawOptionalData);
        }
        return 1;
      }
      else
      {
        if (obj == null)
        {
          return 0;
        }
        return -1;
      }
    }
    /// <summary>
    /// A non-null argument that is not a ConfigEntry makes the cast throw InvalidCastException.
    /// Null passes the cast and sorts lower.
    /// </summary>
    public int CompareTo(object obj)
    {
      return this.CompareTo((global::Torvavel.WeldOS.Docu.Binary.ConfigEntry) obj);
    }
    /// <summary>
    /// Follows the same field order as the typed overload, but the byte array step uses the
    /// caller's comparer instead of the default one.
    /// </summary>
    public int CompareTo(object obj, global::System.Collections.IComparer comp)
    {
      global::Torvavel.WeldOS.Docu.Binary.ConfigEntry configEntry = (global::Torvavel.WeldOS.Docu.Binary.ConfigEntry) obj;
      if (this != null)
      {
        if ((global::Torvavel.WeldOS.Docu.Binary.ConfigEntry) obj != null)
        {
          int num;
          uint num2 = this.RawItemType;
          uint num3 = configEntry.RawItemType;
          num = ((num2 < num3) ? -1 : ((num2 > num3) ? 1 : 0));
          int num4 = num;
          if (num4 < 0)
          {
            return num4;
          }
          if (num4 > 0)
          {
            return num4;
          }
          uint num5 = this.RawLengthMode;
          uint num6 = configEntry.RawLengthMode;
          int num7 = ((num5 < num6) ? -1 : ((num5 > num6) ? 1 : 0));
          int num8 = num7;
          if (num8 < 0)
          {
            return num8;
          }
          if (num8 > 0)
          {
            return num8;
          }
          return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<byte[]>(comp, this.RawOptionalData, configEntry.RawOptionalData);
        }
        return 1;
      }
      else
      {
        if ((global::Torvavel.WeldOS.Docu.Binary.ConfigEntry) obj == null)
        {
          return 0;
        }
        return -1;
      }
    }
    /// <summary>
    /// Folds the three fields in reverse declaration order. Each step adds a fixed constant, the
    /// field's hash and two shifted copies of the running value. Starting from 0, the first step
    /// gives the constant plus the array's hash. That result is then mixed with lengthMode, and
    /// finally with itemType.
    /// </summary>
    public int GetHashCode(global::System.Collections.IEqualityComparer comp)
    {
      if (this != null)
      {
        int num = 0;
        num = -1640531527 + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<byte[]>(comp, this.RawOptionalData) + ((num << 6) + (num >> 2)));
        num = -1640531527 + ((int) this.RawLengthMode + ((num << 6) + (num >> 2)));
        num = -1640531527 + ((int) this.RawItemType + ((num << 6) + (num >> 2)));
        return num;
      }
      else
      {
        return 0;
      }
    }
    /// <summary>
    /// Passes F#'s generic equality comparer, so the array is hashed by its contents, in line with
    /// the content-based Equals.
    /// </summary>
    public sealed override int GetHashCode()
    {
      return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }
    /// <summary>
    /// Any object that is not a ConfigEntry gives false. The fields are checked in declaration
    /// order, and the first mismatch ends the check, so the array is only compared when both
    /// numbers match.
    /// </summary>
    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
    {
      if (this != null)
      {
        global::Torvavel.WeldOS.Docu.Binary.ConfigEntry configEntry = obj as global::Torvavel.WeldOS.Docu.Binary.ConfigEntry;
        if (configEntry != null)
        {
          if (this.RawItemType == configEntry.RawItemType)
          {
            if (this.RawLengthMode == configEntry.RawLengthMode)
            {
              return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<byte[]>(comp, this.RawOptionalData, configEntry.RawOptionalData);
            }
            return false;
          }
          return false;
        }
        return false;
      }
      else
      {
        return obj == null;
      }
    }
    public bool Equals(global::Torvavel.WeldOS.Docu.Binary.ConfigEntry obj)
    {
      if (this != null)
      {
        if (obj != null)
        {
          if (this.RawItemType == obj.RawItemType)
          {
            if (this.RawLengthMode == obj.RawLengthMode)
            {
              // Two arrays count as equal when they hold the same bytes in the same order, even if
              // they are different instances.
              return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<byte[]>(this.RawOptionalData, obj.RawOptionalData);
            }
            return false;
          }
          return false;
        }
        return false;
      }
      else
      {
        return obj == null;
      }
    }
    /// <summary>
    /// Null or an object of another type gives false. Otherwise the call goes to the typed Equals.
    /// </summary>
    public sealed override bool Equals(object obj)
    {
      global::Torvavel.WeldOS.Docu.Binary.ConfigEntry configEntry = obj as global::Torvavel.WeldOS.Docu.Binary.ConfigEntry;
      if ((object) configEntry != null)
      {
        return this.Equals(configEntry);
      }
      return false;
    }
    /// <summary>
    /// The backing fields are internal, so code in the same assembly can reassign them even though
    /// the public properties only read.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal uint RawItemType;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal uint RawLengthMode;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal byte[] RawOptionalData;
  }
}
