/*
 * Tenant-aware event that sets one node's work and wait durations.
 */
using System;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.SprayCuring.Clients.Etos
{
    [Serializable]
    public class SprayCuringClientNodeSetWorkTimeEto: IMultiTenant
    {
        public Guid? TenantId { get; set; }
        /// <summary>
        /// This event addresses the node by Guid, unlike the state event, which uses a device
        /// number and a byte index.
        /// </summary>
        public Guid NodeId { get; set; }

        /// <summary>
        /// 工作时长
        /// </summary>
        public double WorkTime { get; set; }

        /// <summary>
        /// 等待时长
        /// </summary>
        public double WaitTime { get; set; }
    }
}
