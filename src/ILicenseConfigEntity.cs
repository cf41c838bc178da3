namespace Evrerel
{
    /// <summary>
    /// 授权配置实体
    /// </summary>
    public interface ILicenseConfigEntity
    {
    }
}
