using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrerel
{
    /// <summary>
    /// 编码规则
    /// </summary>
    [Comment("编码规则"), Index(nameof(Code), IsUnique = true)]
    public class CodeRule : BaseTable
    {
        /// <summary>
        /// 代码
        /// </summary>
        [Required, StringLength(40), Comment("代码")]
        public string Code { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [Required, StringLength(40), Comment("名称")]
        public string Name { get; set; }

        /// <summary>
        /// 编码规则
        /// {Code:WorkOrderCode}|{Code:PartCode}|{Qty}|{Date:yyMMdd}|{SN:4}
        /// </summary>
        [Comment("规则，用于生成编码。{Code:WorkOrderCode}|{Code:PartCode}|{Qty}|{Date:yyMMdd}|{SN:4}")]
        public string? Rule { get; set; }

        /// <summary>
        /// 序列号组
        /// 用于清零的规则，支持多个日期格式，分别用一个?隔开，day|month|year
        /// 不需要清零的情况为空。如果只按日清零用{Date:yyMMdd}，按月清零用{Date:yyMM}
        /// </summary>
        [Comment("流水号组。为空时按代码创建流水号，否则按代码+流水号组创建流水号。支持规则 ：如{Date:yyMM}就是按月清零，{Date:yyMMdd}按日清零")
             , StringLength(300)]
        public string? SequenceGroup { get; set; }

        /// <summary>
        /// 格式化字符串。如：#####
        /// 序列号起始值
        /// </summary>
        [Comment("初始值")]
        public string? InitialValue { get; set; }

        /// <summary>
        /// 字符集
        /// 流水序列中包含的字符，如数字或字母，创建流水号时从该字符集中选取。
        /// </summary>
        [StringLength(300), Comment("流水号字符集。创建流水号时，会从该清单中选择一个流水号。默认为：0123456789")]
        public string? SequenceCharset { get; set; } = "0123456789";

        /// <summary>
        /// 正则规则
        /// </summary>
        [Comment("正则规则。用于验证编码正确性")]
        public string? RegexRule { get; set; }


        /// <summary>
        /// 启用
        /// </summary>
        [Comment("启用。true：启用，false: 停用")]
        public bool Enabled { get; set; }

        /// <summary>
        /// 步长
        /// </summary>
        [Comment("步长")]
        public int Step { get; set; } = 1;

    }

}
