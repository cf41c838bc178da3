using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrerel
{
    /// <summary>
    /// 公司信息
    /// </summary>
    [Comment("公司"), Index(nameof(Code)), Index(nameof(Name))]
    public class Company : BaseTable, ICompanyEntity
    {
        /// <summary>
        /// 公司代码，唯一，便于导入
        /// </summary>
        [Display(Name = "公司代码"), StringLength(40), Comment("公司代码")]
        public string Code { get; set; }

        /// <summary>
        /// 公司名称
        /// </summary>
        [Display(Name = "公司名称"), StringLength(200), Comment("公司名称")]
        public string? Name { get; set; }

        /// <summary>
        /// 本地化名称
        /// </summary>
        [Display(Name = "本地化名称"), StringLength(200), Comment("本国名称")]
        public string? LocalizationName { get; set; }

        /// <summary>
        /// 简称
        /// </summary>
        [Display(Name = "公司简称"), StringLength(40), Comment("公司简称")]
        public string? ShortName { get; set; }
        /// <summary>
        /// 税号
        /// </summary>
        [Display(Name = "税号"), StringLength(100), Comment("税号")]
        public string? TaxNo { get; set; }


        /// <summary>
        /// 上一级公司Id
        /// </summary>
        [Display(Name = "上级公司Id"), Comment("上级公司Id"), StringLength(40)]
        public string? ParentCompanyId { get; set; }

        /// <summary>
        /// 公司层级
        /// </summary>
        [Display(Name = "层级。0为集团，1为下面1级公司，以此类推"), Comment("层级。0为集团，1为下面1级公司，以此类推")]
        public int CompanyLevel { get; set; }
        /// <summary>
        /// 默认币别
        /// </summary>
        [Display(Name = "默认币别"), Comment("默认币别"), StringLength(10)]
        public string? DefaultCurrency { get; set; }
        /// <summary>
        /// 可用性
        /// </summary>
        [Display(Name = "可用性"), Comment("可用性")]
        public bool Enabled { get; set; }
    }
}
