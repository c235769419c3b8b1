/*
 * Holds shared default values for building log data: a start version record, a minimum timestamp,
 * a zero duration, an empty byte array and empty limit lists. The static constructor builds one
 * sample LogData for each kind listed there, using Version0 default timestamps, times and user id
 * with zero or empty arguments. It maps that sample list into ConfigRecords, then sets
 * DefaultRecord from the Version0 default config records.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.FSharp.Core;
using Torvavel.WeldOS.Docu;
using Torvavel.WeldOS.Docu.Binary;
using Microsoft.FSharp.Collections;
using V0 = Torvavel.WeldOS.Docu.Binary.Builder.Version0;

namespace Comparers.Docu
{
  internal static class LogFileBuilder
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly VersionRecord StartVersion = new VersionRecord(new byte[]
    {
      1, 0, 0, 0, 2, 0, 0, 0
    }, 0);

    /// <summary>
    /// Assigned only in the static constructor, with one ConfigRecord per sample LogData.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly FSharpList<ConfigRecord> ConfigRecords;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly DateTimeOffset MinTimestamp = DateTimeOffset.MinValue;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly TimeSpan ZeroDuration = TimeSpan.Zero;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly byte[] EmptyBytes = new byte[0];

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly IEnumerable<LimitMonitoringValueType> NoMonitoredValues = ListModule.Empty<LimitMonitoringValueType>();

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly IEnumerable<Tuple<LimitMonitoringValueType, LimitViolationType>> NoLimitViolations = ListModule.Empty<Tuple<LimitMonitoringValueType, LimitViolationType>>();

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly Record DefaultRecord;

    /// <summary>
    /// Unlike the other fields it is neither readonly nor set here, so any code in the assembly can
    /// change it.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static int Counter;

    /// <summary>
    /// Field initializers run before this body, so StartVersion and the empty values already exist
    /// when it starts.
    /// </summary>
    static LogFileBuilder()
    {
      ZeroDuration = TimeSpan.Zero;
      FSharpFunc<LogData, ConfigRecord> builder = new V0.LogDataToConfigRecord();
      // Eleven samples in a fixed order: welding start, section start, actual value, error,
      // notification, warning, limit event, section end, welding end, user event, alignment event.
      FSharpList<LogData> list = ListModule.OfArray<LogData>(new LogData[]
      {
        LogData.NewWeldingStart(V0.weldingStartLogItems(V0.DefaultTimestamp, 1f, "", "", V0.DefaultUserId, "")),
        LogData.NewSectionStart(V0.SectionStartWithJobItems(0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f)),
        V0.actualValue(V0.DefaultTime, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f),
        LogData.NewError(V0.errorLogItems(V0.DefaultTimestamp, 0, false)),
        LogData.NewNotification(V0.notificationLogItems(V0.DefaultTimestamp, 0, false)),
        LogData.NewWarning(V0.warningLogItems(V0.DefaultTimestamp, 0, false)),
        LogData.NewLimitMonitoringEvent(V0.limitMonitoringEventItems(V0.DefaultTimestamp, V0.limitsToUInt32(V0.DefaultActiveLimits, V0.DefaultViolations))),
        V0.sectionEnd(V0.DefaultTime, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f),
        V0.weldingEnd(V0.DefaultTime, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f),
        LogData.NewUserEvent(V0.userEventLogItems(V0.DefaultTimestamp, "")),
        LogData.NewRlAlignmentEvent(V0.rlAlignmentEventLogItems(V0.DefaultTimestamp, ""))
      });
      // ListModule.Map keeps the input order, so the i-th ConfigRecord comes from the i-th sample.
      ConfigRecords = ListModule.Map<LogData, ConfigRecord>(builder, list);
      // Built from V0.defaultConfigRecords, not from the ConfigRecords computed just above.
      DefaultRecord = Record.NewConfig(V0.defaultConfigRecords);
    }
  }
}
