/*
 * Turns XML tag and constant definitions into lookup maps and uses them to render float tag values
 * as display text. Constants map a float code to text, and tags map an integer uid to the one
 * definition chosen for a unit system. Formatting first tries an exact constant match; otherwise
 * it scales the value by an optional factor, applies the format of the first matching numeric
 * range and appends a unit. Formatter pairs are built per metadata, unit system and culture
 * through a factory, then kept in a shared concurrent cache; the defaults and the cache itself are
 * read from Comparers.TagFormatCache.
 */
using Torvavel.Tpsi.Protos;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using TextRuntime = FSharp.Data.Runtime.TextRuntime;
using XmlRuntime = FSharp.Data.Runtime.XmlRuntime;

namespace Torvavel.WeldOS.Tags
{
    [CompilationMapping(SourceConstructFlags.Module)]
    public static partial class Xml
	{
		[CompilationMapping(SourceConstructFlags.Value)]
		internal static string defaultTagsXml => Comparers.TagFormatCache.TagsXmlResource;

		[CompilationMapping(SourceConstructFlags.Value)]
		internal static string defaultConstantsXml => Comparers.TagFormatCache.ConstantsXmlResource;

		[CompilationMapping(SourceConstructFlags.Value)]
        public static TagMetaData defaultMetaData => Comparers.TagFormatCache.DefaultTagMetaData;

        /// <summary>
        /// Builds the constants map from each "const" child. "val" is required and is parsed as a
        /// double, then narrowed to float; a missing or unparsable "val" makes GetNonOptionalValue
        /// throw. "text" is optional and defaults to the empty string. With a duplicate "val",
        /// Map.ofSeq keeps the later entry.
        /// </summary>
        public static FSharpMap<float, string> toConstantsMap(FSharp.Data.Runtime.BaseTypes.XmlElement constants) =>
		  MapModule.OfSeq(XmlRuntime.ConvertArray(constants, "const", t => t).Select(c =>
		  {
		      FSharpOption<string> val = XmlRuntime.TryGetAttribute(c, "val");
		      return new Tuple<float, string>(
							( float ) (TextRuntime.GetNonOptionalValue<double>("Attribute val", TextRuntime.ConvertFloat("", "", val), val)),
							Operators.DefaultArg<string>(TextRuntime.ConvertString(XmlRuntime.TryGetAttribute(c, "text")), ""));
		  }));

		[CompilationMapping(SourceConstructFlags.Value)]
        public static FSharpFunc<string, FSharpMap<float, string>> toConstantsMapFromXml => Comparers.TagFormatCache.ConstantsParser;

		/// <summary>
		/// With exactly one definition, it is returned without checking its "system" attribute.
		/// Otherwise the definition whose "system" attribute, parsed and compared as a float,
		/// equals the unit system's constant is chosen. If none matches, including an empty array,
		/// ArrayModule.Find throws. If several match, the first in document order wins.
		/// </summary>
		internal static FSharp.Data.Runtime.BaseTypes.XmlElement SelectDefinition(FSharp.Data.Runtime.BaseTypes.XmlElement[ ] definitions, UnitSystem unitSystem)
		{
			if (@definitions.Length == 1) {
				return @definitions[0];
			} else {
				float sys = Functions.unitSystemToSystemConstant(unitSystem);
				return ArrayModule.Find(FSharpFunc<FSharp.Data.Runtime.BaseTypes.XmlElement, bool>.FromConverter(def => TextRuntime.ConvertFloat("", "", XmlRuntime.TryGetAttribute(def, "system")) is FSharpOption<double> x && ( float ) (x.Value) == sys), @definitions);
			}
		}

        /// <summary>
        /// Keys each "tag" element by its required integer "uid" attribute. The value is the
        /// definition under "tagdefinitions" that SelectDefinition picks for the unit system. A
        /// duplicate uid keeps the later tag, and any tag lacking a usable definition makes the
        /// whole map build throw.
        /// </summary>
        public static FSharpMap<int, FSharp.Data.Runtime.BaseTypes.XmlElement> toTagsMap(FSharp.Data.Runtime.BaseTypes.XmlElement tags, UnitSystem unitSystem) =>
          MapModule.OfSeq(XmlRuntime.ConvertArray(tags, "tag", t => t).Select(tag =>
              {
                  FSharpOption<string> uid = XmlRuntime.TryGetAttribute(tag, "uid");
                  return new Tuple<int, FSharp.Data.Runtime.BaseTypes.XmlElement>(TextRuntime.GetNonOptionalValue<int>("Attribute uid", TextRuntime.ConvertInteger("", uid), uid),
                                                                SelectDefinition(XmlRuntime.ConvertArray(XmlRuntime.GetChild(tag, "tagdefinitions"), "definition", t => t), unitSystem));
              }));

