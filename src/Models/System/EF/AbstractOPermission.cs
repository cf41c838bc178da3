/*
 * Turns an integer bit field, supplied by subclasses through Permission, into named operation
 * flags. Position n (1 to 31) maps to bit n-1, and each Can property calls CanDo with a fixed
 * position. Parse builds such a field from a list of positions. GetPositions does the reverse by
 * probing every position through CanDo.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Evrerel.Models.System.EF
{
    public abstract class AbstractOPermission : IOperationPermission
    {

        public bool CanAdd
        {
            get { return CanDo(2); }
        }

        public bool CanCancelConfirm
        {
            get { return CanDo(7); }
        }

        public bool CanConfirm
        {
            get { return CanDo(6); }
        }

        public bool CanDelete
        {
            get { return CanDo(4); }
        }

        public bool CanEdit
        {
            get { return CanDo(3); }
        }

        public bool CanObsolete
        {
            get { return CanDo(5); }
        }

        public bool CanRead
        {
            get { return CanDo(1); }
        }

        public bool CanSendApproval
        {
            get { return CanDo(8); }
        }
        public bool CanPrint
        {
            get { return CanDo(9); }
        }

        public bool CanExport
        {
            get { return CanDo(10); }
        }

        /// <summary>
        /// Position 1 is the lowest bit, and positions above 31 return false. For example, with
        /// Permission 5 (binary 101), CanDo(1) and CanDo(3) are true and CanDo(2) is false.
        /// </summary>
        public bool CanDo(int bitPos)
        {
            if (bitPos > 31) return false;

            int mask = 1 << (bitPos - 1);
            return ((mask & Permission) == mask);
        }

        /// <summary>
        /// Subclasses supply this value, and every flag check reads it.
        /// </summary>
        public abstract int Permission { get; }

        /// <summary>
        /// Null or empty input returns 0. Each position is OR-ed in, so duplicates add nothing, and
        /// any position outside 1 to 31 throws. For example, [1, 3] gives 1 | 4 = 5.
        /// </summary>
        public int Parse(int[] positions)
        {
            if (positions == null || positions.Count() == 0)
                return 0;
            int result = 0;
            foreach (var p in positions)
            {
                if (p < 1 || p > 31)
                    throw new Exception("位置必须在1到31之间");
               
                int mask = 1 << (p - 1);
                result = result | mask;
            }
            return result;
        }

        /// <summary>
        /// Reads this instance's Permission, not any value from Parse, and returns positions in
        /// ascending order.
        /// </summary>
        public int[] GetPositions()
        {
            List<int> positions = new List<int>();
            for (int i = 1; i <= 31; i++)
            {
                if (CanDo(i))
                {
                    positions.Add(i);
                }
            }
            return positions.ToArray();
        }
        public abstract void SetMainAction(string actionName, string controllerName);
        public abstract void SetMainAction(string actionName);
        public abstract int PageIndex { get; }
    }
}
