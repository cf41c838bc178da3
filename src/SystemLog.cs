using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrerel
{
    /// <summary>
    /// 系统日志
    /// </summary>
    [Comment("系统日志"), Index(nameof(Project)), Index(nameof(IpAddress)), Index(nameof(CreateTime))]
    public class SystemLog : BaseTable
    {
        /// <summary>
        /// 项目名称
        /// </summary>
        [Display(Name = "项目名称"), Comment("项目名称"), StringLength(40)]
        public string Project { get; set; }

        /// <summary>
        /// URL路径
        /// </summary>
        [Display(Name = "URL路径"), Comment("URL路径"), StringLength(400)]
        public string? UrlPath { get; set; }



        /// <summary>
        /// 操作
        /// </summary>
        [Display(Name = "操作。如：增加、修改、删除等"), Comment("操作。如：增加、修改、删除等"), StringLength(40)]
        public string? Operation { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [Display(Name = "备注。可记录具体操作，如：增加XXX为代理人，范围"), Comment("备注。可记录具体操作，如：增加XXX为代理人，范围")]
        public string? Memo { get; set; }

        /// <summary>
        /// 访问IP
        /// </summary>
        [Display(Name = "IP"), Comment("IP"), StringLength(40)]
        public string? IpAddress { get; set; }

        /// <summary>
        /// 回话Id
        /// </summary>
        [Display(Name = "Session ID"), Comment("SessionID"), StringLength(200)]
        public string? SessionId { get; set; }


        /// <summary>
        /// 浏览器信息
        /// </summary>
        [Display(Name = "浏览器信息"), Comment("浏览器信息")]
        public string? ClientInfo { get; set; }
    }
}
