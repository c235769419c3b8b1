/*
 * Protocol Buffers enum contracts for the metrics collector. Each member carries the wire name and
 * number that protobuf-net writes and reads, so these numbers, not the C# order, decide
 * compatibility with stored or exchanged data.
 */
using ProtoBuf;

namespace Torvavel.MetricsCollector
{
    /// <summary>
    /// Numbering starts at 1 with no zero member, so a field left at default(HistogramFunctorType)
    /// holds 0, which matches none of the named members.
    /// </summary>
    [ProtoContract(Name = @"HistogramFunctorType")]
    public enum HistogramFunctorType
    {
        [ProtoEnum(Name = @"FT_UPPERBOUND", Value = 1)]
        FT_UPPERBOUND = 1,
        [ProtoEnum(Name = @"FT_LOWERBOUND", Value = 2)]
        FT_LOWERBOUND = 2,
        [ProtoEnum(Name = @"FT_CONTAINS", Value = 3)]
        FT_CONTAINS = 3,
        [ProtoEnum(Name = @"FT_CREATE", Value = 4)]
        FT_CREATE = 4
    }

    [ProtoContract(Name = @"PBContainerType")]
    public enum PBContainerType
    {
        [ProtoEnum(Name = @"CT_METRICS", Value = 1)]
        CT_METRICS = 1,
        [ProtoEnum(Name = @"CT_CLICKSTREAM", Value = 2)]
        CT_CLICKSTREAM = 2
    }

    [ProtoContract(Name = @"PBMetricType")]
    public enum PBMetricType
    {
        [ProtoEnum(Name = @"MT_COUNTER", Value = 1)]
        MT_COUNTER = 1,
        [ProtoEnum(Name = @"MT_GAUGE", Value = 2)]
        MT_GAUGE = 2,
        [ProtoEnum(Name = @"MT_HISTOGRAM", Value = 3)]
        MT_HISTOGRAM = 3,
        [ProtoEnum(Name = @"MT_CLICKSTREAM", Value = 4)]
        MT_CLICKSTREAM = 4
    }
}
