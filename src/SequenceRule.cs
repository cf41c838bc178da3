/*
 * Defines a numbering rule made of a code, a name, a date format, a serial length and a prefix.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrerel
{
    /// <summary>
    /// Code is unique across rules, so it can serve as a lookup key; SequenceValue rows point to a
    /// rule through their RuleId foreign key.
    /// </summary>
    [Comment("编号规则"), Index(nameof(Code), IsUnique = true)]
    public class SequenceRule : BaseTable
    {
        /// <summary>
        /// 字段为用于查询使用，如：合同编号、销售单编号、库存编号，别名方便查询
        /// </summary>
        [Required, StringLength(40), Comment("代码")]
        public string Code { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [Required, StringLength(40), Comment("名称")]
        public string Name { get; set; }

        /// <summary>
        /// 日期规则。格式：yyMMdd）
        /// </summary>
        [StringLength(8), Comment("日期规则")]
        public string? DateRule { get; set; }

        /// <summary>
        /// 流水码长度
        /// </summary>
        [Comment("序列号长度")]
        public int SerialLeng { get; set; }

        /// <summary>
        /// 前缀
        /// </summary>
        [StringLength(20), Comment("前缀")]
        public string? Prefix { get; set; }
    }

}
