using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Evrerel
{
    /// <summary>
    /// 编号组内当前最大编码流水值
    /// </summary>
    [Comment("最新编码值"), Index(nameof(CodeRuleId), nameof(SequenceGroup), IsUnique = true)]
    public class CodeValue : BaseTable
    {

        /// <summary>
        /// 编号规则Id
        /// </summary>
        [Required, Comment("编号规则Id"), StringLength(40)]
        public string CodeRuleId { get; set; }


        /// <summary>
        /// 流水号组
        /// </summary>
        [Comment("流水号组"), StringLength(300)]
        public string? SequenceGroup { get; set; }

        /// <summary>
        /// 最后编号流水值
        /// 按最后编号的值加上步长
        /// </summary>
        [Comment("最后流水编码值"), StringLength(40)]
        public string? LastValue { get; set; }



    }

}
