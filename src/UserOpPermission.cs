using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;

namespace Evrerel
{
    /// <summary>
    /// 用户页面操作权限
    /// </summary>
    [Index(nameof(UserId))]
    [Index(nameof(PageCode))]
    [Index(nameof(SystemCatalogId), nameof(PageCode), nameof(UserId))]
    [Comment("用户操作权限")]
    public class UserOpPermission : BaseTable
    {
        /// <summary>
        /// 系统目录ID
        /// </summary>
        [MaxLength(40)]
        [Comment("系统分类ID")]
        public string SystemCatalogId { get; set; }

        /// <summary>
        /// 页面代码
        /// </summary>
        [Required]
        [MaxLength(400)]
        [Comment("页面代码，菜单代码")]
        public string PageCode { get; set; }

        /// <summary>
        /// 用户id
        /// </summary>
        [Required]
        [MaxLength(40)]
        [Comment("用户ID")]
        public string UserId { get; set; }

        /// <summary>
        /// 权限代码
        /// </summary>
        [Comment("权限")]
        public int Permission { get; set; }

        /// <summary>
        /// 菜单id
        /// </summary>
        [MaxLength(40)]
        [Comment("菜单ID")]
        public string LeftMenuId { get; set; }
    }
}
