using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Evrerel;

namespace Evrerel
{
    /// <summary>
    /// 角色组-员工表，用来授权个人角色
    /// </summary>
    [Comment("权限组-员工表"), Index(nameof(SystemUserId), nameof(SystemGroupId), IsUnique = true)]
    public class SystemGroupUser : BaseTable
    {
        /// <summary>
        /// 用户Id
        /// </summary>
        [Display(Name = "用户Id"), Comment("用户Id"), StringLength(40)]
        public string SystemUserId { get; set; }

        /// <summary>
        /// 权限组Id
        /// </summary>
        [Display(Name = "权限组Id"), Comment("权限组Id"), StringLength(40)]
        public string SystemGroupId { get; set; }


        /// <summary>
        /// 一对一
        /// </summary>
        public virtual SystemGroup Group { get; set; }
    }
}
