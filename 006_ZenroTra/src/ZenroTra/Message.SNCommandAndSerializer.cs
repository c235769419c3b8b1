/*
 * Defines the ten-case packet command union and the bytes that Serializer writes for each case.
 * Every case carries an integer id, and most also carry a float or function arguments.
 * encodeCommand turns one command into an ASCII head, an optional payload and a ';' terminator.
 * Equality, hashing and ToString all work on that encoding, so two commands are equal when their
 * tags and encoded bytes match. Lists of commands go through ParserTable.CommandListSerializer,
 * and the batch serializer joins the per-command arrays.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace ZenroTra
{
    public static partial class Message
    {
        /// <summary>
        /// One command of a packet. Tags: GetRequest 0, GetResponse 1, GetErrorResponse 2,
        /// SetRequest 3, SetResponse 4, SetErrorResponse 5, FunctionCallRequest 6,
        /// FunctionCallResponse 7, FunctionErrorResponse 8, Notification 9.
        /// </summary>
        [Serializable]
        public abstract partial class SNCommand
        {
            /// <summary>
            /// Each subclass passes its fixed case number to the base constructor, and every Is
            /// property tests against this value.
            /// </summary>
            internal readonly int _tag;

            internal SNCommand(int tag)
            {
                _tag = tag;
            }

            public int Tag => _tag;

            public bool IsGetRequest => _tag == 0;
            public bool IsGetResponse => _tag == 1;
            public bool IsGetErrorResponse => _tag == 2;
            public bool IsSetRequest => _tag == 3;
            public bool IsSetResponse => _tag == 4;
            public bool IsSetErrorResponse => _tag == 5;
            public bool IsFunctionCallRequest => _tag == 6;
            public bool IsFunctionCallResponse => _tag == 7;
            public bool IsFunctionErrorResponse => _tag == 8;
            public bool IsNotification => _tag == 9;

            /// <summary>
            /// The factories return the base type. The subclass constructors are internal, so code
            /// outside this assembly can create commands only through these factories.
            /// </summary>
            public static SNCommand NewGetRequest(int item) => new GetRequest(item);
            public static SNCommand NewGetResponse(int item1, float item2) => new GetResponse(item1, item2);
            public static SNCommand NewGetErrorResponse(int item1, float item2) => new GetErrorResponse(item1, item2);
            public static SNCommand NewSetRequest(int item1, float item2) => new SetRequest(item1, item2);
            public static SNCommand NewSetResponse(int item) => new SetResponse(item);
            public static SNCommand NewSetErrorResponse(int item1, float item2) => new SetErrorResponse(item1, item2);
            public static SNCommand NewFunctionCallRequest(int item1, FSharpList<object> item2) => new FunctionCallRequest(item1, item2);
            public static SNCommand NewFunctionCallResponse(int item1, object item2) => new FunctionCallResponse(item1, item2);
            public static SNCommand NewFunctionErrorResponse(int item1, float item2) => new FunctionErrorResponse(item1, item2);
            public static SNCommand NewNotification(int item1, float item2) => new Notification(item1, item2);

            [Serializable]
            public class GetRequest : SNCommand
            {
                internal readonly int item;
                internal GetRequest(int item) : base(0) { this.item = item; }
                public int Item => item;
            }

            [Serializable]
            public class GetResponse : SNCommand
            {
                internal readonly int item1;
                internal readonly float item2;
                internal GetResponse(int item1, float item2) : base(1) { this.item1 = item1; this.item2 = item2; }
                public int Item1 => item1;
                public float Item2 => item2;
            }

            [Serializable]
            public class GetErrorResponse : SNCommand
            {
                internal readonly int item1;
                internal readonly float item2;
                internal GetErrorResponse(int item1, float item2) : base(2) { this.item1 = item1; this.item2 = item2; }
                public int Item1 => item1;
                public float Item2 => item2;
            }

            public partial class SetRequest
            {
                /// <summary>
                /// Encodes as "S&lt;id&gt;," plus a float32 and ';'. It uses a comma where the
                /// value-carrying responses use '='.
                /// </summary>
                internal readonly int item1;
                internal readonly float item2;
                internal SetRequest(int item1, float item2) : base(3) { this.item1 = item1; this.item2 = item2; }
            }

            /// <summary>
            /// Structural equality: same case and equal fields (compared on the encoded form,
            /// which holds every field).
            /// </summary>
            public bool Equals(SNCommand obj)
            {
                // The tag test rejects different cases before anything is encoded. Otherwise both
                // commands are encoded in full and compared byte by byte. Floats therefore match
                // only on identical bits: 0.0 and -0.0 differ, while a NaN equals a NaN with the
                // same bits.
                return obj != null && _tag == obj._tag && Serializer.encodeCommand(this).AsSpan().SequenceEqual(Serializer.encodeCommand(obj));
            }

            public sealed override bool Equals(object obj) => Equals(obj as SNCommand);

            /// <summary>
            /// The comparer is ignored, so this is the same test as Equals(SNCommand).
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp) => Equals(obj as SNCommand);

            public sealed override int GetHashCode() => GetHashCode(EqualityComparer<object>.Default);

            /// <summary>
            /// Starts from the tag and folds in each encoded byte as hash*31+b, wrapping on
            /// overflow. GetRequest 7 encodes as 71, 55, 59, so the hash goes 0 -&gt; 71 -&gt; 2256
            /// -&gt; 69995.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                int hash = _tag;
                foreach (byte b in Serializer.encodeCommand(this)) hash = hash * 31 + b;
                return hash;
            }

            internal object __DebugDisplay() => ToString();

            /// <summary>
            /// Bytes above 127, such as many float32 bytes, come out of the ASCII decoding as '?'.
            /// </summary>
            public override string ToString() => Encoding.ASCII.GetString(Serializer.encodeCommand(this));
        }

        /// <summary>
        /// The exact inverse of the Deserializer: ids as ASCII decimal, tag values as 4-byte
        /// little-endian float32, function values as text numbers or as binary blobs
        /// "#&lt;digit count&gt;&lt;length&gt;&lt;bytes&gt;" (strings as their UTF-8 bytes).
        /// </summary>
        public static class Serializer
        {
            /// <summary>
            /// Reads the batch serializer held in ParserTable on every access.
            /// </summary>
            public static FSharpFunc<FSharpList<SNCommand>, byte[]> encodeCommands => CommandHandlers.ParserTable.CommandBatchSerializer;

            internal static byte[] ascii(string s) => Encoding.ASCII.GetBytes(s);

            /// <summary>
            /// BitConverter uses host byte order, so reversing on big-endian hosts makes the result
            /// little-endian on every host.
            /// </summary>
            internal static byte[] encodeFloat32(float value)
            {
                byte[] bytes = BitConverter.GetBytes(value);
                if (!BitConverter.IsLittleEndian) Array.Reverse(bytes);
                return bytes;
            }

            /// <summary>
            /// The header is '#', then the digit count of the length, then the length in decimal.
            /// Five bytes give "#15" before the data, and twelve bytes give "#212".
            /// </summary>
            internal static byte[] encodeBinary(byte[] data)
            {
                string length = data.Length.ToString(CultureInfo.InvariantCulture);
                return ascii("#" + length.Length.ToString(CultureInfo.InvariantCulture) + length).Concat(data).ToArray();
            }

            /// <summary>
            /// Case order matters. string, bool, float and double are all IConvertible, so they
            /// must match before the decimal fallback; otherwise a string would be parsed as a
            /// number.
            /// </summary>
            internal static byte[] encodeValue(object value)
            {
                switch (value)
                {
                    // null and Unit write nothing, so a unit function result encodes as "F3=;".
                    case null: return new byte[0];
                    case Unit _: return new byte[0];
                    case byte[] bytes: return encodeBinary(bytes);
                    case string s: return encodeBinary(Encoding.UTF8.GetBytes(s));
                    case bool b: return ascii(b ? "1" : "0");
                    case float f: return ascii(f.ToString("R", CultureInfo.InvariantCulture));
                    // A double is narrowed to float first, so its text carries only float
                    // precision.
                    case double d: return ascii(((float)d).ToString("R", CultureInfo.InvariantCulture));
                    // Integers and other convertibles go through decimal, which gives plain digits
                    // such as "42". Types that Convert.ToDecimal cannot handle, such as char or
                    // DateTime, make it throw.
                    case IConvertible c: return ascii(Convert.ToDecimal(c, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture));
                    default: throw new ArgumentException("Cannot encode a value of type " + value.GetType());
                }
            }

            internal static byte[] encodeCommand(SNCommand command)
            {
                IEnumerable<byte> text(string s) => ascii(s);
                // withFloat writes the head, the four little-endian bytes of the value and ';'.
                // GetResponse(7, v) becomes 'G','7','=', four bytes and ';', eight bytes in all.
                IEnumerable<byte> withFloat(string head, float v) => text(head).Concat(encodeFloat32(v)).Concat(text(";"));
                switch (command)
                {
                    case SNCommand.GetRequest c: return text("G" + c.item + ";").ToArray();
                    case SNCommand.GetResponse c: return withFloat("G" + c.item1 + "=", c.item2).ToArray();
                    case SNCommand.GetErrorResponse c: return withFloat("GE" + c.item1 + "=", c.item2).ToArray();
                    case SNCommand.SetRequest c: return withFloat("S" + c.item1 + ",", c.item2).ToArray();
                    case SNCommand.SetResponse c: return text("S" + c.item + ";").ToArray();
                    case SNCommand.SetErrorResponse c: return withFloat("SE" + c.item1 + "=", c.item2).ToArray();
                    case SNCommand.FunctionCallRequest c:
                        // Each argument gets a leading comma, so arguments [true; 2.5f] for id 3
                        // encode as "F3,1,2.5;", and an empty list encodes as "F3;".
                        return text("F" + c.item1).Concat(c.item2.SelectMany(v => text(",").Concat(encodeValue(v)))).Concat(text(";")).ToArray();
                    case SNCommand.FunctionCallResponse c: return text("F" + c.item1 + "=").Concat(encodeValue(c.item2)).Concat(text(";")).ToArray();
                    case SNCommand.FunctionErrorResponse c: return withFloat("FE" + c.item1 + "=", c.item2).ToArray();
                    case SNCommand.Notification c: return withFloat("N" + c.item1 + "=", c.item2).ToArray();
                    default: throw new ArgumentException("Unknown command");
                }
            }

            [Serializable]
            internal sealed class CommandSerializer : FSharpFunc<SNCommand, byte[]>
            {
                /// <summary>
                /// Wraps encodeCommand as an F# function value.
                /// </summary>
                public override byte[] Invoke(SNCommand command) => encodeCommand(command);
            }

            [Serializable]
            internal sealed class CommandListSerializerType : FSharpFunc<FSharpList<SNCommand>, FSharpList<byte[]>>
            {
                public FSharpFunc<SNCommand, byte[]> mapping;

                internal CommandListSerializerType(FSharpFunc<SNCommand, byte[]> mapping)
                {
                    this.mapping = mapping;
                }

                /// <summary>
                /// Encodes each command separately and keeps list order, giving one array per
                /// command.
                /// </summary>
                public override FSharpList<byte[]> Invoke(FSharpList<SNCommand> commands) => ListModule.Map(mapping, commands);
            }

            [Serializable]
            internal sealed class CommandBatchSerializerType : FSharpFunc<FSharpList<SNCommand>, byte[]>
            {
                /// <summary>
                /// Flattens the per-command arrays into one buffer. Nothing separates the commands
                /// except each command's own ';'.
                /// </summary>
                public override byte[] Invoke(FSharpList<SNCommand> commands) => CommandHandlers.ParserTable.CommandListSerializer.Invoke(commands).SelectMany(b => b).ToArray();
            }
        }
    }
}
