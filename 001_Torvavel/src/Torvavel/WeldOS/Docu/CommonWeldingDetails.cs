/*
 * Holds the documented result of one weld seam as a generic record: start date, seam number,
 * completion flag, part identifiers, machine data of type TMachineInfo, energy and consumption
 * figures, error numbers, docu value lists, a unit map, and optional welder and gas data. Ordering
 * settles the start date and a smaller seam number locally and hands every other case to a helper
 * on Types. Hashing and both equality paths likewise do at most a start-date check before
 * delegating to Types. Each of those calls passes the records, a comparer where one applies, and
 * null as the last argument. A change to which fields decide identity therefore belongs in those
 * helpers.
 */
using System;
using System.Collections;
using System.Diagnostics;
using Comparers.Records;
using Torvavel.WeldOS.Tags;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Torvavel.WeldOS.Docu
{
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class CommonWeldingDetails<TMachineInfo> : IEquatable<CommonWeldingDetails<TMachineInfo>>, IStructuralEquatable, IComparable<CommonWeldingDetails<TMachineInfo>>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// The first key of ordering, and the only field both equality paths check before they
        /// delegate.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal DateTimeOffset startDate;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int seamNumber;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool isCompleted;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string partSerialNumber;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string partArticleNumber;
        /// <summary>
        /// Optional, so a record can be built without a known duration.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<TimeSpan> duration;
        /// <summary>
        /// Its type is chosen by the caller through TMachineInfo; nothing in this class reads it
        /// directly.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal TMachineInfo machine;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal float energy;
        /// <summary>
        /// ArcEnergy, ArcGasConsumption and GasConsumption are optional, while Energy and
        /// WireConsumption always hold a number.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<float> arcEnergy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal float wireConsumption;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpList<int> errorNumbers;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpList<MinMeanMax<FormattedTagValue>> minMeanMaxDocuValues;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpList<SingleDocuValue> singleDocuValues;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpMap<DocuValueType, string> units;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> welder;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<float> arcGasConsumption;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<float> gasConsumption;

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public DateTimeOffset StartDate => startDate;

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public int SeamNumber => seamNumber;

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public bool IsCompleted => isCompleted;

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public string PartSerialNumber => partSerialNumber;

        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public string PartArticleNumber => partArticleNumber;

        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public FSharpOption<TimeSpan> Duration => duration;

        [CompilationMapping(SourceConstructFlags.Field, 6)]
        public TMachineInfo Machine => machine;

        [CompilationMapping(SourceConstructFlags.Field, 7)]
        public float Energy => energy;

        [CompilationMapping(SourceConstructFlags.Field, 8)]
        public FSharpOption<float> ArcEnergy => arcEnergy;

        [CompilationMapping(SourceConstructFlags.Field, 9)]
        public float WireConsumption => wireConsumption;

        [CompilationMapping(SourceConstructFlags.Field, 10)]
        public FSharpList<int> ErrorNumbers => errorNumbers;

        [CompilationMapping(SourceConstructFlags.Field, 11)]
        public FSharpList<MinMeanMax<FormattedTagValue>> MinMeanMaxDocuValues => minMeanMaxDocuValues;

        [CompilationMapping(SourceConstructFlags.Field, 12)]
        public FSharpList<SingleDocuValue> SingleDocuValues => singleDocuValues;

        // exclusive usage of DocuValueType but constant data shouldn't be contained in the value data
        [CompilationMapping(SourceConstructFlags.Field, 13)]
        public FSharpMap<DocuValueType, string> Units => units;

        [CompilationMapping(SourceConstructFlags.Field, 14)]
        public FSharpOption<string> Welder => welder;

        [CompilationMapping(SourceConstructFlags.Field, 15)]
        public FSharpOption<float> ArcGasConsumption => arcGasConsumption;

        [CompilationMapping(SourceConstructFlags.Field, 16)]
        public FSharpOption<float> GasConsumption => gasConsumption;

        /// <summary>
        /// Takes the seventeen fields in declaration order and stores each one as given, without
        /// null checks or copying.
        /// </summary>
        public CommonWeldingDetails(DateTimeOffset startDate, int seamNumber, bool isCompleted, string partSerialNumber, string partArticleNumber, FSharpOption<TimeSpan> duration, TMachineInfo machine, float energy, FSharpOption<float> arcEnergy, float wireConsumption, FSharpList<int> errorNumbers, FSharpList<MinMeanMax<FormattedTagValue>> minMeanMaxDocuValues, FSharpList<SingleDocuValue> singleDocuValues, FSharpMap<DocuValueType, string> units, FSharpOption<string> welder, FSharpOption<float> arcGasConsumption, FSharpOption<float> gasConsumption)
        {
            this.startDate = startDate;
            this.seamNumber = seamNumber;
            this.isCompleted = isCompleted;
            this.partSerialNumber = partSerialNumber;
            this.partArticleNumber = partArticleNumber;
            this.duration = duration;
            this.machine = machine;
            this.energy = energy;
            this.arcEnergy = arcEnergy;
            this.wireConsumption = wireConsumption;
            this.errorNumbers = errorNumbers;
            this.minMeanMaxDocuValues = minMeanMaxDocuValues;
            this.singleDocuValues = singleDocuValues;
            this.units = units;
            this.welder = welder;
            this.arcGasConsumption = arcGasConsumption;
            this.gasConsumption = gasConsumption;
        }

        public override string ToString()
        {
            // Formats the whole record with F#'s structured %+A printf format.
            var format = new PrintfFormat<FSharpFunc<CommonWeldingDetails<TMachineInfo>, string>, Unit, string, string, CommonWeldingDetails<TMachineInfo>>("%+A");
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<CommonWeldingDetails<TMachineInfo>, string>>(format).Invoke(this);
        }

        public int CompareTo(CommonWeldingDetails<TMachineInfo> obj)
        {
            // A null argument sorts first, so this record compares greater.
            if (obj == null)
            {
                return 1;
            }

            // A different start date decides the order through the default generic comparer,
            // whatever the other fields hold.
            int dateComparison = LanguagePrimitives.GenericComparisonWithComparer(LanguagePrimitives.GenericComparer, startDate, obj.startDate);
            if (dateComparison != 0)
            {
                return dateComparison;
            }

            // Seam numbers compare numerically, e.g. seam 2 against seam 7 gives -1.
            int seamComparison = seamNumber < obj.seamNumber ? -1 : (seamNumber > obj.seamNumber ? 1 : 0);
            // Only a negative seam result ends the comparison here. With seam 7 against seam 2 the
            // result is 1, and that 1 is handed on as seamComparison to
            // Types.CompareWeldingIdentity with both records and null. The helper's return value
            // is returned.
            if (seamComparison < 0)
            {
                return seamComparison;
            }
            return Types.CompareWeldingIdentity<TMachineInfo>(this, obj, seamComparison, null);
        }

        public int CompareTo(object obj)
        {
            // A direct cast: null reaches the null check and returns 1, and another type throws
            // InvalidCastException.
            return CompareTo((CommonWeldingDetails<TMachineInfo>)obj);
        }

        public int CompareTo(object obj, IComparer comp)
        {
            var other = (CommonWeldingDetails<TMachineInfo>)obj;
            if (other == null)
            {
                return 1;
            }

            // Same steps as the typed overload, but the start dates use the caller's comparer, and
            // the comparer-taking helper receives it too.
            int dateComparison = LanguagePrimitives.GenericComparisonWithComparer(comp, startDate, other.startDate);
            if (dateComparison != 0)
            {
                return dateComparison;
            }

            int seamComparison = seamNumber < other.seamNumber ? -1 : (seamNumber > other.seamNumber ? 1 : 0);
            if (seamComparison < 0)
            {
                return seamComparison;
            }
            return Types.CompareWeldingIdentityWithComparer<TMachineInfo>(comp, this, other, seamComparison, null);
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            // Hashing is left entirely to Types.HashCommonWeldingDetails, called with the given
            // comparer, this record and null.
            return Types.HashCommonWeldingDetails<TMachineInfo>(comp, this, null);
        }

        public sealed override int GetHashCode()
        {
            // The parameterless hash uses the default generic equality comparer through the
            // overload above.
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            // An as-cast, so null or another type gives false without throwing.
            var other = obj as CommonWeldingDetails<TMachineInfo>;
            if (other == null)
            {
                return false;
            }
            // A start-date mismatch returns false before the helper runs, so only records with
            // equal start dates reach Types.EqualsCommonWeldingDetails.
            if (!LanguagePrimitives.GenericEqualityWithComparer(comp, startDate, other.startDate))
            {
                return false;
            }
            return Types.EqualsCommonWeldingDetails<TMachineInfo>(this, other, comp, null);
        }

        public bool Equals(CommonWeldingDetails<TMachineInfo> obj)
        {
            if (obj == null)
            {
                return false;
            }
            // Uses F# equivalence-relation equality for the start date and then leaves the answer
            // to Types.EquivalentCommonWeldingDetails. This typed path and the comparer-taking one
            // call different helpers.
            if (!LanguagePrimitives.GenericEqualityER(startDate, obj.startDate))
            {
                return false;
            }
            return Types.EquivalentCommonWeldingDetails<TMachineInfo>(this, obj, null);
        }

        public sealed override bool Equals(object obj)
        {
            // Sends any non-null record of this type to the typed Equals, so the object override
            // gives the same answers as IEquatable.
            var other = obj as CommonWeldingDetails<TMachineInfo>;
            if (other != null)
            {
                return Equals(other);
            }
            return false;
        }
    }
}
