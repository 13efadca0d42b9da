/*
 * Event payload that targets a whole client by device number, carrying an unsigned SendIndex and a
 * client-level state value.
 */
using Zalvotia.Ics.SprayCuring.Enums;
using System;

namespace Zalvotia.Ics.SprayCuring.Clients.Etos
{
    [Serializable]
    public class SprayCuringClientSetStateEto
    {
        public UInt32 SendIndex { get; set; }
        public string DeviceNo { get; set; }
        public SparyCuringClientState State { get; set; }
    }
}
