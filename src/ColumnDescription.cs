using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Evrerel
{
    /// <summary>
    /// 表格列说明
    /// </summary>
    [Comment("表格列说明")]
    public class ColumnDescription : BaseTable
    {

        /// <summary>
        /// 表名
        /// </summary>
        [Display(Name = "表名"), StringLength(100), Comment("表名")]
        public string? TableName { get; set; }

        /// <summary>
        /// 列名
        /// </summary>
        [Display(Name = "列名"), StringLength(100), Comment("列名")]
        public string? ColumnName { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        [Display(Name = "描述"), Comment("描述")]
        public string? Description { get; set; }
    }

}
