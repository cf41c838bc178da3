/*
 * Stores license records keyed by request serial number and system catalog. An index keeps that
 * pair unique, and RequestSN is also indexed on its own.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrerel
{
    /// <summary>
    /// 授权配置表，用于授权和期限的提示等
    /// </summary>
    [Comment("授权配置"), Index(nameof(RequestSN)), Index(nameof(RequestSN), nameof(SystemCatalogId), IsUnique = true)]
    public class LicenseConfig : BaseTable, ILicenseConfigEntity
    {
        [Comment("申请号"), StringLength(300), Required]
        public string RequestSN { get; set; }

        [Comment("系统ID"), StringLength(40)]
        public string? SystemCatalogId { get; set; }

        [Comment("授权")]
        public string? License { get; set; }
        /// <summary>
        /// Each new instance is stamped with the creator "admin" before any caller sets its own
        /// value.
        /// </summary>
        public LicenseConfig()
        {
            CreateUser = "admin";
        }
    }

}
