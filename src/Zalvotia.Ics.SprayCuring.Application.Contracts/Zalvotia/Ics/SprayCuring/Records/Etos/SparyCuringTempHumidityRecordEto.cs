/*
 * Holds one temperature and humidity reading with its client, device and node, and gets its Guid
 * Id from the inherited EntityDto base.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Zalvotia.Ics.SprayCuring.Records.Etos;

[Serializable]
public class SparyCuringTempHumidityRecordEto : EntityDto<Guid>
{
    public Guid? TenantId { get; set; }

    public Guid ClientId { get; set; }

    public DateTime ServerTime { get; set; }

    public string DeviceNo { get; set; }

    public string ClientName { get; set; }
    
    public string Node { get; set; }

    public DateTime RecordTime { get; set; }

    public double Temperature { get; set; }

    public double Humidity { get; set; }
    
    /// <summary>
    /// A byte, so values range from 0 to 255.
    /// </summary>
    public byte State { get; set; }
}
