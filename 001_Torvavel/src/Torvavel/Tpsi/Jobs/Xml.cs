/*
 * Converts job XML to and from the F# types JobList, TpsiJob and Tag<float> using the FSharp.Data
 * XML runtime. parseJobList reads a root carrying a stamp attribute and job children into a
 * JobList. parseJob and toTpsiJob read one job's uid, name, reference, type and values into a
 * TpsiJob. tpsiJobsToXml goes the other way, building each job element with singleJobToJobXml
 * under a userjobs root. The nested classes are the callbacks passed to ConvertArray,
 * ConvertOptional and the SeqModule/ListModule map calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using FSharp.Data;
using FSharp.Data.Runtime;
using FSharp.Data.Runtime.BaseTypes;
using Torvavel.WeldOS.Tags;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Torvavel.Tpsi.Jobs
{
  public static partial class Xml
  {
    /// <summary>
    /// The stamp attribute is required: GetNonOptionalValue raises if it is missing or not an
    /// integer. Each job child is then turned into one JobListEntry, in document order.
    /// </summary>
    public static JobList parseJobList(string jobListXml)
    {
      XmlElement xmlElement = XmlElement.Create((System.IO.TextReader)new System.IO.StringReader(jobListXml));
      var stampText = XmlRuntime.TryGetAttribute(xmlElement, "stamp");
      var stampValue = FSharp.Data.Runtime.TextRuntime.ConvertInteger("", stampText);
      int num = FSharp.Data.Runtime.TextRuntime.GetNonOptionalValue<int>("Attribute stamp", stampValue, stampText);
      var jobElements = XmlRuntime.ConvertArray<XmlElement>(xmlElement, "job", new Func<XmlElement, XmlElement>(new Xml.JobListItemSelector().Invoke));
      JobListEntry[] entries;
      // Throws if the runtime returned no array; otherwise the entries array has exactly one slot
      // per job element.
      if (jobElements == (XmlElement[])null)
        throw new ArgumentNullException("array");
      else
        entries = new JobListEntry[jobElements.Length];
      int num2 = num;
      int index = 0;
      while (index < entries.Length)
      {
        // toJobListEntry does the per-job conversion, so the entry at each index comes from the
        // job element at the same index.
        entries[index] = Xml.toJobListEntry(jobElements[index]);
        ++index;
      }
      return new JobList(num2, entries);
    }

    /// <summary>
    /// Returns None (a null FSharpOption) unless reference, values and type children are all
    /// present; name is optional and uid is a required attribute.
    /// </summary>
    public static FSharpOption<TpsiJob> toTpsiJob(XmlElement job)
    {
      var referenceOption = XmlRuntime.ConvertOptional<string>(job, "reference", new Func<XmlElement, string>(new Xml.ReferenceValueReader().Invoke));
      var valuesOption = XmlRuntime.ConvertOptional<XmlElement>(job, "values", new Func<XmlElement, XmlElement>(new Xml.ValuesElementSelector().Invoke));
      var typeOption = XmlRuntime.ConvertOptional<int>(job, "type", new Func<XmlElement, int>(new Xml.TypeValueReader().Invoke));
      // The nested checks mean any one missing child ends in None: a job with reference and values
      // but no type yields None.
      if (referenceOption != null)
      {
        string str = referenceOption.Value;
        var valuesMatch = valuesOption;
        if (valuesMatch != null)
        {
          XmlElement valuesXml = valuesMatch.Value;
          var typeMatch = typeOption;
          if (typeMatch != null)
          {
            int type = typeMatch.Value;
            char[] chArray = new char[1]
            {
              ';'
            };
            // The reference text is a ';'-separated list of integers with empty pieces dropped, so
            // "3;;7;" gives [3, 7]. int.Parse throws on a piece that is not an integer or is out
            // of Int32 range.
            string[] strArray = str.Split(chArray, StringSplitOptions.RemoveEmptyEntries);
            var referenceParts = strArray;
            int[] numArray1;
            if (referenceParts == (string[])null)
              throw new ArgumentNullException("array");
            else
              numArray1 = new int[referenceParts.Length];
            int index1 = 0;
            while (index1 < numArray1.Length)
            {
              numArray1[index1] = int.Parse(referenceParts[index1]);
              ++index1;
            }
            int[] numArray2 = numArray1;
            // Each value child becomes a Tag<float> through TagFromXmlConverter, collected into an
            // F# list that keeps document order.
            var valueElements = XmlRuntime.ConvertArray<XmlElement>(valuesXml, "value", new Func<XmlElement, XmlElement>(new Xml.ValueElementSelector().Invoke));
            var list = SeqModule.ToList<Tag<float>>(SeqModule.Map<XmlElement, Tag<float>>(new Xml.TagFromXmlConverter(), valueElements));
            // A missing name becomes the empty string.
            string defaultArg1 = Microsoft.FSharp.Core.Operators.DefaultArg<string>(XmlRuntime.ConvertOptional<string>(job, "name", new Func<XmlElement, string>(new Xml.NameValueReader().Invoke)), "");
            var uidText = XmlRuntime.TryGetAttribute(job, "uid");
            var uidValue = FSharp.Data.Runtime.TextRuntime.ConvertInteger("", uidText);
            // uid is a required integer attribute; a missing or non-numeric uid raises here rather
            // than returning None.
            int num1 = FSharp.Data.Runtime.TextRuntime.GetNonOptionalValue<int>("Attribute uid", uidValue, uidText);
            int[] tags = numArray2;
            // type is read again with the same conversion; typeOption was already Some on this
            // path, so the -1 fallback is not taken here.
            var defaultArg2 = Microsoft.FSharp.Core.Operators.DefaultArg<int>(XmlRuntime.ConvertOptional<int>(job, "type", new Func<XmlElement, int>(new Xml.DefaultTypeValueReader().Invoke)), -1);
            FSharpList<Tag<float>> sequenceValues = list;
            return FSharpOption<TpsiJob>.Some(new TpsiJob(defaultArg1, num1, tags, defaultArg2, sequenceValues));
          }
        }
      }
      return (FSharpOption<TpsiJob>)null;
    }

    /// <summary>
    /// Only the first job child of the root is converted and any later ones are ignored; indexing
    /// [0] throws IndexOutOfRangeException when there is none.
    /// </summary>
    public static FSharpOption<TpsiJob> parseJob(string jobXmlText)
    {
      XmlElement xmlElement = XmlElement.Create((System.IO.TextReader)new System.IO.StringReader(jobXmlText));
      return Xml.toTpsiJob(XmlRuntime.ConvertArray<XmlElement>(xmlElement, "job", new Func<XmlElement, XmlElement>(new Xml.SingleJobElementSelector().Invoke))[0]);
    }

    /// <summary>
    /// Builds one job element that toTpsiJob can read back: uid as an attribute, and name,
    /// reference, type and values as children.
    /// </summary>
    internal static XmlElement singleJobToJobXml(TpsiJob job)
    {
      // A null or whitespace-only name becomes None, so no name element is written, and toTpsiJob
      // then reads the name back as "".
      FSharpOption<string> fsharpOption1 = string.IsNullOrWhiteSpace(job.name) ? null : FSharpOption<string>.Some(job.name);
      // References are joined with ';', so [3, 7] becomes "3;7", which the split in toTpsiJob
      // turns back into [3, 7]. An empty reference list writes an empty string, which splits back
      // to no references.
      FSharpOption<string> fsharpOption2 = FSharpOption<string>.Some(string.Join<int>(";", job.references));
      FSharpOption<int> fsharpOption3 = FSharpOption<int>.Some(job.jobType);
      // created and modified are always None, so neither element is written.
      FSharpOption<string> fsharpOption4 = null;
      FSharpOption<string> fsharpOption5 = null;
      // The values element holds one value child per tag, in list order.
      XmlElement xmlElement1 = (XmlElement)XmlRuntime.CreateRecord<object>("values", new Tuple<string, object>[0], new Tuple<string, object>[1]
      {
        new Tuple<string, object>("value", ListModule.ToArray<XmlElement>(ListModule.Map<Tag<float>, XmlElement>(new Xml.TagToXmlConverter(), job.values)))
      }, "");
      FSharpOption<XmlElement> fsharpOption6 = FSharpOption<XmlElement>.Some(xmlElement1);
      return (XmlElement)XmlRuntime.CreateRecord<object>("job", new Tuple<string, object>[1]
      {
        new Tuple<string, object>("uid", (object) job.number)
      }, new Tuple<string, object>[6]
      {
        new Tuple<string, object>("name", (object) fsharpOption1),
        new Tuple<string, object>("reference", (object) fsharpOption2),
        new Tuple<string, object>("type", (object) fsharpOption3),
        new Tuple<string, object>("created", (object) fsharpOption4),
        new Tuple<string, object>("modified", (object) fsharpOption5),
        new Tuple<string, object>("values", (object) fsharpOption6)
      }, "");
    }

    /// <summary>
    /// Each job is converted by singleJobToJobXml and placed under a userjobs root in list order.
    /// The result is the XElement's text form, with no XML declaration.
    /// </summary>
    public static string tpsiJobsToXml(FSharpList<TpsiJob> jobs)
    {
      XmlElement xmlElement1 = (XmlElement)XmlRuntime.CreateRecord<object>("userjobs", new Tuple<string, object>[0], new Tuple<string, object>[1]
      {
        new Tuple<string, object>("job", ListModule.ToArray<XmlElement>(ListModule.Map<TpsiJob, XmlElement>(new Xml.JobToXmlConverter(), jobs)))
      }, "");
      return ((XNode)xmlElement1.XElement).ToString();
    }

    [Serializable]
    internal sealed class JobListItemSelector
    {
      /// <summary>
      /// An identity selector that leaves each matched child element unchanged for ConvertArray.
      /// </summary>
      internal XmlElement Invoke(XmlElement t)
      {
        return t;
      }
    }

    [Serializable]
    internal sealed class ReferenceValueReader
    {
      /// <summary>
      /// Returns the element's text as a string; GetNonOptionalValue raises if the element has no
      /// value.
      /// </summary>
      internal string Invoke(XmlElement t)
      {
        var valueText = XmlRuntime.TryGetValue(t);
        return FSharp.Data.Runtime.TextRuntime.GetNonOptionalValue<string>("Value", FSharp.Data.Runtime.TextRuntime.ConvertString(valueText), valueText);
      }
    }

    [Serializable]
    internal sealed class ValuesElementSelector
    {
      internal XmlElement Invoke(XmlElement t)
      {
        return t;
      }
    }

    [Serializable]
    internal sealed class TypeValueReader
    {
      /// <summary>
      /// The element text must parse as an integer or GetNonOptionalValue raises.
      /// </summary>
      internal int Invoke(XmlElement t)
      {
        var valueText = XmlRuntime.TryGetValue(t);
        var value = FSharp.Data.Runtime.TextRuntime.ConvertInteger("", valueText);
        return FSharp.Data.Runtime.TextRuntime.GetNonOptionalValue<int>("Value", value, valueText);
      }
    }

    [Serializable]
    internal sealed class ValueElementSelector
    {
      internal XmlElement Invoke(XmlElement t)
      {
        return t;
      }
    }

    [Serializable]
    internal sealed class TagFromXmlConverter : Microsoft.FSharp.Core.FSharpFunc<XmlElement, Tag<float>>
    {
      internal TagFromXmlConverter()
      {
      }

      /// <summary>
      /// The tag attribute must be an integer. The text is parsed as a double, then narrowed to
      /// float, so "1.5" gives 1.5f while values with more digits than a float holds lose
      /// precision.
      /// </summary>
      public override Tag<float> Invoke(XmlElement value)
      {
        var tagText = XmlRuntime.TryGetAttribute(value, "tag");
        var tagValue = FSharp.Data.Runtime.TextRuntime.ConvertInteger("", tagText);
        int num1 = FSharp.Data.Runtime.TextRuntime.GetNonOptionalValue<int>("Attribute tag", tagValue, tagText);
        var dataText = XmlRuntime.TryGetValue(value);
        var dataValue = FSharp.Data.Runtime.TextRuntime.ConvertFloat("", "", dataText);
        double num2 = FSharp.Data.Runtime.TextRuntime.GetNonOptionalValue<double>("Value", dataValue, dataText);
        return new Tag<float>(num1, (float) num2);
      }
    }

    [Serializable]
    internal sealed class NameValueReader
    {
      internal string Invoke(XmlElement t)
      {
        var valueText = XmlRuntime.TryGetValue(t);
        return FSharp.Data.Runtime.TextRuntime.GetNonOptionalValue<string>("Value", FSharp.Data.Runtime.TextRuntime.ConvertString(valueText), valueText);
      }
    }

    [Serializable]
    internal sealed class DefaultTypeValueReader
    {
      internal int Invoke(XmlElement t)
      {
        var valueText = XmlRuntime.TryGetValue(t);
        var value = FSharp.Data.Runtime.TextRuntime.ConvertInteger("", valueText);
        return FSharp.Data.Runtime.TextRuntime.GetNonOptionalValue<int>("Value", value, valueText);
      }
    }

    [Serializable]
    internal sealed class SingleJobElementSelector
    {
      internal XmlElement Invoke(XmlElement t)
      {
        return t;
      }
    }

    [Serializable]
    internal sealed class TagToXmlConverter : Microsoft.FSharp.Core.FSharpFunc<Tag<float>, XmlElement>
    {
      internal TagToXmlConverter()
      {
      }

      /// <summary>
      /// The empty field name makes the number the element's text, with tag as an attribute. This
      /// mirrors TagFromXmlConverter. The float is widened to double before writing, so the text
      /// holds the double's digits, not the float's shortest form.
      /// </summary>
      public override XmlElement Invoke(Tag<float> v)
      {
        int num = v.Number;
        double data = (double) v.Value;
        return (XmlElement)XmlRuntime.CreateRecord<object>("value", new Tuple<string, object>[1]
        {
          new Tuple<string, object>("tag", (object) num)
        }, new Tuple<string, object>[1]
        {
          new Tuple<string, object>("", (object) data)
        }, "");
      }
    }

    [Serializable]
    internal sealed class JobToXmlConverter : Microsoft.FSharp.Core.FSharpFunc<TpsiJob, XmlElement>
    {
      internal JobToXmlConverter()
      {
      }

      /// <summary>
      /// Adapts singleJobToJobXml to the FSharpFunc form that ListModule.Map needs in
      /// tpsiJobsToXml.
      /// </summary>
      public override XmlElement Invoke(TpsiJob job)
      {
        return Xml.singleJobToJobXml(job);
      }
    }
  }
}