        /// <summary>
        /// Scales by the optional "factor" child, whose text is parsed as a decimal and cast to
        /// float; for example, value 250 with factor 0.1 gives 25. With no factor element, the
        /// value is returned unchanged.
        /// </summary>
        public static float factorValue(FSharp.Data.Runtime.BaseTypes.XmlElement tagDefinition, float value)
        {
            return OptionModule.DefaultValue(value, 
                                            OptionModule.Map(FSharpFunc<decimal, float>.FromConverter(x => value * (float)x),
                                                    XmlRuntime.ConvertOptional(tagDefinition, "factor", t =>
                                                    {
                                                        FSharpOption<string> factor = XmlRuntime.TryGetValue(t);
                                                        return TextRuntime.GetNonOptionalValue<decimal>("Value", TextRuntime.ConvertDecimal("", factor), factor);
                                                    })));
        }

        /// <summary>
        /// Returns the first "range" whose "format" attribute exists, whatever its bounds. It
        /// returns None when there is no "ranges" child or no range has a format.
        /// </summary>
        public static FSharpOption<FSharp.Data.Runtime.BaseTypes.XmlElement> findFirstNumericRange(FSharp.Data.Runtime.BaseTypes.XmlElement tagDefinition) =>
            XmlRuntime.ConvertOptional(tagDefinition, "ranges", t => t) is FSharpOption<FSharp.Data.Runtime.BaseTypes.XmlElement> ranges
                ? ArrayModule.TryFind(FSharpFunc<FSharp.Data.Runtime.BaseTypes.XmlElement, bool>.FromConverter(r => XmlRuntime.TryGetAttribute(r, "format") != null),
                                      XmlRuntime.ConvertArray(ranges.Value, "range", t => t))
                : null;

        /// <summary>
        /// Ranges are tried in document order and the first match wins; with no "ranges" child the
        /// result is None. Each range matches by which of its four attributes are present, so any
        /// other combination never matches.
        /// </summary>
        public static FSharpOption<FSharp.Data.Runtime.BaseTypes.XmlElement> findNumericRangeByValue(FSharp.Data.Runtime.BaseTypes.XmlElement tagDefinition, float value)
        {
            if (!(XmlRuntime.ConvertOptional(tagDefinition, "ranges", t => t) is FSharpOption<FSharp.Data.Runtime.BaseTypes.XmlElement> ranges))
            {
                return null;
            }
            return ArrayModule.TryFind(FSharpFunc<FSharp.Data.Runtime.BaseTypes.XmlElement, bool>.FromConverter(range =>
                    {
                        FSharpOption<decimal> min = TextRuntime.ConvertDecimal("", XmlRuntime.TryGetAttribute(range, "min"));
                        FSharpOption<double> max = TextRuntime.ConvertFloat("", "", XmlRuntime.TryGetAttribute(range, "max"));
                        FSharpOption<int> mintag = TextRuntime.ConvertInteger("", XmlRuntime.TryGetAttribute(range, "mintag"));
                        FSharpOption<int> maxtag = TextRuntime.ConvertInteger("", XmlRuntime.TryGetAttribute(range, "maxtag"));
                        // Closed interval with both bounds inclusive: min 0 and max 100 match 0,
                        // 50 and 100, but not 100.5.
                        if ((min != null) && (max != null) && (mintag == null) && (maxtag == null))
                        {
                            decimal minValue = min.Value;
                            double maxValue = max.Value;
                            if ((((float)minValue) <= value) && (((float)maxValue) >= value))
                            {
                                return true;
                            }
                        }
                        // Open-ended range: a min with a maxtag but no max matches every value at
                        // or above min.
                        if (min != null && (max == null && mintag == null) && maxtag != null)
                        {
                            if (((float)min.Value) <= value)
                            {
                                return true;
                            }
                        }
                        // A range bounded only by mintag and maxtag matches any value, so it
                        // catches whatever earlier ranges missed.
                        if ((min == null) && (max == null && mintag != null) && (maxtag != null))
                        {
                            return true;
                        }
                        return false;
                    }), XmlRuntime.ConvertArray(ranges.Value, "range", t => t));
        }

