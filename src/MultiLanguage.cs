/*
 * Holds one translated display value per language code and language type. Code is indexed for
 * lookup but not unique, so one code can have a row for each language.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrerel
{
    /// <summary>
    /// 多语言作业
    /// 多语言=>SCMultiLanguage一一对应，并且建立一个SystemCatalog与SCMultiLanguage建立一对多关系作为客户端的初始化
    /// 这时客户端就能加载当前SystemCatalog需要的多语言数据和实时的SCMultiLanguageId
    /// </summary>
    [Comment("多语言"), Index(nameof(Code))]
    public class MultiLanguage : BaseTable
    {
        [Required, Comment("语言代码"), StringLength(150)]
        public string Code { get; set; }

        [Required, Comment("语言类型"), StringLength(10)]
        public string Language { get; set; }

        [Comment("显示值")]
        public string? Value { get; set; }

    }

}
