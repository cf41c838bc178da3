/*
 * Records one computer, by name, optional IP address and user name, listed for a LeftMenu that it
 * references both by LeftMenuId and by a navigation property.
 */
using System.ComponentModel.DataAnnotations;

namespace Evrerel;

/// <summary>
/// 菜单计算机白名单
/// </summary>
public class MenuComputerWhiteList : BaseTable
{
    [Required, MaxLength(40)]
    public string? LeftMenuId { get; set; }

    /// <summary>
    /// 直接导航属性
    /// </summary>
    public virtual LeftMenu? LeftMenu { get; set; }

    [Required, MaxLength(100)]
    public string? ComputerName { get; set; }

    [MaxLength(100)]
    public string? IPAddress { get; set; }

    [Required, MaxLength(100)]
    public string? UserName { get; set; }

    public string? Memo { get; set; }
}
