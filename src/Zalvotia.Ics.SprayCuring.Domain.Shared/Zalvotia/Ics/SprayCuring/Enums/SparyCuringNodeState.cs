namespace Zalvotia.Ics.SprayCuring.Enums
{
    /// <summary>
    /// 节点工作状态
    /// </summary>
    public enum SparyCuringNodeState
    {
        /// <summary>
        /// 停止
        /// </summary>
        Stop = 0,

        /// <summary>
        /// 工作
        /// </summary>
        Work = 1
    }
}
