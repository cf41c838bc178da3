using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;

namespace Evrerel.Queue
{
    /// <summary>
    /// 存储过程队列，用于执行签核之后的存储过程
    /// </summary>
    [Index(nameof(CompanyId))]
    [Index(nameof(SourceCode))]
    [Index(nameof(SourceId))]
    [Comment("存储过程队列表")]
    public class QueueSP : BaseTable
    {
        /// <summary>
        /// 公司Id
        /// </summary>
        [StringLength(40)]
        [Comment("公司Id")]
        public string CompanyId { get; set; }

        /// <summary>
        /// 表单类型
        /// </summary>
        [MaxLength(100)]
        [Comment("表单Code")]
        public string SourceCode { get; set; }

        /// <summary>
        /// 来源Id
        /// </summary>
        [StringLength(40)]
        [Comment("来源Id")]
        public string SourceId { get; set; }

        /// <summary>
        /// 来源详情Id
        /// </summary>
        [StringLength(40)]
        [Comment("来源明细Id")]
        public string SourceDetailId { get; set; }

        /// <summary>
        /// 单据类型
        /// </summary>
        [MaxLength(40)]
        [Comment("表单类型")]
        public string FlowType { get; set; }

        /// <summary>
        /// SP字符串
        /// </summary>
        [Comment("SP字符串")]
        public string SP { get; set; }

        /// <summary>
        /// 处理状态。
        /// </summary>
        [Comment("同步状态。0:新增；1:处理中；2:已处理；3:出错")]
        public QueueStatus Status { get; set; }

        /// <summary>
        /// 错误信息
        /// </summary>
        [Comment("错误信息")]
        public string Error { get; set; }

        /// <summary>
        /// 计划执行时间
        /// </summary>
        [Comment("计划执行时间")]
        public TimeSpan? ScheduleTime { get; set; }

        /// <summary>
        /// Builds the archive row for this queue entry. Status, Error and the update fields are
        /// taken as they stand, so set the final state before calling this.
        /// </summary>
        public QueueSPHistory ToHistory()
        {
            // Every queue field is copied one to one, including ScheduleTime. A property added to
            // both classes must also be added here, or the history row silently loses it.
            // A new object is returned and nothing is saved. The caller must add it to the context
            // and remove or update the queue row itself.
            return new QueueSPHistory
            {
                CreateTime = this.CreateTime,
                CreateUser = this.CreateUser,
                Error = this.Error,
                FlowType = this.FlowType,
                SourceCode = this.SourceCode,
                SourceDetailId = this.SourceDetailId,
                SourceId = this.SourceId,
                SP = this.SP,
                Status = this.Status,
                UpdateTime = this.UpdateTime,
                UpdateUser = this.UpdateUser,
                CompanyId = this.CompanyId,
                ScheduleTime = this.ScheduleTime,
            };
        }
    }
    /// <summary>
    /// 存储过程队列，用于执行签核之后的存储过程
    /// </summary>
    [Index(nameof(CompanyId))]
    [Index(nameof(SourceCode))]
    [Index(nameof(SourceId))]
    [Comment("存储过程队列表历史表")]
    [Index(nameof(CreateTime))]
    public class QueueSPHistory : BaseTable
    {
        /// <summary>
        /// 公司Id
        /// </summary>
        [StringLength(40)]
        [Comment("公司Id")]
        public string CompanyId { get; set; }
        /// <summary>
        /// 表单类型
        /// </summary>
        [StringLength(100)]
        [Comment("表单Code")]
        public string SourceCode { get; set; }
        /// <summary>
        /// 来源Id
        /// </summary>
        [StringLength(40)]
        [Comment("来源Id")]
        public string SourceId { get; set; }
        /// <summary>
        /// 来源详情Id
        /// </summary>
        [StringLength(40)]
        [Comment("来源明细Id")]
        public string SourceDetailId { get; set; }
        /// <summary>
        /// 单据类型
        /// </summary>
        [StringLength(40)]
        [Comment("表单类型")]
        public string FlowType { get; set; }

        /// <summary>
        /// SP字符串
        /// </summary>
        [Comment("SP字符串")]
        public string SP { get; set; }

        /// <summary>
        /// 处理状态。
        /// </summary>
        [Comment("同步状态。0:新增；1:处理中；2:已处理；3:出错")]
        public QueueStatus Status { get; set; }

        /// <summary>
        /// 错误信息
        /// </summary>
        [Comment("错误信息")]
        public string Error { get; set; }

        /// <summary>
        /// 计划执行时间
        /// </summary>
        [Comment("计划执行时间")]
        public TimeSpan? ScheduleTime { get; set; }
    }
}
