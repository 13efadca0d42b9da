/*
 * Event payload that addresses a node by device number plus a single-byte node index, with an
 * unsigned 32-bit SendIndex and the node state.
 */
using Zalvotia.Ics.SprayCuring.Enums;
using System;

namespace Zalvotia.Ics.SprayCuring.Clients.Etos
{
    [Serializable]
    public class SprayCuringClientNodeSetWorkStateEto
    {
        public UInt32 SendIndex { get; set; }
        public string DeviceNo { get; set; }
        /// <summary>
        /// A byte, so node numbers are limited to 0 through 255.
        /// </summary>
        public byte Node { get; set; }
        public SparyCuringNodeState State { get; set; }
    }
}
