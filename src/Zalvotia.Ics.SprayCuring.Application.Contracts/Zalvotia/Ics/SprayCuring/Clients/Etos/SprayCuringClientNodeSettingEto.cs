using Zalvotia.Ics.SprayCuring.Enums;
using System;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.SprayCuring.Clients.Etos
{
    /// <summary>
    /// Full settings for one node in a single message. It combines the fields that the work state,
    /// rule, auto-time and work-time events send separately.
    /// </summary>
    [Serializable]
    public class SprayCuringClientNodeSettingEto : IMultiTenant
    {
        public Guid? TenantId { get; set; }
        public Guid NodeId { get; set; }
        /// <summary>
        /// 工作状态
        /// </summary>
        public SparyCuringNodeState WorkState { get; set; }

        /// <summary>
        /// 工作停止规则
        /// </summary>
        public SparyCuringNodeRule Rule { get; set; }

        /// <summary>
        /// 时间
        /// </summary>
        public double RuleTime { get; set; }

        /// <summary>
        /// 次数
        /// </summary>
        public int RuleCount { get; set; }

        /// <summary>
        /// 是否启用 独立时间控制规则
        /// </summary>
        public bool IsAutoTime { get; set; }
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
