/*
 * Defines two closed, two-valued types: EventAction (Logoff, Logon) and UserInterface (Ui, Web).
 * Each type is a sealed class whose only state is an integer tag, and its public values are two
 * cached static instances. Equality, hashing and ordering all reduce to comparing that tag, so
 * Logoff sorts before Logon and Ui before Web. Callers get values only through the static
 * properties, since the constructors are internal, and test them with the Is* properties or Tag.
 * Text output is produced by FSharp.Core's printf-style %A formatting.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;
using static Microsoft.FSharp.Core.ExtraTopLevelOperators;


namespace Torvavel.WeldOS.Docu.Logbook
{
  /// <summary>
  /// Tag 0 is Logoff and tag 1 is Logon. Equality is decided by tag and not by reference, so a
  /// separately built instance with the same tag still counts as equal.
  /// </summary>
  [Serializable]
  [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
  [DebuggerDisplay("{__DebugDisplay(),nq}")]
  [CompilationMapping(SourceConstructFlags.SumType)]
  public sealed class EventAction : IEquatable<EventAction>, IStructuralEquatable, IComparable<EventAction>, IComparable, IStructuralComparable
  {

    /// <summary>
    /// The only per-instance state; every comparison, hash and equality method below reads just
    /// this field.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly int _tag;
    [DebuggerNonUserCode]
    internal EventAction(int _tag)
    {
      this._tag = _tag;
    }

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static EventAction Logoff
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
      get
      {
        // Returns the same static instance on every call instead of allocating a new one.
        return EventAction._unique_Logoff;
      }
    }

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsLogoff
    {
      [DebuggerNonUserCode]
      get
      {
        return this._tag == 0;
      }
    }

    /// <summary>
    /// Static fields initialise in declaration order when the type is first used, so both cached
    /// instances exist before any property getter can return them.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly EventAction _unique_Logoff = new EventAction(0);

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static EventAction Logon
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
      get
      {
        return EventAction._unique_Logon;
      }
    }

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsLogon
    {
      [DebuggerNonUserCode]
      get
      {
        return this._tag == 1;
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly EventAction _unique_Logon = new EventAction(1);

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public int Tag
    {
      [DebuggerNonUserCode]
      get
      {
        return this._tag;
      }
    }

    [SpecialName]
    [DebuggerNonUserCode]
    internal object __DebugDisplay()
    {
      // The debugger view and ToString both render the value through FSharp.Core %A formatting,
      // with different format flags.
      return PrintFormatToString<FSharpFunc<EventAction, string>>(new PrintfFormat<FSharpFunc<EventAction, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
    }

    public override string ToString()
    {
      return PrintFormatToString<FSharpFunc<EventAction, string>>(new PrintfFormat<FSharpFunc<EventAction, string>, Unit, string, string, EventAction>("%+A")).Invoke(this);
    }

    public int CompareTo(EventAction obj)
    {
      // A non-null value ranks above null and two nulls tie; only when both sides are present are
      // the tags compared.
      if (this != null)
      {
        if (obj != null)
        {
          int num = this._tag;
          int num2 = obj._tag;
          if (num == num2)
          {
            return 0;
          }
          // Tag difference: Logoff.CompareTo(Logon) gives 0 - 1 = -1, and the reverse gives 1.
          return num - num2;
        }
        else
        {
          return 1;
        }
      }
      if (obj != null)
      {
        return -1;
      }
      return 0;
    }

    public int CompareTo(object obj)
    {
      // Uses a direct cast, so an argument of another type throws InvalidCastException; null
      // passes the cast and takes the null branch of the typed overload.
      return this.CompareTo((EventAction)obj);
    }

    public int CompareTo(object obj, IComparer comp)
    {
      // The ordering matches the typed overload, a plain tag difference, whatever comparer is
      // passed in.
      EventAction eventAction = (EventAction)obj;
      if (this != null)
      {
        if ((EventAction)obj != null)
        {
          int num = this._tag;
          int num2 = eventAction._tag;
          if (num == num2)
          {
            return 0;
          }
          return num - num2;
        }
        else
        {
          return 1;
        }
      }
      if ((EventAction)obj != null)
      {
        return -1;
      }
      return 0;
    }

    public int GetHashCode(IEqualityComparer comp)
    {
      if (this != null)
      {
        // The hash is the tag itself, so Logoff hashes to 0 and Logon to 1. This stays consistent
        // with Equals, which also compares only tags.
        return this._tag;
      }
      return 0;
    }

    public override sealed int GetHashCode()
    {
      // Routes through the structural overload so that both hash entry points give the same
      // number.
      return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    public bool Equals(object obj, IEqualityComparer comp)
    {
      if (this != null)
      {
        // The as cast yields null for any other type, so an EventAction never equals a
        // UserInterface, even when their tags match.
        EventAction eventAction = obj as EventAction;
        if (eventAction != null)
        {
          int num = this._tag;
          int num2 = eventAction._tag;
          return num == num2;
        }
        return false;
      }
      else
      {
        return obj == null;
      }
    }

    public bool Equals(EventAction obj)
    {
      if (this != null)
      {
        if (obj != null)
        {
          int num = this._tag;
          int num2 = obj._tag;
          return num == num2;
        }
        return false;
      }
      else
      {
        return obj == null;
      }
    }

    public override sealed bool Equals(object obj)
    {
      // Unlike CompareTo(object), an argument that is null or of the wrong type returns false
      // instead of throwing.
      EventAction eventAction = obj as EventAction;
      if (eventAction != null)
      {
        return this.Equals(eventAction);
      }
      return false;
    }
  }

  /// <summary>
  /// Has the same shape as EventAction, with Ui at tag 0 and Web at tag 1. Because each type's
  /// equality checks type first, its values never equal an EventAction.
  /// </summary>
  [Serializable]
  [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
  [DebuggerDisplay("{__DebugDisplay(),nq}")]
  [CompilationMapping(SourceConstructFlags.SumType)]
  public sealed class UserInterface : IEquatable<UserInterface>, IStructuralEquatable, IComparable<UserInterface>, IComparable, IStructuralComparable
  {

    /// <summary>
    /// Sole state of an instance, read by every comparison, hash and equality method of this type.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly int _tag;

    [DebuggerNonUserCode]
    internal UserInterface(int _tag)
    {
      this._tag = _tag;
    }

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static UserInterface Ui
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
      get
      {
        // Always hands back the one cached Ui instance.
        return UserInterface._unique_Ui;
      }
    }

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsUi
    {
      [DebuggerNonUserCode]
      get
      {
        return this._tag == 0;
      }
    }

    /// <summary>
    /// Initialised once, on first use of the type, together with the cached Web instance below it.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly UserInterface _unique_Ui = new UserInterface(0);

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static UserInterface Web
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
      get
      {
        return UserInterface._unique_Web;
      }
    }

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsWeb
    {
      [DebuggerNonUserCode]
      get
      {
        return this._tag == 1;
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly UserInterface _unique_Web = new UserInterface(1);

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public int Tag
    {
      [DebuggerNonUserCode]
      get
      {
        return this._tag;
      }
    }

    [SpecialName]
    [DebuggerNonUserCode]
    internal object __DebugDisplay()
    {
      // Produces the debugger text through the same %A formatting route as ToString.
      return PrintFormatToString<FSharpFunc<UserInterface, string>>(new PrintfFormat<FSharpFunc<UserInterface, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
    }

    public override string ToString()
    {
      return PrintFormatToString<FSharpFunc<UserInterface, string>>(new PrintfFormat<FSharpFunc<UserInterface, string>, Unit, string, string, UserInterface>("%+A")).Invoke(this);
    }

    public int CompareTo(UserInterface obj)
    {
      if (this != null)
      {
        if (obj != null)
        {
          int num = this._tag;
          int num2 = obj._tag;
          if (num == num2)
          {
            return 0;
          }
          // Subtracting tags puts Ui first: Web.CompareTo(Ui) is 1 - 0 = 1.
          return num - num2;
        }
        else
        {
          return 1;
        }
      }
      if (obj != null)
      {
        return -1;
      }
      return 0;
    }

    public int CompareTo(object obj)
    {
      // The cast throws for a value that is not a UserInterface, for example an EventAction.
      return this.CompareTo((UserInterface)obj);
    }

    public int CompareTo(object obj, IComparer comp)
    {
      // The comparer argument plays no part; the result follows the same null-then-tag rules as
      // the typed overload.
      UserInterface userInterface = (UserInterface)obj;
      if (this != null)
      {
        if ((UserInterface)obj != null)
        {
          int num = this._tag;
          int num2 = userInterface._tag;
          if (num == num2)
          {
            return 0;
          }
          return num - num2;
        }
        else
        {
          return 1;
        }
      }
      if ((UserInterface)obj != null)
      {
        return -1;
      }
      return 0;
    }

    public int GetHashCode(IEqualityComparer comp)
    {
      if (this != null)
      {
        // Ui hashes to 0 and Web to 1, so equal values always share a hash.
        return this._tag;
      }
      return 0;
    }

    public override sealed int GetHashCode()
    {
      return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    public bool Equals(object obj, IEqualityComparer comp)
    {
      if (this != null)
      {
        // Gives false for an object of any other type rather than throwing.
        UserInterface userInterface = obj as UserInterface;
        if (userInterface != null)
        {
          int num = this._tag;
          int num2 = userInterface._tag;
          return num == num2;
        }
        return false;
      }
      else
      {
        return obj == null;
      }
    }

    public bool Equals(UserInterface obj)
    {
      if (this != null)
      {
        if (obj != null)
        {
          int num = this._tag;
          int num2 = obj._tag;
          return num == num2;
        }
        return false;
      }
      else
      {
        return obj == null;
      }
    }

    public override sealed bool Equals(object obj)
    {
      // Returns false for null or for another type; otherwise the typed Equals compares the tags.
      UserInterface userInterface = obj as UserInterface;
      if (userInterface != null)
      {
        return this.Equals(userInterface);
      }
      return false;
    }
  }
}