        public static FormattedTagValue formatTagWithDefinition(FSharp.Data.Runtime.BaseTypes.XmlElement tagDefinition, FSharpMap<float, string> constantsMap, float value, IFormatProvider culture)
        {
            // The "parname" child and its "def" attribute are required; if either is missing, this
            // throws before any formatting.
            FSharpOption<string> parameterNameAttribute = XmlRuntime.TryGetAttribute(XmlRuntime.GetChild(tagDefinition, "parname"), "def");
            string parameterName = TextRuntime.GetNonOptionalValue<string>("Attribute def", TextRuntime.ConvertString(parameterNameAttribute), parameterNameAttribute);
            // Constants are matched by exact float equality on the raw, unfactored value. A hit
            // returns the constant text with no unit and the unscaled value, and skips the factor
            // and range logic entirely.
            return (constantsMap.TryFind(value) is FSharpOption<string> constantValue) ? 
                            new FormattedTagValue(constantValue.Value, null, value, parameterName) : 
                            getFormattedTagValue(tagDefinition, value, parameterName, culture);
        }

        /// <summary>
        /// Both range lookup and display use the factored value, so range bounds are expressed in
        /// scaled units.
        /// </summary>
        static FormattedTagValue getFormattedTagValue(FSharp.Data.Runtime.BaseTypes.XmlElement tagDefinition, float value, string parameterName, IFormatProvider culture)
        {
            float factoredValue = factorValue(tagDefinition, value);

            // Takes the matching range's "format", replaces every digit with 0 and formats with
            // the given culture. For example, the format "0.5" becomes "0.0", so 25 prints as
            // "25.0" in an invariant culture.
            FSharpOption<string> formattedValue = OptionModule.Map(FSharpFunc<string, string>.FromConverter(format => factoredValue.ToString(format, culture)),
                                                                        OptionModule.Map(FSharpFunc<string, string>.FromConverter(fmt => Regex.Replace(fmt, "[0-9]", "0")),
                                                                                        OptionModule.Bind(FSharpFunc<FSharp.Data.Runtime.BaseTypes.XmlElement, FSharpOption<string>>.FromConverter(range => TextRuntime.ConvertString(XmlRuntime.TryGetAttribute(range, "format"))),
                                                                                                        findNumericRangeByValue(tagDefinition, factoredValue))));

            // Falls back to general "G" formatting when no range matches or the matching range has
            // no "format" attribute.
            string FormattedValue = OptionModule.DefaultValue(factoredValue.ToString("G", culture), formattedValue);

            // The unit comes from the optional "parunit" child's "def" attribute. It is None if
            // either the child or the attribute is absent.
            FSharpOption<string> unit = OptionModule.Bind(FSharpFunc<FSharp.Data.Runtime.BaseTypes.XmlElement, FSharpOption<string>>.FromConverter(pu => TextRuntime.ConvertString(XmlRuntime.TryGetAttribute(pu, "def"))),
                                                          XmlRuntime.ConvertOptional(tagDefinition, "parunit", t => t));

            // With a unit, the display text is the value and unit joined by one space, such as
            // "25.0 bar"; without one, it is the formatted value alone.
            string displayValue = (unit != null)
                ? PrintfModule.PrintFormatToStringThen<FSharpFunc<string, FSharpFunc<string, string>>>(new PrintfFormat<FSharpFunc<string, FSharpFunc<string, string>>, Unit, string, string, Tuple<string, string>>("%s %s"))
                                                                                           .Invoke(FormattedValue)
                                                                                           .Invoke(unit.Value)
                : FormattedValue;

            return new FormattedTagValue(displayValue, unit, factoredValue, parameterName);
        }

        [CompilationMapping(SourceConstructFlags.Value)]
        public static FSharpFunc<TagMetaData, FSharpFunc<UnitSystem, FSharpFunc<CultureInfo, Tuple<FSharpFunc<Tag<float>, FSharpOption<FormattedTagValue>>, FSharpFunc<Tag<float>, FSharpOption<float>>>>>> createTagFormatter =>
                        Comparers.TagFormatCache.DefaultFormatterFactory;

        /// <summary>
        /// Shared across callers and keyed by metadata, unit system and culture, so each
        /// combination's formatter pair is built once and then reused.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        internal static ConcurrentDictionary<Tuple<TagMetaData, UnitSystem, CultureInfo>, Tuple<FSharpFunc<Tag<float>, FSharpOption<FormattedTagValue>>, FSharpFunc<Tag<float>, FSharpOption<float>>>> FormatterCache =>
                        Comparers.TagFormatCache.FormatterCache;

