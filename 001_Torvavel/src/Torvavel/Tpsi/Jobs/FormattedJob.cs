/*
 * Turns a TPSI job into a FormattedTpsiJob of translated, formatted rows, optionally enriched from
 * a synergic line. Header rows come from the job name and, when a synergic line is given, its gas,
 * wire, characteristic and property. Command-value rows come from the line's host-parameter
 * tables, looked up at the value of the job's tag 102. The remaining rows are the job's own
 * visible tags. All three row sets pass through the same tag formatter built from the metadata,
 * unit system and culture, and are then either grouped by valueId or split into two fixed groups.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using static Torvavel.Synergiclines.Synergiclines;
using Torvavel.WeldOS;
using Torvavel.WeldOS.Tags;
namespace Torvavel.Tpsi.Jobs
{
  public static partial class Formatted
  {
    /// <summary>
    /// Returns None when any of the three options is None, which appears here as null. Otherwise it
    /// reads one entry through getValueWhere and rounds it to one decimal place, so a read of 23.46
    /// gives Some 23.5.
    /// </summary>
    internal static FSharpOption<double> CalculateRoundedValue<TValues, TCorrections>(FSharpOption<Tag<float>> vdCommand, FSharpOption<TValues> valueList, FSharpOption<TCorrections> correctionList)
    where TValues : List<float>
    where TCorrections : List<float>
    {
      FSharpOption<double> returnExpression;
      if (valueList != null)
      {
        var values = valueList;
        if (correctionList != null)
        {
          var corrections = correctionList;
          TValues l = values.Value;
          TCorrections list = corrections.Value;
          if (vdCommand == null)
          {
            returnExpression = null;
          }
          else
          {
            var tag = vdCommand;
            Tag<float> x = tag.Value;
            // The tag's tagValue field selects where in the value and correction lists the value is
            // read.
            returnExpression = FSharpOption<double>.Some(Math.Round((double) Torvavel.Tpsi.SynergicLines.Functions.getValueWhere(l, list, x.tagValue), 1));
          }
        }
        else
        {
          returnExpression = null;
        }
      }
      else
      {
        returnExpression = null;
      }
      return returnExpression;
    }

    /// <summary>
    /// Returns None when there is no synergic line. Otherwise it returns the values of the first
    /// hostParameter entry whose number matches. Seq.find throws KeyNotFoundException if no entry
    /// has that number, so every number requested must exist in a supplied line.
    /// </summary>
    internal static FSharpOption<List<float>> GetParameterValues(FSharpOption<Synergicline> synergicLine, uint number)
    {
      return synergicLine == null ? null : FSharpOption<List<float>>.Some(SeqModule.Find<Synergicline.parTable>(FSharpFunc<Synergicline.parTable, bool>.FromConverter(hp => hp.number == number), synergicLine.Value.hostParameter).values);
    }

    public static FormattedTpsiJob toCommonDomainJob(TpsiJob job, TagMetaData metaData, FSharpOption<Synergicline> synergicLine, UnitSystem unitSystem, FSharpFunc<string, string> translateValueName, int revisionNumber, CultureInfo culture, bool groupValues)
    {
      // The constants map is used only to resolve the wire material header row.
      FSharpMap<float, string> constantsMap = Torvavel.WeldOS.Tags.Xml.toConstantsMapFromXml.Invoke(metaData.constantsXml);
      // createTagFormatter yields a pair of functions, and only the first, the
      // tag-to-formatted-value formatter, is used below.
      var formatters = FSharpFunc<TagMetaData, UnitSystem>.InvokeFast<CultureInfo, Tuple<FSharpFunc<Tag<float>, FSharpOption<FormattedTagValue>>, FSharpFunc<Tag<float>, FSharpOption<float>>>>(Torvavel.WeldOS.Tags.Xml.createTagFormatter, metaData, unitSystem, culture);
      FSharpFunc<Tag<float>, FSharpOption<FormattedTagValue>> tagFormatter = formatters.Item1;
      // Takes the first tag numbered 102 in the job, or None if there is none. Without it, all
      // three command values stay None.
      FSharpOption<Tag<float>> tagWhere = SeqModule.TryFind<Tag<float>>(FSharpFunc<Tag<float>, bool>.FromConverter(x => x.tagNumber == 102), job.valueList);
      FSharpOption<List<float>> arcVoltage = GetParameterValues(synergicLine, 1026U);
      FSharpOption<List<float>> wireSpeed = GetParameterValues(synergicLine, 1027U);
      // Parameter 1028 is the one correction list shared by the three lookups below.
      FSharpOption<List<float>> correctionList = GetParameterValues(synergicLine, 1028U);
      FSharpOption<List<float>> current = GetParameterValues(synergicLine, 1025U);
      FSharpOption<double> value1 = CalculateRoundedValue(tagWhere, arcVoltage, correctionList);
      FSharpOption<double> value2 = CalculateRoundedValue(tagWhere, wireSpeed, correctionList);
      FSharpOption<double> value3 = CalculateRoundedValue(tagWhere, current, correctionList);
      FSharpFunc<Tuple<uint, FSharpOption<double>>, FSharpOption<TpsiJobValue>> mapper = FSharpFunc<Tuple<uint, FSharpOption<double>>, FSharpOption<TpsiJobValue>>.FromConverter(entry =>
      {
        uint num = entry.Item1;
        FSharpOption<double> commandValue = entry.Item2;
        // The formatter needs a Tag even when no command value exists, so a missing value is
        // formatted as 0 only to obtain the row's name. If the formatter rejects the tag number,
        // the row is dropped.
        FSharpOption<FormattedTagValue> formattedOption = tagFormatter.Invoke(new Tag<float>((int) num, (float) OptionModule.DefaultValue<double>(0.0, commandValue)));
        if (formattedOption == null)
          return null;
        FormattedTagValue formattedTagValue = formattedOption.Value;
        // The formatted text is kept only when a command value exists. For example, when value2 is
        // None, row 13 still appears with its translated name but with empty text.
        string unit = OptionModule.DefaultValue<string>("", commandValue != null ? OptionModule.Map<FormattedTagValue, string>(FSharpFunc<FormattedTagValue, string>.FromConverter(x => x.text), formattedOption) : null);
        string name = translateValueName.Invoke(formattedTagValue.name);
        return FSharpOption<TpsiJobValue>.Some(Formatted.createJobValue(name, unit, (int) num, false, null));
      });
      // Rows 16, 13 and 10 carry the rounded values from parameters 1026, 1027 and 1025
      // respectively, in that order. With no synergic line, there are no command-value rows.
      TpsiJobValue[] array1 = synergicLine == null
          ? new TpsiJobValue[0]
          : ArrayModule.Choose<Tuple<uint, FSharpOption<double>>, TpsiJobValue>(mapper, new[] { Tuple.Create(16U, value1), Tuple.Create(13U, value2), Tuple.Create(10U, value3) });
      // Tags listed here feed isTagVisible, which decides which job tags become rows below.
      FSharpSet<int> correctionTags = Shared.getCorrectionTagsOrEmpty(synergicLine);
      FSharpFunc<Tuple<Tag<float>, FSharpOption<FormattedTagValue>>, FSharpOption<TpsiJobValue>> func1 = FSharpFunc<Tuple<Tag<float>, FSharpOption<FormattedTagValue>>, FSharpOption<TpsiJobValue>>.FromConverter(pair =>
      {
        if (pair.Item2 == null)
          return null;
        var formattedOption = pair.Item2;
        Tag<float> tag = pair.Item1;
        FormattedTagValue formattedTagValue = formattedOption.Value;
        // Tag 102 is the only case that can show the intermediate icon, decided from its own value
        // and tagged "intermediateArc". Every other tag gets no icon.
        switch (tag.tagNumber - 102)
        {
          case 0:
            return FSharpOption<TpsiJobValue>.Some(Formatted.createJobValue(translateValueName.Invoke(formattedTagValue.name), formattedTagValue.text, tag.tagNumber, Formatted.isIntermediateIconShown(synergicLine, tag.tagValue), FSharpOption<string>.Some("intermediateArc")));
          default:
            return FSharpOption<TpsiJobValue>.Some(Formatted.createJobValue(translateValueName.Invoke(formattedTagValue.name), formattedTagValue.text, tag.tagNumber, false, null));
        }
      });
      FSharpFunc<Tag<float>, bool> filter = FSharpFunc<Tag<float>, bool>.FromConverter(x => Shared.isTagVisible(correctionTags, x.tagNumber));
      FSharpFunc<Tag<float>, Tuple<Tag<float>, FSharpOption<FormattedTagValue>>> projection = FSharpFunc<Tag<float>, Tuple<Tag<float>, FSharpOption<FormattedTagValue>>>.FromConverter(v => new Tuple<Tag<float>, FSharpOption<FormattedTagValue>>(v, tagFormatter.Invoke(v)));
      // Job tags are filtered by visibility, paired with their formatted value, and dropped when
      // formatting gives None. The job's original tag order is kept.
      TpsiJobValue[] array2 = SeqModule.ToArray<TpsiJobValue>(SeqModule.Choose<Tuple<Tag<float>, FSharpOption<FormattedTagValue>>, TpsiJobValue>(func1, SeqModule.Map<Tag<float>, Tuple<Tag<float>, FSharpOption<FormattedTagValue>>>(projection, SeqModule.Filter<Tag<float>>(filter, job.valueList))));
      // Assigned before any Translations label below is read, so the header rows are built after
      // the culture is in place.
      Translations.Culture = culture;
      Func<Tuple<string, string, int, bool, FSharpOption<string>>, TpsiJobValue> toJobValue = row => Formatted.createJobValue(row.Item1, row.Item2, row.Item3, row.Item4, row.Item5);
      // Header rows all use valueId -1. A job without a synergic line gets only the Name row; with
      // one, it gets six rows. The characteristic number is printed with the invariant culture
      // regardless of the requested culture.
      TpsiJobValue[] array3 = synergicLine == null ? new Tuple<string, string, int, bool, FSharpOption<string>>[1]
      {
        new Tuple<string, string, int, bool, FSharpOption<string>>(Translations.Name, job.jobName, -1, false, null)
      }.Select(toJobValue).ToArray() : new Tuple<string, string, int, bool, FSharpOption<string>>[6]
      {
        new Tuple<string, string, int, bool, FSharpOption<string>>(Translations.Name, job.jobName, -1, false, null),
        new Tuple<string, string, int, bool, FSharpOption<string>>(Translations.Gas, synergicLine.Value.gas, -1, false, null),
        new Tuple<string, string, int, bool, FSharpOption<string>>(Translations.Wire, Shared.getWireMaterial(constantsMap, synergicLine.Value), -1, false, null),
        new Tuple<string, string, int, bool, FSharpOption<string>>(Translations.WireDiameter, Shared.getWireDiameter(unitSystem, synergicLine.Value), -1, false, null),
        new Tuple<string, string, int, bool, FSharpOption<string>>(Translations.Characteristic, synergicLine.Value.humanID.ToString((IFormatProvider) CultureInfo.InvariantCulture), -1, false, null),
        new Tuple<string, string, int, bool, FSharpOption<string>>(Translations.SynergicLineProperty, synergicLine.Value.property, -1, false, null)
      }.Select(toJobValue).ToArray();
      var jobName = job.jobName;
      var jobNo = job.jobNo;
      var number = revisionNumber;
      // When grouped, the order is header rows, then command values, then job tags, and rows are
      // keyed by valueId. Otherwise there are two fixed groups: Common and CommandValues.
      return new FormattedTpsiJob(jobName, jobNo, number, groupValues ? Groups.BuildValueGroups<int, TpsiJobValue>(Groups.grouping, Groups.valueIdLookup, FSharpFunc<TpsiJobValue, int>.FromConverter(x => x.valueId), ArrayModule.Concat<TpsiJobValue>(new[] { array3, array1, array2 })) : new JobValueGroup<TpsiJobValue>[2]
      {
        new JobValueGroup<TpsiJobValue>(Translations.Common, array3),
        new JobValueGroup<TpsiJobValue>(Translations.CommandValues, array1.Concat<TpsiJobValue>(array2).ToArray<TpsiJobValue>())
      });
    }

    /// <summary>
    /// Adapts an ordinary Func translator into an FSharpFunc and otherwise passes every argument
    /// unchanged to toCommonDomainJob.
    /// </summary>
    public static FormattedTpsiJob toCommonDomainJobCs(TpsiJob job, TagMetaData metaData, FSharpOption<Synergicline> synergicLine, UnitSystem unitSystem, Func<string, string> translateValueName, int revisionNumber, CultureInfo culture, bool groupValues)
    {
      return Torvavel.Tpsi.Jobs.Formatted.toCommonDomainJob(job, metaData, synergicLine, unitSystem, FSharpFunc<string, string>.FromConverter(name => translateValueName(name)), revisionNumber, culture, groupValues);
    }
  }
}
