/*
 * Entity Framework Core entity describing a data table linked to a SystemCatalog, with attributes
 * setting column lengths, database column comments and display names.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;

namespace Evrerel;


[Comment("系统数据表定义")]
public class SystemTableDefine : BaseTable
{
    /// <summary>
    /// Holds the SystemCatalog key, capped at 40 characters.
    /// </summary>
    [Display(Name = "系统分类Id")]
    [Comment("系统分类Id")]
    [StringLength(40)]
    public string SystemCatalogId { get; set; }

    /// <summary>
    /// Virtual, so lazy-loading proxies can override it when enabled.
    /// </summary>
    public virtual SystemCatalog SystemCatalog { get; set; }


    /// <summary>
    /// 表名
    /// </summary>
    [Display(Name = "表名")]
    [Comment("表名")]
    [StringLength(80)]
    public string TableName { get; set; }


    /// <summary>
    /// 描述
    /// </summary>
    [Display(Name = "描述")]
    [Comment("描述")]
    public string TableDescription { get; set; }


    /// <summary>
    /// 备注
    /// </summary>
    [Display(Name = "备注"), Comment("备注")]
    public string Memo { get; set; }

}
