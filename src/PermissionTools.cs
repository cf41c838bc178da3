/*
 * Supplies the built-in list of ten permission types with their positions, and turns a set of
 * positions into one integer bitmask. Position n maps to bit n-1, so the default list's positions
 * line up with the bits Parse sets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Security.Cryptography;

namespace Evrerel
{
    public static class PermissionTools
    {
        private static List<PermissionTypeModel> defaultPermissionTypes;
        /// <summary>
        /// 1：view
        /// 2：add
        /// 3：edit
        /// 4:delete
        /// 5:invalid
        /// 6:confirm
        /// 7:cancelConfirm
        /// 8:sendToApproval
        /// 9 : print
        /// 10:export
        /// </summary>
        public static List<PermissionTypeModel> DefaultPermissionTypes
        {
            get { return defaultPermissionTypes; }
            private set { defaultPermissionTypes = value; }
        }



        /// <summary>
        /// Runs once, before the first access to the class, so DefaultPermissionTypes is filled
        /// before any read.
        /// </summary>
        static PermissionTools()
        {
            DefaultPermissionTypes = new List<PermissionTypeModel>() {
                new PermissionTypeModel("View",1),//查询
                new PermissionTypeModel("Add",2),//增
                new PermissionTypeModel("Edit",3),//改
                new PermissionTypeModel("Delete",4),//删除
                new PermissionTypeModel("Invalid",5),//置无效
                new PermissionTypeModel("Confirm",6),//确认
                new PermissionTypeModel("CancelConfirm",7),//反确认
                new PermissionTypeModel("SendToApproval",8),//发起审批
                new PermissionTypeModel("Print",9),//打印
                new PermissionTypeModel("Export",10),//导出
            };
        }

        /// <summary>
        /// Positions are ORed together, so duplicates and order make no difference: {1, 3, 3} gives
        /// 1 | 4 = 5. A null or empty array returns 0.
        /// </summary>
        public static int Parse(int[] positions)
        {
            if (positions == null || positions.Count() == 0)
                return 0;

            int result = 0;
            foreach (int pos in positions)
            {
                // Capping at 31 keeps every mask at most 1 << 30, so the result stays a
                // non-negative int.
                if (pos >= 1 && pos <= 31)
                {

                    int mask = 1 << (pos - 1); // 计算对应的bit位置
                    result |= mask; // 合并到结果
                }
                else
                {
                    // Any out-of-range position, 0 and negatives included, stops the whole call
                    // with no partial result.
                    throw new Exception("位置必须在1到31之间");
                }
            }

            return result;
        }
    }
}
