/*
 * Defines the alert kind as a three-case F# union and an error-database entry that may carry one.
 * AlertType compares, hashes and equates by its tag alone, and its structural overloads ignore the
 * comparer they receive. ErrorDbEntry equates on all three fields but hashes only description and
 * solution, so equal entries still hash alike.
 */
using System;
using System.Collections;
using System.Diagnostics;
using Microsoft.FSharp.Core;

namespace Torvavel.WeldOS.Alerts
{
  /// <summary>
  /// The kind of an alert: a three-case union with one shared instance per case (0 Error,
  /// 1 Warning, 2 Notification); equality, hashing and order come down to the tag.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.SumType)]
  public sealed class AlertType : IEquatable<AlertType>, IStructuralEquatable, IComparable<AlertType>, IComparable, IStructuralComparable
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly int _tag;
    internal static readonly AlertType _unique_Error = new AlertType(0);
    internal static readonly AlertType _unique_Warning = new AlertType(1);
    internal static readonly AlertType _unique_Notification = new AlertType(2);
    internal AlertType(int tag) { this._tag = tag; }
    public static AlertType Error { [CompilationMapping(SourceConstructFlags.UnionCase, 0)] get { return _unique_Error; } }
    public static AlertType Warning { [CompilationMapping(SourceConstructFlags.UnionCase, 1)] get { return _unique_Warning; } }
    public static AlertType Notification { [CompilationMapping(SourceConstructFlags.UnionCase, 2)] get { return _unique_Notification; } }
    public int Tag { get { return this._tag; } }
    public bool IsError { get { return this._tag == 0; } }
    public bool IsWarning { get { return this._tag == 1; } }
    public bool IsNotification { get { return this._tag == 2; } }
    public override string ToString() { return this._tag == 0 ? "Error" : this._tag == 1 ? "Warning" : "Notification"; }
    /// <summary>
    /// Null sorts below every case, so Warning.CompareTo(null) is 1. Otherwise Error &lt; Warning
    /// &lt; Notification by tag; Error against Notification is negative.
    /// </summary>
    public int CompareTo(AlertType obj) { return obj == null ? 1 : this._tag.CompareTo(obj._tag); }
    /// <summary>
    /// An object of another type makes the cast throw InvalidCastException; null passes the cast
    /// and yields 1.
    /// </summary>
    public int CompareTo(object obj) { return this.CompareTo((AlertType) obj); }
    public int CompareTo(object obj, IComparer comp) { return this.CompareTo((AlertType) obj); }
    public int GetHashCode(IEqualityComparer comp) { return this._tag; }
    public override int GetHashCode() { return this._tag; }
    /// <summary>
    /// The as-cast turns another type into null, so the result is false rather than an exception.
    /// </summary>
    public bool Equals(object obj, IEqualityComparer comp) { return this.Equals(obj as AlertType); }
    public bool Equals(AlertType obj) { return obj != null && this._tag == obj._tag; }
    public override bool Equals(object obj) { return this.Equals(obj as AlertType); }
  }

  /// <summary>One error-database text: description, solution and the alert type of the code (None when the code has no Status flag).</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class ErrorDbEntry : IEquatable<ErrorDbEntry>
  {
    internal string description;
    internal string solution;
    internal FSharpOption<AlertType> alertType;
    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public string Description { get { return this.description; } }
    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public string Solution { get { return this.solution; } }
    [CompilationMapping(SourceConstructFlags.Field, 2)]
    public FSharpOption<AlertType> AlertType { get { return this.alertType; } }
    public ErrorDbEntry(string description, string solution, FSharpOption<AlertType> alertType)
    {
      this.description = description;
      this.solution = solution;
      this.alertType = alertType;
    }
    public override string ToString() { return string.Format("{0} / {1} / {2}", this.description, this.solution, this.alertType); }
    /// <summary>
    /// object.Equals treats two None (null) alert types as equal.
    /// </summary>
    public bool Equals(ErrorDbEntry obj) { return obj != null && string.Equals(this.description, obj.description) && string.Equals(this.solution, obj.solution) && object.Equals(this.alertType, obj.alertType); }
    public override bool Equals(object obj) { return this.Equals(obj as ErrorDbEntry); }
    /// <summary>
    /// Leaving alertType out of the hash is consistent with equality. Note that a null description
    /// hashes like "" even though the two are not equal.
    /// </summary>
    public override int GetHashCode() { return (this.description ?? "").GetHashCode() ^ (this.solution ?? "").GetHashCode(); }
  }
}
