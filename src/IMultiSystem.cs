namespace Evrerel
{
    /// <summary>
    /// 多系统：按系统分类区分的数据
    /// </summary>
    public interface IMultiSystem
    {
        /// <summary>
        /// 系统分类ID
        /// </summary>
        string? SystemCatalogId { get; set; }
    }
}
