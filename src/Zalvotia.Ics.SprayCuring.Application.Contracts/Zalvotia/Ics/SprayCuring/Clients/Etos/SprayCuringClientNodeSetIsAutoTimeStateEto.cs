/*
 * Tenant-aware event carrying a node id and the auto-time flag value, and IMultiTenant exposes its
 * TenantId to ABP multi-tenancy.
 */
using System;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.SprayCuring.Clients.Etos
{
    [Serializable]
    public class SprayCuringClientNodeSetIsAutoTimeStateEto : IMultiTenant
    {
        public Guid? TenantId { get; set; }
        public Guid NodeId { get; set; }
        public bool IsAutoTime { get; set; }
    }
}
