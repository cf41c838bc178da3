/*
 * Defines a permission group scoped to a system catalog and a company. It holds a display name, a
 * grouping label, a memo, an enabled flag, a default flag and a menu type. Separate indexes on
 * catalog, company and name support filtering by each one alone.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Evrerel
{
    /// <summary>
    /// 角色组信息表
    /// </summary>
    [Comment("权限组"), Index(nameof(SystemCatalogId)), Index(nameof(CompanyId)), Index(nameof(Name))]
    public class SystemGroup : BaseTable
    {
        /// <summary>
        /// 系统分类id  SystemCatalog
        /// </summary>
        [Display(Name = "系统分类ID"), Comment("系统分类ID"), StringLength(40)]
        public string? SystemCatalogId { get; set; }

        /// <summary>
        /// 公司
        /// </summary>
        [Display(Name = "公司Id"), Comment("公司Id"), StringLength(40)]
        public string? CompanyId { get; set; }

        /// <summary>
        /// 分组名，只有备注作用
        /// </summary>
        [Display(Name = "分组，方便快速管理"), Comment("分组，方便快速管理"), StringLength(100)]
        public string? Catalog { get; set; }

        /// <summary>
        /// 分组名称
        /// </summary>
        [Display(Name = "群组名称"), Comment("群组名称"), StringLength(200)]
        public string? Name { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [Display(Name = "备注"), Comment("备注")]
        public string? Memo { get; set; }
        /// <summary>
        /// 有效
        /// </summary>
        [Display(Name = "是否有效"), Comment("是否有效")]
        public bool Enabled { get; set; }


        /// <summary>
        /// Nothing in this entity limits how many groups within a catalog or company carry this
        /// flag.
        /// </summary>
        [Display(Name = "默认权限组"), Comment("默认权限组")]
        public bool IsDefault { get; set; }

        /// <summary>
        /// Typed as the MenuType enum, so the group's menu type is set through that enum's values.
        /// </summary>
        [Comment("菜单类型")]
        public MenuType MenuType { get; set; }

    }

}
