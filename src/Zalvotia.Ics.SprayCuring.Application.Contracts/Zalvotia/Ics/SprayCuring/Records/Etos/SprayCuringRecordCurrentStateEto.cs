/*
 * Combines a client's latest reading with today's counters; it has no base class or Id, only
 * settable properties.
 */
using System;

namespace Zalvotia.Ics.SprayCuring.Records.Etos;

public class SprayCuringRecordCurrentStateEto
{
    public Guid? TenantId { get; set; }

    public Guid ClientId { get; set; }

    public DateTime ServerTime { get; set; }

    public string Node { get; set; }

    public DateTime RecordTime { get; set; }

    public double Temperature { get; set; }

    public double Humidity { get; set; }

    public byte State { get; set; }

    public int TodayCount { get; set; }

    /// <summary>
    /// Daily totals are doubles here, while each water record stores WorkTime and WaitTime as int.
    /// </summary>
    public double TodayTotalWorkTime { get; set; }

    public double TodayTotalWaitTime { get; set; }
}
