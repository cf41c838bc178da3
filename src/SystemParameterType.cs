using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrerel
{
    /// <summary>
    /// 系统参数类型表（定义）
    /// </summary>
    [Comment("系统参数类型"), Index(nameof(ParameterType))]
    public class SystemParameterType : BaseTable
    {
        /// <summary>
        /// 参数类型
        /// </summary>
        [StringLength(40), Comment("参数类型")]
        [Required]
        public string ParameterType { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        [Comment("描述")]
        public string? Description { get; set; }


        /// <summary>
        /// 分类
        /// </summary>
        [Comment("分类。0:系统参数；1:自定义参数")]
        public int Catalog { get; set; }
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
