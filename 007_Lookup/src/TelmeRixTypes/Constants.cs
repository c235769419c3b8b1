/*
 * Holds a flat set of float codes, each a distinct value of 1E+30 or more, and turns a code back
 * into its name. MapToString reads (name, value) pairs from Lookup.StatusCodes.Entries and swaps
 * each into (value, name). It keeps the pairs whose value lies within 1E+29 of the input through
 * ValueMatcher, projects their names out through NameSelector and returns the first one. The two
 * nested classes are F# function objects, so filtering and projection run through the F# Seq
 * functions. Nothing is cached; every call rebuilds the swapped array from the table.
 */
using Microsoft.FSharp.Core;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace TelmeRixTypes
{
    /// <summary>
    /// Marked as an F# module so F# code sees these members as module-level values; besides the
    /// constants the class holds no stored state.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Module)]
    public static class Constants
    {
        /// <summary>
        /// DebuggerBrowsable Never hides each constant from debugger variable windows without
        /// changing its value. These first four codes are 1E+30 apart, the smallest gap in the
        /// class, which is still ten times the 1E+29 tolerance ValueMatcher uses, so no code falls
        /// within tolerance of another.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float ERANGE = 1E+30f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float ENOSYS = 2E+30f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float EARGCOUNT = 3E+30f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float ENOTALLOWED = 4E+30f;

        /// <summary>
        /// SC_ReturnOK sits alone at 1E+32, between the 1E+30 group above and the 1E+34 group that
        /// starts at _2_step.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float SC_ReturnOK = 1E+32f;

        /// <summary>
        /// Each member is a const, so its value is copied into calling code at compile time and a
        /// changed value reaches callers only when they are rebuilt. From here on the values rise
        /// in steps of at least 1E+34, far wider than a single-precision step even at the top of
        /// the range, which near 1.6E+36 is about 1.6E+29.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float _2_step = 1E+34f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float _4_step = 2E+34f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float S2_step = 3E+34f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float S4_step = 4E+34f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float MIG_Puls = 5E+34f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float MIG_Standard = 6E+34f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float MIG_Standard_Manual = 7E+34f;

        /// <summary>
        /// Language codes are not contiguous; they are interleaved with unrelated codes
        /// (LangSpanish follows MIG_PMC, for instance), so a language cannot be recognised by a
        /// value range.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float LangEnglish = 8E+34f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float LangGerman = 9E+34f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float LangChinese = 1E+35f;

        /// <summary>
        /// on and off are distinct codes; for MapToString(on), a table entry holding off's value
        /// differs by 1E+34, far above the 1E+29 tolerance, so it can never match in place of on.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float on = 1.1E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float off = 1.2E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float auto = 1.3E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float hold = 1.4E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float real = 1.5E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float command = 1.6E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float MIG_CMT = 1.7E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float invalid = 1.8E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float Inching = 1.9E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float eco = 2E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float MIG_LSC = 2.1E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float MIG_PMC = 2.2E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float LangSpanish = 2.3E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float LangFrench = 2.4E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float LangCzech = 2.5E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float LangHungarian = 2.6E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float LangItalian = 2.7E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float LangNorwegian = 2.8E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float LangPolish = 2.9E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float LangPortuguese = 3E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float LangSlovak = 3.1E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float LangTurkish = 3.2E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float LangRussian = 3.3E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float LangSwedish = 3.4E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float LangEstonian = 3.5E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float LangFinnish = 3.6E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float metric = 3.7E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float imperial = 3.8E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float LangLithuanian = 3.9E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float LangLatvian = 4E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float LangDutch = 4.1E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float LangSlovenian = 4.2E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float LangRomanian = 4.3E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float LangCroatian = 4.4E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float Torvavel = 4.5E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float OemTypeTwo = 4.6E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float HDC_Modul = 4.7E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float AC_Modul = 4.8E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float AWS = 4.9E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float MMA = 5E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float TIG = 5.1E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float I_constant = 5.2E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float P_constant = 5.3E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float RLAdjust = 5.4E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float Standard = 5.5E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float Guntrigger = 5.6E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float LangEnglishUs = 5.7E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float LangJapanese = 5.8E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float LangUkrainian = 5.9E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float Touch = 6E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float LangKorean = 6.1E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float Teachmode = 6.2E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float ProfilAdmin = 6.3E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float ProfilLocked = 6.4E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float CoolPlus = 6.5E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float LangIcelandic = 6.6E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float LangVietnamese = 6.7E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float MotorAdjustNeutral = 6.8E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float MotorAdjustLoad = 6.9E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float LangThai = 7E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float id = 7.1E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float ignore = 7.2E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float error = 7.3E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float Placeholder = 7.4E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float LangSerbian = 7.5E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float LangHindi = 7.6E+35f;

        /// <summary>
        /// DC_minus is 7.8E+35, 2E+34 above LangHindi; gaps between codes need not be uniform, only
        /// wider than the lookup tolerance.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float DC_minus = 7.8E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float DC_plus = 7.9E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float AC = 8E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float triangle = 8.1E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float sinus = 8.2E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float square_soft = 8.3E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float Syn = 8.4E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float Idle = 8.5E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float GasPreflow = 8.6E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float Ignition = 8.7E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float StartCurrent = 8.8E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float UpSlope = 8.9E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float MainCurrent = 9E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float DropCurrent = 9.1E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float DownSlope = 9.2E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float EndCurrent = 9.3E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float GasPostflow = 9.4E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float ext = 9.5E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float TIG_ext = 9.6E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float Spot = 9.7E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float After_seam_end = 9.8E+35f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float square_hard = 9.9E+35f;

        /// <summary>
        /// The literal 1E+36f is stored as the nearest single-precision value, not exactly ten to
        /// the 36th; every comparison works on that rounded value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float WireSense = 1E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float foot = 1.01E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float warning = 1.02E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float running = 1.03E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float single = 1.04E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float master = 1.05E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float slave = 1.06E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float intern = 1.07E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float Extern = 1.08E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float Twin = 1.09E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float Laserhybrid = 1.1E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float PushSystem = 1.11E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float PullMigCMT = 1.12E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float PullMigHand = 1.13E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float RobactaDriveCMT = 1.14E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float RobactaDrive = 1.15E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float CAP_GPT = 1.16E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float CAP_MPT = 1.17E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float CAP_FPT = 1.18E+36f;

        /// <summary>
        /// empty is an ordinary code, 1.19E+36, and is unrelated to an empty lookup table in
        /// MapToString.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float empty = 1.19E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float low = 1.2E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float high = 1.21E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float permanent = 1.22E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float waiting = 1.23E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float filling = 1.24E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float draining = 1.25E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float filled = 1.26E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float drained = 1.27E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float CEL = 1.28E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float OK = 1.29E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float LangTamil = 1.3E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float stop = 1.31E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float near = 1.32E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float far = 1.33E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float Open = 1.34E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float close = 1.35E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float CAP_primarygas_check = 1.36E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float CAP_secundarygas_check = 1.37E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float CAP_Medium_check = 1.38E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float CAP_Blowoutgas_check = 1.39E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float active = 1.4E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float selfcheck = 1.41E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float halt = 1.42E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float Code11 = 1.43E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float Code12 = 1.44E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float Code13 = 1.45E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float connected = 1.46E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float disconnected = 1.47E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float touchhf = 1.48E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float _2step_touch = 1.49E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float ended = 1.5E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float LangDanish = 1.51E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float arc_gouging = 1.52E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float CAP_refill_check = 1.53E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float First_Ignition = 1.54E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float All_Ignitions = 1.55E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float LangBulgarian = 1.56E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float GMAW_powersource = 1.57E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float TIG_powersource = 1.58E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float Multiprocess_powersource = 1.59E+36f;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float RobactaDriveTwin = 1.6E+36f;

        /// <summary>
        /// wordMode, at 1.61E+36, is the largest code in the class.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const float wordMode = 1.61E+36f;

        /// <summary>
        /// Expression-bodied, so every read evaluates Lookup.StatusCodes.Entries again; MapToString
        /// reads it once for the null check, once for the length and twice per element. The pairs
        /// arrive as (name, value), the reverse of the order MapToString works with.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static Tuple<string, double>[] constantNameToConstantFloatMapping => Lookup.StatusCodes.Entries;

        /// <summary>
        /// Returns the name of the first table entry, in table order, whose value is within 1E+29
        /// of value. Example: with a table ("ERANGE", 1E+30), ("ENOSYS", 2E+30),
        /// MapToString(ENOSYS) rejects the first entry because the difference is 1E+30, accepts the
        /// second with difference 0 and returns "ENOSYS". A null table throws
        /// ArgumentNullException; an empty table or no match leaves nothing for Seq.head, which
        /// then throws ArgumentException.
        /// </summary>
        public static string MapToString(float value)
        {
            // Projection object handed to Seq.map below; it turns each matched (value, name) pair
            // into its name.
            FSharpFunc<Tuple<double, string>, string> fSharpFunc = new NameSelector();
            // The exception names the parameter "array", not this property, so a null table
            // appears under that name in the message.
            if (constantNameToConstantFloatMapping == null) { throw new ArgumentNullException("array"); }

            Tuple<double, string>[] obj;
            // Same length as the table; an empty table gives an empty array, and the lookup then
            // fails in Seq.head.
            Tuple<double, string>[] array = new Tuple<double, string>[constantNameToConstantFloatMapping.Length];
            for (int i = 0; i < array.Length; i++)
            {
                // Swaps each (name, value) into (value, name), the tuple shape both ValueMatcher
                // and NameSelector accept; the value stays a double here and is narrowed to float
                // only inside ValueMatcher.
                array[i] = new Tuple<double, string>(constantNameToConstantFloatMapping[i].Item2,
                    constantNameToConstantFloatMapping[i].Item1);
            }

            // selector and obj are plain aliases of fSharpFunc and array; no copy is made.
            var selector = fSharpFunc;
            obj = array;
            // Filter and map are lazy, so Head stops at the first matching pair and later entries,
            // even ones that would also match, are never tested. When nothing matches, Head throws
            // instead of returning null.
            return Microsoft.FSharp.Collections.SeqModule.Head(Microsoft.FSharp.Collections.SeqModule.Map(selector,
                Microsoft.FSharp.Collections.SeqModule.Filter(
                    new ValueMatcher(value), obj)));
        }

        /// <summary>
        /// F# function object that projects a (value, name) pair to its name; it has no fields, so
        /// one instance carries no per-lookup state.
        /// </summary>
        [Serializable]
        internal sealed class NameSelector : FSharpFunc<Tuple<double, string>, string>
        {
            [DebuggerNonUserCode]
            internal NameSelector()
            {
            }

            /// <summary>
            /// Returns the name exactly as stored in the table; a null name in the table comes back
            /// as null.
            /// </summary>
            public override string Invoke(Tuple<double, string> tupledArg)
            {
                string item2 = tupledArg.Item2;
                return item2;
            }
        }

        /// <summary>
        /// F# function object used as the filter predicate; it captures the float being looked up
        /// in its value field at construction.
        /// </summary>
        [Serializable]
        internal sealed class ValueMatcher : FSharpFunc<Tuple<double, string>, bool>
        {
            /// <summary>
            /// Set once by the constructor; MapToString builds a new ValueMatcher per call, so no
            /// matcher is shared between lookups.
            /// </summary>
            public float value;

            /// <summary>
            /// DebuggerNonUserCode lets the debugger step over this constructor when only user code
            /// is shown.
            /// </summary>
            [DebuggerNonUserCode]
            internal ValueMatcher(float value)
            {
                this.value = value;
            }

            public override bool Invoke(Tuple<double, string> tupledArg)
            {
                double item = tupledArg.Item1;
                // The table's double is cast to float first, so a double such as 1.6E+36 rounds to
                // the same single-precision value as the constant 1.6E+36f and the difference is
                // 0. Near 1.6E+36 one float step is about 1.6E+29, larger than the tolerance, so
                // only an exact float match passes there; near 1E+30 a step is about 7.6E+22, so
                // values up to 1E+29 away still match. The test is strict, so a difference of
                // exactly 1E+29 fails, and a NaN on either side makes it false.
                return Math.Abs((float) item - value) < 1E+29f;
            }
        }
    }
}
