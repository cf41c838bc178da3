using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;

namespace Evrerel
{
    /// <summary>
    /// 数据字典
    /// </summary>
    [Index(nameof(TableLayoutId), nameof(ColOrder))]
    [Index(nameof(ColName))]
    [Comment("数据字典-列详情")]
    public class TableLayoutDetail : BaseTable
    {
        /// <summary>
        /// 数据字典Id
        /// </summary>
        [StringLength(40)]
        [Comment("数据字典Id")]
        public string TableLayoutId { get; set; }
        /// <summary>
        /// 顺序
        /// </summary>
        [Comment("顺序")]
        public int? ColOrder { get; set; }

        /// <summary>
        /// 列名
        /// </summary>
        [StringLength(400)]
        [Comment("列名")]
        public string ColName { get; set; }
        /// <summary>
        /// 列描述
        /// </summary>
        [Comment("列描述")]
        public string Description { get; set; }
        /// <summary>
        /// 主键
        /// </summary>
        [Comment("主键")]
        public bool IsPrimaryKey { get; set; }
        /// <summary>
        /// 数据类型
        /// </summary>
        [Comment("数据类型")]
        public string ColType { get; set; }
        /// <summary>
        /// 允许空
        /// </summary>
        [Comment("允许空")]
        public bool AllowNull { get; set; }
        /// <summary>
        /// 唯一字段分组
        /// </summary>
        [Comment("唯一字段分组")]
        public int? UniqueGroup { get; set; }
    }
}
