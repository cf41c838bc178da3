using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;

namespace Evrerel
{
    /// <summary>
    /// 实体基类。A new instance gets a new GUID string as Id and the current local time as
    /// CreateTime.
    /// </summary>
    public abstract class BaseTable
    {
        /// <summary>
        /// 主键
        /// </summary>
        [Key, StringLength(40), Comment("主键")]
        public string Id { get; set; } = Guid.NewGuid().ToString();

        /// <summary>
        /// 创建时间
        /// </summary>
        [Comment("创建时间")]
        public DateTime CreateTime { get; set; } = DateTime.Now;

        /// <summary>
        /// 创建人
        /// </summary>
        [Comment("创建人"), StringLength(40)]
        public string? CreateUser { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        [Comment("修改时间")]
        public DateTime? UpdateTime { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        [Comment("修改人"), StringLength(40)]
        public string? UpdateUser { get; set; }
    }
}
