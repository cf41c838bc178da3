/*
 * Holds one row per column of a dictionary table, with the table's category, name and description
 * repeated beside each column's order, name, type, sizes, nullability, default and description.
 * Unlike TableLayout and TableLayoutDetail it does not inherit BaseTable, and flags such as
 * PrimaryKey and AllowNull are strings rather than bools.
 */
using Microsoft.EntityFrameworkCore;

namespace Evrerel
{
    /// <summary>
    /// 数据字典
    /// </summary>
    [Comment("数据字典")]
    public class TableLayoutView : IMultiSystemEntity
    {
        public string Id { get; set; }
        /// <summary>
        /// 系统分类
        /// </summary>
        [Comment("系统分类Id")]
        public string SystemCatalogId { get; set; }
        /// <summary>
        /// 表名
        /// </summary>
        [Comment("表名")]
        public string TableName { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        [Comment("描述")]
        public string Description { get; set; }

        [Comment("顺序")]
        public int ColOrder { get; set; }
        /// <summary>
        /// 列名
        /// </summary>
        [Comment("列名")]
        public string ColName { get; set; }
        /// <summary>
        /// Holds the auto-increment flag as text, not as a bool.
        /// </summary>
        [Comment("是否自增长")]
        public string ColId { get; set; }

        [Comment("主键")]
        public string PrimaryKey { get; set; }

        [Comment("数据类型")]
        public string ColType { get; set; }
        [Comment("大小")]
        public int ColSize { get; set; }

        [Comment("整数长度")]
        public int ColLength { get; set; }

        [Comment("小数位")]
        public int DecimalLength { get; set; }

        [Comment("允许空")]
        public string AllowNull { get; set; }

        [Comment("默认值")]
        public string DefaultValue { get; set; }

        [Comment("列描述")]
        public string ColDescription { get; set; }
    }
}
