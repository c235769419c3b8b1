/*
 * Defines immutable, serializable data for an editable job: values that can be shown or edited
 * (plain, enum, numeric-with-enum and string), rules that carry a value id (interpolation over
 * reference points, min/max range, format, fixed step), a generic two-coordinate reference point,
 * and the job record that bundles them. Every type only stores what its constructor receives and
 * exposes it through getters, so nothing is validated or reassigned after construction. The two
 * record types, RefPoint and EditableTpsiJob, add structural equality and hashing over their
 * fields, and RefPoint also adds ordering. As a result, two distinct instances with equal contents
 * compare equal.
 */
using System;
using Microsoft.FSharp.Core;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using static Microsoft.FSharp.Core.ExtraTopLevelOperators;
using static Microsoft.FSharp.Core.LanguagePrimitives;
namespace Torvavel.Tpsi.Jobs
{
  /// <summary>
  /// Common part of every editable value: a display name, an int id and a read-only flag; each
  /// subclass adds the value itself and any display data.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.ObjectType)]
  public class EditableTpsiJobValue
  {
    /// <summary>
    /// Fields are internal, so code in the same assembly can read them directly, while outside
    /// callers see them only through the getters; none is reassigned after the constructor.
    /// </summary>
    internal string label;
    internal int id;
    internal bool readOnlyFlag;
    public EditableTpsiJobValue(string name, int valueId, bool isReadOnly)
    {
      this.label = name;
      this.id = valueId;
      this.readOnlyFlag = isReadOnly;
    }
    public string Name
    {
      get
      {
        return label;
      }
    }
    public int ValueId
    {
      get
      {
        return id;
      }
    }
    public bool IsReadOnly
    {
      get
      {
        return readOnlyFlag;
      }
    }
  }
  /// <summary>
  /// A value picked from a set of choices: EnumValues maps string keys to strings and SelectedId
  /// holds the current choice; nothing here ties selectedId to the dictionary's keys, and either
  /// may be null.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.ObjectType)]
  public class EnumEditableTpsiJobValue : EditableTpsiJobValue
  {
    internal IReadOnlyDictionary<string, string> enumChoices;
    internal string selectedId;
    public EnumEditableTpsiJobValue(string name, int valueId, bool isReadOnly, IReadOnlyDictionary<string, string> enumValues, string selectedId)
      : base(name, valueId, isReadOnly)
    {
      this.enumChoices = enumValues;
      this.selectedId = selectedId;
    }
    public IReadOnlyDictionary<string, string> EnumValues
    {
      get
      {
        return enumChoices;
      }
    }
    public string SelectedId
    {
      get
      {
        return selectedId;
      }
    }
  }
  /// <summary>
  /// A number that also carries a selected enum entry, a unit string and a format string for
  /// display; NumericValue is a single-precision float, so it holds only about seven significant
  /// digits.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.ObjectType)]
  public class NumericEnumEditableTpsiJobValue : EditableTpsiJobValue
  {
    internal float numeric;
    internal string selectedEnum;
    internal string unitText;
    internal string formatText;
    internal IReadOnlyDictionary<string, string> enumChoices;
    /// <summary>
    /// The three string parameters are positional, so swapping unit and valueFormat compiles but
    /// stores each in the other's property.
    /// </summary>
    public NumericEnumEditableTpsiJobValue(string name, int valueId, bool isReadOnly, float numericValue, string selectedEnumValue, string unit, string valueFormat, IReadOnlyDictionary<string, string> enumValues)
      : base(name, valueId, isReadOnly)
    {
      this.numeric = numericValue;
      this.selectedEnum = selectedEnumValue;
      this.unitText = unit;
      this.formatText = valueFormat;
      this.enumChoices = enumValues;
    }
    public float NumericValue
    {
      get
      {
        return numeric;
      }
    }
    public string SelectedEnumValue
    {
      get
      {
        return selectedEnum;
      }
    }
    public string Unit
    {
      get
      {
        return unitText;
      }
    }
    public string ValueFormat
    {
      get
      {
        return formatText;
      }
    }
    public IReadOnlyDictionary<string, string> EnumValues
    {
      get
      {
        return enumChoices;
      }
    }
  }
  /// <summary>
  /// A free-text value; StringValue is stored exactly as given, null included.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.ObjectType)]
  public class StringEditableTpsiJobValue : EditableTpsiJobValue
  {
    internal string text;
    public StringEditableTpsiJobValue(string name, int valueId, bool isReadOnly, string stringValue)
      : base(name, valueId, isReadOnly)
    {
      this.text = stringValue;
    }
    public string StringValue
    {
      get
      {
        return text;
      }
    }
  }
  /// <summary>
  /// Base of all change rules; it records only the value id the rule is attached to, and subclasses
  /// add the rule's parameters. The class is not abstract, so a bare rule with just an id can also
  /// be built.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.ObjectType)]
  public class TpsiJobValueChangeRule
  {
    internal int id;
    public TpsiJobValueChangeRule(int valueId)
    {
      this.id = valueId;
    }
    public int ValueId
    {
      get
      {
        return id;
      }
    }
  }
  /// <summary>
  /// A rule given as an array of float reference points; the array is stored by reference with no
  /// sorting or count check, so later changes to it by the caller show through RefPoints.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.ObjectType)]
  public class InterpolationChangeRule : TpsiJobValueChangeRule
  {
    internal RefPoint<float>[] refPointList;
    public InterpolationChangeRule(int valueId, RefPoint<float>[] refPoints) : base(valueId)
    {
      this.refPointList = refPoints;
    }
    public RefPoint<float>[] RefPoints
    {
      get
      {
        return refPointList;
      }
    }
  }
  /// <summary>
  /// Immutable pair of coordinates of any type a, with F#-style structural equality, hashing and
  /// ordering. The CompilationMapping indices 0 and 1 make X the first field and Y the second,
  /// which is also the order used for comparison.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType, 0)]
  public sealed class RefPoint<a> : IEquatable<RefPoint<a>>, IStructuralEquatable, IComparable<RefPoint<a>>, IComparable, IStructuralComparable
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal a x;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal a y;
    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public a X
    {
      get
      {
        return x;
      }
    }
    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public a Y
    {
      get
      {
        return y;
      }
    }
    public RefPoint(a x, a y)
    {
      this.x = x;
      this.y = y;
    }
    /// <summary>
    /// Formats the point with F#'s %+A pattern, which prints the record structurally with field
    /// names; the format object is built anew on each call.
    /// </summary>
    public override string ToString()
    {
      return PrintFormatToString<FSharpFunc<RefPoint<a>, string>>(new PrintfFormat<FSharpFunc<RefPoint<a>, string>, Unit, string, string, RefPoint<a>>("%+A")).Invoke(this);
    }
    /// <summary>
    /// Orders points by X first and looks at Y only when the X values compare equal, using F#'s
    /// generic comparer. Example: (0, 9) vs (2, 0) returns the negative X result at once; (1, 5) vs
    /// (1, 3) ties on X and returns the positive Y result. A null argument sorts before any point,
    /// so this returns 1.
    /// </summary>
    public int CompareTo(RefPoint<a> obj)
    {
      if (this != null)
      {
        if (obj != null)
        {
          IComparer comparer = GenericComparer;
          int result = HashCompare.GenericComparisonWithComparerIntrinsic(comparer, this.x, obj.x);
          // Any nonzero X result is final; both branches return it unchanged so only a tie reaches
          // the Y comparison.
          if (result < 0)
          {
            return result;
          }
          if (result > 0)
          {
            return result;
          }
          comparer = GenericComparer;
          return HashCompare.GenericComparisonWithComparerIntrinsic(comparer, this.y, obj.y);
        }
        else
        {
          return 1;
        }
      }
      else
      {
        if (obj != null)
        {
          return -1;
        }
        else
        {
          return 0;
        }
      }
    }
    /// <summary>
    /// The cast makes an object of another type throw InvalidCastException, while a null object
    /// becomes a null point and yields 1.
    /// </summary>
    public int CompareTo(object obj)
    {
      return CompareTo((RefPoint<a>)obj);
    }
    /// <summary>
    /// Same X-then-Y order as the typed CompareTo, but with the caller's comparer, so a structural
    /// comparison of a container holding points can pass its own comparer down.
    /// </summary>
    public int CompareTo(object obj, IComparer comp)
    {
      var other = (RefPoint<a>)obj;
      if (this != null)
      {
        if (other != null)
        {
          int result = HashCompare.GenericComparisonWithComparerIntrinsic(comp, this.x, other.x);
          if (result < 0)
          {
            return result;
          }
          if (result > 0)
          {
            return result;
          }
          return HashCompare.GenericComparisonWithComparerIntrinsic(comp, this.y, other.y);
        }
        else
        {
          return 1;
        }
      }
      else
      {
        if (other != null)
        {
          return -1;
        }
        else
        {
          return 0;
        }
      }
    }
    /// <summary>
    /// Mixes the coordinate hashes, Y first and then X: each step adds the field hash, the previous
    /// hash shifted left by 6 and right by 2, and a fixed constant, so swapping X and Y normally
    /// changes the result.
    /// </summary>
    public int GetHashCode(IEqualityComparer comp)
    {
      if (this != null)
      {
        int hash = 0;
        hash = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic(comp, this.y) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic(comp, this.x) + ((hash << 6) + (hash >> 2)));
        return hash;
      }
      else
      {
        return 0;
      }
    }
    /// <summary>
    /// Uses F#'s generic equality comparer so the plain hash agrees with Equals(object) for equal
    /// points.
    /// </summary>
    public sealed override int GetHashCode()
    {
      return GetHashCode(GenericEqualityComparer);
    }
    /// <summary>
    /// Equality under a supplied comparer: false for null or any object that is not a
    /// RefPoint&lt;a&gt;; otherwise X and then Y must both be equal, and Y is not examined when X
    /// differs.
    /// </summary>
    public bool Equals(object obj, IEqualityComparer comp)
    {
      if (this != null)
      {
        var other = obj as RefPoint<a>;
        if (other != null)
        {
          if (HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.x, other.x))
          {
            return HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.y, other.y);
          }
          else
          {
            return false;
          }
        }
        else
        {
          return false;
        }
      }
      else
      {
        return !(obj != null);
      }
    }
    /// <summary>
    /// Typed equality that applies F#'s equivalence-relation form of generic equality to X and then
    /// to Y; this is the check Equals(object) ends up in.
    /// </summary>
    public bool Equals(RefPoint<a> obj)
    {
      if (this != null)
      {
        if (obj != null)
        {
          if (HashCompare.GenericEqualityERIntrinsic(this.x, obj.x))
          {
            return HashCompare.GenericEqualityERIntrinsic(this.y, obj.y);
          }
          else
          {
            return false;
          }
        }
        else
        {
          return false;
        }
      }
      else
      {
        return !(obj != null);
      }
    }
    /// <summary>
    /// Returns false for null and for other types, and otherwise defers to the typed Equals.
    /// </summary>
    public sealed override bool Equals(object obj)
    {
      var other = obj as RefPoint<a>;
      if (other != null)
      {
        return Equals(other);
      }
      else
      {
        return false;
      }
    }
  }
  /// <summary>
  /// A rule with lower and upper float bounds; the constructor does not check that minValue is at
  /// most maxValue.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.ObjectType)]
  public class RangeConstraintChangeRule : TpsiJobValueChangeRule
  {
    internal float minLimit;
    internal float maxLimit;
    public RangeConstraintChangeRule(int valueId, float minValue, float maxValue) : base(valueId)
    {
      this.minLimit = minValue;
      this.maxLimit = maxValue;
    }
    public float MinValue
    {
      get
      {
        return minLimit;
      }
    }
    public float MaxValue
    {
      get
      {
        return maxLimit;
      }
    }
  }
  /// <summary>
  /// A rule carrying only a format string for its value id.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.ObjectType)]
  public class FormatChangeRule : TpsiJobValueChangeRule
  {
    internal string formatText;
    public FormatChangeRule(int valueId, string format) : base(valueId)
    {
      this.formatText = format;
    }
    public string Format
    {
      get
      {
        return formatText;
      }
    }
  }
  /// <summary>
  /// A bounded rule with a step size; MinValue, MaxValue and Step are stored as given, so zero or
  /// negative steps and reversed bounds are not rejected here.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.ObjectType)]
  public class FixedStepChangeRule : TpsiJobValueChangeRule
  {
    internal float minLimit;
    internal float maxLimit;
    internal float stepSize;
    public FixedStepChangeRule(int valueId, float minValue, float maxValue, float step) : base(valueId)
    {
      this.minLimit = minValue;
      this.maxLimit = maxValue;
      this.stepSize = step;
    }
    public float MinValue
    {
      get
      {
        return minLimit;
      }
    }
    public float MaxValue
    {
      get
      {
        return maxLimit;
      }
    }
    public float Step
    {
      get
      {
        return stepSize;
      }
    }
  }
  /// <summary>
  /// Record for one job: name, number, groups of editable values, a map from int keys to arrays of
  /// change rules, and an optional pair of floats. It has equality and hashing but, unlike
  /// RefPoint, no comparison interfaces, so jobs cannot be ordered by the default comparer.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class EditableTpsiJob : IEquatable<EditableTpsiJob>, IStructuralEquatable
  {
    /// <summary>
    /// Backing fields for the five record properties; the CompilationMapping indices 0 to 4 on the
    /// properties give F# the record's field order.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal string label;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal int number;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal JobValueGroup<EditableTpsiJobValue>[] valueGroups;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal IReadOnlyDictionary<int, TpsiJobValueChangeRule[]> changeRuleMap;
    /// <summary>
    /// None when the job has no intermediate arc, otherwise Some holding a tuple of two floats.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<Tuple<float, float>> intermediateArcRange;
    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public string Name
    {
      get
      {
        return label;
      }
    }
    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public int Number
    {
      get
      {
        return number;
      }
    }
    [CompilationMapping(SourceConstructFlags.Field, 2)]
    public JobValueGroup<EditableTpsiJobValue>[] Groups
    {
      get
      {
        return valueGroups;
      }
    }
    [CompilationMapping(SourceConstructFlags.Field, 3)]
    public IReadOnlyDictionary<int, TpsiJobValueChangeRule[]> ChangeRules
    {
      get
      {
        return changeRuleMap;
      }
    }
    [CompilationMapping(SourceConstructFlags.Field, 4)]
    public FSharpOption<Tuple<float, float>> IntermediateArc
    {
      get
      {
        return intermediateArcRange;
      }
    }
    /// <summary>
    /// Stores all five arguments as given; the groups array and the rule dictionary are shared with
    /// the caller, not copied.
    /// </summary>
    public EditableTpsiJob(string name, int number, JobValueGroup<EditableTpsiJobValue>[] groups, IReadOnlyDictionary<int, TpsiJobValueChangeRule[]> changeRules, FSharpOption<Tuple<float, float>> intermediateArc)
    {
      this.label = name;
      this.number = number;
      this.valueGroups = groups;
      this.changeRuleMap = changeRules;
      this.intermediateArcRange = intermediateArc;
    }
    public override string ToString()
    {
      return PrintFormatToString<FSharpFunc<EditableTpsiJob, string>>(new PrintfFormat<FSharpFunc<EditableTpsiJob, string>, Unit, string, string, EditableTpsiJob>("%+A")).Invoke(this);
    }
    /// <summary>
    /// Hashes the fields in reverse declaration order (arc, rules, groups, number, name), mixing
    /// each into the running value the same way as RefPoint; the number is added directly rather
    /// than hashed.
    /// </summary>
    public int GetHashCode(IEqualityComparer comp)
    {
      if (this != null)
      {
        int hash = 0;
        hash = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic(comp, this.intermediateArcRange) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic(comp, this.changeRuleMap) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic(comp, this.valueGroups) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (this.number + ((hash << 6) + (hash >> 2)));
        // The name uses string.GetHashCode rather than the supplied comparer, and a null name
        // counts as 0 so an unnamed job can still be hashed.
        int labelHash;
        if (this.label != null)
        {
          labelHash = this.label.GetHashCode();
        }
        else
        {
          labelHash = 0;
        }
        hash = -1640531527 + (labelHash + ((hash << 6) + (hash >> 2)));
        return hash;
      }
      else
      {
        return 0;
      }
    }
    public sealed override int GetHashCode()
    {
      return GetHashCode(GenericEqualityComparer);
    }
    /// <summary>
    /// Compares field by field in declaration order and stops at the first mismatch: name with
    /// ordinal string.Equals, number with ==, then groups, rules and arc through the supplied
    /// comparer.
    /// </summary>
    public bool Equals(object obj, IEqualityComparer comp)
    {
      if (this != null)
      {
        var other = obj as EditableTpsiJob;
        if (other != null)
        {
          if (string.Equals(this.label, other.label))
          {
            if (this.number == other.number)
            {
              if (HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.valueGroups, other.valueGroups))
              {
                if (HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.changeRuleMap, other.changeRuleMap))
                {
                  return HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.intermediateArcRange, other.intermediateArcRange);
                }
                else
                {
                  return false;
                }
              }
              else
              {
                return false;
              }
            }
            else
            {
              return false;
            }
          }
          else
          {
            return false;
          }
        }
        else
        {
          return false;
        }
      }
      else
      {
        return !(obj != null);
      }
    }
    /// <summary>
    /// Typed form of the same chain, using equivalence-relation generic equality for groups, rules
    /// and arc; F# generic equality compares the groups arrays element by element, so two distinct
    /// arrays with equal elements still match.
    /// </summary>
    public bool Equals(EditableTpsiJob obj)
    {
      if (this != null)
      {
        if (obj != null)
        {
          if (string.Equals(this.label, obj.label))
          {
            if (this.number == obj.number)
            {
              if (HashCompare.GenericEqualityERIntrinsic(this.valueGroups, obj.valueGroups))
              {
                if (HashCompare.GenericEqualityERIntrinsic(this.changeRuleMap, obj.changeRuleMap))
                {
                  return HashCompare.GenericEqualityERIntrinsic(this.intermediateArcRange, obj.intermediateArcRange);
                }
                else
                {
                  return false;
                }
              }
              else
              {
                return false;
              }
            }
            else
            {
              return false;
            }
          }
          else
          {
            return false;
          }
        }
        else
        {
          return false;
        }
      }
      else
      {
        return !(obj != null);
      }
    }
    /// <summary>
    /// Non-job objects and null give false; otherwise the typed Equals decides.
    /// </summary>
    public sealed override bool Equals(object obj)
    {
      var other = obj as EditableTpsiJob;
      if (other != null)
      {
        return Equals(other);
      }
      else
      {
        return false;
      }
    }
  }
}
