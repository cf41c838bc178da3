using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrerel
{
    /// <summary>
    /// 父类权限组
    /// API
    /// </summary>
    [Comment("权限组-菜单权限"), Index(nameof(SystemCatalogId)), Index(nameof(SystemGroupId)), Index(nameof(LeftMenuId))]
    public class SystemGroupPermission : BaseTable
    {
        /// <summary>
        /// 分类代码  API，后台进行相应设置
        /// </summary>
        [Display(Name = "系统分类ID"), Comment("系统分类ID，冗余，用于加速查询"), StringLength(40)]
        public string SystemCatalogId { get; set; }

        /// <summary>
        /// 权限组Id
        /// </summary>
        [Display(Name = "权限组Id"), Comment("权限组Id"), StringLength(40)]
        public string SystemGroupId { get; set; }

        /// <summary>
        /// 菜单ID
        /// </summary>
        [Display(Name = "菜单ID"), Comment("菜单ID"), StringLength(40)]
        public string LeftMenuId { get; set; }

        /// <summary>
        /// 页面代码。区分菜单与子页面，用于快速读取和授权，从LeftMenu表中读取
        /// 菜单
        /// </summary>
        [Required, MaxLength(400), Display(Name = "页面代码，菜单代码")]
        public string PageCode { get; set; }

        /// <summary>
        /// 权限
        /// </summary>
        [Display(Name = "权限"), Comment("权限")]
        public int Permission { get; set; }

    }
}
