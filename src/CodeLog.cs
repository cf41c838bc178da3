using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrerel
{
    /// <summary>
    /// 编码记录
    /// </summary>
    [Comment("编码日志"), Index(nameof(CodeRuleId), nameof(SequenceGroup))]
    public class CodeLog : BaseTable
    {
        /// <summary>
        /// 编号规则Id
        /// </summary>
        [Required, Comment("编码规则Id"), StringLength(40)]
        public string CodeRuleId { get; set; }


        /// <summary>
        /// 流水号组
        /// </summary>
        [Comment("流水号组"), StringLength(300)]
        public string? SequenceGroup { get; set; }

        /// <summary>
        /// 生成的编号
        /// </summary>
        [Comment("生成的编号")]
        public string[] Code { get; set; }

        /// <summary>
        /// 生成的数量
        /// </summary>
        [Comment("生成的数量")]
        public int Qty { get; set; }

        /// <summary>
        /// 最后编码流水值
        /// 插入数据库时使用乐观锁，该值用于插入数据时使用，通过条件 LastValue = 计数的流水值 ，如果影响函数为0，则编码已重复，重新生成
        /// </summary>
        [Comment("最后编码流水值")]
        public string? LastValue { get; set; }
    }

}
