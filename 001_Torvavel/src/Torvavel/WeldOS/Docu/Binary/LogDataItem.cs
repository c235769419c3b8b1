/*
 * Represents one item of a block in a log file as a closed set of sixteen cases, each a nested
 * subclass of the abstract LogDataItem that keeps its payload in readonly fields. All constructors
 * are internal, so code outside this assembly builds items through the static New... factories.
 * Callers tell the cases apart with the IsX properties or with Tag, whose numbers match the
 * constants in Tags. Each case passes its fixed number to the base constructor, which stores it in
 * _tag, the only state the base class itself reads. Ordering and equality first compare these
 * numbers and only hand two items of the same case to helpers in Comparers.Docu.Types. Text output
 * and debugger views go through F# structured printf formatting and one proxy class per case.
 */
using System;
using System.Collections.Generic;

using Torvavel.WeldOS.Tags;

namespace Torvavel.WeldOS.Docu.Binary
{
    /// <summary>
    /// Union type that represents a directly linked item in a block of a log file.
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.LayoutRules", "SA1502:ElementMustNotBeOnSingleLine")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.NamingRules", "SA1313:ParameterNamesMustBeginWithLowerCaseLetter")]
    public abstract class LogDataItem : IEquatable<LogDataItem>, System.Collections.IStructuralEquatable, IComparable<LogDataItem>, IComparable, System.Collections.IStructuralComparable
    {
        /// <summary>The case numbers of LogDataItem, as Tag returns them.</summary>
        public static class Tags
        {
            /// <summary>
            /// Each constant must equal two other numbers: the one its case class passes to the
            /// base constructor and the one its IsX property checks. If any of the three is changed
            /// alone, Tag, the IsX properties and these constants disagree. CompareTo orders
            /// different cases by subtracting these numbers, so renumbering also changes how items
            /// of different cases sort.
            /// </summary>
            public const int FloatMean = 0;
            public const int FloatMinMeanMax = 1;
            public const int FloatActual = 2;
            public const int XmlData = 3;
            public const int Time = 4;
            public const int PartSerialNumber = 5;
            public const int PartArticleNumber = 6;
            public const int Error = 7;
            public const int Notification = 8;
            public const int Warning = 9;
            public const int UInt32 = 10;
            /// <summary>
            /// The UnknownItem case keeps its payload as raw bytes plus a uint identifier rather
            /// than as a decoded value.
            /// </summary>
            public const int UnknownItem = 11;
            public const int UserId = 12;
            public const int UserName = 13;
            public const int WireType = 14;
            public const int GasType = 15;
        }

        #region Use case objects
        /// <summary>
        /// Single float value.
        /// </summary>
        [System.Serializable]
        [System.Diagnostics.DebuggerTypeProxy(typeof(LogDataItem.FloatMeanProxy))]
        [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class FloatMean : LogDataItem
        {
            /// <summary>
            /// Internal, so outside this assembly a FloatMean can only come from NewFloatMean.
            /// base(0) fixes its tag to Tags.FloatMean, the value IsFloatMean tests.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            internal FloatMean(Tag<float> item) : base(0) { 
                this.item = item;
            }
              
            /// <summary>
            /// Hidden from debugger windows so the value is shown once, through Item or
            /// FloatMeanProxy, and not a second time as a raw field.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly Tag<float> item;

            /// <summary>
            /// Public read of the stored value. The backing field is readonly, so it cannot be
            /// reassigned after construction.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public Tag<float> Item
            {
                get { return this.item; }
            }
        }
        
        /// <summary>
        /// Value including a min and max which also occured in the period of the block.
        /// </summary>
        [System.Serializable]
        [System.Diagnostics.DebuggerTypeProxy(typeof(LogDataItem.FloatMinMeanMaxProxy))]
        [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class FloatMinMeanMax : LogDataItem
        {
            /// <summary>
            /// base(1) matches Tags.FloatMinMeanMax. Neither argument is checked, so a null tuple
            /// is stored as given and later reaches Item2 and the comparison helpers unchanged.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            internal FloatMinMeanMax(uint item1, Tuple<Tag<float>, Tag<float>, Tag<float>> item2) : base(1) { 
                this.item1 = item1;
                this.item2 = item2;
            }
              
            /// <summary>
            /// A uint carried alongside the three float tags. Nothing in this class reads it or
            /// limits its range.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly uint item1;

            /// <summary>
            /// Three Tag&lt;float&gt; values in one Tuple. Tuple has no setters, so the three slots
            /// are fixed once built, but the tuple reference itself is unchecked and may be null.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly Tuple<Tag<float>, Tag<float>, Tag<float>> item2;

            [System.Diagnostics.DebuggerNonUserCode()]
            public uint Item1
            {
                get { return this.item1; }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Tuple<Tag<float>, Tag<float>, Tag<float>> Item2
            {
                get { return this.item2; }
            }
        }
        
        /// <summary>
        /// Value which indicates the latest value of its timestamp within the block.
        /// </summary>
        [System.Serializable]
        [System.Diagnostics.DebuggerTypeProxy(typeof(LogDataItem.FloatActualProxy))]
        [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class FloatActual : LogDataItem
        {
            /// <summary>
            /// base(2) matches Tags.FloatActual. The payload type is the same as FloatMean's, so
            /// only the tag tells the two apart. A FloatMean and a FloatActual holding the same
            /// value are unequal, and CompareTo puts the FloatMean first (0 - 2 = -2).
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            internal FloatActual(Tag<float> item) : base(2) { 
                this.item = item;
            }
              
            /// <summary>
            /// Hidden for the same reason as the other case fields; the debugger shows it through
            /// FloatActualProxy.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly Tag<float> item;

            [System.Diagnostics.DebuggerNonUserCode()]
            public Tag<float> Item
            {
                get { return this.item; }
            }
        }
        
        /// <summary>
        /// String typed representation of an xml payload within the block(s).
        /// </summary>
        [System.Serializable]
        [System.Diagnostics.DebuggerTypeProxy(typeof(LogDataItem.XmlDataProxy))]
        [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class XmlData : LogDataItem
        {
            /// <summary>
            /// base(3) matches Tags.XmlData. The text is stored as given: no parsing or XML
            /// validation happens here, so null or malformed text is accepted.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            internal XmlData(string item) : base(3) { 
                this.item = item;
            }
              
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly string item;

            [System.Diagnostics.DebuggerNonUserCode()]
            public string Item
            {
                get { return this.item; }
            }
        }
        
        /// <summary>
        /// Timestamp.
        /// </summary>
        [System.Serializable]
        [System.Diagnostics.DebuggerTypeProxy(typeof(LogDataItem.TimeProxy))]
        [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class Time : LogDataItem
        {
            /// <summary>
            /// base(4) matches Tags.Time. DateTimeOffset is a value type, so the item holds its own
            /// copy and later changes to the caller's variable do not reach it.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            internal Time(DateTimeOffset item) : base(4) { 
                this.item = item;
            }
              
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly DateTimeOffset item;

            [System.Diagnostics.DebuggerNonUserCode()]
            public DateTimeOffset Item
            {
                get { return this.item; }
            }
        }
        
        /// <summary>
        /// WeldOS.Docu's part serial number.
        /// </summary>
        [System.Serializable]
        [System.Diagnostics.DebuggerTypeProxy(typeof(LogDataItem.PartSerialNumberProxy))]
        [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class PartSerialNumber : LogDataItem
        {
            /// <summary>
            /// base(5) matches Tags.PartSerialNumber. A string payload is shared with
            /// PartArticleNumber, XmlData, UserName, WireType and GasType, so only the tag
            /// separates them. An item built with the wrong New... method compares unequal to the
            /// intended case.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            internal PartSerialNumber(string item) : base(5) { 
                this.item = item;
            }
              
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly string item;

            [System.Diagnostics.DebuggerNonUserCode()]
            public string Item
            {
                get { return this.item; }
            }
        }
        
        /// <summary>
        /// WeldOS.Docu's part article number.
        /// </summary>
        [System.Serializable]
        [System.Diagnostics.DebuggerTypeProxy(typeof(LogDataItem.PartArticleNumberProxy))]
        [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class PartArticleNumber : LogDataItem
        {
            /// <summary>
            /// base(6) matches Tags.PartArticleNumber. The string is stored unchecked, like the
            /// other string cases.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            internal PartArticleNumber(string item) : base(6) { 
                this.item = item;
            }
              
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly string item;

            [System.Diagnostics.DebuggerNonUserCode()]
            public string Item
            {
                get { return this.item; }
            }
        }
        
        /// <summary>
        /// Error and error state.
        /// </summary>
        [System.Serializable]
        [System.Diagnostics.DebuggerTypeProxy(typeof(LogDataItem.ErrorProxy))]
        [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class Error : LogDataItem
        {
            /// <summary>
            /// base(7) matches Tags.Error. Notification and Warning have the same int and bool
            /// pair, so which of the three an item is comes only from its tag, 7, 8 or 9.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            internal Error(int item1, bool item2) : base(7) { 
                this.item1 = item1;
                this.item2 = item2;
            }
              
            /// <summary>
            /// The int half of the pair, stored with no range check.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly int item1;

            /// <summary>
            /// The bool half of the pair, which the summary calls the state.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly bool item2;

            [System.Diagnostics.DebuggerNonUserCode()]
            public int Item1
            {
                get { return this.item1; }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Item2
            {
                get { return this.item2; }
            }
        }
        
        /// <summary>
        /// Notification and notification state.
        /// </summary>
        [System.Serializable]
        [System.Diagnostics.DebuggerTypeProxy(typeof(LogDataItem.NotificationProxy))]
        [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class Notification : LogDataItem
        {
            /// <summary>
            /// base(8) matches Tags.Notification. The fields have the same layout as Error and
            /// Warning.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            internal Notification(int item1, bool item2) : base(8) { 
                this.item1 = item1;
                this.item2 = item2;
            }
              
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly int item1;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly bool item2;

            [System.Diagnostics.DebuggerNonUserCode()]
            public int Item1
            {
                get { return this.item1; }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Item2
            {
                get { return this.item2; }
            }
        }
        
        /// <summary>
        /// Warning and warning state.
        /// </summary>
        [System.Serializable]
        [System.Diagnostics.DebuggerTypeProxy(typeof(LogDataItem.WarningProxy))]
        [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class Warning : LogDataItem
        {
            /// <summary>
            /// base(9) matches Tags.Warning. Warning(3, true) and Notification(3, true) hold equal
            /// fields but differ in tag. Equals returns false, and CompareTo gives 9 - 8 = 1, which
            /// places the Warning after the Notification.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            internal Warning(int item1, bool item2) : base(9) { 
                this.item1 = item1;
                this.item2 = item2;
            }
              
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly int item1;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly bool item2;

            [System.Diagnostics.DebuggerNonUserCode()]
            public int Item1
            {
                get { return this.item1; }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Item2
            {
                get { return this.item2; }
            }
        }
        
        /// <summary>
        /// Unsigned 32-bit integer value.
        /// </summary>
        [System.Serializable]
        [System.Diagnostics.DebuggerTypeProxy(typeof(LogDataItem.UInt32Proxy))]
        [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class UInt32 : LogDataItem
        {
            /// <summary>
            /// base(10) matches Tags.UInt32. Inside LogDataItem the simple name UInt32 resolves to
            /// this nested class, not to System.UInt32, so the payload and the proxies use the
            /// keyword uint.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            internal UInt32(uint item) : base(10) { 
                this.item = item;
            }
              
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly uint item;

            [System.Diagnostics.DebuggerNonUserCode()]
            public uint Item
            {
                get { return this.item; }
            }
        }
        
        /// <summary>
        /// Unknown data item further described by its binary (WML)-type ID.
        /// </summary>
        [System.Serializable]
        [System.Diagnostics.DebuggerTypeProxy(typeof(LogDataItem.UnknownItemProxy))]
        [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class UnknownItem : LogDataItem
        {
            /// <summary>
            /// base(11) matches Tags.UnknownItem. The array reference is stored without a copy, so
            /// later writes to the caller's array are visible through Item2.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            internal UnknownItem(uint item1, byte[] item2) : base(11) { 
                this.item1 = item1;
                this.item2 = item2;
            }
              
            /// <summary>
            /// The identifier paired with the raw bytes; the summary calls it the binary type ID.
            /// It is not checked against any list here.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly uint item1;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly byte[] item2;

            [System.Diagnostics.DebuggerNonUserCode()]
            public uint Item1
            {
                get { return this.item1; }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public byte[] Item2
            {
                get { return this.item2; }
            }
        }
        
        /// <summary>
        /// The user identifier as it is found in the binaries.
        /// </summary>
        [System.Serializable]
        [System.Diagnostics.DebuggerTypeProxy(typeof(LogDataItem.UserIdProxy))]
        [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class UserId : LogDataItem
        {
            /// <summary>
            /// base(12) matches Tags.UserId. The identifier stays as raw bytes and, as in
            /// UnknownItem, the caller's array is held by reference.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            internal UserId(byte[] item) : base(12) { 
                this.item = item;
            }
              
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly byte[] item;

            [System.Diagnostics.DebuggerNonUserCode()]
            public byte[] Item
            {
                get { return this.item; }
            }
        }
        
        /// <summary>
        /// The user name of the user name/surname combination which should be the common user identification.
        /// </summary>
        [System.Serializable]
        [System.Diagnostics.DebuggerTypeProxy(typeof(LogDataItem.UserNameProxy))]
        [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class UserName : LogDataItem
        {
            /// <summary>
            /// base(13) matches Tags.UserName. The string is stored unchecked.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            internal UserName(string item) : base(13) { 
                this.item = item;
            }
              
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly string item;

            [System.Diagnostics.DebuggerNonUserCode()]
            public string Item
            {
                get { return this.item; }
            }
        }
        
        /// <summary>
        /// The wire type being used for cold wire mode.
        /// </summary>
        [System.Serializable]
        [System.Diagnostics.DebuggerTypeProxy(typeof(LogDataItem.WireTypeProxy))]
        [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class WireType : LogDataItem
        {
            /// <summary>
            /// base(14) matches Tags.WireType. The string is stored unchecked.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            internal WireType(string item) : base(14) { 
                this.item = item;
            }
              
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly string item;

            [System.Diagnostics.DebuggerNonUserCode()]
            public string Item
            {
                get { return this.item; }
            }
        }
        
        /// <summary>
        /// The gas type being used within the process.
        /// </summary>
        [System.Serializable]
        [System.Diagnostics.DebuggerTypeProxy(typeof(LogDataItem.GasTypeProxy))]
        [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class GasType : LogDataItem
        {
            /// <summary>
            /// base(15) matches Tags.GasType. 15 is the highest number in Tags, so CompareTo sorts
            /// this case after every other case.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            internal GasType(string item) : base(15) { 
                this.item = item;
            }
              
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly string item;

            [System.Diagnostics.DebuggerNonUserCode()]
            public string Item
            {
                get { return this.item; }
            }
        }
        
        #endregion
        /// <summary>
        /// Case number of this instance, written once by the base constructor from the value each
        /// subclass passes. Tag, every IsX property, CompareTo and both Equals overloads read only
        /// this field to tell cases apart, so it has to agree with the runtime subclass.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly int _tag;
        
        /// <summary>
        /// Internal, so only code in this assembly can derive from LogDataItem. To outside code,
        /// the abstract base and the internal case constructors limit the cases to the sixteen
        /// nested classes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        internal LogDataItem(int _tag) {
            this._tag = _tag;
        }

        #region Use case constructors
        /// <summary>
        /// Creates a new instance of <see cref="FloatMean"/>.
        /// </summary>
        public static LogDataItem NewFloatMean(Tag<float> item) {
            // Returns the case typed as the base class. To read the value back, a caller checks
            // IsFloatMean or Tag, then casts to LogDataItem.FloatMean to reach Item.
            return new LogDataItem.FloatMean(item);
        }

        /// <summary>
        /// Returns <c>true</c> if this instance is a valid case of <see cref="FloatMean"/>.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsFloatMean {
            // Tests the stored number, not the runtime type, so it depends on FloatMean passing 0
            // to the base constructor.
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return this._tag == 0; }
        }

        /// <summary>
        /// Creates a new instance of <see cref="FloatMinMeanMax"/>.
        /// </summary>
        public static LogDataItem NewFloatMinMeanMax(uint item1, Tuple<Tag<float>, Tag<float>, Tag<float>> item2) {
            // Neither argument is validated; a null tuple gives an item whose Item2 is null.
            return new LogDataItem.FloatMinMeanMax(item1, item2);
        }

        /// <summary>
        /// Returns <c>true</c> if this instance is a valid case of <see cref="FloatMinMeanMax"/>.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsFloatMinMeanMax {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return this._tag == 1; }
        }

        /// <summary>
        /// Creates a new instance of <see cref="FloatActual"/>.
        /// </summary>
        public static LogDataItem NewFloatActual(Tag<float> item) {
            // Takes the same argument type as NewFloatMean. Which factory is called is the only
            // thing that decides the case.
            return new LogDataItem.FloatActual(item);
        }

        /// <summary>
        /// Returns <c>true</c> if this instance is a valid case of <see cref="FloatActual"/>.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsFloatActual {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return this._tag == 2; }
        }

        /// <summary>
        /// Creates a new instance of <see cref="XmlData"/>.
        /// </summary>
        public static LogDataItem NewXmlData(string item) {
            // The string is not parsed here, so invalid XML only shows up in code that later reads
            // Item.
            return new LogDataItem.XmlData(item);
        }

        /// <summary>
        /// Returns <c>true</c> if this instance is a valid case of <see cref="XmlData"/>.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsXmlData {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return this._tag == 3; }
        }

        /// <summary>
        /// Creates a new instance of <see cref="Time"/>.
        /// </summary>
        public static LogDataItem NewTime(DateTimeOffset item) {
            // The offset inside the DateTimeOffset is kept as passed; no conversion to another
            // time zone happens.
            return new LogDataItem.Time(item);
        }

        /// <summary>
        /// Returns <c>true</c> if this instance is a valid case of <see cref="Time"/>.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsTime {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return this._tag == 4; }
        }

        /// <summary>
        /// Creates a new instance of <see cref="PartSerialNumber"/>.
        /// </summary>
        public static LogDataItem NewPartSerialNumber(string item) {
            return new LogDataItem.PartSerialNumber(item);
        }

        /// <summary>
        /// Returns <c>true</c> if this instance is a valid case of <see cref="PartSerialNumber"/>.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsPartSerialNumber {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return this._tag == 5; }
        }

        /// <summary>
        /// Creates a new instance of <see cref="PartArticleNumber"/>.
        /// </summary>
        public static LogDataItem NewPartArticleNumber(string item) {
            return new LogDataItem.PartArticleNumber(item);
        }

        /// <summary>
        /// Returns <c>true</c> if this instance is a valid case of <see cref="PartArticleNumber"/>.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsPartArticleNumber {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return this._tag == 6; }
        }

        /// <summary>
        /// Creates a new instance of <see cref="Error"/>.
        /// </summary>
        public static LogDataItem NewError(int item1, bool item2) {
            // NewError, NewNotification and NewWarning take identical arguments. Calling the wrong
            // one gives no error and yields a different case with a different tag.
            return new LogDataItem.Error(item1, item2);
        }

        /// <summary>
        /// Returns <c>true</c> if this instance is a valid case of <see cref="Error"/>.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsError {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return this._tag == 7; }
        }

        /// <summary>
        /// Creates a new instance of <see cref="Notification"/>.
        /// </summary>
        public static LogDataItem NewNotification(int item1, bool item2) {
            return new LogDataItem.Notification(item1, item2);
        }

        /// <summary>
        /// Returns <c>true</c> if this instance is a valid case of <see cref="Notification"/>.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsNotification {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return this._tag == 8; }
        }

        /// <summary>
        /// Creates a new instance of <see cref="Warning"/>.
        /// </summary>
        public static LogDataItem NewWarning(int item1, bool item2) {
            return new LogDataItem.Warning(item1, item2);
        }

        /// <summary>
        /// Returns <c>true</c> if this instance is a valid case of <see cref="Warning"/>.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsWarning {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return this._tag == 9; }
        }

        /// <summary>
        /// Creates a new instance of <see cref="UInt32"/>.
        /// </summary>
        public static LogDataItem NewUInt32(uint item) {
            // Here too, UInt32 in the return expression names the nested case class.
            return new LogDataItem.UInt32(item);
        }

        /// <summary>
        /// Returns <c>true</c> if this instance is a valid case of <see cref="UInt32"/>.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsUInt32 {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return this._tag == 10; }
        }

        /// <summary>
        /// Creates a new instance of <see cref="UnknownItem"/>.
        /// </summary>
        public static LogDataItem NewUnknownItem(uint item1, byte[] item2) {
            // The passed array becomes the payload by reference; later writes to it by the caller
            // are visible through Item2.
            return new LogDataItem.UnknownItem(item1, item2);
        }

        /// <summary>
        /// Returns <c>true</c> if this instance is a valid case of <see cref="UnknownItem"/>.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsUnknownItem {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return this._tag == 11; }
        }

        /// <summary>
        /// Creates a new instance of <see cref="UserId"/>.
        /// </summary>
        public static LogDataItem NewUserId(byte[] item) {
            // As with NewUnknownItem, the array is not copied.
            return new LogDataItem.UserId(item);
        }

        /// <summary>
        /// Returns <c>true</c> if this instance is a valid case of <see cref="UserId"/>.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsUserId {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return this._tag == 12; }
        }

        /// <summary>
        /// Creates a new instance of <see cref="UserName"/>.
        /// </summary>
        public static LogDataItem NewUserName(string item) {
            return new LogDataItem.UserName(item);
        }

        /// <summary>
        /// Returns <c>true</c> if this instance is a valid case of <see cref="UserName"/>.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsUserName {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return this._tag == 13; }
        }

        /// <summary>
        /// Creates a new instance of <see cref="WireType"/>.
        /// </summary>
        public static LogDataItem NewWireType(string item) {
            return new LogDataItem.WireType(item);
        }

        /// <summary>
        /// Returns <c>true</c> if this instance is a valid case of <see cref="WireType"/>.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsWireType {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return this._tag == 14; }
        }

        /// <summary>
        /// Creates a new instance of <see cref="GasType"/>.
        /// </summary>
        public static LogDataItem NewGasType(string item) {
            return new LogDataItem.GasType(item);
        }

        /// <summary>
        /// Returns <c>true</c> if this instance is a valid case of <see cref="GasType"/>.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsGasType {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return this._tag == 15; }
        }
        #endregion
        /// <summary>
        /// Public read of the case number for switch-style dispatch. Compare it with the constants
        /// in Tags, for example case LogDataItem.Tags.Error, then cast to the matching nested class
        /// to read its fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
          public int Tag {
          [System.Diagnostics.DebuggerNonUserCode()]
          get { return _tag; }
        }
        /// <summary>
        /// Backs the DebuggerDisplay attribute on the base class and on each case; "nq" drops the
        /// surrounding quotes. Formats the item with F# printf using "%+0.8A", a different format
        /// string from the "%+A" that ToString uses.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [System.Diagnostics.DebuggerNonUserCode()]
        internal object @__DebugDisplay() {
            return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<LogDataItem,string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<LogDataItem,string>,Microsoft.FSharp.Core.Unit,string,string,string>("%+0.8A")).Invoke(this);
        }
        
        /// <summary>
        /// Builds the printf format on each call, applies it to this item and returns the text. The
        /// layout comes from FSharp.Core's "%A" formatter, not from code in this class.
        /// </summary>
        public override string ToString() {
            return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<LogDataItem,string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<LogDataItem,string>,Microsoft.FSharp.Core.Unit,string,string,LogDataItem>("%+A")).Invoke(this);
        }
        
        /// <summary>
        /// A null argument sorts this item after it and yields 1. Items of different cases return
        /// the difference of their tags: a Time (4) against an Error (7) gives 4 - 7 = -3, so Time
        /// sorts first. With tags from 0 to 15 the difference stays between -15 and 15. Only
        /// same-case pairs reach CompareLogDataItem, so that helper always receives two items with
        /// equal tags.
        /// </summary>
        public int CompareTo(LogDataItem obj) {
            if (object.ReferenceEquals(obj, null)) { return 1; }
            else {
              int thisTag = _tag;
              int objTag = obj._tag;
              if (thisTag != objTag) { return thisTag - objTag; }
              else { return Comparers.Docu.Types.CompareLogDataItem(this, obj, null); }
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException for any non-null object that is not a LogDataItem.
        /// Null casts to null, and the typed overload then returns 1.
        /// </summary>
        public int CompareTo(object obj) {
            return this.CompareTo((LogDataItem)obj);
        }
        
        /// <summary>
        /// The IStructuralComparable form. Null and tag rules match CompareTo(LogDataItem), but
        /// same-case payloads are compared through the supplied comparer. Like the untyped
        /// overload, the cast throws for arguments of other types.
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comp) {
            LogDataItem objTyped = ((LogDataItem)(obj));
            if (object.ReferenceEquals(objTyped, null)) { return 1; }
            else {
              int thisTag = _tag;
              int objTag = objTyped._tag;
              if (thisTag != objTag) { return thisTag - objTag; }
              else { return Comparers.Docu.Types.CompareLogDataItemWithComparer(comp, this, objTyped, null); }
            }
        }
        
        /// <summary>
        /// Structural hash that uses the supplied comparer. The result is whatever HashLogDataItem
        /// returns; no tag is mixed in here.
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer comp) {
            return Comparers.Docu.Types.HashLogDataItem(comp, this, null);
        }
        
        /// <summary>
        /// Sealed, so no case class can change it. It passes FSharp.Core's GenericEqualityComparer
        /// to the structural overload, so both hash entry points take the same path.
        /// </summary>
        public sealed override int GetHashCode() {
            return this.GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        }
        
        /// <summary>
        /// Unlike the CompareTo overloads, this uses "as", so null or a non-LogDataItem argument
        /// returns false instead of throwing. A tag mismatch returns false before the helper runs.
        /// </summary>
        public bool Equals(object obj, System.Collections.IEqualityComparer comp) {
            LogDataItem objTyped = obj as LogDataItem;
            if (objTyped == null) { return false; }
            else {
              if (_tag != objTyped._tag) { return false; }
              else { return Comparers.Docu.Types.EqualsLogDataItem(this, objTyped, comp, null); }
            }
        }
        
        /// <summary>
        /// Null gives false, and different tags give false. Only same-case pairs reach
        /// EquivalentLogDataItem, which is a different helper from the EqualsLogDataItem used by
        /// the comparer-taking overload.
        /// </summary>
        public bool Equals(LogDataItem obj) {
            if (object.ReferenceEquals(obj, null)) { return false; }
            else {
              if(_tag != obj._tag) {return false;}
              else { return Comparers.Docu.Types.EquivalentLogDataItem(this, obj, null); }
            }
        }
        
        /// <summary>
        /// Sealed. The "as" cast turns any non-LogDataItem into null, and the typed overload
        /// returns false for that, so Equals("x") is false rather than an exception.
        /// </summary>
        public sealed override bool Equals(object obj) {
            return this.Equals(obj as LogDataItem);
        }

        #region Debugger proxies
        /// <summary>
        /// Debugger view for FloatMean, named by the DebuggerTypeProxy attribute on that class. The
        /// debugger creates it with the inspected object and shows its public properties in place
        /// of the object's own members.
        /// </summary>
        internal class FloatMeanProxy
        {
            /// <summary>
            /// The inspected item, hidden so the debugger window lists only Item.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal LogDataItem.FloatMean _obj;

            [System.Diagnostics.DebuggerNonUserCode()]
            public FloatMeanProxy(LogDataItem.FloatMean obj) {
                this._obj = obj;
            }

            /// <summary>
            /// Reads the internal field directly rather than the public property; both return the
            /// same stored value.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public Tag<float> Item
            {
                get { return this._obj.item; }
            }
        }

        /// <summary>
        /// Shows both payload parts as Item1 and Item2, mirroring the case's own properties.
        /// </summary>
        internal class FloatMinMeanMaxProxy
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal LogDataItem.FloatMinMeanMax _obj;

            [System.Diagnostics.DebuggerNonUserCode()]
            public FloatMinMeanMaxProxy(LogDataItem.FloatMinMeanMax obj) {
                this._obj = obj;
            }

            /// <summary>
            /// The uint half of the case, read straight from the internal field.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public uint Item1
            {
                get { return this._obj.item1; }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Tuple<Tag<float>, Tag<float>, Tag<float>> Item2
            {
                get { return this._obj.item2; }
            }
        }

        /// <summary>
        /// Debugger view for FloatActual. It has the same shape as FloatMeanProxy because the two
        /// cases share a payload type.
        /// </summary>
        internal class FloatActualProxy
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal LogDataItem.FloatActual _obj;

            [System.Diagnostics.DebuggerNonUserCode()]
            public FloatActualProxy(LogDataItem.FloatActual obj) {
                this._obj = obj;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Tag<float> Item
            {
                get { return this._obj.item; }
            }
        }

        /// <summary>
        /// Debugger view for XmlData; it shows the raw string without formatting it as XML.
        /// </summary>
        internal class XmlDataProxy
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal LogDataItem.XmlData _obj;

            [System.Diagnostics.DebuggerNonUserCode()]
            public XmlDataProxy(LogDataItem.XmlData obj) {
                this._obj = obj;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public string Item
            {
                get { return this._obj.item; }
            }
        }

        /// <summary>
        /// Debugger view for Time, exposing the stored DateTimeOffset.
        /// </summary>
        internal class TimeProxy
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal LogDataItem.Time _obj;

            [System.Diagnostics.DebuggerNonUserCode()]
            public TimeProxy(LogDataItem.Time obj) {
                this._obj = obj;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public DateTimeOffset Item
            {
                get { return this._obj.item; }
            }
        }

        /// <summary>
        /// Debugger view for PartSerialNumber.
        /// </summary>
        internal class PartSerialNumberProxy
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal LogDataItem.PartSerialNumber _obj;

            [System.Diagnostics.DebuggerNonUserCode()]
            public PartSerialNumberProxy(LogDataItem.PartSerialNumber obj) {
                this._obj = obj;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public string Item
            {
                get { return this._obj.item; }
            }
        }

        /// <summary>
        /// Debugger view for PartArticleNumber.
        /// </summary>
        internal class PartArticleNumberProxy
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal LogDataItem.PartArticleNumber _obj;

            [System.Diagnostics.DebuggerNonUserCode()]
            public PartArticleNumberProxy(LogDataItem.PartArticleNumber obj) {
                this._obj = obj;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public string Item
            {
                get { return this._obj.item; }
            }
        }

        /// <summary>
        /// Debugger view for Error, exposing the int and the bool as separate rows.
        /// </summary>
        internal class ErrorProxy
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal LogDataItem.Error _obj;

            [System.Diagnostics.DebuggerNonUserCode()]
            public ErrorProxy(LogDataItem.Error obj) {
                this._obj = obj;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public int Item1
            {
                get { return this._obj.item1; }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Item2
            {
                get { return this._obj.item2; }
            }
        }

        /// <summary>
        /// Debugger view for Notification, laid out like ErrorProxy.
        /// </summary>
        internal class NotificationProxy
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal LogDataItem.Notification _obj;

            [System.Diagnostics.DebuggerNonUserCode()]
            public NotificationProxy(LogDataItem.Notification obj) {
                this._obj = obj;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public int Item1
            {
                get { return this._obj.item1; }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Item2
            {
                get { return this._obj.item2; }
            }
        }

        /// <summary>
        /// Debugger view for Warning, laid out like ErrorProxy.
        /// </summary>
        internal class WarningProxy
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal LogDataItem.Warning _obj;

            [System.Diagnostics.DebuggerNonUserCode()]
            public WarningProxy(LogDataItem.Warning obj) {
                this._obj = obj;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public int Item1
            {
                get { return this._obj.item1; }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Item2
            {
                get { return this._obj.item2; }
            }
        }

        /// <summary>
        /// Debugger view for the UInt32 case. The property type is written as the keyword uint
        /// because UInt32 would name the nested case class here.
        /// </summary>
        internal class UInt32Proxy
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal LogDataItem.UInt32 _obj;

            [System.Diagnostics.DebuggerNonUserCode()]
            public UInt32Proxy(LogDataItem.UInt32 obj) {
                this._obj = obj;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public uint Item
            {
                get { return this._obj.item; }
            }
        }

        /// <summary>
        /// Debugger view for UnknownItem. Item2 hands the debugger the array instance the item
        /// holds, not a copy.
        /// </summary>
        internal class UnknownItemProxy
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal LogDataItem.UnknownItem _obj;

            [System.Diagnostics.DebuggerNonUserCode()]
            public UnknownItemProxy(LogDataItem.UnknownItem obj) {
                this._obj = obj;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public uint Item1
            {
                get { return this._obj.item1; }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public byte[] Item2
            {
                get { return this._obj.item2; }
            }
        }

        /// <summary>
        /// Debugger view for UserId; the identifier is shown as its raw byte array.
        /// </summary>
        internal class UserIdProxy
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal LogDataItem.UserId _obj;

            [System.Diagnostics.DebuggerNonUserCode()]
            public UserIdProxy(LogDataItem.UserId obj) {
                this._obj = obj;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public byte[] Item
            {
                get { return this._obj.item; }
            }
        }

        /// <summary>
        /// Debugger view for UserName.
        /// </summary>
        internal class UserNameProxy
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal LogDataItem.UserName _obj;

            [System.Diagnostics.DebuggerNonUserCode()]
            public UserNameProxy(LogDataItem.UserName obj) {
                this._obj = obj;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public string Item
            {
                get { return this._obj.item; }
            }
        }

        /// <summary>
        /// Debugger view for WireType.
        /// </summary>
        internal class WireTypeProxy
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal LogDataItem.WireType _obj;

            [System.Diagnostics.DebuggerNonUserCode()]
            public WireTypeProxy(LogDataItem.WireType obj) {
                this._obj = obj;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public string Item
            {
                get { return this._obj.item; }
            }
        }

        /// <summary>
        /// Debugger view for GasType, the last of sixteen proxies, one per case in the same order
        /// as the case classes and Tags.
        /// </summary>
        internal class GasTypeProxy
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal LogDataItem.GasType _obj;

            [System.Diagnostics.DebuggerNonUserCode()]
            public GasTypeProxy(LogDataItem.GasType obj) {
                this._obj = obj;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public string Item
            {
                get { return this._obj.item; }
            }
        }
        #endregion
    }
}
