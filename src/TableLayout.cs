/*
 * Records one data-dictionary table: its system category, name, description and memo, plus its
 * column entries in Columns. The unique index on TableName allows each table name in only one row,
 * so saving a second layout with the same name fails.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Evrerel
{
    /// <summary>
    /// 数据字典
    /// </summary>
    [Index(nameof(TableName), IsUnique = true)]
    [Comment("数据字典-数据表")]
    public class TableLayout : BaseTable
    {
        /// <summary>
        /// 系统分类
        /// </summary>
        [Display(Name = "系统分类Id")]
        [StringLength(40)]
        [Comment("系统分类Id")]
        public string SystemCatalogId { get; set; }
        /// <summary>
        /// 表名
        /// </summary>
        [Display(Name = "表名")]
        [StringLength(400)]
        [Comment("表名")]
        public string TableName { get; set; }
        /// <summary>
        /// 表描述
        /// </summary>
        [Display(Name = "描述")]
        [Comment("描述")]
        public string TableDescription { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [Display(Name = "备注")]
        [Comment("备注")]
        public string Memo { get; set; }

        /// <summary>
        /// Column entries for this table. Because it is virtual, EF Core lazy-loading proxies can
        /// fill it if they are enabled; otherwise it stays null unless the query includes it.
        /// </summary>
        public virtual List<TableLayoutDetail> Columns { get; set; }
    }
}
