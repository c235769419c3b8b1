/*
 * Defines message cases of the SNCommand union. Each case class stores one or two readonly values,
 * set once by an internal constructor and read back through its Item, Item1 or Item2 getters. Each
 * constructor passes an integer to the SNCommand base constructor. The same integer is the first
 * argument of the CompilationMapping attribute on that case's getters, so the case number and the
 * field positions stay paired. Each case also has a DebugProxy class that wraps one instance; the
 * DebuggerTypeProxy attribute makes the debugger show the proxy's properties instead of the raw
 * fields. The values are readonly, so an instance does not change after it is built.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using System.Diagnostics;

namespace ZenroTra
{
  public static partial class Message
  {
    public abstract partial class SNCommand : IEquatable<SNCommand>, IStructuralEquatable
    {
      public partial class SetRequest : SNCommand
      {
        /// <summary>
        /// The attribute ties this getter to case 3, position 0. SetRequestDebugProxy reads through
        /// this getter rather than through the field.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 3, 0), DebuggerNonUserCode]
        public int Item1
        {
          [DebuggerNonUserCode]
          get
          {
            return this.item1;
          }
        }

        [CompilationMapping(SourceConstructFlags.Field, 3, 1), DebuggerNonUserCode]
        public float Item2
        {
          [DebuggerNonUserCode]
          get
          {
            return this.item2;
          }
        }
      }

      /// <summary>
      /// This case holds a single value, so its getter is named Item rather than Item1.
      /// DebuggerDisplay calls __DebugDisplay for the one-line summary, and nq drops the
      /// surrounding quotes.
      /// </summary>
      [Serializable, DebuggerDisplay("{__DebugDisplay(),nq}"), DebuggerTypeProxy(typeof(SNCommand.SetResponseDebugProxy)), SpecialName]
      public class SetResponse : SNCommand
      {
        /// <summary>
        /// Hidden from the debugger's variable view so the value appears only once, through the
        /// proxy's Item property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int item;

        /// <summary>
        /// Internal, so code outside the assembly cannot construct a SetResponse directly. The 4
        /// passed to the base constructor is the case number repeated in the CompilationMapping
        /// attribute on Item.
        /// </summary>
        [DebuggerNonUserCode]
        internal SetResponse(int item)
          : base(4)
        {
          this.item = item;
        }

        /// <summary>
        /// Case 4, position 0; it is the only field of this case.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 4, 0), DebuggerNonUserCode]
        public int Item
        {
          [DebuggerNonUserCode]
          get
          {
            return this.item;
          }
        }
      }

      /// <summary>
      /// Same shape as SetRequest, FunctionErrorResponse and Notification (an int followed by a
      /// float); only case number 5 tells it apart.
      /// </summary>
      [Serializable, DebuggerDisplay("{__DebugDisplay(),nq}"), DebuggerTypeProxy(typeof(SNCommand.SetErrorResponseDebugProxy)), SpecialName]
      public class SetErrorResponse : SNCommand
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int item1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly float item2;

        /// <summary>
        /// Both values are stored without checks, so any int and any float, NaN included, are kept
        /// exactly as given.
        /// </summary>
        [DebuggerNonUserCode]
        internal SetErrorResponse(int item1, float item2)
          : base(5)
        {
          this.item1 = item1;
          this.item2 = item2;
        }

        /// <summary>
        /// Case 5, position 0, matching the 5 passed to the base constructor.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 5, 0), DebuggerNonUserCode]
        public int Item1
        {
          [DebuggerNonUserCode]
          get
          {
            return this.item1;
          }
        }

        [CompilationMapping(SourceConstructFlags.Field, 5, 1), DebuggerNonUserCode]
        public float Item2
        {
          [DebuggerNonUserCode]
          get
          {
            return this.item2;
          }
        }
      }

      /// <summary>
      /// Carries an int and an F# list of arguments typed object, so a reader must cast each
      /// element back to its real type.
      /// </summary>
      [Serializable, DebuggerDisplay("{__DebugDisplay(),nq}"), DebuggerTypeProxy(typeof(SNCommand.FunctionCallRequestDebugProxy)), SpecialName]
      public class FunctionCallRequest : SNCommand
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int item1;

        /// <summary>
        /// The list is typed object, so value types in it are boxed.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly FSharpList<object> item2;

        /// <summary>
        /// The list reference is stored as given. An empty list stays empty, and the same list
        /// instance is shared with the caller; F# lists are immutable, so that sharing cannot
        /// change this request.
        /// </summary>
        [DebuggerNonUserCode]
        internal FunctionCallRequest(int item1, FSharpList<object> item2)
          : base(6)
        {
          this.item1 = item1;
          this.item2 = item2;
        }

        [CompilationMapping(SourceConstructFlags.Field, 6, 0), DebuggerNonUserCode]
        public int Item1
        {
          [DebuggerNonUserCode]
          get
          {
            return this.item1;
          }
        }

        /// <summary>
        /// Returns the stored list itself, not a copy; case 6, position 1.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 6, 1), DebuggerNonUserCode]
        public FSharpList<object> Item2
        {
          [DebuggerNonUserCode]
          get
          {
            return this.item2;
          }
        }
      }

      /// <summary>
      /// The second value is a single object, so a result of any type fits in it; a value-type
      /// result is boxed.
      /// </summary>
      [Serializable, DebuggerDisplay("{__DebugDisplay(),nq}"), DebuggerTypeProxy(typeof(SNCommand.FunctionCallResponseDebugProxy)), SpecialName]
      public class FunctionCallResponse : SNCommand
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int item1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly object item2;

        /// <summary>
        /// Case number 7; both values are kept as given, with no conversion.
        /// </summary>
        [DebuggerNonUserCode]
        internal FunctionCallResponse(int item1, object item2)
          : base(7)
        {
          this.item1 = item1;
          this.item2 = item2;
        }

        [CompilationMapping(SourceConstructFlags.Field, 7, 0), DebuggerNonUserCode]
        public int Item1
        {
          [DebuggerNonUserCode]
          get
          {
            return this.item1;
          }
        }

        [CompilationMapping(SourceConstructFlags.Field, 7, 1), DebuggerNonUserCode]
        public object Item2
        {
          [DebuggerNonUserCode]
          get
          {
            return this.item2;
          }
        }
      }

      /// <summary>
      /// An int plus a float, like SetErrorResponse, but under case number 8.
      /// </summary>
      [Serializable, DebuggerDisplay("{__DebugDisplay(),nq}"), DebuggerTypeProxy(typeof(SNCommand.FunctionErrorResponseDebugProxy)), SpecialName]
      public class FunctionErrorResponse : SNCommand
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int item1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly float item2;

        /// <summary>
        /// Case number 8; both values are stored unchanged.
        /// </summary>
        [DebuggerNonUserCode]
        internal FunctionErrorResponse(int item1, float item2)
          : base(8)
        {
          this.item1 = item1;
          this.item2 = item2;
        }

        [CompilationMapping(SourceConstructFlags.Field, 8, 0), DebuggerNonUserCode]
        public int Item1
        {
          [DebuggerNonUserCode]
          get
          {
            return this.item1;
          }
        }

        [CompilationMapping(SourceConstructFlags.Field, 8, 1), DebuggerNonUserCode]
        public float Item2
        {
          [DebuggerNonUserCode]
          get
          {
            return this.item2;
          }
        }
      }

      /// <summary>
      /// An int plus a float under case number 9, the highest case number in this code.
      /// </summary>
      [Serializable, DebuggerDisplay("{__DebugDisplay(),nq}"), DebuggerTypeProxy(typeof(SNCommand.NotificationDebugProxy)), SpecialName]
      public class Notification : SNCommand
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int item1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly float item2;

        /// <summary>
        /// Case number 9; it matches the first argument of both CompilationMapping attributes
        /// below.
        /// </summary>
        [DebuggerNonUserCode]
        internal Notification(int item1, float item2)
          : base(9)
        {
          this.item1 = item1;
          this.item2 = item2;
        }

        [CompilationMapping(SourceConstructFlags.Field, 9, 0), DebuggerNonUserCode]
        public int Item1
        {
          [DebuggerNonUserCode]
          get
          {
            return this.item1;
          }
        }

        [CompilationMapping(SourceConstructFlags.Field, 9, 1), DebuggerNonUserCode]
        public float Item2
        {
          [DebuggerNonUserCode]
          get
          {
            return this.item2;
          }
        }
      }

      /// <summary>
      /// All the proxy classes follow one pattern. The constructor receives a case instance and
      /// keeps it in _obj, and each property forwards one stored value under the same
      /// CompilationMapping numbers as the case's own getter.
      /// </summary>
      [SpecialName]
      internal class GetRequestDebugProxy
      {
        /// <summary>
        /// Hidden so the debugger lists only Item and does not show the wrapped instance a second
        /// time.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Message.SNCommand.GetRequest _obj;

        [CompilationMapping(SourceConstructFlags.Field, 0, 0), DebuggerNonUserCode]
        public int Item
        {
          [DebuggerNonUserCode]
          get
          {
            // Reads the internal field directly, which works because the proxy is in the same
            // assembly as the case class.
            return this._obj.item;
          }
        }

        /// <summary>
        /// The debugger calls this with the instance being inspected; nothing is copied, so the
        /// properties always reflect that object.
        /// </summary>
        [DebuggerNonUserCode]
        public GetRequestDebugProxy(Message.SNCommand.GetRequest obj)
        {
            _obj = obj;
        }
      }

      [SpecialName]
      internal class GetResponseDebugProxy
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Message.SNCommand.GetResponse _obj;

        /// <summary>
        /// Case 1 has two fields, so the proxy exposes Item1 and Item2 at positions 0 and 1.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 1, 0), DebuggerNonUserCode]
        public int Item1
        {
          [DebuggerNonUserCode]
          get
          {
            return this._obj.item1;
          }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1, 1), DebuggerNonUserCode]
        public float Item2
        {
          [DebuggerNonUserCode]
          get
          {
            return this._obj.item2;
          }
        }

        [DebuggerNonUserCode]
        public GetResponseDebugProxy(Message.SNCommand.GetResponse obj)
        {
            _obj = obj;
        }
      }

      /// <summary>
      /// Proxy for case 2. Like the proxy for case 1, it exposes an int at position 0 and a float
      /// at position 1.
      /// </summary>
      [SpecialName]
      internal class GetErrorResponseDebugProxy
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Message.SNCommand.GetErrorResponse _obj;

        [CompilationMapping(SourceConstructFlags.Field, 2, 0), DebuggerNonUserCode]
        public int Item1
        {
          [DebuggerNonUserCode]
          get
          {
            return this._obj.item1;
          }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2, 1), DebuggerNonUserCode]
        public float Item2
        {
          [DebuggerNonUserCode]
          get
          {
            return this._obj.item2;
          }
        }

        [DebuggerNonUserCode]
        public GetErrorResponseDebugProxy(Message.SNCommand.GetErrorResponse obj)
        {
            _obj = obj;
        }
      }

      /// <summary>
      /// Unlike the other proxies, this one goes through SetRequest's public Item1 and Item2
      /// getters instead of its fields. Those getters return the stored fields unchanged, so the
      /// debugger shows the same values either way.
      /// </summary>
      [SpecialName]
      internal class SetRequestDebugProxy
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Message.SNCommand.SetRequest _obj;

        [CompilationMapping(SourceConstructFlags.Field, 3, 0), DebuggerNonUserCode]
        public int Item1
        {
          [DebuggerNonUserCode]
          get
          {
            return this._obj.Item1;
          }
        }

        [CompilationMapping(SourceConstructFlags.Field, 3, 1), DebuggerNonUserCode]
        public float Item2
        {
          [DebuggerNonUserCode]
          get
          {
            return this._obj.Item2;
          }
        }

        [DebuggerNonUserCode]
        public SetRequestDebugProxy(Message.SNCommand.SetRequest obj)
        {
            _obj = obj;
        }
      }

      /// <summary>
      /// Proxy for the single-value case 4. It exposes only Item, mirroring SetResponse.
      /// </summary>
      [SpecialName]
      internal class SetResponseDebugProxy
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Message.SNCommand.SetResponse _obj;

        [CompilationMapping(SourceConstructFlags.Field, 4, 0), DebuggerNonUserCode]
        public int Item
        {
          [DebuggerNonUserCode]
          get
          {
            return this._obj.item;
          }
        }

        [DebuggerNonUserCode]
        public SetResponseDebugProxy(Message.SNCommand.SetResponse obj)
        {
            _obj = obj;
        }
      }

      /// <summary>
      /// Proxy for case 5. It forwards the int and the float of SetErrorResponse.
      /// </summary>
      [SpecialName]
      internal class SetErrorResponseDebugProxy
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Message.SNCommand.SetErrorResponse _obj;

        [CompilationMapping(SourceConstructFlags.Field, 5, 0), DebuggerNonUserCode]
        public int Item1
        {
          [DebuggerNonUserCode]
          get
          {
            return this._obj.item1;
          }
        }

        [CompilationMapping(SourceConstructFlags.Field, 5, 1), DebuggerNonUserCode]
        public float Item2
        {
          [DebuggerNonUserCode]
          get
          {
            return this._obj.item2;
          }
        }

        [DebuggerNonUserCode]
        public SetErrorResponseDebugProxy(Message.SNCommand.SetErrorResponse obj)
        {
            _obj = obj;
        }
      }

      /// <summary>
      /// Proxy for case 6. Item2 forwards the argument list itself, so the debugger can expand its
      /// elements.
      /// </summary>
      [SpecialName]
      internal class FunctionCallRequestDebugProxy
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Message.SNCommand.FunctionCallRequest _obj;

        [CompilationMapping(SourceConstructFlags.Field, 6, 0), DebuggerNonUserCode]
        public int Item1
        {
          [DebuggerNonUserCode]
          get
          {
            return this._obj.item1;
          }
        }

        /// <summary>
        /// Returns the same list reference the request holds, not a copy.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 6, 1), DebuggerNonUserCode]
        public FSharpList<object> Item2
        {
          [DebuggerNonUserCode]
          get
          {
            return this._obj.item2;
          }
        }

        [DebuggerNonUserCode]
        public FunctionCallRequestDebugProxy(Message.SNCommand.FunctionCallRequest obj)
        {
            _obj = obj;
        }
      }

      /// <summary>
      /// Proxy for case 7. Item2 is typed object, so the debugger shows the runtime type of
      /// whatever result is stored.
      /// </summary>
      [SpecialName]
      internal class FunctionCallResponseDebugProxy
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Message.SNCommand.FunctionCallResponse _obj;

        [CompilationMapping(SourceConstructFlags.Field, 7, 0), DebuggerNonUserCode]
        public int Item1
        {
          [DebuggerNonUserCode]
          get
          {
            return this._obj.item1;
          }
        }

        [CompilationMapping(SourceConstructFlags.Field, 7, 1), DebuggerNonUserCode]
        public object Item2
        {
          [DebuggerNonUserCode]
          get
          {
            return this._obj.item2;
          }
        }

        [DebuggerNonUserCode]
        public FunctionCallResponseDebugProxy(Message.SNCommand.FunctionCallResponse obj)
        {
            _obj = obj;
        }
      }

      /// <summary>
      /// Proxy for case 8. It reads item1 and item2 straight from FunctionErrorResponse.
      /// </summary>
      [SpecialName]
      internal class FunctionErrorResponseDebugProxy
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Message.SNCommand.FunctionErrorResponse _obj;

        [CompilationMapping(SourceConstructFlags.Field, 8, 0), DebuggerNonUserCode]
        public int Item1
        {
          [DebuggerNonUserCode]
          get
          {
            return this._obj.item1;
          }
        }

        [CompilationMapping(SourceConstructFlags.Field, 8, 1), DebuggerNonUserCode]
        public float Item2
        {
          [DebuggerNonUserCode]
          get
          {
            return this._obj.item2;
          }
        }

        [DebuggerNonUserCode]
        public FunctionErrorResponseDebugProxy(Message.SNCommand.FunctionErrorResponse obj)
        {
            _obj = obj;
        }
      }

      /// <summary>
      /// Proxy for case 9, the Notification case. It follows the same two-field pattern as the
      /// other int and float cases.
      /// </summary>
      [SpecialName]
      internal class NotificationDebugProxy
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Message.SNCommand.Notification _obj;

        [CompilationMapping(SourceConstructFlags.Field, 9, 0), DebuggerNonUserCode]
        public int Item1
        {
          [DebuggerNonUserCode]
          get
          {
            return this._obj.item1;
          }
        }

        [CompilationMapping(SourceConstructFlags.Field, 9, 1), DebuggerNonUserCode]
        public float Item2
        {
          [DebuggerNonUserCode]
          get
          {
            return this._obj.item2;
          }
        }

        /// <summary>
        /// Keeps the Notification under inspection. Both getters dereference _obj on each
        /// evaluation, so the debugger always shows the current stored values.
        /// </summary>
        [DebuggerNonUserCode]
        public NotificationDebugProxy(Message.SNCommand.Notification obj)
        {
            _obj = obj;
        }
      }
    }
  }
}
