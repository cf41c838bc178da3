namespace Evrerel.Queue
{
    /// <summary>
    /// 队列处理状态。0:新增；1:处理中；2:已处理；3:出错
    /// </summary>
    public enum QueueStatus
    {
        /// <summary>
        /// EF Core stores these as their numbers, so keep the values fixed.
        /// </summary>
        New = 0,//新增
        Processing = 1,//处理中
        Processed = 2,//已处理
        Error = 3,//出错
    }
}
