using System;

namespace Zalvotia.Ics.SprayCuring.Records.Ctos
{
    /// <summary>
    /// State is a raw byte rather than an enum, so its values are not named here.
    /// </summary>
    public class SprayCuringClientStateCto
    {
        /// <summary>
        /// 服务器接收时间
        /// </summary>
        public DateTime ServerTime { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public byte State { get; set; }
        /// <summary>
        /// 水位
        /// </summary>
        public double Water { get; set; }
    }
}
