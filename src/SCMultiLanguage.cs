using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrerel
{
    /// <summary>
    /// 一一对应，SystemCatalog与SCMultiLanguage建立关系
    /// </summary>
    [Comment("多语言-系统分类关系")]
    public class SCMultiLanguage:BaseTable
    {
        /// <summary>
        /// 平台分类Id
        /// </summary>
        [Required,Comment("系统分类Id"),StringLength(40)]
        public string SystemCatalogId { get; set; }

        /// <summary>
        /// 多语言Id
        /// </summary>
        [Required, Comment("多语言Id"), StringLength(40)]
        public string MultiLanguageId { get; set; }


    }
}
