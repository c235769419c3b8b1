/*
 * Defines a closed set of eight measured-value kinds (current, voltage, wire-feed speed, power,
 * welding speed, motor current, motor force and unknown), laid out as an F# union type whose cases
 * carry no data. Each case is one shared static instance with a fixed integer tag, reached through
 * a static property and tested by a matching Is property. Equality, hashing and ordering all look
 * only at that tag. As a result, values sort in tag order from Current (0) to Unknown (7), and any
 * two instances with the same tag are treated as equal. Text output for ToString and the debugger
 * goes through FSharp.Core's printf formatting.
 */
#pragma warning disable 1591



namespace Torvavel.WeldOS.Docu {
  using System;
  using System.Runtime;
  using System.Collections;
  using Microsoft.FSharp.Core;


  /// <summary>
  /// The CompilationMapping SumType attribute lets FSharp.Core reflection and printing treat this
  /// class as a union. The class is sealed and its cases differ only in the readonly _tag field.
  /// </summary>
  [Serializable]
  [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
  [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
  [CompilationMapping(SourceConstructFlags.SumType)]
  public sealed class DocuValueType : IEquatable<DocuValueType>, System.Collections.IStructuralEquatable, IComparable<DocuValueType>, IComparable, System.Collections.IStructuralComparable  {
    /// <summary>The case numbers of DocuValueType, as Tag returns them.</summary>
    public static class Tags {
      /// <summary>
      /// These numbers match the value passed to the constructor for each shared instance and the
      /// UnionCase index on each property. CompareTo orders cases by them, so renumbering a case
      /// changes sort order.
      /// </summary>
      public const int Current = 0;
      public const int Voltage = 1;
      public const int WirefeedSpeed = 2;
      public const int Power = 3;
      public const int WeldingSpeed = 4;
      public const int MotorCurrent = 5;
      public const int MotorForce = 6;
      public const int Unknown = 7;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal DocuValueType (int _tag) {
      this._tag = _tag;
    }
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly int _tag;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly DocuValueType _unique_Current = new DocuValueType(0);
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static DocuValueType Current {
      [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
      get {
        return DocuValueType._unique_Current; } }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsCurrent {
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      get {
        // The Is checks test the tag rather than the reference, so they also hold for any other
        // instance carrying the same number.
        return this._tag == 0; } }

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly DocuValueType _unique_Voltage = new DocuValueType(1);
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static DocuValueType Voltage {
      [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
      get {
        return DocuValueType._unique_Voltage; } }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsVoltage {
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      get {
        return this._tag == 1; } }

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly DocuValueType _unique_WirefeedSpeed = new DocuValueType(2);
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static DocuValueType WirefeedSpeed {
      [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
      get {
        return DocuValueType._unique_WirefeedSpeed; } }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsWirefeedSpeed {
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      get {
        return this._tag == 2; } }

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly DocuValueType _unique_Power = new DocuValueType(3);
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static DocuValueType Power {
      [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
      get {
        return DocuValueType._unique_Power; } }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsPower {
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      get {
        return this._tag == 3; } }

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly DocuValueType _unique_WeldingSpeed = new DocuValueType(4);
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static DocuValueType WeldingSpeed {
      [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
      get {
        return DocuValueType._unique_WeldingSpeed; } }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsWeldingSpeed {
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      get {
        return this._tag == 4; } }

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly DocuValueType _unique_MotorCurrent = new DocuValueType(5);
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static DocuValueType MotorCurrent {
      [CompilationMapping(SourceConstructFlags.UnionCase, 5)]
      get {
        return DocuValueType._unique_MotorCurrent; } }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsMotorCurrent {
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      get {
        return this._tag == 5; } }

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly DocuValueType _unique_MotorForce = new DocuValueType(6);
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static DocuValueType MotorForce {
      [CompilationMapping(SourceConstructFlags.UnionCase, 6)]
      get {
        return DocuValueType._unique_MotorForce; } }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsMotorForce {
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      get {
        return this._tag == 6; } }

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly DocuValueType _unique_Unknown = new DocuValueType(7);
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static DocuValueType Unknown {
      [CompilationMapping(SourceConstructFlags.UnionCase, 7)]
      get {
        return DocuValueType._unique_Unknown; } }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsUnknown {
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      get {
        return this._tag == 7; } }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public int Tag {

      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      get {
        return this._tag; } }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal object __DebugDisplay() {
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<DocuValueType,string>>(new PrintfFormat<FSharpFunc<DocuValueType,string>,Unit,string,string,string>("%+0.8A")).Invoke(this); }
    /// <summary>
    /// Formats with "%+A", which prints the union case name, for example Voltage.
    /// </summary>
    public override string ToString() {
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<DocuValueType,string>>(new PrintfFormat<FSharpFunc<DocuValueType,string>,Unit,string,string,DocuValueType>("%+A")).Invoke(this); }
    /// <summary>
    /// A null argument sorts after this instance (result 1), and two nulls compare as 0. Otherwise
    /// the result is the tag difference: WeldingSpeed (4) against Voltage (1) gives 3, and Voltage
    /// against WeldingSpeed gives -3. With tags 0 to 7, the subtraction cannot overflow.
    /// </summary>
    public int CompareTo(DocuValueType obj) {
      if (ReferenceEquals(this,null)) {
        if (ReferenceEquals(obj,null)) {
          return 0;
        } else {
          return (-1);
        } } else {
        if (ReferenceEquals(obj,null)) {
          return 1;
        } else {
          int _tag1 = this._tag;
          int _tag2 = obj._tag;
          if (_tag1 == _tag2) {
            return 0;
          } else {
            return _tag1-_tag2;
          } } } }
    public int CompareTo(object obj) {
      // The cast throws InvalidCastException when given an object of another type. A null argument
      // passes the cast and yields 1 from the typed overload.
      return this.CompareTo((DocuValueType)obj);
    }
    /// <summary>
    /// Uses the same null rules and tag subtraction as the typed CompareTo, so both give identical
    /// ordering for the same pair.
    /// </summary>
    public int CompareTo(object obj, System.Collections.IComparer comp) {
      DocuValueType objTyped = (DocuValueType)obj;
      if (ReferenceEquals(this,null)) {
        if (ReferenceEquals(objTyped,null)) {
          return 0;
        } else {
          return (-1);
        } } else {
        if (ReferenceEquals(objTyped,null)) {
          return 1;
        } else {
          int _tag1 = this._tag;
          int _tag2 = objTyped._tag;
          if (_tag1 == _tag2) {
            return 0;
          } else {
            return _tag1-_tag2;
          } } } }
    /// <summary>
    /// The hash is the tag itself; for example, MotorForce hashes to 6. Because equality is tag
    /// equality, equal values always get equal hashes.
    /// </summary>
    public int GetHashCode(System.Collections.IEqualityComparer comp) {
      if (ReferenceEquals(this,null)) {
        return 0;
      } else {
        return this._tag; } }
    public override int GetHashCode() {
      {
        // Routes through the structural overload with FSharp.Core's generic comparer, so both
        // GetHashCode forms return the same number.
        return ((System.Collections.IStructuralEquatable)this).GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }
    }
    /// <summary>
    /// Unlike the CompareTo overloads, an argument of another type or null returns false here
    /// instead of throwing.
    /// </summary>
    public bool Equals(object other, System.Collections.IEqualityComparer comp) {
      if (ReferenceEquals(this,null)) {
        return ReferenceEquals(other,null);
      } else {
        {
          DocuValueType tagObj = other as DocuValueType;
          if (ReferenceEquals(tagObj, null)) {
            return false;
          } else {
            {
              int _tag1 = this._tag;
              int _tag2 = tagObj._tag;
              return _tag1 == _tag2;
            }
          }
        }
      }
    }
    /// <summary>
    /// Two non-null instances are equal exactly when their tags match. This remains true for
    /// instances made with the internal constructor rather than taken from the static properties.
    /// </summary>
    public bool Equals(DocuValueType obj) {
      if (ReferenceEquals(this,null)) {
        return ReferenceEquals(obj,null);
      } else {
        if (ReferenceEquals(obj,null)) {
          return false;
        } else {
          int _tag1 = this._tag;
          int _tag2 = obj._tag;
          return _tag1 == _tag2;
        } } }
    /// <summary>
    /// A null argument or one of another type gives false. Anything else goes to the typed Equals,
    /// so all three Equals forms agree.
    /// </summary>
    public override bool Equals(object obj) {
      {
        DocuValueType tagObj = obj as DocuValueType;
        if (ReferenceEquals(tagObj, null)) {
          return false;
        } else {
          return this.Equals(tagObj);
        }
      }
    }
  }
}