        [CompilationMapping(SourceConstructFlags.Value)]
        internal static Tuple<FSharpFunc<Tag<float>, FSharpOption<FormattedTagValue>>, FSharpFunc<Tag<float>, FSharpOption<float>>> DefaultFormatterPair =>
                        Comparers.TagFormatCache.DefaultTagFormatter;

        [CompilationMapping(SourceConstructFlags.Value)]
        public static FSharpFunc<Tag<float>, FSharpOption<FormattedTagValue>> defaultTagFormatter => Comparers.TagFormatCache.FormatTagValue;

        [CompilationMapping(SourceConstructFlags.Value)]
        public static FSharpFunc<Tag<float>, FSharpOption<float>> defaultFloatTagFormatter =>
                Comparers.TagFormatCache.ToNumericValue;

        /// <summary>
        /// Parses an XML string into the constants map through toConstantsMap. Malformed XML or a
        /// const lacking "val" makes Invoke throw.
        /// </summary>
        [Serializable]
        internal sealed class ConstantsParser : FSharpFunc<string, FSharpMap<float, string>>
        {
            internal ConstantsParser()
            {
            }

            public override FSharpMap<float, string> Invoke(string x) =>
                toConstantsMap(FSharp.Data.Runtime.BaseTypes.XmlElement.Create(new StringReader(x)));
        }

        /// <summary>
        /// Captures the culture, the tags map and the constants map. Every call then forwards the
        /// tag with these values to formatTagValue.
        /// </summary>
        [Serializable]
        internal sealed class TagFormatValueClosure : FSharpFunc<Tag<float>, FSharpOption<FormattedTagValue>>
        {
            public IFormatProvider culture;
            public FSharpMap<int, FSharp.Data.Runtime.BaseTypes.XmlElement> tagsMap;
            public FSharpMap<float, string> constantsMap;

            internal TagFormatValueClosure(IFormatProvider culture, FSharpMap<int, FSharp.Data.Runtime.BaseTypes.XmlElement> tagsMap, FSharpMap<float, string> constantsMap)
            {
                this.culture = culture;
                this.tagsMap = tagsMap;
                this.constantsMap = constantsMap;
            }

            public override FSharpOption<FormattedTagValue> Invoke(Tag<float> tag) =>
                formatTagValue(tagsMap, constantsMap, culture, tag);
        }

        [Serializable]
        internal sealed class FormatterFactoryInvoker
        {
            public FormatterFactoryInvoker()
            {
            }

            /// <summary>
            /// Unpacks the cache key tuple into the three arguments of createTagFormattersInternal,
            /// so the dictionary can use it as its value factory.
            /// </summary>
            internal Tuple<FSharpFunc<Tag<float>, FSharpOption<FormattedTagValue>>, FSharpFunc<Tag<float>, FSharpOption<float>>> Invoke(Tuple<TagMetaData, UnitSystem, CultureInfo> x) =>
                createTagFormattersInternal(x.Item1, x.Item2, x.Item3);
        }

        [Serializable]
        internal sealed class TagFormatterFactory : OptimizedClosures.FSharpFunc<TagMetaData, UnitSystem, CultureInfo, Tuple<FSharpFunc<Tag<float>, FSharpOption<FormattedTagValue>>, FSharpFunc<Tag<float>, FSharpOption<float>>>>
        {
            internal TagFormatterFactory()
            {
            }

            /// <summary>
            /// Looks up the (metadata, unit system, culture) key in FormatterCache and builds the
            /// pair only when the key is absent. Under a race, ConcurrentDictionary.GetOrAdd may
            /// run the factory more than once, but it stores and returns just one pair per key.
            /// </summary>
            public override Tuple<FSharpFunc<Tag<float>, FSharpOption<FormattedTagValue>>, FSharpFunc<Tag<float>, FSharpOption<float>>> Invoke(TagMetaData metaData, UnitSystem unitSystem, CultureInfo culture) =>
                FormatterCache.GetOrAdd(new Tuple<TagMetaData, UnitSystem, CultureInfo>(metaData, unitSystem, culture),
                                        new Func<Tuple<TagMetaData, UnitSystem, CultureInfo>, Tuple<FSharpFunc<Tag<float>, FSharpOption<FormattedTagValue>>, FSharpFunc<Tag<float>, FSharpOption<float>>>>(new FormatterFactoryInvoker().Invoke));
        }
    }
}
