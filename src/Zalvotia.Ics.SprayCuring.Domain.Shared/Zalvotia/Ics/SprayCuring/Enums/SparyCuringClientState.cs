namespace Zalvotia.Ics.SprayCuring.Enums
{
    /// <summary>
    /// 设备状态
    /// </summary>
    public enum SparyCuringClientState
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
