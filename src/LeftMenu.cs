/*
 * Models one left-side menu entry whose DataAnnotations attributes mark required fields, cap
 * string lengths and set display labels. It derives from BaseTable, implements IMultiSystem, and
 * points to a parent entry through ParentMenuId.
 */
using System.ComponentModel.DataAnnotations;

namespace Evrerel;

/// <summary>
/// 左侧菜单
/// </summary>
public class LeftMenu : BaseTable, IMultiSystem
{
    /// <summary>
    /// Required rejects a null or empty string during validation, and MaxLength caps the value at
    /// 40 characters.
    /// </summary>
    [Required, MaxLength(40)]
    [Display(Name = "系统分类ID")]
    public string? SystemCatalogId { get; set; }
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
    [Display(Name = "限制使用电脑")]
    public bool LimitComputer { get; set; }
    /// <summary>
    /// Not required, so a root entry may leave it null; MenuLevel and IsLeaf are stored beside it,
    /// and nothing in this class keeps the three in step.
    /// </summary>
    [MaxLength(40)]
    [Display(Name = "父级菜单ID")]
    public string? ParentMenuId { get; set; }
    [Display(Name = "菜单图标")]
    public string? Icon { get; set; }
    [Display(Name = "是否叶子")]
    public bool IsLeaf { get; set; }
    [Display(Name = "组件")]
    public string? Component { get; set; }
    [Display(Name = "是否固定")]
    public bool IsAffix { get; set; }
    [Display(Name = "扩展属性")]
    public string? ExtendedProps { get; set; }
    /// <summary>
    /// 备注
    /// </summary>
    [Display(Name = "备注")]
    public string? Memo { get; set; }
}
