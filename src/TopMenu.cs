/*
 * Models one top menu entry with the same fields and validation as LeftMenu, except that it has no
 * LimitComputer or IsAffix property and its Component label differs.
 */
using System.ComponentModel.DataAnnotations;

namespace Evrerel;

/// <summary>
/// 顶部菜单
/// </summary>
public class TopMenu : BaseTable, IMultiSystem
{
    [Required, MaxLength(40)]
    [Display(Name = "系统分类ID")]
    public string? SystemCatalogId { get; set; }
    /// <summary>
    /// Required with MaxLength(40) makes validation reject a null, empty or over-40-character code.
    /// </summary>
    [Required, MaxLength(40)]
    [Display(Name = "代码")]
    public string? Code { get; set; }
    /// <summary>
    /// 地址
    /// </summary>
    [Display(Name = "地址")]
    public string? Path { get; set; }
    /// <summary>
    /// 手机地址
    /// </summary>
    [Display(Name = "手机地址")]
    public string? MobilePath { get; set; }
    [Display(Name = "显示名称")]
    public string? Name { get; set; }
    [Display(Name = "菜单排序")]
    public int PageIndex { get; set; }
    [Required]
    [Display(Name = "是否显示")]
    public bool IsDisplay { get; set; }
    [Display(Name = "层级")]
    public int MenuLevel { get; set; }
    [Display(Name = "菜单类型")]
    public MenuType MenuType { get; set; }
    /// <summary>
    /// Optional, so a root entry may leave it null; nothing here checks that it names an existing
    /// TopMenu or agrees with MenuLevel and IsLeaf.
    /// </summary>
    [MaxLength(40)]
    [Display(Name = "父级菜单ID")]
    public string? ParentMenuId { get; set; }
    [Display(Name = "菜单图标")]
    public string? Icon { get; set; }
    [Display(Name = "是否叶子")]
    public bool IsLeaf { get; set; }
    [Display(Name = "对应组件")]
    public string? Component { get; set; }
    [Display(Name = "扩展属性")]
    public string? ExtendedProps { get; set; }
    /// <summary>
    /// 备注
    /// </summary>
    [Display(Name = "备注")]
    public string? Memo { get; set; }
}
