/*
 * Defines a closed set of five logbook entry kinds: error, warning and notification entries that
 * each carry an int and an Edge, and user and RL-alignment entries that each carry one details
 * object. Each kind is a nested subclass whose constructor fixes an integer tag from 0 to 4. Every
 * equality, hashing and ordering member switches on that tag and then compares the payload fields
 * in order. Ordering first compares tags, so entries of different kinds sort by kind index. Only
 * then does it compare payloads. Text and debugger output go through FSharp.Core structured
 * formatting.
 */
using Microsoft.FSharp.Core;
using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Torvavel.WeldOS.Docu.Logbook {
  /// <summary>
  /// Abstract root of the five entry kinds. Its sealed Equals and GetHashCode overrides keep every
  /// subclass on the same tag-then-payload rules, which are defined once here.
  /// </summary>
  [Serializable]
  [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
  [DebuggerDisplay("{__DebugDisplay(),nq}")]
  [CompilationMapping(SourceConstructFlags.SumType)]
  public abstract class LogbookEntryDetails : IEquatable<LogbookEntryDetails>, IStructuralEquatable, IComparable<LogbookEntryDetails>, IComparable, IStructuralComparable {
    /// <summary>
    /// Case index set once by each subclass constructor: ErrorEvent 0, WarningEvent 1,
    /// NotificationEvent 2, UserEvent 3, RlAlignmentEvent 4. The Is* properties and every
    /// comparison branch read it.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly int _tag;

    /// <summary>
    /// Internal, so code outside the assembly cannot add kinds or choose a tag. It must go through
    /// the New* factory methods.
    /// </summary>
    [DebuggerNonUserCode]
    internal LogbookEntryDetails(int _tag) {
      this._tag = _tag;
    }

    /// <summary>
    /// Builds tag 0. The int is the primary sort key within this kind and the Edge breaks ties.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
    public static LogbookEntryDetails NewErrorEvent(int item1, Edge item2) {
      return new LogbookEntryDetails.ErrorEvent(item1, item2);
    }

    /// <summary>
    /// True only for entries built by NewErrorEvent, because ErrorEvent is the only constructor
    /// that passes tag 0.
    /// </summary>
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsErrorEvent {
      [DebuggerNonUserCode]
      get {
        return this.Tag == 0;
      }
    }

    /// <summary>
    /// Builds tag 1. Its payload has the same shape as an error entry, but it stays distinct
    /// because ordering and equality check the tag first.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
    public static LogbookEntryDetails NewWarningEvent(int item1, Edge item2) {
      return new LogbookEntryDetails.WarningEvent(item1, item2);
    }

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsWarningEvent {
      [DebuggerNonUserCode]
      get {
        return this.Tag == 1;
      }
    }

    /// <summary>
    /// Builds tag 2. Payload handling matches the error and warning kinds.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
    public static LogbookEntryDetails NewNotificationEvent(int item1, Edge item2) {
      return new LogbookEntryDetails.NotificationEvent(item1, item2);
    }

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsNotificationEvent {
      [DebuggerNonUserCode]
      get {
        return this.Tag == 2;
      }
    }

    /// <summary>
    /// Builds tag 3, wrapping a single UserEventDetails value that is compared and hashed as a
    /// whole.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
    public static LogbookEntryDetails NewUserEvent(UserEventDetails item) {
      return new LogbookEntryDetails.UserEvent(item);
    }

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsUserEvent {
      [DebuggerNonUserCode]
      get {
        return this.Tag == 3;
      }
    }

    /// <summary>
    /// Builds tag 4, wrapping a single RLAlignmentEventDetails value.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
    public static LogbookEntryDetails NewRlAlignmentEvent(RLAlignmentEventDetails item) {
      return new LogbookEntryDetails.RlAlignmentEvent(item);
    }

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsRlAlignmentEvent {
      [DebuggerNonUserCode]
      get {
        return this.Tag == 4;
      }
    }

    /// <summary>
    /// Exposes the stored case index. The switches below dispatch on it, and its 0 to 4 range
    /// decides the order between kinds.
    /// </summary>
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public int Tag {
      [DebuggerNonUserCode]
      get {
        return this._tag;
      }
    }

    /// <summary>
    /// Target of the DebuggerDisplay attributes on this type and its subclasses. It renders the
    /// value with the "%+0.8A" structured format.
    /// </summary>
    [SpecialName]
    [DebuggerNonUserCode]
    internal object __DebugDisplay() {
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<LogbookEntryDetails, string>>(new PrintfFormat<FSharpFunc<LogbookEntryDetails, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
    }

    /// <summary>
    /// Uses the "%+A" structured format, so the text shows the case name and its payload fields.
    /// </summary>
    public override string ToString() {
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<LogbookEntryDetails, string>>(new PrintfFormat<FSharpFunc<LogbookEntryDetails, string>, Unit, string, string, LogbookEntryDetails>("%+A")).Invoke(this);
    }

    /// <summary>
    /// Orders entries by tag, then by payload. A non-null entry sorts after null, and two nulls
    /// compare equal.
    /// </summary>
    public int CompareTo(LogbookEntryDetails obj) {
      if (this != null) {
        if (obj != null) {
          // Raw field reads. When the tags match, both objects are the same subclass, so the casts
          // inside the switch cannot mismatch.
          int thisTag = this._tag;
          int objTag = obj._tag;
          if (thisTag == objTag) {
            // The default generic comparer is used here. The IComparer overload below passes its
            // caller's comparer down to the payload instead.
            IComparer comparer = LanguagePrimitives.GenericComparer;
            int result;
            switch (this.Tag) {
              case 1: {
                LogbookEntryDetails.WarningEvent self = (LogbookEntryDetails.WarningEvent)this;
                LogbookEntryDetails.WarningEvent other = (LogbookEntryDetails.WarningEvent)obj;
                // Three-way compare of item1 without subtraction. For example, 5 against 9 yields
                // -1, and equal values fall through to item2.
                result = self.item1 < other.item1 ? -1 : (self.item1 > other.item1 ? 1 : 0);
                if (result < 0)
                  return result;
                if (result > 0)
                  return result;
                // Reached only when item1 is equal on both sides, so the Edge payload decides the
                // final order.
                return self.item2.CompareTo((object)other.item2, comparer);
              }
              case 2: {
                LogbookEntryDetails.NotificationEvent self = (LogbookEntryDetails.NotificationEvent)this;
                LogbookEntryDetails.NotificationEvent other = (LogbookEntryDetails.NotificationEvent)obj;
                result = self.item1 < other.item1 ? -1 : (self.item1 > other.item1 ? 1 : 0);
                if (result < 0)
                  return result;
                if (result > 0)
                  return result;
                return self.item2.CompareTo((object)other.item2, comparer);
              }
              // The single-field kinds delegate the whole result to the payload's own
              // comparer-aware CompareTo.
              case 3: {
                LogbookEntryDetails.UserEvent self = (LogbookEntryDetails.UserEvent)this;
                LogbookEntryDetails.UserEvent other = (LogbookEntryDetails.UserEvent)obj;
                return self.item.CompareTo((object)other.item, comparer);
              }
              case 4: {
                LogbookEntryDetails.RlAlignmentEvent self = (LogbookEntryDetails.RlAlignmentEvent)this;
                LogbookEntryDetails.RlAlignmentEvent other = (LogbookEntryDetails.RlAlignmentEvent)obj;
                return self.item.CompareTo((object)other.item, comparer);
              }
              // Tag 0 has no case label and lands here as ErrorEvent. Its logic mirrors the
              // warning and notification branches.
              default: {
                LogbookEntryDetails.ErrorEvent self = (LogbookEntryDetails.ErrorEvent)this;
                LogbookEntryDetails.ErrorEvent other = (LogbookEntryDetails.ErrorEvent)obj;
                result = self.item1 < other.item1 ? -1 : (self.item1 > other.item1 ? 1 : 0);
                if (result < 0)
                  return result;
                if (result > 0)
                  return result;
                return self.item2.CompareTo((object)other.item2, comparer);
              }
            }
          }
          // Tags differ, so the kind index decides. For example, an ErrorEvent (0) against a
          // NotificationEvent (2) gives 0 - 2 = -2, which puts errors first.
          return thisTag - objTag;
        } else
          return 1;
      } else
        return obj != null ? -1 : 0;
    }

    /// <summary>
    /// Casts directly. A non-null argument of another type throws InvalidCastException, and null
    /// becomes a null entry, so the result is 1.
    /// </summary>
    public int CompareTo(object obj) {
      return this.CompareTo((LogbookEntryDetails)obj);
    }

    /// <summary>
    /// Same ordering as the typed CompareTo, but every payload comparison uses the supplied comp.
    /// This lets structural callers control how nested Edge and details values compare.
    /// </summary>
    public int CompareTo(object obj, IComparer comp) {
      // The cast happens before any null check. A null obj becomes a null entry and takes the
      // return-1 branch.
      LogbookEntryDetails entry = (LogbookEntryDetails)obj;
      if (this != null) {
        if ((LogbookEntryDetails)obj != null) {
          int thisTag = this._tag;
          int objTag = entry._tag;
          if (thisTag == objTag) {
            int result;
            switch (this.Tag) {
              case 1: {
                LogbookEntryDetails.WarningEvent self = (LogbookEntryDetails.WarningEvent)this;
                LogbookEntryDetails.WarningEvent other = (LogbookEntryDetails.WarningEvent)entry;
                result = self.item1 < other.item1 ? -1 : (self.item1 > other.item1 ? 1 : 0);
                if (result < 0)
                  return result;
                if (result > 0)
                  return result;
                // The caller's comparer, not the generic default, is forwarded into the Edge
                // comparison.
                return self.item2.CompareTo((object)other.item2, comp);
              }
              case 2: {
                LogbookEntryDetails.NotificationEvent self = (LogbookEntryDetails.NotificationEvent)this;
                LogbookEntryDetails.NotificationEvent other = (LogbookEntryDetails.NotificationEvent)entry;
                result = self.item1 < other.item1 ? -1 : (self.item1 > other.item1 ? 1 : 0);
                if (result < 0)
                  return result;
                if (result > 0)
                  return result;
                return self.item2.CompareTo((object)other.item2, comp);
              }
              case 3: {
                LogbookEntryDetails.UserEvent self = (LogbookEntryDetails.UserEvent)this;
                LogbookEntryDetails.UserEvent other = (LogbookEntryDetails.UserEvent)entry;
                return self.item.CompareTo((object)other.item, comp);
              }
              case 4: {
                LogbookEntryDetails.RlAlignmentEvent self = (LogbookEntryDetails.RlAlignmentEvent)this;
                LogbookEntryDetails.RlAlignmentEvent other = (LogbookEntryDetails.RlAlignmentEvent)entry;
                return self.item.CompareTo((object)other.item, comp);
              }
              default: {
                LogbookEntryDetails.ErrorEvent self = (LogbookEntryDetails.ErrorEvent)this;
                LogbookEntryDetails.ErrorEvent other = (LogbookEntryDetails.ErrorEvent)entry;
                result = self.item1 < other.item1 ? -1 : (self.item1 > other.item1 ? 1 : 0);
                if (result < 0)
                  return result;
                if (result > 0)
                  return result;
                return self.item2.CompareTo((object)other.item2, comp);
              }
            }
          }
          // The same tag-difference rule as the typed overload, so both overloads agree on the
          // order between kinds.
          return thisTag - objTag;
        } else
          return 1;
      } else
        return (LogbookEntryDetails)obj != null ? -1 : 0;
    }

    /// <summary>
    /// Seeds the hash with the tag, then folds in each payload field with the same shift-and-add
    /// step. Entries that differ only in kind therefore tend to hash apart.
    /// </summary>
    public int GetHashCode(IEqualityComparer comp) {
      if (this != null) {
        int hash = 0;
        switch (this.Tag) {
          case 1: {
            LogbookEntryDetails.WarningEvent warning = (LogbookEntryDetails.WarningEvent)this;
            // Seed 1: (1 << 6) + (1 >> 2) = 64, so the first step gives the constant plus the Edge
            // hash plus 64. The second step folds item1 into that.
            hash = 1;
            // The Edge payload is hashed through comp, so the hash follows the same comparer as
            // Equals(object, IEqualityComparer).
            hash = -1640531527 + (warning.item2.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
            // item1 is added as its raw int value after the Edge has been mixed in. The fields are
            // combined in reverse of their comparison order.
            hash = -1640531527 + (warning.item1 + ((hash << 6) + (hash >> 2)));
            return hash;
          }
          case 2: {
            LogbookEntryDetails.NotificationEvent notification = (LogbookEntryDetails.NotificationEvent)this;
            hash = 2;
            hash = -1640531527 + (notification.item2.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (notification.item1 + ((hash << 6) + (hash >> 2)));
            return hash;
          }
          case 3: {
            LogbookEntryDetails.UserEvent user = (LogbookEntryDetails.UserEvent)this;
            // Seed 3: (3 << 6) + (3 >> 2) = 192 + 0, so the result is the constant plus the
            // details hash plus 192.
            hash = 3;
            hash = -1640531527 + (user.item.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
            return hash;
          }
          case 4: {
            LogbookEntryDetails.RlAlignmentEvent alignment = (LogbookEntryDetails.RlAlignmentEvent)this;
            hash = 4;
            hash = -1640531527 + (alignment.item.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
            return hash;
          }
          default: {
            LogbookEntryDetails.ErrorEvent error = (LogbookEntryDetails.ErrorEvent)this;
            // Seed 0 makes both shift terms 0, so the first step is just the constant plus the
            // Edge hash.
            hash = 0;
            hash = -1640531527 + (error.item2.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (error.item1 + ((hash << 6) + (hash >> 2)));
            return hash;
          }
        }
      } else
        return 0;
    }

    /// <summary>
    /// Sealed. It routes the parameterless hash through the generic equality comparer so it stays
    /// consistent with the structural overload.
    /// </summary>
    public sealed override int GetHashCode() {
      return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// Structural equality: the tags must match, then every payload field must match, with nested
    /// values checked through comp.
    /// </summary>
    public bool Equals(object obj, IEqualityComparer comp) {
      if (this != null) {
        // The as-cast turns a foreign type into null, which returns false instead of throwing.
        LogbookEntryDetails entry = obj as LogbookEntryDetails;
        if (entry != null) {
          int thisTag = this._tag;
          int objTag = entry._tag;
          if (thisTag == objTag) {
            switch (this.Tag) {
              case 1: {
                LogbookEntryDetails.WarningEvent self = (LogbookEntryDetails.WarningEvent)this;
                LogbookEntryDetails.WarningEvent other = (LogbookEntryDetails.WarningEvent)entry;
                // The int is checked first. The Edge is compared only when the ints are equal.
                if (self.item1 == other.item1)
                  return self.item2.Equals((object)other.item2, comp);
                else
                  return false;
              }
              case 2: {
                LogbookEntryDetails.NotificationEvent self = (LogbookEntryDetails.NotificationEvent)this;
                LogbookEntryDetails.NotificationEvent other = (LogbookEntryDetails.NotificationEvent)entry;
                if (self.item1 == other.item1)
                  return self.item2.Equals((object)other.item2, comp);
                else
                  return false;
              }
              case 3: {
                LogbookEntryDetails.UserEvent self = (LogbookEntryDetails.UserEvent)this;
                LogbookEntryDetails.UserEvent other = (LogbookEntryDetails.UserEvent)entry;
                return self.item.Equals((object)other.item, comp);
              }
              case 4: {
                LogbookEntryDetails.RlAlignmentEvent self = (LogbookEntryDetails.RlAlignmentEvent)this;
                LogbookEntryDetails.RlAlignmentEvent other = (LogbookEntryDetails.RlAlignmentEvent)entry;
                return self.item.Equals((object)other.item, comp);
              }
              default: {
                LogbookEntryDetails.ErrorEvent self = (LogbookEntryDetails.ErrorEvent)this;
                LogbookEntryDetails.ErrorEvent other = (LogbookEntryDetails.ErrorEvent)entry;
                if (self.item1 == other.item1)
                  return self.item2.Equals((object)other.item2, comp);
                else
                  return false;
              }
            }
          }
          // Different tags are never equal, even when the payload values coincide, for example an
          // error and a warning with the same int and Edge.
          return false;
        } else
          return false;
      } else
        return obj == null;
    }

    /// <summary>
    /// Typed equality with the same tag-then-fields order. The payloads use their own Equals here,
    /// with no comparer passed.
    /// </summary>
    public bool Equals(LogbookEntryDetails obj) {
      if (this != null) {
        if (obj != null) {
          int thisTag = this._tag;
          int objTag = obj._tag;
          if (thisTag == objTag) {
            switch (this.Tag) {
              case 1: {
                LogbookEntryDetails.WarningEvent self = (LogbookEntryDetails.WarningEvent)this;
                LogbookEntryDetails.WarningEvent other = (LogbookEntryDetails.WarningEvent)obj;
                // A mismatched int returns false without touching the Edge.
                if (self.item1 == other.item1)
                  return self.item2.Equals(other.item2);
                else
                  return false;
              }
              case 2: {
                LogbookEntryDetails.NotificationEvent self = (LogbookEntryDetails.NotificationEvent)this;
                LogbookEntryDetails.NotificationEvent other = (LogbookEntryDetails.NotificationEvent)obj;
                if (self.item1 == other.item1)
                  return self.item2.Equals(other.item2);
                else
                  return false;
              }
              case 3: {
                LogbookEntryDetails.UserEvent self = (LogbookEntryDetails.UserEvent)this;
                LogbookEntryDetails.UserEvent other = (LogbookEntryDetails.UserEvent)obj;
                return self.item.Equals(other.item);
              }
              case 4: {
                LogbookEntryDetails.RlAlignmentEvent self = (LogbookEntryDetails.RlAlignmentEvent)this;
                LogbookEntryDetails.RlAlignmentEvent other = (LogbookEntryDetails.RlAlignmentEvent)obj;
                return self.item.Equals(other.item);
              }
              default: {
                LogbookEntryDetails.ErrorEvent self = (LogbookEntryDetails.ErrorEvent)this;
                LogbookEntryDetails.ErrorEvent other = (LogbookEntryDetails.ErrorEvent)obj;
                if (self.item1 == other.item1)
                  return self.item2.Equals(other.item2);
                else
                  return false;
              }
            }
          }
          return false;
        } else
          return false;
      } else
        return obj == null;
    }

    /// <summary>
    /// Sealed. A null or non-entry argument gives false, and any other argument is handed to the
    /// typed Equals.
    /// </summary>
    public sealed override bool Equals(object obj) {
      LogbookEntryDetails entry = obj as LogbookEntryDetails;
      if (entry != null)
        return this.Equals(entry);
      else
        return false;
    }

    /// <summary>
    /// Tag 0 case carrying an int and an Edge. Debuggers show it through ErrorEventDebugView and
    /// __DebugDisplay.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerTypeProxy(typeof(ErrorEventDebugView))]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    public class ErrorEvent : LogbookEntryDetails {
      /// <summary>
      /// The int payload, compared before item2 in ordering and equality.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly int item1;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly Edge item2;

      /// <summary>
      /// Passes tag 0 to the base. This is the only place that value is set.
      /// </summary>
      [DebuggerNonUserCode]
      internal ErrorEvent(int item1, Edge item2)
        : base(0) {
        this.item1 = item1;
        this.item2 = item2;
      }

      /// <summary>
      /// Read-only access to the payload. The fields are readonly, so an entry cannot change after
      /// it is constructed.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
      [DebuggerNonUserCode]
      public int Item1 {
        [DebuggerNonUserCode]
        get {
          return this.item1;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 0, 1)]
      [DebuggerNonUserCode]
      public Edge Item2 {
        [DebuggerNonUserCode]
        get {
          return this.item2;
        }
      }
    }

    /// <summary>
    /// Tag 1 case with the same int and Edge payload shape as ErrorEvent.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerTypeProxy(typeof(WarningEventDebugView))]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    public class WarningEvent : LogbookEntryDetails {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly int item1;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly Edge item2;

      [DebuggerNonUserCode]
      internal WarningEvent(int item1, Edge item2)
        : base(1) {
        this.item1 = item1;
        this.item2 = item2;
      }

      [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
      [DebuggerNonUserCode]
      public int Item1 {
        [DebuggerNonUserCode]
        get {
          return this.item1;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 1, 1)]
      [DebuggerNonUserCode]
      public Edge Item2 {
        [DebuggerNonUserCode]
        get {
          return this.item2;
        }
      }
    }

    /// <summary>
    /// Tag 2 case with an int and an Edge, handled like the error and warning kinds.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerTypeProxy(typeof(NotificationEventDebugView))]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    public class NotificationEvent : LogbookEntryDetails {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly int item1;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly Edge item2;

      [DebuggerNonUserCode]
      internal NotificationEvent(int item1, Edge item2)
        : base(2) {
        this.item1 = item1;
        this.item2 = item2;
      }

      [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
      [DebuggerNonUserCode]
      public int Item1 {
        [DebuggerNonUserCode]
        get {
          return this.item1;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 2, 1)]
      [DebuggerNonUserCode]
      public Edge Item2 {
        [DebuggerNonUserCode]
        get {
          return this.item2;
        }
      }
    }

    /// <summary>
    /// Tag 3 case holding one UserEventDetails value. Equality, ordering and hashing all delegate
    /// to that value.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerTypeProxy(typeof(UserEventDebugView))]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    public class UserEvent : LogbookEntryDetails {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly UserEventDetails item;

      [DebuggerNonUserCode]
      internal UserEvent(UserEventDetails item)
        : base(3) {
        this.item = item;
      }

      [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
      [DebuggerNonUserCode]
      public UserEventDetails Item {
        [DebuggerNonUserCode]
        get {
          return this.item;
        }
      }
    }

    /// <summary>
    /// Tag 4 case holding one RLAlignmentEventDetails value. It sorts after every other kind.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerTypeProxy(typeof(RlAlignmentEventDebugView))]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    public class RlAlignmentEvent : LogbookEntryDetails {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly RLAlignmentEventDetails item;

      [DebuggerNonUserCode]
      internal RlAlignmentEvent(RLAlignmentEventDetails item)
        : base(4) {
        this.item = item;
      }

      [CompilationMapping(SourceConstructFlags.Field, 4, 0)]
      [DebuggerNonUserCode]
      public RLAlignmentEventDetails Item {
        [DebuggerNonUserCode]
        get {
          return this.item;
        }
      }
    }

    /// <summary>
    /// Debugger proxy named by ErrorEvent's DebuggerTypeProxy. It exposes the hidden fields as
    /// Item1 and Item2.
    /// </summary>
    [SpecialName]
    internal class ErrorEventDebugView {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal ErrorEvent _obj;

      [DebuggerNonUserCode]
      public ErrorEventDebugView(ErrorEvent obj) {
        // Keeps a reference to the entry, so the view reads live field values rather than a
        // snapshot.
        this._obj = obj;
      }

      [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
      [DebuggerNonUserCode]
      public int Item1 {
        [DebuggerNonUserCode]
        get {
          return this._obj.item1;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 0, 1)]
      [DebuggerNonUserCode]
      public Edge Item2 {
        [DebuggerNonUserCode]
        get {
          return this._obj.item2;
        }
      }
    }

    /// <summary>
    /// Debugger proxy for WarningEvent, with the same shape as the error view.
    /// </summary>
    [SpecialName]
    internal class WarningEventDebugView {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal WarningEvent _obj;

      [DebuggerNonUserCode]
      public WarningEventDebugView(WarningEvent obj) {
        this._obj = obj;
      }

      [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
      [DebuggerNonUserCode]
      public int Item1 {
        [DebuggerNonUserCode]
        get {
          return this._obj.item1;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 1, 1)]
      [DebuggerNonUserCode]
      public Edge Item2 {
        [DebuggerNonUserCode]
        get {
          return this._obj.item2;
        }
      }
    }

    /// <summary>
    /// Debugger proxy for NotificationEvent, with the same shape as the error view.
    /// </summary>
    [SpecialName]
    internal class NotificationEventDebugView {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal NotificationEvent _obj;

      [DebuggerNonUserCode]
      public NotificationEventDebugView(NotificationEvent obj) {
        this._obj = obj;
      }

      [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
      [DebuggerNonUserCode]
      public int Item1 {
        [DebuggerNonUserCode]
        get {
          return this._obj.item1;
        }
      }

      [CompilationMapping(SourceConstructFlags.Field, 2, 1)]
      [DebuggerNonUserCode]
      public Edge Item2 {
        [DebuggerNonUserCode]
        get {
          return this._obj.item2;
        }
      }
    }

    /// <summary>
    /// Debugger proxy for UserEvent, showing its single details value as Item.
    /// </summary>
    [SpecialName]
    internal class UserEventDebugView {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal UserEvent _obj;

      [DebuggerNonUserCode]
      public UserEventDebugView(UserEvent obj) {
        this._obj = obj;
      }

      [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
      [DebuggerNonUserCode]
      public UserEventDetails Item {
        [DebuggerNonUserCode]
        get {
          return this._obj.item;
        }
      }
    }

    /// <summary>
    /// Debugger proxy for RlAlignmentEvent, showing its single details value as Item.
    /// </summary>
    [SpecialName]
    internal class RlAlignmentEventDebugView {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal RlAlignmentEvent _obj;

      [DebuggerNonUserCode]
      public RlAlignmentEventDebugView(RlAlignmentEvent obj) {
        this._obj = obj;
      }

      [CompilationMapping(SourceConstructFlags.Field, 4, 0)]
      [DebuggerNonUserCode]
      public RLAlignmentEventDetails Item {
        [DebuggerNonUserCode]
        get {
          return this._obj.item;
        }
      }
    }
  }
}
