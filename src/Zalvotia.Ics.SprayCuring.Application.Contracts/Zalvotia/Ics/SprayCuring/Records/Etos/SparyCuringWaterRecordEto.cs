/*
 * Holds one water record for a client's device node, with work and wait durations plus temperature
 * and humidity; the Guid Id comes from EntityDto.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.SprayCuring.Records.Etos;

[Serializable]
public class SparyCuringWaterRecordEto:EntityDto<Guid>
{
    public Guid? TenantId { get; set; }

    public Guid ClientId { get; set; }

    public DateTime ServerTime { get; set; }

    public string DeviceNo { get; set; }

    public string ClientName { get; set; }
    
    public string Node { get; set; }
    
    
    public string NodeName { get; set; }

    public DateTime RecordTime { get; set; }

    public int WorkTime { get; set; }

    public int WaitTime { get; set; }

    /// <summary>
    /// An int here, unlike the byte State in the temperature and humidity record.
    /// </summary>
    public int State { get; set; }

    public double Temperature { get; set; }

    public double Humidity { get; set; }
}
