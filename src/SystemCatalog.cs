using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrerel
{
    /// <summary>
    /// 服务端的子系统分类
    /// </summary>
    [Comment("系统平台分类"), Index(nameof(Code))]
    public class SystemCatalog : BaseTable
    {
        /// <summary>
        /// 分类代码  API，后台进行相应设置
        /// </summary>
        [StringLength(40), Comment("分类代码")]
        public string? Code { get; set; }

        /// <summary>
        /// 分类名称
        /// </summary>
        [StringLength(200), Comment("分类名称")]
        public string? Name { get; set; }


        /// <summary>
        /// 备注
        /// </summary>
        [Display(Name = "备注"), Comment("备注")]
        public string? Memo { get; set; }
 
    }
}
