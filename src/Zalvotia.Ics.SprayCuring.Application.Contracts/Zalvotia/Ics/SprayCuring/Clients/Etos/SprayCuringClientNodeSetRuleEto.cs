/*
 * Tenant-aware event that assigns a stop rule to one node, pairing a SparyCuringNodeRule value
 * with a time and a count.
 */
using Zalvotia.Ics.SprayCuring.Enums;
using System;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.SprayCuring.Clients.Etos
{
    [Serializable]
    public class SprayCuringClientNodeSetRuleEto : IMultiTenant
    {
        /// <summary>
        /// Nullable as IMultiTenant requires, and in ABP a null tenant means the host.
        /// </summary>
        public Guid? TenantId { get; set; }
        public Guid NodeId { get; set; }
        public SparyCuringNodeRule Rule { get; set; }

        /// <summary>
        /// 时间
        /// </summary>
        public double RuleTime { get; set; }

        /// <summary>
        /// 次数
        /// </summary>
        public int RuleCount { get; set; }
    }
}
