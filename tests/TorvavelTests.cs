/*
 * Exercises the welding-domain libraries: TPSI job XML is parsed, formatted, edited and written
 * back against the default tag metadata and a synergic line built in code. Binary documentation
 * log files are built with the Version0 builder and parsed back, and welding and section details,
 * including limit-monitoring intervals, are derived from them. Logbook events, the error database,
 * device XML, user-management data, protobuf contracts and translation resources are checked too.
 * Job tests share the JobXml text and Line(); T0 gives every record a fixed timestamp.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Torvavel.MetricsCollector;
using Torvavel.Tpsi.Jobs;
using Torvavel.Tpsi.Protos;
using Torvavel.Tpsi.UserManagement;
using Torvavel.WeldOS;
using Torvavel.WeldOS.Alerts;
using Torvavel.WeldOS.Docu;
using Torvavel.WeldOS.Docu.Binary;
using Torvavel.WeldOS.Tags;
using Xunit;
using static Torvavel.Synergiclines.Synergiclines;
using V0 = Torvavel.WeldOS.Docu.Binary.Builder.Version0;
using Record = Torvavel.WeldOS.Docu.Binary.Record;
using TagsXml = Torvavel.WeldOS.Tags.Xml;
using JobsXml = Torvavel.Tpsi.Jobs.Xml;

namespace TorroVik.Tests {
  public class TorvavelTests {
    /// <summary>
    /// One job, uid 7, with four tag values; the assertions below read tags 102, 103, 105 and 110
    /// from it.
    /// </summary>
    const string JobXml = "<userjobs><job uid=\"7\"><name>Root pass</name><reference>1234;99</reference><type>1</type>"
      + "<values><value tag=\"102\">8.5</value><value tag=\"103\">-1.5</value><value tag=\"110\">6E+34</value><value tag=\"105\">2E+34</value></values></job></userjobs>";

    /// <summary>
    /// Parsed afresh on every access; Value unwraps the option, so a failed parse throws here.
    /// </summary>
    static TpsiJob Job => JobsXml.parseJob(JobXml).Value;
    static readonly DateTimeOffset T0 = new DateTimeOffset(2024, 5, 1, 10, 0, 0, TimeSpan.FromHours(2));

    /// <summary>
    /// Builds a synergic line with humanID 1234, the number tryFindSynergicLine is later asked for,
    /// plus four host-parameter tables numbered 1025 to 1028. The editor test expects tag 102's
    /// range to be 2 to 12, the same pair as table 1028.
    /// </summary>
    static Synergicline Line() {
      var line = new Synergicline { humanID = 1234, gas = "Ar 82% / CO2 18%", property = "Universal", FdMinIntermediateArc = 6f, FdMaxIntermediateArc = 9f };
      line.material.Add(new Synergicline.mapEntry { ID = 6E+34f, name = "steel" });
      line.diameter.Add(new Synergicline.mapEntry { ID = 1.2f, name = "1.2" });
      foreach (var (number, values) in new[] { (1025u, new[] { 3f, 12f }), (1026u, new[] { 15f, 25f }), (1027u, new[] { 100f, 200f }), (1028u, new[] { 2f, 12f }) }) {
        var table = new Synergicline.parTable { number = number };
        table.values.AddRange(values);
        line.hostParameter.Add(table);
      }
      return line;
    }

    /// <summary>
    /// Finds the single editable value of type T with the given id across all groups; throws if it
    /// is missing or appears more than once.
    /// </summary>
    static T Value<T>(EditableTpsiJob job, int id) where T : EditableTpsiJobValue =>
      job.Groups.SelectMany(g => g.Values).OfType<T>().Single(v => v.ValueId == id);

    [Fact]
    public void JobXmlIsFormattedAndWrittenBack() {
      var job = Job;
      // The translator upper-cases names, so the upper-case name asserted below shows the
      // translator was applied.
      var formatted = Formatted.toCommonDomainJobCs(job, TagsXml.defaultMetaData, null, UnitSystem.Metric, name => name.ToUpperInvariant(), 3, CultureInfo.InvariantCulture, false);
      var rows = formatted.Groups.SelectMany(g => g.Values).ToDictionary(v => v.ValueId);
      // Id -1 is the row holding the job's name.
      Assert.Equal("Root pass", rows[-1].Value);
      Assert.Equal(("FEEDER COMMANDVALUE", "8.5 m/min"), (rows[102].Name, rows[102].Value));
      Assert.Equal("MIG Standard", rows[110].Value);
      // Writing the job to XML and parsing it again gives a structurally equal job.
      Assert.Equal(job, JobsXml.parseJob(JobsXml.tpsiJobToXml(job)).Value);
      // Both jobs of the list are written out, each with its uid attribute.
      Assert.Contains("<job uid=\"7\">", JobsXml.tpsiJobsToXml(ListModule.OfSeq(new[] { job, job })));
    }

    [Fact]
    public void TagNamesFallBackToTheKeyAndValuesToTheirConstants() {
      // With the invariant culture the key text itself comes back, and the default translator does
      // the same for an unknown key.
      Assert.Equal("Arclength correction", Globalization.translate(CultureInfo.InvariantCulture, "Arclength correction"));
      Assert.Equal("no such tag", Globalization.defaultTranslator.Invoke("no such tag"));
      // The formatter factory is curried over metadata, unit system and culture; Item1 formats
      // float tags. Example: 8.5 m/min times 39.37 in/m is about 334.6 ipm, shown rounded as "335
      // ipm".
      var imperial = TagsXml.createTagFormatter.Invoke(TagsXml.defaultMetaData).Invoke(UnitSystem.Imperial).Invoke(CultureInfo.InvariantCulture);
      Assert.Equal("335 ipm", imperial.Item1.Invoke(new Tag<float>(102, 8.5f)).Value.Text);
      // This value formats as the constant text "off" rather than as a number.
      Assert.Equal("off", TagsXml.defaultTagFormatter.Invoke(new Tag<float>(103, 1.2E+35f)).Value.Text);
      // A tag unknown to the metadata gives no formatted value, which is null here.
      Assert.Null(TagsXml.defaultTagFormatter.Invoke(new Tag<float>(9999, 1f)));
    }

    [Fact]
    public void EditedJobValueStaysWithinItsRulesAndIsWrittenBack() {
      var job = Job;
      // Built with Line() and the identity translator, so group names stay untranslated.
      var editable = Editor.toEditableJobCs(job, TagsXml.defaultMetaData, Line(), UnitSystem.Metric, n => n, true);
      Assert.Equal(new[] { "Common", "Welding parameters" }, editable.Groups.Select(g => g.Name));
      // Change rules are keyed by tag id. Tag 102 carries a range, a fixed step of 0.1 and an
      // interpolation rule driving value 16, whose second reference point is (12, 25).
      var rules = editable.ChangeRules[102];
      var range = rules.OfType<RangeConstraintChangeRule>().Single();
      Assert.Equal((2f, 12f), (range.MinValue, range.MaxValue));
      Assert.Equal(0.1f, rules.OfType<FixedStepChangeRule>().Single().Step);
      Assert.Equal(new RefPoint<float>(12f, 25f), rules.OfType<InterpolationChangeRule>().Single(r => r.ValueId == 16).RefPoints[1]);
      // Value 16 is read-only in the editor.
      Assert.True(Value<NumericEnumEditableTpsiJobValue>(editable, 16).IsReadOnly);
      // EnumValues maps ids to texts, so SelectedId indexes the text currently shown.
      Assert.Equal("4-step", Value<EnumEditableTpsiJobValue>(editable, 105).EnumValues[Value<EnumEditableTpsiJobValue>(editable, 105).SelectedId]);

      // Replaces only value 102 with a numeric value of 10 m/min and keeps every other value and
      // group as it was.
      var groups = editable.Groups.Select(g => new JobValueGroup<EditableTpsiJobValue>(g.Name, g.Values.Select(v => v.ValueId == 102
        ? new NumericEnumEditableTpsiJobValue(v.Name, 102, false, 10f, null, "m/min", "0.0", new Dictionary<string, string>()) : v).ToArray())).ToArray();
      var edited = new EditableTpsiJob("Root pass 2", 7, groups, editable.ChangeRules, editable.IntermediateArc);
      // Edited values are merged into the original job. Tag 102 becomes 10 and tag 103 keeps -1.5;
      // values 16, 13 and 10 from the editor are not written.
      var written = Editor.toTpsiJob(edited, job, TagsXml.defaultMetaData.TagsXml, UnitSystem.Metric);
      Assert.Equal(10f, written.values.Single(t => t.Number == 102).Value);
      Assert.Equal(-1.5f, written.values.Single(t => t.Number == 103).Value);
      Assert.DoesNotContain(written.values, t => t.Number == 16 || t.Number == 13 || t.Number == 10);
    }

    [Fact]
    public void ImperialValuesAreConvertedBackToTheStoredUnit() {
      var job = Job;
      var editable = Editor.toEditableJobCs(job, TagsXml.defaultMetaData, null, UnitSystem.Imperial, n => n, false);
      // 8.5 m/min is shown as about 334.6 ipm and compared to one decimal place.
      Assert.Equal(334.6f, Value<NumericEnumEditableTpsiJobValue>(editable, 102).NumericValue, 1);
      var written = Editor.toTpsiJob(editable, job, TagsXml.defaultMetaData.TagsXml, UnitSystem.Imperial);
      // Converting back to the stored unit gives exactly 8.5.
      Assert.Equal(8.5f, written.values.Single(t => t.Number == 102).Value);
    }

    [Fact]
    public void DocuFileIsBuiltAndParsedBackIntoItsRecords() {
      var data = new[] {
        V0.weldingStart(T0, 3f, "SN-1", "ART-9", new byte[] { 1, 2 }, "anna"),
        V0.SectionStartWithJob(1f, 6E+34f, 1234f, 8.5f, -1.5f, 0f, 7f, 2f),
        V0.limitMonitoringEvent(T0, new[] { LimitMonitoringValueType.NewDocuValue(DocuValueType.Voltage) },
          new[] { Tuple.Create(LimitMonitoringValueType.NewDocuValue(DocuValueType.Current), LimitViolationType.Upper) }),
        V0.weldingEnd(TimeSpan.FromSeconds(90), 100f, 150f, 200f, 20f, 22f, 24f, 5f, 6f, 7f, 2000f, 3300f, 4800f),
        V0.error(T0, 101, true),
        V0.userEvent(T0, "<userEvent/>") };
      // File order: version record, default config, the data records, then one XML record. Data
      // needs a config before it, as DataRecordsWithoutAKnownConfigAreSkipped shows.
      var records = new[] { Record.NewVersion(V0.versionRecord), V0.defaultConfig }.Concat(data.Select(Record.NewData)).Append(Record.NewXml("<log/>"));
      // With a null config the parser relies on the config record in the file; only the record
      // itself (Item1) of each parse result is kept.
      var parsed = RecordParser.parse(Builder.buildLogFile(records), null).Select(r => r.Item1).ToList();
      // Every record, including the version, config and XML records, comes back equal and in the
      // same order.
      Assert.Equal(records.ToList(), parsed);

      // The limit-monitoring event carries one UInt32 item packing its flags, which
      // parseLimitMonitoringUInt32 unpacks into a per-type map.
      var bits = ((LogData.LimitMonitoringEvent) data[2]).Item.OfType<LogDataItem.UInt32>().Single().Item;
      var limits = Torvavel.Tpsi.Docu.Functions.parseLimitMonitoringUInt32(bits).ToDictionary(x => x.Item1, x => x.Item2);
      // Voltage was in the monitored list and current has an upper violation. Wire feed speed
      // appears in the map with no violation, so its Item2 is null.
      Assert.True(limits[LimitMonitoringValueType.NewDocuValue(DocuValueType.Voltage)].Item1);
      Assert.Equal(LimitViolationType.Upper, limits[LimitMonitoringValueType.NewDocuValue(DocuValueType.Current)].Item2.Value);
      Assert.Null(limits[LimitMonitoringValueType.NewDocuValue(DocuValueType.WirefeedSpeed)].Item2);
    }

    [Fact]
    public void WeldingAndSectionsGiveTheirDocumentationDetails() {
      // No monitored types, and an upper violation on current.
      var limit = V0.limitsToUInt32(new LimitMonitoringValueType[0], new[] { Tuple.Create(LimitMonitoringValueType.NewDocuValue(DocuValueType.Current), LimitViolationType.Upper) });
      // One error and two limit events: at +10 s the current violation is set, and at +30 s the
      // value 0 carries no violation.
      var welding = new Welding(true, ListModule.Append(V0.weldingStartLogItems(T0, 3f, "SN-1", "ART-9", new byte[] { 1 }, "anna"),
          V0.weldingEndLogItems(TimeSpan.FromSeconds(90), 100f, 150f, 200f, 20f, 22f, 24f, 5f, 6f, 7f, 2000f, 3300f, 4800f)), new byte[0], new byte[0], 0,
        ListModule.OfSeq(new[] { V0.errorLogItems(T0, 101, true) }),
        ListModule.OfSeq(new[] { V0.limitMonitoringEventItems(T0.AddSeconds(10), limit), V0.limitMonitoringEventItems(T0.AddSeconds(30), 0u) }), null);
      var section = new Section(true, ListModule.Append(V0.SectionStartWithJobItems(1f, 6E+34f, 1234f, 8.5f, -1.5f, 0f, 7f, 2f),
        V0.sectionEndItems(TimeSpan.FromSeconds(90), 100f, 150f, 200f, 20f, 22f, 24f, 5f, 6f, 7f, 2000f, 3300f, 4800f)));
      var formatters = TagsXml.createTagFormatter.Invoke(TagsXml.defaultMetaData).Invoke(UnitSystem.Metric).Invoke(CultureInfo.InvariantCulture);
      // The section is paired with an empty list of actual values.
      var details = Torvavel.Tpsi.Docu.Functions.getWeldingDetails(formatters.Item1, formatters.Item2, welding,
        ListModule.OfSeq(new[] { Tuple.Create(section, FSharpList<Torvavel.WeldOS.Docu.Binary.ActualValue>.Empty) }), false, CultureInfo.InvariantCulture, "TPS 400i");
      var common = details.CommonWeldingDetails;
      // Seam number, part serial number and the error code come from the start and error items;
      // the 90 s duration comes from the end items.
      Assert.Equal((3, "SN-1", TimeSpan.FromSeconds(90), 101), (common.SeamNumber, common.PartSerialNumber, common.Duration.Value, common.ErrorNumbers.Head));
      // The current triple 100/150/200 gives a mean of 150, formatted as "150.0 A".
      Assert.Equal("150.0 A", common.MinMeanMaxDocuValues.Single(v => v.ValueType.Equals(DocuValueType.Current)).Mean.Text);
      // Job number 7 and the welding-mode text come from the section start.
      Assert.Equal((7, "MIG_Standard"), (details.Sections.Head.JobNumber.Value, details.Sections.Head.WeldingMode));
      var violation = details.LimitMonitoring[LimitMonitoringValueType.NewDocuValue(DocuValueType.Current)].Violations.Single();
      // The violation runs from +10 s, when the event sets it, to +30 s, when the event with 0
      // follows.
      Assert.Equal((LimitViolationType.Upper, TimeSpan.FromSeconds(10), TimeSpan.FromSeconds(30)), (violation.Kind, violation.Time.StartTime, violation.Time.EndTime));
    }

    [Fact]
    public void DataRecordsWithoutAKnownConfigAreSkipped() {
      // A file holding a data record but no config record.
      var file = Builder.buildLogFile(new[] { Record.NewData(V0.error(T0, 5, false)) });
      // With no config, the unreadable data record is skipped and nothing is returned.
      Assert.Empty(RecordParser.parse(file, null));
      // Supplying the default config records makes the error record readable.
      Assert.Single(RecordParser.parse(file, V0.defaultConfigRecords));
      // Cutting off the last byte makes the parse throw rather than skip.
      Assert.ThrowsAny<Exception>(() => RecordParser.parse(file.Take(file.Length - 1).ToArray(), V0.defaultConfigRecords));
    }

    [Fact]
    public void LogbookIsReadFromItsXmlAndPrettyPrinted() {
      var userXml = "<userEvent><type>web</type><action>logon</action><userId>6f1c2d0e-1111-2222-3333-444455556666</userId>"
        + "<userName>anna</userName><roleId>0a1b2c3d-1111-2222-3333-444455556666</roleId><roleName>Welder</roleName></userEvent>";
      // The 120 passed here comes back as the event's exclusive end file position.
      var record = new LogbookRecord(V0.userEventLogItems(T0, userXml), 120, null);
      var logbookEvent = Torvavel.WeldOS.Docu.Logbook.Functions.toDomainLogbookEvent("SN-1", Torvavel.WeldOS.Docu.Binary.LogbookEvent.NewUserEvent(record));
      var details = (Torvavel.WeldOS.Docu.Logbook.LogbookEntryDetails.UserEvent) logbookEvent.Details;
      // The session id is empty because the user-event XML has none.
      Assert.Equal(("anna", "Welder", ""), (details.Item.UserName, details.Item.RoleName, details.Item.SessionId));
      Assert.Equal(120, Torvavel.WeldOS.Docu.Binary.Functions.getLogbookEventEndFilePositionExclusive(Torvavel.WeldOS.Docu.Binary.LogbookEvent.NewUserEvent(record)));
      Assert.Contains("anna", PrettyPrinting.prettifyRecord(Record.NewData(V0.userEvent(T0, userXml))));
      // An event type of "app" instead of "web" is rejected with an exception.
      Assert.ThrowsAny<Exception>(() => Torvavel.WeldOS.Docu.Logbook.Functions.toUserEventDetails(userXml.Replace("web", "app")));
    }

    [Fact]
    public void AlertsAreLookedUpInTheErrorDatabaseAndDevicesParsed() {
      // Entries are keyed by error code and language.
      var db = Defaults.allErrorDb;
      Assert.Equal("Let the machine cool down", db[Tuple.Create(101, "en")].Solution);
      Assert.Equal(AlertType.Warning, AlertHelperModule.getAlertTypeForId<int, string>(db, 102).Value);
      // Error-type codes for en-US are 101 and 501, in that order.
      Assert.Equal(new[] { 101, 501 }, AlertHelperModule.getListOfCodesByAlertType(db, AlertType.Error, CultureInfo.GetCultureInfo("en-US")));
      // A null culture on the arc-sensor database yields no Notification codes.
      Assert.Empty(AlertHelperModule.getListOfCodesByAlertType(Defaults.arcSensorErrorDb, AlertType.Notification, null));

      var devices = Torvavel.WeldOS.Devices.Xml.getAllDevices("<devices><device><name>TPS 400i</name><serialnumber>123</serialnumber><type>PS</type>"
        + "<pcb><name>MainBoard</name><ordernumber>4,070,123</ordernumber><sw><name>fw</name><version>2.1</version><buildversion>7</buildversion></sw></pcb>"
        + "<licenses><lic id=\"Pulse\">OPT/i Pulse</lic></licenses><device><name>Feeder</name><pcb><name>FB</name><torvavelnumber>4,070,555</torvavelnumber></pcb></device></device></devices>");
      var device = Assert.Single(devices);
      // The version joins version and buildversion: "2.1" and "7" give "2.1.7". The function
      // package Id is the lic element's text, not its id attribute.
      Assert.Equal(("TPS 400i", "2.1.7", "OPT/i Pulse"), (device.HardwareName, device.Pcbs[0].Softwares[0].Version, device.FunctionPackages[0].Id));
      // A device nested inside a device becomes a sub-device.
      Assert.Equal("Feeder", device.SubDevices[0].HardwareName);
      // A device without a name makes parsing throw.
      Assert.ThrowsAny<Exception>(() => Torvavel.WeldOS.Devices.Xml.getAllDevices("<devices><device><pcb><name>FB</name></pcb></device></devices>"));
    }

    [Fact]
    public void UserDataModelHoldsUsersAndRoles() {
      Assert.Equal(1u, UserDataModel.TpsiPermissions.Datamodelid);
      Assert.Equal(new[] { "Users", "Roles", "Jobs" }, UserDataModel.Permissions.entry.Childs.Select(c => c.Name));
      // The WIG permissions are the very same instance as the TPSI ones.
      Assert.Same(UserDataModel.TpsiPermissions, UserDataModel.WigPermissions);
    }

    [Fact]
    public void ProtobufContractsRoundTrip() {
      // A metrics container with one counter is serialized and read back through the protobuf
      // serializers.
      var file = new PBMetricContainerFile { container = new PBMetricContainer { containertype = PBContainerType.CT_METRICS, apiversionstart = 1, apiversionend = 2 }, version = 2, sha1hash = new byte[] { 9 } };
      file.container.counter.Add(new PBCounter { id = 5, name = "arcs", value = 42 });
      var back = Serializers.Deserialize<PBMetricContainerFile>(Serializers.Serialize(file));
      Assert.Equal((42ul, "arcs"), (back.container.counter[0].value, back.container.counter[0].name));

      var users = new Torvavel.UserDatabase.V2.Users();
      users.user.Add(new Torvavel.UserDatabase.V2.User { Id = new byte[] { 1 }, Name = "anna" });
      Assert.Equal("anna", Serializers.Deserialize<Torvavel.UserDatabase.V2.Users>(Serializers.Serialize(users)).user[0].Name);

      var lines = new Torvavel.Synergiclines.Synergiclines();
      lines.synergiclines.Add(Line());
      var line = Serializers.Deserialize<Torvavel.Synergiclines.Synergiclines>(Serializers.Serialize(lines)).synergiclines;
      // hostParameter[3] is table 1028, whose second value is 12.
      Assert.Equal(12f, Torvavel.Tpsi.SynergicLines.Functions.tryFindSynergicLine(1234, line).Value.hostParameter[3].values[1]);
      // An unknown humanID gives null.
      Assert.Null(Torvavel.Tpsi.SynergicLines.Functions.tryFindSynergicLine(1, line));
    }

    [Fact]
    public void TranslationClassesReturnTheirNeutralTexts() {
      // Each resource class returns its neutral-language text.
      Assert.Equal("Arclength correction", Torvavel.Tpsi.TagTranslations.ResourceManager.GetString("Arclength correction"));
      Assert.Equal("Arc monitoring", Torvavel.Tpsi.TpsiTranslations.Arc_monitoring);
      Assert.Equal("Administration", Torvavel.Tpsi.UserManagementTranslations.Administration);
    }
  }
}
