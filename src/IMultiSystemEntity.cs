namespace Evrerel
{
    /// <summary>
    /// 多系统实体
    /// </summary>
    public interface IMultiSystemEntity
    {
    }
}
