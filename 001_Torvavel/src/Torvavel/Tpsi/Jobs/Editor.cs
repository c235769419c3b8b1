/*
 * Turns a stored TpsiJob into an editable, grouped set of display values with change rules, and
 * turns an edited job back into a TpsiJob. toEditableJob reads the tag metadata into a definition
 * lookup and a constants map. It builds editable values from the visible job tags, adds read-only
 * line properties when a synergic line is given, and groups everything. It then attaches format,
 * step and wire feed speed rules keyed by tag id. toTpsiJob does the reverse: it parses the tags
 * XML, converts enum and numeric values back to floats, and merges them with the original tag
 * list. ValueEditors builds individual editable values from a tag definition, and Utils builds the
 * enum maps and rule lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Text.RegularExpressions;
using FSharp.Data.Runtime;
using FSharp.Data.Runtime.BaseTypes;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Torvavel.WeldOS;
using Torvavel.WeldOS.Tags;
using tags = Torvavel.WeldOS.Tags;
using static Torvavel.Synergiclines.Synergiclines;
using static Torvavel.WeldOS.Functions;
using strings = Torvavel.Tpsi.Jobs.Translations;

namespace Torvavel.Tpsi.Jobs
{
    public static partial class Editor
    {
        /// <summary>
        /// Wraps a Converter delegate as an F# function so that C# lambdas can be passed to the F#
        /// module functions (ListModule.Choose, OptionModule.Map and similar) used throughout this
        /// class.
        /// </summary>
        static FSharpFunc<T, TResult> fn<T, TResult>(Converter<T, TResult> func)
        {
            return FSharpFunc<T, TResult>.FromConverter(func);
        }

        /// <summary>
        /// Hands the option and the fallback to the F# |? operator imported from WeldOS.Functions;
        /// callers here pass null options for the cases where they want the fallback.
        /// </summary>
        static T orDefault<T>(FSharpOption<T> option, T defaultValue)
        {
            return FSharpFunc<FSharpOption<T>, T>.InvokeFast(op_BarQmark<T>(), option, defaultValue);
        }

        /// <summary>
        /// Groups by tag id and concatenates the rule sequences, so a tag that gets rules from
        /// several sources ends up with one map entry; e.g. four wire feed speed rules for 102 plus
        /// two format rules for 102 become one entry with six rules.
        /// </summary>
        internal static FSharpMap<int, IEnumerable<TpsiJobValueChangeRule>> BuildRuleMap(
            IEnumerable<Tuple<int, IEnumerable<TpsiJobValueChangeRule>>> rulesTuples)
        {
            return MapModule.OfSeq(rulesTuples.GroupBy(x => x.Item1)
                .Select(x => new Tuple<int, IEnumerable<TpsiJobValueChangeRule>>(x.Key, x.SelectMany(t => t.Item2))));
        }

        /// <summary>
        /// Builds the editable view of a job; when a line is given it also adds line properties,
        /// the tags 16, 13 and 10, wire feed speed rules and the intermediate arc limits.
        /// </summary>
        public static EditableTpsiJob toEditableJob(TpsiJob tpsiJob, TagMetaData formatInfo, FSharpOption<Synergicline> synergicLine, UnitSystem unitSystem, FSharpFunc<string, string> translateValueName, bool groupValues)
        {
            // Item1 maps tag ids to their XML definitions and Item2 is the constants map; both are
            // shared with the value editors and the rule builders below.
            var x = tags.Xml.metaInfoToMaps(formatInfo, unitSystem);
            var tagDefinitionLookup = x.Item1;
            var constantsMap = x.Item2;

            // Job tags with no definition in the metadata yield null, which is None to Choose, so
            // they are dropped from the editable list.
            var getEditableValue = fn<Tag<float>, FSharpOption<EditableTpsiJobValue>>(t =>
            {
                var tagDefinition = MapModule.TryFind(t.id, tagDefinitionLookup);
                if (tagDefinition == null)
                {
                    return null;
                }
                return FSharpOption<EditableTpsiJobValue>.Some(toEditableValue(translateValueName, tagDefinition.Value, constantsMap, t));
            });

            // Visibility is decided against the selected line's correction tags, so the same job
            // can show different values depending on the line.
            var corrections = Shared.getCorrectionTagsOrEmpty(synergicLine);

            // Filters before converting, so hidden tags never reach toEditableValue.
            var editableValues = ListModule.Choose(getEditableValue,
                ListModule.Filter(fn<Tag<float>, bool>(v => Shared.isTagVisible(corrections, v.id)), tpsiJob.valueList));

            // With a line, tags 16, 13 and 10 are added with value 0; these are the same ids that
            // the interpolation rules from createWireFeedSpeedInterpolationRules target. Without a
            // line, Choose over the empty list gives an empty list.
            var editableTecValues = synergicLine == null
                ? ListModule.Choose(getEditableValue, FSharpList<Tag<float>>.Empty)
                : ListModule.Choose(getEditableValue, ListModule.OfSeq(new Tag<float>[] { new Tag<float>(16, 0f), new Tag<float>(13, 0f), new Tag<float>(10, 0f) }));

            // Common values all use id -1, which toTpsiJob excludes from the written tags; only
            // the name is editable, and it is found again later by its label.
            EditableTpsiJobValue[] commonValues;
            if (synergicLine == null)
            {
                //no line selected, simple case
                commonValues = new EditableTpsiJobValue[] { new StringEditableTpsiJobValue(strings.Name, -1, false, tpsiJob.jobName) }.ToArray();
            }
            else
            {
                //line is selected we have to add this values as well
                var line = synergicLine.Value;
                // The wire material is looked up through the constants map, so the line's wire
                // must have an entry there.
                var wireMaterial = Shared.getWireMaterial(constantsMap, line);
                var wireDiameter = Shared.getWireDiameter(unitSystem, line);

                // Tuples are (label, text, id, readOnly) and are reordered into the constructor's
                // (label, id, readOnly, text) order in the Select below.
                commonValues = new Tuple<string, string, int, bool>[] {
                    Tuple.Create(strings.Name, tpsiJob.jobName, -1, false),
                    Tuple.Create(strings.Gas, line.gas, -1, true),
                    Tuple.Create(strings.WireDiameter, wireDiameter, -1, true),
                    Tuple.Create(strings.Wire, wireMaterial, -1, true),
                    Tuple.Create(strings.Characteristic, line.humanID.ToString(), -1, true),
                    Tuple.Create(strings.SynergicLineProperty, line.property, -1, true)
                    }
                    .Select(v => (EditableTpsiJobValue)new StringEditableTpsiJobValue(v.Item1, v.Item3, v.Item4, v.Item2)).ToArray();
            }

            JobValueGroup<EditableTpsiJobValue>[] valueGroups;
            // Grouped mode lets Groups sort values by id over the concatenation of common, job and
            // extra tag values; ungrouped mode gives exactly two groups, Common and CommandValues.
            if (groupValues)
            {
                valueGroups = Groups.BuildValueGroups<int, EditableTpsiJobValue>(
                    Groups.grouping,
                    Groups.valueIdLookup,
                    fn<EditableTpsiJobValue, int>(v => v.id),
                    ArrayModule.Concat(new EditableTpsiJobValue[][] { commonValues, ArrayModule.OfList(editableValues), ArrayModule.OfList(editableTecValues) }));
            }
            else
            {
                valueGroups = new Tuple<string, EditableTpsiJobValue[]>[] {
                    Tuple.Create(strings.Common, commonValues),
                    Tuple.Create(strings.CommandValues, ListModule.Append(editableValues, editableTecValues).ToArray())
                }
                .Select(g => new JobValueGroup<EditableTpsiJobValue>(g.Item1, g.Item2)).ToArray();
            }

            var jobValueGroups = valueGroups;

            // parameter mixing rules
            var wireFeedSpeedRule = synergicLine == null
                ? Enumerable.Empty<Tuple<int, IEnumerable<TpsiJobValueChangeRule>>>()
                : Editor.Utils.createWireFeedSpeedInterpolationRules(synergicLine.Value, tagDefinitionLookup);

            // Only NumericEnumEditableTpsiJobValue entries among all grouped values produce format
            // and step rules.
            var formatRules = Utils.createNumericFormatRules(tagDefinitionLookup, jobValueGroups.SelectMany(v => v.groupValues));

            // Wire feed speed rules exist only when a line is selected; merging through
            // BuildRuleMap keeps one key per tag, which ToDictionary requires, or it would throw
            // on duplicates.
            var rules = BuildRuleMap(wireFeedSpeedRule.Concat(formatRules)).ToDictionary(r => r.Key, r => r.Value.ToArray());

            if (synergicLine == null)
            {
                // A null option is None, so jobs without a line carry no intermediate arc range.
                return new EditableTpsiJob(tpsiJob.jobName, tpsiJob.jobNo, jobValueGroups, new Dictionary<int, TpsiJobValueChangeRule[]>(rules), null);
            }
            else
            {
                var line = synergicLine.Value;
                // The line's minimum and maximum intermediate arc values are passed on as a pair.
                return new EditableTpsiJob(tpsiJob.jobName, tpsiJob.jobNo, jobValueGroups, new Dictionary<int, TpsiJobValueChangeRule[]>(rules),
                    FSharpOption<Tuple<float, float>>.Some(new Tuple<float, float>(line.FdMinIntermediateArc, line.FdMaxIntermediateArc)));
            }
        }

        /// <summary>
        /// C#-friendly entry point that adapts a Func into an F# function and forwards every
        /// argument unchanged.
        /// </summary>
        public static EditableTpsiJob toEditableJobCs(TpsiJob job, TagMetaData metaData, FSharpOption<Synergicline> synergicLine, UnitSystem unitSystem, Func<string, string> translateValueName, bool groupValues)
        {
            return toEditableJob(
                tpsiJob: job,
                formatInfo: metaData,
                unitSystem: unitSystem,
                synergicLine: synergicLine,
                translateValueName: FSharpFunc<string, string>.FromConverter(name => translateValueName(name)),
                groupValues: groupValues);
        }

        /// <summary>
        /// Enum values return their selected id parsed as an invariant float; numeric values are
        /// divided by the tag's unit factor and rounded to three decimals, so with a factor of 10 a
        /// value of 123.4567 becomes 12.346.
        /// </summary>
        internal static float ToNumericValue(FSharpMap<int, XmlElement> tagDefinitionLookup, EditableTpsiJobValue jobValue)
        {
            if (jobValue is EnumEditableTpsiJobValue)
            {
                var enumVal = (EnumEditableTpsiJobValue)jobValue;

                //for enum just return the number
                return float.Parse(enumVal.selectedId, NumberStyles.Float, CultureInfo.InvariantCulture);
            }
            else if (jobValue is NumericEnumEditableTpsiJobValue)
            {
                // The F# map indexer throws KeyNotFoundException if the value's id has no
                // definition in the parsed tags.
                var enumVal = (NumericEnumEditableTpsiJobValue)jobValue;

                // for numeric enum we have to take the factor of the tag into account
                var tagDefinition = tagDefinitionLookup[enumVal.id];

                var unitFactor = Shared.getUnitSystemFactor(tagDefinition);

                return (float)Math.Round((double)(enumVal.numeric / unitFactor), 3);
            }
            else
            {
                // String values and any other kind are rejected here; toTpsiJob filters to the two
                // supported kinds before calling.
                throw new Exception("invalid editable value");
            }
        }

        /// <summary>
        /// Rebuilds a TpsiJob from the edited groups, taking the job number, refs and type code
        /// from the original job and the name from the edited Name value.
        /// </summary>
        public static TpsiJob toTpsiJob(EditableTpsiJob job, TpsiJob originalJob, string tagsXml, UnitSystem unitSystem)
        {
            // The tags XML is parsed again on every call to get the definitions for the chosen
            // unit system.
            var tagDefinitionLookup = tags.Xml.toTagsMap(XmlElement.Create(new System.IO.StringReader(tagsXml)), unitSystem);

            // get the values from the value groups
            var editableJobValues = job.valueGroups.SelectMany(x => x.groupValues);

            // convert to generic job values
            var jobValues = ListModule.OfSeq(editableJobValues
                .Where(x => x is EnumEditableTpsiJobValue || x is NumericEnumEditableTpsiJobValue)
                .Where(x => x.id > -1)
                .Where(x => !Editor.Utils.compuatedTags.Contains(x.id))
                .Select(x => new Tag<float>(x.id, ToNumericValue(tagDefinitionLookup, x))));

            // jobValues holds only enum and numeric values with real ids (not -1) that are not
            // computed tags; these ids are the ones being rewritten.
            var tecValuesdIds = new FSharpSet<int>(jobValues.Select(x => x.id));

            var originalTagIds = new FSharpSet<int>(originalJob.valueList.Select(x => x.id));
            // Set difference gives the original ids that were not edited; e.g. original {10, 102,
            // 500} minus edited {10, 102} leaves {500}.
            var valueIdsToRemove = originalTagIds - tecValuesdIds;
            // Despite the name, this keeps the original tags whose ids were not edited, such as
            // computed or string-only tags, so they are written back unchanged.
            var originalSynergicLineTagsRemoved = ListModule.Filter(fn<Tag<float>, bool>(x => valueIdsToRemove.Contains(x.id)), originalJob.valueList);

            // Untouched original tags come first and the edited ones follow, so the tag order can
            // differ from the original job.
            var values = ListModule.Append(originalSynergicLineTagsRemoved, jobValues);

            // Find throws KeyNotFoundException if no value carries the current Name label, and the
            // cast fails if that value is not a string value; the label must match the one
            // produced by toEditableJob.
            var nameProperty = (StringEditableTpsiJobValue)SeqModule.Find(fn<EditableTpsiJobValue, bool>(x => string.Equals(x.label, strings.Name)), editableJobValues);
            var transformedJob = new TpsiJob(nameProperty.text, originalJob.jobNo, originalJob.refs, originalJob.typeCode, values);

            return transformedJob;
        }

        /// <summary>
        /// Builders for the three kinds of editable values; each returns None when the tag
        /// definition does not suit its kind.
        /// </summary>
        internal static class ValueEditors
        {
            /// <summary>
            /// Reads the def attribute of the parname child; GetNonOptionalValue throws when that
            /// attribute is absent, and the text is then passed through the caller's translation
            /// function.
            /// </summary>
            static string translatedParName(FSharpFunc<string, string> translateValueName, XmlElement tagDefinition)
            {
                var def = XmlRuntime.TryGetAttribute(XmlRuntime.GetChild(tagDefinition, "parname"), "def");
                return translateValueName.Invoke(TextRuntime.GetNonOptionalValue("Attribute def", TextRuntime.ConvertString(def), def));
            }

            /// <summary>
            /// Tag 110 is shown as its constant text and is always read-only; other tags become
            /// plain text only when their definition has no ranges, leaving ranged tags to the enum
            /// and numeric builders.
            /// </summary>
            internal static FSharpOption<EditableTpsiJobValue> stringEditableJobValue<a>(FSharpFunc<string, string> translateValueName, FSharpMap<a, string> constantsMap, XmlElement tagDefinition, Tag<a> value)
            {
                //constants
                if (value.id == 110)
                {
                    // MapModule.Find throws KeyNotFoundException if the tag value has no entry in
                    // the constants map.
                    string stringValue = MapModule.Find(value.value, constantsMap);

                    return FSharpOption<EditableTpsiJobValue>.Some(
                        new StringEditableTpsiJobValue(
                            translatedParName(translateValueName, tagDefinition),
                            value.id,
                            true,
                            stringValue
                            ));
                }
                else
                {
                    // ConvertOptional gives a null option when the definition has no ranges child.
                    var rangesChild = XmlRuntime.ConvertOptional<XmlElement>(tagDefinition, "ranges", t => t);

                    if (rangesChild == null)
                    {
                        var readOnlyValue = Editor.Utils.isReadOnlyTag(value.id);
                        var name = translatedParName(translateValueName, tagDefinition);
                        return FSharpOption<EditableTpsiJobValue>.Some(
                            new StringEditableTpsiJobValue(
                                name,
                                value.id,
                                readOnlyValue,
                                value.value.ToString()));
                    }
                    else
                    {
                        return FSharpOption<EditableTpsiJobValue>.None;
                    }
                }
            }

            /// <summary>
            /// Requires a ranges child with at least one range, and every range must carry a float
            /// const; otherwise it returns None.
            /// </summary>
            internal static FSharpOption<EditableTpsiJobValue> enumEditableJobValue(FSharpFunc<string, string> translateValueName, FSharpMap<float, string> constantsMap, XmlElement tagDefinition, Tag<float> value)
            {
                var rangesChild = XmlRuntime.ConvertOptional<XmlElement>(tagDefinition, "ranges", t => t);
                if (rangesChild == null)
                {
                    return null;
                }

                var ranges = XmlRuntime.ConvertArray<XmlElement>(rangesChild.Value, "range", t => t);
                if (!(ranges.Length > 0 && ranges.All(r => TextRuntime.ConvertFloat("", "", XmlRuntime.TryGetAttribute(r, "const")) != null)))
                {
                    return null;
                }

                // The key uses the invariant culture, matching the keys built by
                // createEnumValuesMap, so e.g. 3f becomes "3" and selects the entry whose const is
                // 3; ToNumericValue later parses it back.
                var valueKey = value.value.ToString(CultureInfo.InvariantCulture);
                var enumValues = Editor.Utils.createEnumValuesMap(ranges, constantsMap);
                var enumValuesMap = new Dictionary<string, string>(enumValues);

                var readOnlyValue = Editor.Utils.isReadOnlyTag(value.id);

                var name = translatedParName(translateValueName, tagDefinition);

                return FSharpOption<EditableTpsiJobValue>.Some(new EnumEditableTpsiJobValue(name, value.id, readOnlyValue, enumValuesMap, valueKey));
            }

            /// <summary>
            /// Needs the tag's first numeric range; without one it returns None.
            /// </summary>
            internal static FSharpOption<EditableTpsiJobValue> numericEditableJobValue(FSharpFunc<string, string> translateValueName, FSharpMap<float, string> constantsMap, XmlElement tagDefinition, Tag<float> value)
            {
                var numRangeOption = tags.Xml.findFirstNumericRange(tagDefinition);
                if (numRangeOption == null)
                {
                    return null;
                }
                var numRange = numRangeOption.Value;

                var formatAttribute = TextRuntime.ConvertString(XmlRuntime.TryGetAttribute(numRange, "format"));
                // Every digit in the format is replaced by 0, so a format of "9.9" becomes "0.0";
                // a missing format becomes the empty string.
                var format = formatAttribute == null ? null : FSharpOption<string>.Some(Regex.Replace(formatAttribute.Value, "[0-9]", "0"));
                var vformat = orDefault(format, "");

                var readOnlyValue = Editor.Utils.isReadOnlyTag(value.id);

                // The stored value is converted through the tag definition's factor before
                // display.
                var valueFactor = tags.Xml.factorValue(tagDefinition, value.value);

                var name = translatedParName(translateValueName, tagDefinition);

                var parUnit = XmlRuntime.ConvertOptional<XmlElement>(tagDefinition, "parunit", t => t);
                // The unit is the def attribute of parunit, or empty when that child or attribute
                // is missing.
                var unit = orDefault(parUnit == null ? null : TextRuntime.ConvertString(XmlRuntime.TryGetAttribute(parUnit.Value, "def")), "");

                var rangesChild = XmlRuntime.ConvertOptional<XmlElement>(tagDefinition, "ranges", t => t);
                var enumValues = rangesChild == null
                    ? null
                    : Editor.Utils.createEnumValuesMap(XmlRuntime.ConvertArray<XmlElement>(rangesChild.Value, "range", t => t), constantsMap);

                // Without enum ranges the value is purely numeric: it has the factored value, no
                // selected key and an empty map.
                if (enumValues == null || enumValues.IsEmpty)
                {
                    return FSharpOption<EditableTpsiJobValue>.Some(new NumericEnumEditableTpsiJobValue(
                        name, value.id, readOnlyValue, valueFactor, null, unit, vformat, new Dictionary<string, string>()));
                }

                var valueKey = value.value.ToString(CultureInfo.InvariantCulture);
                var valueInRange = enumValues.ContainsKey(valueKey);
                var minValue = TextRuntime.ConvertDecimal("", XmlRuntime.TryGetAttribute(numRange, "min"));
                // If the raw value matches an enum key and the range has a min, the numeric part
                // becomes that min; otherwise it stays the factored value. E.g. a min of "0.5" and
                // a value of 0 with key "0" give 0.5 with "0" selected.
                var lowerEnumBound = orDefault(minValue != null && valueInRange ? FSharpOption<float>.Some((float)minValue.Value) : null, valueFactor);

                return FSharpOption<EditableTpsiJobValue>.Some(new NumericEnumEditableTpsiJobValue(
                    name, value.id, readOnlyValue, lowerEnumBound, valueKey,
                    unit, vformat, new Dictionary<string, string>(enumValues)));
            }
        }

        public static partial class Utils
        {
            // ids of values, that can be calculated and have no effect when reading things from the pcu. this calculated values are not written as well
            public static FSharpSet<int> compuatedTags
            {
                // Read from SpecialTagIds on each access; toTpsiJob skips these ids when writing
                // values back.
                get
                {
                    return global::Comparers.JobTags.Functions.SpecialTagIds;
                }
            }

            /// <summary>
            /// create a map of displayable values with a valiue and its constant from the pcu
            /// </summary>
            public static FSharpMap<string, a> createEnumValuesMap<a>(XmlElement[] ranges, FSharpMap<float, a> constantsMap)
            {
                // Ranges without a float const are skipped; each key is the invariant string of
                // the const, and its text comes from constantsMap, where a missing const throws
                // KeyNotFoundException. With duplicate consts, MapModule.OfSeq keeps the last one.
                return MapModule.OfSeq(ranges
                    .Select(r => TextRuntime.ConvertFloat("", "", XmlRuntime.TryGetAttribute(r, "const")))
                    .Where(value => value != null)
                    .Select(value => (float)value.Value)
                    .Select(key => new Tuple<string, a>(key.ToString(CultureInfo.InvariantCulture), MapModule.Find(key, constantsMap))));
            }

            /// <summary>
            /// The definition is looked up only when the function is invoked, which throws if the
            /// tag is absent; the returned sequence is lazy and repeats the factoring each time it
            /// is enumerated.
            /// </summary>
            internal static FSharpFunc<List<float>, IEnumerable<float>> ScaleValuesByTag(
                FSharpMap<int, XmlElement> tagsMap,
                uint tagId)
            {
                return FSharpFunc<List<float>, IEnumerable<float>>.FromConverter(list =>
                {
                    var tagDefinition = MapModule.Find((int)tagId, tagsMap);
                    return list.Select(value => tags.Xml.factorValue(tagDefinition, value));
                });
            }

            /// <summary>
            /// Uses host parameter 1028 as the wire feed speed reference points, scaled by tag 102,
            /// and pairs them with parameters 1026, 1027 and 1025, scaled by tags 16, 13 and 10, to
            /// build one interpolation rule per tag.
            /// </summary>
            public static IEnumerable<Tuple<int, IEnumerable<TpsiJobValueChangeRule>>> createWireFeedSpeedInterpolationRules(
                Synergicline line, FSharpMap<int, XmlElement> tagsMap)
            {
                // Duplicate parameter numbers keep the last entry; the indexer below throws
                // KeyNotFoundException if 1028 or any paired parameter is missing.
                var hostParams = MapModule.OfSeq(line.hostParameter.Select(p => new Tuple<int, List<float>>((int)p.number, p.values)));

                IEnumerable<float> wfsValues;
                var wfsList = hostParams[1028];
                wfsValues = ScaleValuesByTag(tagsMap, 102u).Invoke(wfsList);

                var intepoplationRule = ListModule.OfSeq(new Tuple<int, uint>[] { Tuple.Create(1026, 16u), Tuple.Create(1027, 13u), Tuple.Create(1025, 10u) }
                    .Select(tuple =>
                    {
                        // Zip stops at the shorter list, so reference speeds [2, 4, 6] with values
                        // [10, 12] give the points (2, 10) and (4, 12).
                        var refPoints = wfsValues.Zip(ScaleValuesByTag(tagsMap, tuple.Item2).Invoke(hostParams[tuple.Item1]), (wfsValue, tagValue) =>
                        {
                            return new RefPoint<float>(wfsValue, tagValue);
                        }).ToArray();

                        return (TpsiJobValueChangeRule)new InterpolationChangeRule((int)tuple.Item2, refPoints);
                    }));

                // Bounds come from the first and last reference values in list order, not their
                // minimum and maximum; First throws when 1028 has no values.
                var rangeConstraintRule = new RangeConstraintChangeRule(102, wfsValues.First(), wfsValues.Last());

                // The range constraint comes first, followed by the three interpolation rules.
                var jobValueChangeRules = FSharpList<TpsiJobValueChangeRule>.Cons(rangeConstraintRule, intepoplationRule);

                // All of these rules are returned under the wire feed speed tag 102.
                return ListModule.OfSeq(new Tuple<int, IEnumerable<TpsiJobValueChangeRule>>[] { new Tuple<int, IEnumerable<TpsiJobValueChangeRule>>(102, jobValueChangeRules) });
            }

            /// <summary>
            /// Gives each numeric value a format rule with its format text and a fixed step rule
            /// from its first numeric range; e.g. min "0", max "30" and step "0.1" give bounds 0 to
            /// 30 with a step of 0.1.
            /// </summary>
            public static IEnumerable<Tuple<int, IEnumerable<TpsiJobValueChangeRule>>> createNumericFormatRules(
                FSharpMap<int, XmlElement> tagsMap, IEnumerable<EditableTpsiJobValue> editableValues)
            {
                return editableValues.OfType<NumericEnumEditableTpsiJobValue>()
                .Select(numVal =>
                {
                    // Becomes None when the id has no definition or the definition has no numeric
                    // range, in which case the defaults below apply.
                    var numRange = OptionModule.Bind(fn<XmlElement, FSharpOption<XmlElement>>(tags.Xml.findFirstNumericRange), MapModule.TryFind(numVal.id, tagsMap));

                    // The defaults are the full float range and a step of 0; the same defaults
                    // fill in any single attribute that is missing.
                    var x = OptionModule.DefaultValue(
                        new Tuple<Tuple<float, float>, float>(new Tuple<float, float>(float.MinValue, float.MaxValue), 0.0f),
                        OptionModule.Map(fn<XmlElement, Tuple<Tuple<float, float>, float>>(r =>
                        {
                            var minV = TextRuntime.ConvertDecimal("", XmlRuntime.TryGetAttribute(r, "min"));
                            var maxV = TextRuntime.ConvertFloat("", "", XmlRuntime.TryGetAttribute(r, "max"));
                            var valuesTuple = new Tuple<float, float>(
                                orDefault(minV == null ? null : FSharpOption<float>.Some((float)minV.Value), float.MinValue),
                                orDefault(maxV == null ? null : FSharpOption<float>.Some((float)maxV.Value), float.MaxValue));
                            var step = TextRuntime.ConvertDecimal("", XmlRuntime.TryGetAttribute(r, "step"));
                            var stepOrZero = orDefault(step == null ? null : FSharpOption<float>.Some((float)step.Value), 0f);

                            return new Tuple<Tuple<float, float>, float>(valuesTuple, stepOrZero);
                        }), numRange));

                    var stepValue = x.Item2;
                    var min = x.Item1.Item1;
                    var max = x.Item1.Item2;

                    // A local iterator, so the two rules are created only when BuildRuleMap's
                    // SelectMany and the later ToArray enumerate it.
                    IEnumerable<TpsiJobValueChangeRule> rulesEnumerable()
                    {
                        yield return new FormatChangeRule(numVal.id, numVal.formatText);
                        yield return new FixedStepChangeRule(numVal.id, min, max, stepValue);
                    }
                    return new Tuple<int, IEnumerable<TpsiJobValueChangeRule>>(numVal.id, rulesEnumerable());
                });
            }
        }
    }
}
