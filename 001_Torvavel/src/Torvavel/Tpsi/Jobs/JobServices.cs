/*
 * Defines three record types for job data. A job holds a name, number, reference numbers, type
 * code and list of float tags. A revision puts a UTC change date and revision number on an
 * optional job and a job number. A value group is a named array. Each type takes its state only
 * through its constructor and exposes it through get-only properties over internal fields.
 * Equality and hashing cover every field, so a field added to one must be added to the other.
 * Revisions are ordered entirely by Comparers.JobComparers, while jobs and value groups order
 * first by ordinal name.
 */
using System;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

namespace Torvavel.Tpsi.Jobs
{
    /// <summary>
    /// A job revision whose job is an FSharpOption, so it may be None while jobNumber still holds a
    /// number.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class JobRevision : IEquatable<JobRevision>, IStructuralEquatable,
        IComparable<JobRevision>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal DateTime changeDate; 
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int revisionNo; 
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<TpsiJob> linkedJob; 
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int jobNo; 
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public DateTime changeDateUTC { get { return this.changeDate; } }
        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public int revisionNumber { get { return this.revisionNo; } }
        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public FSharpOption<TpsiJob> job { get { return this.linkedJob; } }
        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public int jobNumber { get { return this.jobNo; } }
        /// <summary>
        /// Stores the four values as given; nothing here checks that jobNumber matches the number
        /// of the linked job.
        /// </summary>
        public JobRevision(DateTime changeDateUTC, int revisionNumber, FSharpOption<TpsiJob> job, int jobNumber)
        { 
            this.changeDate = changeDateUTC;
            this.revisionNo = revisionNumber;
            this.linkedJob = job;
            this.jobNo = jobNumber; }
        public override string ToString()
        {
            // Uses F#'s "%+A" structured formatting, which prints the record with its field names
            // and values.
            return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<JobRevision, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<JobRevision, string>, Microsoft.FSharp.Core.Unit, string, string, JobRevision>("%+A")).Invoke(this);
        }
        /// <summary>
        /// Ordering rests wholly on CompareJobRevisions; this method adds no reference, null or
        /// field check of its own before delegating.
        /// </summary>
        public int CompareTo(JobRevision obj) {return 
               Comparers.JobComparers.CompareJobRevisions(this,obj,null);}
        /// <summary>
        /// A non-JobRevision argument throws InvalidCastException, while null casts cleanly and is
        /// passed on as a null revision.
        /// </summary>
        public int CompareTo(object obj) 
        { return this.CompareTo((JobRevision) obj); }

        [DebuggerNonUserCode]
        public int CompareTo(object obj,IComparer comp) {
          if(this == null) return ((((JobRevision)obj)==null)?0:-1);
          else  {
            JobRevision obj2 = (JobRevision) obj;
            return 
              Comparers.JobComparers.CompareJobRevisionsWithComparer(comp,this,obj,obj2,null);
          }}

        [DebuggerNonUserCode]
        public int GetHashCode(IEqualityComparer comp)
        {
            if(this == null) return 0;
            else  {
              int i = 0;
              // Each field is folded in as i = -1640531527 + (h + (i<<6) + (i>>2)), wrapping on
              // overflow in the default unchecked context. Starting from i = 0, jobNo 5 gives
              // -1640531522 after this first step. Fields enter in reverse of their declared
              // order, so reordering these lines changes every hash value.
              i = -1640531527+(jobNo+((i<<6)+(i>>(2))));
              i = -1640531527+(Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<TpsiJob>>(comp,linkedJob)+((i<<6)+(i>>(2))));
              i = -1640531527+(revisionNo+((i<<6)+(i>>(2))));
              i = -1640531527+(Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<DateTime>(comp,changeDate)+((i<<6)+(i>>(2))));
              return i;
          }
        }
        [DebuggerNonUserCode]
        public override int GetHashCode()
        { return GetHashCode(LanguagePrimitives.GenericEqualityComparer); }

        [DebuggerNonUserCode]
        public bool Equals(Object obj,IEqualityComparer comp)
        {
            if(this == null) return (obj == null);
            JobRevision objTyped = obj as JobRevision;
            if(objTyped == null) return false;
            // All four fields must match, checked with short-circuit in declared order, which
            // keeps this in step with the four-field hash above.
            return
              ((Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<DateTime>(comp,this.changeDate,objTyped.changeDate)) && 
              ((this.revisionNo == objTyped.revisionNo) && 
              ((Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<TpsiJob>>(comp,this.linkedJob,objTyped.linkedJob)) && 
              (this.jobNo == objTyped.jobNo))));
        }

        /// <summary>
        /// The typed overload uses F#'s generic equality for the date and the option instead of a
        /// supplied comparer; Equals(object) relies on it.
        /// </summary>
        public bool Equals(JobRevision obj) {
            if(this == null) return (obj == null);
            else if(obj == null) return false;
            else return
              (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<DateTime>(this.changeDate,obj.changeDate) && 
              ((this.revisionNo == obj.revisionNo) && 
              (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<TpsiJob>>(this.linkedJob,obj.linkedJob) && 
              (this.jobNo == obj.jobNo))));
        }
        /// <summary>
        /// Returns false for null or any other type before the field-by-field check runs.
        /// </summary>
        public override bool Equals(Object obj)
        {
            JobRevision objTyped = obj as JobRevision;
            return (objTyped != null) && this.Equals(objTyped);
        }
    }

    /// <summary>
    /// The references array is stored and returned as the same instance, so whoever passes it in or
    /// reads it shares it with the record.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class TpsiJob : IEquatable<TpsiJob>, IStructuralEquatable,
        IComparable<TpsiJob>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string jobName; 
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int jobNo; 
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int[] refs; 
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int typeCode; 
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpList<Torvavel.WeldOS.Tags.Tag<float>> valueList; 
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string name { get { return this.jobName; } }
        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public int number { get { return this.jobNo; } }
        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public int[] references { get { return this.refs; } }
        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public int jobType { get { return this.typeCode; } }
        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public FSharpList<Torvavel.WeldOS.Tags.Tag<float>> values { get { return this.valueList; } }
        public TpsiJob(string name, int number, int[] references, int jobType, FSharpList<Torvavel.WeldOS.Tags.Tag<float>> values)
        { 
            this.jobName = name;
            this.jobNo = number;
            this.refs = references;
            this.typeCode = jobType;
            this.valueList = values; }
        public override string ToString()
        {
            return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<TpsiJob, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<TpsiJob, string>, Microsoft.FSharp.Core.Unit, string, string, TpsiJob>("%+A")).Invoke(this);
        }
        /// <summary>
        /// The same instance gives 0 and a null argument gives 1, so null sorts first. Otherwise
        /// names are compared with string.CompareOrdinal, which compares UTF-16 code units, so
        /// "Zeta" sorts before "alpha" because 'Z' is 90 and 'a' is 97. Only equal names fall
        /// through to CompareTpsiJobs.
        /// </summary>
        public int CompareTo(TpsiJob obj) {return (this== obj)?0:
              ((obj == null)? 1:
               (string.CompareOrdinal(jobName, obj.jobName))==0?Comparers.JobComparers.CompareTpsiJobs(this,obj,null):
                (string.CompareOrdinal(jobName, obj.jobName)));}
        public int CompareTo(object obj) 
        { return this.CompareTo((TpsiJob) obj); }

        [DebuggerNonUserCode]
        public int CompareTo(object obj,IComparer comp) {
          if(this == null) return ((((TpsiJob)obj)==null)?0:-1);
          else  {
            TpsiJob obj2 = (TpsiJob) obj;
            // A null argument returns 1 here before its name is read.
            if (((TpsiJob)obj)==null) return 1;
            return 
              (string.CompareOrdinal(jobName, obj2.jobName))==0?Comparers.JobComparers.CompareTpsiJobsWithComparer(comp,this,obj2,null):
                (string.CompareOrdinal(jobName, obj2.jobName));
          }}

        [DebuggerNonUserCode]
        public int GetHashCode(IEqualityComparer comp)
        {
            if(this == null) return 0;
            else  {
              int i = 0;
              // valueList is dereferenced directly, so hashing needs it to be non-null, whereas a
              // null name below contributes 0. The fold runs from values back to name, and this
              // order must not change while existing hash values matter.
              i = -1640531527+(valueList.GetHashCode(comp)+((i<<6)+(i>>(2))));
              i = -1640531527+(typeCode+((i<<6)+(i>>(2))));
              i = -1640531527+(Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<int[]>(comp,refs)+((i<<6)+(i>>(2))));
              i = -1640531527+(jobNo+((i<<6)+(i>>(2))));
              i = -1640531527+((!object.ReferenceEquals(jobName, null))?jobName.GetHashCode():0)+((i<<6)+(i>>(2)));
              return i;
          }
        }
        [DebuggerNonUserCode]
        public override int GetHashCode()
        { return GetHashCode(LanguagePrimitives.GenericEqualityComparer); }

        [DebuggerNonUserCode]
        public bool Equals(Object obj,IEqualityComparer comp)
        {
            if(this == null) return (obj == null);
            TpsiJob objTyped = obj as TpsiJob;
            if(objTyped == null) return false;
            // Names are compared with string.Equals, which is ordinal and case-sensitive. The refs
            // arrays are compared element by element through comp, and the tag list through its
            // own structural Equals with the same comparer.
            return
              (string.Equals(this.jobName,objTyped.jobName) && 
              ((this.jobNo == objTyped.jobNo) && 
              (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<int[]>(comp,this.refs,objTyped.refs) && 
              ((this.typeCode == objTyped.typeCode) && 
              (this.valueList.Equals(objTyped.valueList,comp))))));
        }

        /// <summary>
        /// Uses F#'s generic equality for refs and values, so two jobs with separate array
        /// instances of equal contents compare equal.
        /// </summary>
        public bool Equals(TpsiJob obj) {
            if(this == null) return (obj == null);
            else if(obj == null) return false;
            else return
              (string.Equals(this.jobName,obj.jobName) && 
              ((this.jobNo == obj.jobNo) && 
              (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<int[]>(this.refs,obj.refs) && 
              ((this.typeCode == obj.typeCode) && 
              (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<Torvavel.WeldOS.Tags.Tag<float>>>(this.valueList,obj.valueList))))));
        }
        /// <summary>
        /// Null or a non-TpsiJob argument yields false without throwing.
        /// </summary>
        public override bool Equals(Object obj)
        {
            TpsiJob objTyped = obj as TpsiJob;
            return (objTyped != null) && this.Equals(objTyped);
        }
    }

    /// <summary>
    /// A named array of values of any type a; the Name and GroupName properties both read the same
    /// field.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class JobValueGroup<a> : IEquatable<JobValueGroup<a>>, 
        IStructuralEquatable, IComparable<JobValueGroup<a>>, IComparable, IStructuralComparable
    {

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string groupName; 
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal a[] groupValues; 
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string Name { get { return this.groupName; } }
        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public a[] Values { get { return this.groupValues; } }
        public JobValueGroup(string name, a[] values) { 
            this.groupName = name;
            this.groupValues = values; }
        public override string ToString()
        {
            return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<JobValueGroup<a>, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<JobValueGroup<a>, string>, Microsoft.FSharp.Core.Unit, string, string, JobValueGroup<a>>("%+A")).Invoke(this);
        }
        /// <summary>
        /// Names are compared ordinally first. Equal names go on to F#'s generic structural
        /// comparison of the value arrays with the default generic comparer. The same instance
        /// gives 0, and null gives 1.
        /// </summary>
        public int CompareTo(JobValueGroup<a> obj) {return (this== obj)?0:
              ((obj == null)? 1:
               (string.CompareOrdinal(groupName, obj.groupName))==0?Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<a[]>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer,groupValues,obj.groupValues):
                (string.CompareOrdinal(groupName, obj.groupName)));}
        public int CompareTo(object obj) 
        { return this.CompareTo((JobValueGroup<a>) obj); }

        [DebuggerNonUserCode]
        public int CompareTo(object obj,IComparer comp) {
          if(this == null) return ((((JobValueGroup<a>)obj)==null)?0:-1);
          else  {
            JobValueGroup<a> obj2 = (JobValueGroup<a>) obj;
            // A null argument returns 1 before groupName is read.
            if (((JobValueGroup<a>)obj)==null) return 1;
            return 
              (string.CompareOrdinal(groupName, obj2.groupName))==0?Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<a[]>(comp,groupValues,obj2.groupValues):
                (string.CompareOrdinal(groupName, obj2.groupName));
          }}

        [DebuggerNonUserCode]
        public int GetHashCode(IEqualityComparer comp)
        {
            if(this == null) return 0;
            else  {
              int i = 0;
              // The array is hashed through comp, and then the name, where null counts as 0. Equal
              // arrays with equal names therefore hash alike even as separate instances.
              i = -1640531527+(Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<a[]>(comp,groupValues)+((i<<6)+(i>>(2))));
              i = -1640531527+((!object.ReferenceEquals(groupName, null))?groupName.GetHashCode():0)+((i<<6)+(i>>(2)));
              return i;
          }
        }
        [DebuggerNonUserCode]
        public override int GetHashCode()
        { return GetHashCode(LanguagePrimitives.GenericEqualityComparer); }

        [DebuggerNonUserCode]
        public bool Equals(Object obj,IEqualityComparer comp)
        {
            if(this == null) return (obj == null);
            JobValueGroup<a> objTyped = obj as JobValueGroup<a>;
            if(objTyped == null) return false;
            // Both the ordinal name and the arrays, compared element by element, must match.
            return
              (string.Equals(this.groupName,objTyped.groupName) && 
              (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<a[]>(comp,this.groupValues,objTyped.groupValues)));
        }

        /// <summary>
        /// Returns the same field as Name.
        /// </summary>
        public string GroupName { get { return this.groupName; } }

        public bool Equals(JobValueGroup<a> obj) {
            if(this == null) return (obj == null);
            else if(obj == null) return false;
            else return
              (string.Equals(this.groupName,obj.groupName) && 
              (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<a[]>(this.groupValues,obj.groupValues)));
        }
        public override bool Equals(Object obj)
        {
            JobValueGroup<a> objTyped = obj as JobValueGroup<a>;
            return (objTyped != null) && this.Equals(objTyped);
        }
    }
}
