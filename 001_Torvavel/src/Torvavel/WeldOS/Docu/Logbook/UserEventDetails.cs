/*
 * Defines an immutable F# record for a logged user event: the interface it came through, the
 * action, user and role identifiers with their names, and a session identifier. Besides equality
 * and hashing, it supports ordering, so events can be sorted or used as keys in sorted
 * collections. Ordering compares the interface type, then the event action, and hands every tie to
 * the comparison functions in Comparers.Docu.Logbook. Comparer-aware equality and hashing are also
 * handed to that module, while the typed Equals compares all seven fields itself.
 */
using Microsoft.FSharp.Core;
using System;

namespace Torvavel.WeldOS.Docu.Logbook
{
  ///<summary>File version: 2.15.8.0</summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class UserEventDetails : IEquatable<UserEventDetails>, System.Collections.IStructuralEquatable, IComparable<UserEventDetails>, IComparable, System.Collections.IStructuralComparable
  {
    /// <summary>
    /// The primary sort key: CompareTo orders events by this field before any other.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly UserInterface interfaceType;
    /// <summary>
    /// The secondary sort key, read only when interfaceType ties.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly EventAction eventAction;
    /// <summary>
    /// Compared by value through F#'s generic equality in the typed Equals.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly Guid userId;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly string userName;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly Guid roleId;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly string roleName;
    /// <summary>
    /// The last field checked by the typed Equals; under string.Equals a null value equals only
    /// another null.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly string sessionId;

    [CompilationMapping(SourceConstructFlags.Field, 0)]
    public UserInterface InterfaceType
    {
      get
      {
        return this.interfaceType;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 1)]
    public EventAction EventAction
    {
      get
      {
        return this.eventAction;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 2)]
    public Guid UserId
    {
      get
      {
        return this.userId;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 3)]
    public string UserName
    {
      get
      {
        return this.userName;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 4)]
    public Guid RoleId
    {
      get
      {
        return this.roleId;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 5)]
    public string RoleName
    {
      get
      {
        return this.roleName;
      }
    }

    [CompilationMapping(SourceConstructFlags.Field, 6)]
    public string SessionId
    {
      get
      {
        return this.sessionId;
      }
    }

    /// <summary>
    /// Stores all seven fields without checks; the record cannot change afterwards.
    /// </summary>
    public UserEventDetails(UserInterface interfaceType, EventAction eventAction, Guid userId, string userName, Guid roleId, string roleName, string sessionId)
    {
      this.interfaceType = interfaceType;
      this.eventAction = eventAction;
      this.userId = userId;
      this.userName = userName;
      this.roleId = roleId;
      this.roleName = roleName;
      this.sessionId = sessionId;
    }

    public override string ToString()
    {
      Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<UserEventDetails,string>, Unit, string, string> printfFormat = new PrintfFormat<FSharpFunc<UserEventDetails,string>, Unit, string, string, UserEventDetails>("%+A");
      return (ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<UserEventDetails,string>>(printfFormat)).Invoke(this);
    }

    /// <summary>
    /// Returns the first nonzero result from interfaceType and then eventAction, each compared with
    /// F#'s generic comparer. For example, two events with equal interface types but different
    /// actions are ordered by the action alone, and the remaining fields are never read. A null
    /// argument sorts before this instance and gives 1.
    /// </summary>
    public int CompareTo(UserEventDetails obj)
    {
      if (this != null)
      {
        if (obj != null)
        {
          System.Collections.IComparer genericComparer1 = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
          UserInterface index1 = this.interfaceType;
          UserInterface index2 = obj.interfaceType;
          int num1 = index1.CompareTo((object) index2, genericComparer1);
          if (num1 < 0)
            return num1;
          else if (num1 > 0)
          {
            return num1;
          }
          else
          {
            System.Collections.IComparer genericComparer2 = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
            EventAction index3 = this.eventAction;
            EventAction index4 = obj.eventAction;
            int num2 = index3.CompareTo((object) index4, genericComparer2);
            if (num2 < 0)
              return num2;
            else if (num2 > 0)
            {
              return num2;
            }
            else
            {
              // Only when both leading keys tie are the remaining fields compared, by the logbook
              // function, with null passed as its third argument.
              return global::Comparers.Docu.Logbook.CompareUserEventDetails(this, obj, null);
            }
          }
        }
        else
          return 1;
      }
      else if (obj != null)
        return -1;
      else
        return 0;
    }

    public int CompareTo(object obj)
    {
      // The cast throws InvalidCastException for a non-null object of another type; a null
      // argument reaches the typed overload and gives 1.
      return this.CompareTo((UserEventDetails) obj);
    }

    public int CompareTo(object obj, System.Collections.IComparer comp)
    {
      // Follows the same order as the typed CompareTo, but uses the caller's comparer for both
      // leading keys and passes it on to the tie-breaking function. The cast throws for an object
      // of another type.
      UserEventDetails index = (UserEventDetails) obj;
      if (this != null)
      {
        if ((UserEventDetails) obj != null)
        {
          UserInterface index1 = this.interfaceType;
          UserInterface index2 = index.interfaceType;
          int num1 = index1.CompareTo((object) index2, comp);
          if (num1 < 0)
            return num1;
          else if (num1 > 0)
          {
            return num1;
          }
          else
          {
            EventAction index3 = this.eventAction;
            EventAction index4 = index.eventAction;
            int num2 = index3.CompareTo((object) index4, comp);
            if (num2 < 0)
              return num2;
            else if (num2 > 0)
            {
              return num2;
            }
            else
            {
              return global::Comparers.Docu.Logbook.CompareUserEventDetailsWithComparer(comp, this, index, null);
            }
          }
        }
        else
          return 1;
      }
      else if ((UserEventDetails) obj != null)
        return -1;
      else
        return 0;
    }

    public int GetHashCode(System.Collections.IEqualityComparer comp)
    {
      if (this != null)
      {
        // Hashing is delegated entirely, with comp, to the logbook hash function.
        return global::Comparers.Docu.Logbook.HashUserEventDetails(comp, this, null);
      }
      else
        return 0;
    }

    public sealed override int GetHashCode()
    {
      // Supplies F#'s generic equality comparer as the default for the comparer-aware hash.
      return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }

    public bool Equals(object obj, System.Collections.IEqualityComparer comp)
    {
      if (this != null)
      {
        // Passes the raw object on, so the logbook equality function handles input that is not a
        // UserEventDetails.
        return global::Comparers.Docu.Logbook.EqualsUserEventDetails(this, obj, comp, null);
      }
      else
        return obj == null;
    }

    public bool Equals(UserEventDetails obj)
    {
      if (this != null)
      {
        if (obj != null)
        {
          // Checks fields in declaration order and returns false at the first mismatch. Guids go
          // through F#'s generic equality and strings through ordinal string.Equals.
          if (this.interfaceType.Equals(obj.interfaceType))
          {
            if (this.eventAction.Equals(obj.eventAction))
            {
              if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Guid>(this.userId, obj.userId))
              {
                if (string.Equals(this.userName, obj.userName))
                {
                  if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Guid>(this.roleId, obj.roleId))
                  {
                    if (string.Equals(this.roleName, obj.roleName))
                      return string.Equals(this.sessionId, obj.sessionId);
                    else
                      return false;
                  }
                  else
                    return false;
                }
                else
                  return false;
              }
              else
                return false;
            }
            else
              return false;
          }
          else
            return false;
        }
        else
          return false;
      }
      else
        return obj == null;
    }

    public sealed override bool Equals(object obj)
    {
      // Null and objects of other types give false before any field is read.
      UserEventDetails obj1 = obj as UserEventDetails;
      if (obj1 != null)
        return this.Equals(obj1);
      else
        return false;
    }
  }
}
