/*
 * Defines permission types configurable per menu, each naming a permission and its bit position.
 * It also defines a plain name and position pair used for the built-in defaults.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrerel
{
    /// <summary>
    /// 系统权限类型
    /// 不同的菜单，代表不通的对象，有不通的权限类型组
    /// 该类型为系统可选的类型
    /// </summary>
    [Comment("自定义权限类型"), Index(nameof(LeftMenuId),nameof(Name))]
    public class PermissionType : BaseTable
    {
        /// <summary>
        /// 权限名称，如：查询、增加、修改、删除、审核，转换为代码
        /// </summary>
        [MaxLength(200), Comment("权限名称")]
        public string? Name { get; set; }

        /// <summary>
        /// 权限编码，定义每一个权限的位置，如10000表示查询功能，00100表示删除功能。改为权限的正序数
        /// </summary>
        [Comment("权限bit位数")]
        public int Position { get; set; }
        /// <summary>
        /// 菜单Id
        /// </summary>
        [Comment("菜单ID"), MaxLength(40)]
        public string? LeftMenuId { get; set; }

    }

    /// <summary>
    /// Carries no table attributes; PermissionTools builds its default list from these, with
    /// Position matching the bit numbering used by Parse.
    /// </summary>
    public class PermissionTypeModel
    {
        public PermissionTypeModel(string name, int pos)
        {
            Name = name;
            Position = pos;
        }
        public string Name { get; set; }

        public int Position { get; set; }
    }
}
