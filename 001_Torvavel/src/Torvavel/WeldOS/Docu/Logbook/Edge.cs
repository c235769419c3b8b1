/*
 * Represents a signal edge as a two-case union, Rising or Falling, each kept as one shared
 * instance and told apart by an integer tag. Equality, hashing and ordering all read that tag
 * alone, so Rising (0) sorts before Falling (1). ToString and the debugger display print the case
 * name through F# structured formatting.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;

namespace Torvavel.WeldOS.Docu.Logbook
{
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public sealed class Edge : IEquatable<Edge>, IStructuralEquatable, 
        IComparable<Edge>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// 0 means Rising and 1 means Falling; IsRising, IsFalling, Tag and every comparison read
        /// this value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int _tag;
        /// <summary>
        /// Both cases are created once when the type initializes, and the static properties hand
        /// out these instances, so two references to one case are the same object.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly static Edge _unique_Rising = new Edge(0);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly static Edge _unique_Falling = new Edge(1);

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static Edge Rising
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            get { return Edge._unique_Rising; }
        }

        /// <summary>
        /// Tests the tag rather than the instance, so any Edge built with tag 0 reports Rising.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public bool IsRising
        {
            [DebuggerNonUserCode]
            get { return this._tag == 0; }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static Edge Falling
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            get { return Edge._unique_Falling; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public bool IsFalling
        {
            [DebuggerNonUserCode]
            get { return this._tag == 1; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public int Tag
        {
            [DebuggerNonUserCode]
            get { return this._tag; }
        }

        /// <summary>
        /// Internal, so code outside the assembly gets instances only through Rising and Falling.
        /// </summary>
        [DebuggerNonUserCode]
        internal Edge(int _tag) { this._tag = _tag; }

        /// <summary>
        /// Called by the DebuggerDisplay attribute on the class to show the case name in the
        /// debugger.
        /// </summary>
        [SpecialName]
        [DebuggerNonUserCode]
        internal object __DebugDisplay()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Edge, string>>
              (new PrintfFormat<FSharpFunc<Edge, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Edge, string>>(
               new PrintfFormat<FSharpFunc<Edge, string>,
               Unit, string, string, Edge>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Returns the tag difference, so Rising.CompareTo(Falling) is 0 - 1 = -1 and the reverse
        /// is 1. The same instance gives 0 and null gives 1.
        /// </summary>
        public int CompareTo(Edge obj) {return (this== obj)?0:
              ((obj == null)? 1:
               this._tag - obj._tag);}

        /// <summary>
        /// A non-Edge argument throws InvalidCastException.
        /// </summary>
        public int CompareTo(object obj) 
        { return this.CompareTo((Edge) obj); }

        [DebuggerNonUserCode]
        public int CompareTo(object obj,IComparer comp) {
          if(this == null) return ((((Edge)obj)==null)?0:-1);
          else  {
            Edge obj2 = (Edge) obj;
            if (((Edge)obj)==null) return 1;
            return (
                    this._tag - obj2._tag);
          }}

        [DebuggerNonUserCode]
        public int GetHashCode(IEqualityComparer comp)
        {
            if(this == null) return 0;
            else  {
                           // The hash is the tag itself, 0 or 1, which matches Equals comparing
                           // tags only.
                           return this._tag;
          }
        }
        [DebuggerNonUserCode]
        public override int GetHashCode()
        { return GetHashCode(LanguagePrimitives.GenericEqualityComparer); }

        [DebuggerNonUserCode]
        public bool Equals(Object obj,IEqualityComparer comp)
        {
            if(this == null) return (obj == null);
            Edge objTyped = obj as Edge;
            if(objTyped == null) return false;
            // Cases are equal exactly when their tags match, with no reference check needed.
            return  (this._tag == objTyped._tag);
        }

        public bool Equals(Edge obj) {
            if(this == null) return (obj == null);
            else if(obj == null) return false;
            else return (this._tag == obj._tag);
        }

        public override bool Equals(Object obj)
        {
            Edge objTyped = obj as Edge;
            return (objTyped != null) && this.Equals(objTyped);
        }
    }
}
