using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrerel
{
    /// <summary>
    /// 系统参数
    /// </summary>
    [Comment("系统参数"), Index(nameof(ParameterType),nameof(OrderNumber)), Index(nameof(SystemCatalogId)), Index(nameof(Code)), Index(nameof(Name))]
    public class SystemParameter : BaseTable, IAuditWithLog
    {
        /// <summary>
        /// 系统分类
        /// </summary>
        [StringLength(40), Comment("系统分类")]
        public string? SystemCatalogId { get; set; }
        /// <summary>
        /// 参数类型
        /// </summary>
        [StringLength(40), Comment("参数类型")]
        [Required]
        public string ParameterType { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        [Display(Name = "排序"), Comment("排序")]
        public int OrderNumber { get; set; }

        /// <summary>
        /// 参数编码
        /// </summary>
        [StringLength(40), Comment("参数代码")]
        [Required]
        public string Code { get; set; }

        /// <summary>
        /// 参数名称
        /// </summary>
        [StringLength(200), Comment("参数名称")]
        public string? Name { get; set; }
        /// <summary>
        /// 设置值1
        /// </summary>
        [Required, Comment("设置值1")]
        public string Value { get; set; }

        /// <summary>
        /// 设置值2
        /// </summary>
        [StringLength(400), Comment("设置值2")]
        public string? DefaultValue { get; set; }

        /// <summary>
        /// 启用
        /// </summary>
        [Comment("有效")]
        public bool Enabled { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [Comment("备注")]
        public string? Memo { get; set; }
    }

}
