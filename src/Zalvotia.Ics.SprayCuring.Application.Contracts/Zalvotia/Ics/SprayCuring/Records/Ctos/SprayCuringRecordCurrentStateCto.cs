using System;

namespace Zalvotia.Ics.SprayCuring.Records.Ctos
{
    /// <summary>
    /// Current state of one client node: a reading plus today's count and today's total work and
    /// wait times. ServerTime is the receipt time and is kept apart from RecordTime.
    /// </summary>
    public class SprayCuringRecordCurrentStateCto
    {
        public Guid Id { get; set; }
        public Guid? TenantId { get; set; }
        public Guid ClientId { get; set; }

        /// <summary>
        /// 服务器接收时间
        /// </summary>
        public DateTime ServerTime { get; set; }

        /// <summary>
        /// A string here, while the set-work-state event addresses a node by byte.
        /// </summary>
        public string Node { get; set; }

        public DateTime RecordTime { get; set; }  

        /// <summary>
        /// 温度
        /// </summary>
        public double Temperature { get; set; }

        /// <summary>
        /// 湿度
        /// </summary>
        public double Humidity { get; set; }  

        /// <summary>
        /// 设备状态
        /// </summary>
        public byte State { get; set; }

        /// <summary>
        /// 今日保温次数
        /// </summary>
        public int TodayCount { get; set; }

        /// <summary>
        /// 今日工作时长
        /// </summary>
        public double TodayTotalWorkTime { get; set; }

        /// <summary>
        /// 今日等待时长
        /// </summary>
        public double TodayTotalWaitTime { get; set; }
    }
}
