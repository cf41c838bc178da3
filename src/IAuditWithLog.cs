namespace Evrerel
{
    /// <summary>
    /// 修改时记录日志的实体
    /// </summary>
    public interface IAuditWithLog
    {
    }
}
