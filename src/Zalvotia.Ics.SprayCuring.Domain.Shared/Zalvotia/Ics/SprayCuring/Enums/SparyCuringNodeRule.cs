namespace Zalvotia.Ics.SprayCuring.Enums
{
    /// <summary>
    /// 工作停止规则
    /// </summary>
    public enum SparyCuringNodeRule
    {
        /// <summary>
        /// 按时间停止
        /// </summary>
        Time = 0,

        /// <summary>
        /// 按次数停止
        /// </summary>
        Count = 1
    }
}
