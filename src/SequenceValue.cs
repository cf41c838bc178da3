using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrerel
{
    /// <summary>
    /// 编码记录
    /// </summary>
    [Comment("编号记录"),
        Index(nameof(RuleId), nameof(Prefix))]
    public class SequenceValue : BaseTable
    {
        /// <summary>
        /// 编号规则Id
        /// </summary>
        [StringLength(40), Comment("编号规则Id")]
        public string? RuleId { get; set; }

        /// <summary>
        /// 一对多
        /// </summary>
        [ForeignKey("RuleId")]
        public virtual SequenceRule Rule { get; set; }


        /// <summary>
        /// 前缀
        /// </summary>
        [StringLength(300), Comment("前缀")]
        public string? Prefix { get; set; }

        /// <summary>
        /// 后缀
        /// </summary>
        [StringLength(300), Comment("后缀")]
        public string? Suffix { get; set; }


        /// <summary>
        /// 最后编号值
        /// </summary>
        [Comment("最后编号值")]
        public int LastValue { get; set; }



    }

}
