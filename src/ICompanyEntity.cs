namespace Evrerel
{
    /// <summary>
    /// 公司实体
    /// </summary>
    public interface ICompanyEntity
    {
    }
}
