/*
 * Pairs a client and device with a state byte and a water value, and has no Id.
 */
using System;

namespace Zalvotia.Ics.SprayCuring.Records.Etos;

public class SprayCuringClientStateEto
{
    public Guid ClientId { get; set; }

    public string DeviceNo { get; set; }
    
    public DateTime ServerTime { get; set; }

    public byte State { get; set; }

    public double Water { get; set; }
}
