using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;

namespace Evrerel
{
    /// <summary>
    /// 用户习惯
    /// </summary>
    [Index(nameof(UserId))]
    [Comment("用户习惯")]
    public class UserHabit : BaseTable, IAuditWithLog
    {
        /// <summary>
        /// 用户id
        /// </summary>
        [StringLength(450)]
        [Comment("用户ID")]
        public string UserId { get; set; }

        /// <summary>
        /// 参数id
        /// </summary>
        [StringLength(40)]
        [Comment("参数ID")]
        public string SystemParameterId { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        [Display(Name = "排序")]
        [Comment("排序")]
        public int OrderNumber { get; set; }

        /// <summary>
        /// 设置的值
        /// </summary>
        [StringLength(400)]
        [Comment("设置值")]
        public string Value { get; set; }
    }
}
