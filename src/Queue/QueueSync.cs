using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;

namespace Evrerel.Queue
{
    /// <summary>
    /// 同步队列
    /// </summary>
    [Index(nameof(CompanyCode))]
    [Index(nameof(FormCode))]
    [Index(nameof(CreateTime))]
    [Comment("同步队列表")]
    public class QueueSync : BaseTable
    {
        /// <summary>
        /// 公司代码
        /// </summary>
        [StringLength(40)]
        [Comment("公司代码")]
        public string CompanyCode { get; set; }
        /// <summary>
        /// 表单类型
        /// </summary>
        [MaxLength(100)]
        [Comment("表单Code")]
        public string FormCode { get; set; }
        /// <summary>
        /// 单据类型
        /// </summary>
        [MaxLength(40)]
        [Comment("表单类型")]
        public string FlowType { get; set; }
        /// <summary>
        /// 签核意见
        /// </summary>
        [Comment("签核意见")]
        public string Comment { get; set; }

        /// <summary>
        /// 同步类型。0:送签；2:签核通过；3:驳回；4:撤回；5:退回修改；
        /// 6：强制撤回
        /// </summary>
        [Comment("同步类型。0:送签；2:签核通过；3:驳回；4:撤回；5:退回修改；6：强制撤回")]
        public int SyncType { get; set; }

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
        /// Builds the archive row for this sync entry. Status and Error are copied as they stand,
        /// so finish processing before calling this.
        /// </summary>
        public QueueSyncHistory ToHistory()
        {
            // Each field is mapped by hand. A property added to QueueSync and QueueSyncHistory
            // needs a line here too, or it is dropped from history.
            // Only builds the object. Persisting it and clearing the queue row are the caller's
            // job.
            return new QueueSyncHistory
            {
                CreateTime = this.CreateTime,
                CreateUser = this.CreateUser,
                Error = this.Error,
                Comment = this.Comment,
                CompanyCode = this.CompanyCode,
                FlowType = this.FlowType,
                FormCode = this.FormCode,
                SyncType = this.SyncType,
                Status = this.Status,
                UpdateTime = this.UpdateTime,
                UpdateUser = this.UpdateUser,
            };
        }
    }
    /// <summary>
    /// 同步队列
    /// </summary>
    [Index(nameof(CompanyCode))]
    [Index(nameof(FormCode))]
    [Index(nameof(CreateTime))]
    [Comment("同步队列表历史表")]
    public class QueueSyncHistory : BaseTable
    {
        /// <summary>
        /// 公司代码
        /// </summary>
        [StringLength(40)]
        [Comment("公司代码")]
        public string CompanyCode { get; set; }
        /// <summary>
        /// 表单类型
        /// </summary>
        [MaxLength(100)]
        [Comment("表单Code")]
        public string FormCode { get; set; }
        /// <summary>
        /// 单据类型
        /// </summary>
        [MaxLength(40)]
        [Comment("表单类型")]
        public string FlowType { get; set; }
        /// <summary>
        /// 签核意见
        /// </summary>
        [Comment("签核意见")]
        public string Comment { get; set; }

        /// <summary>
        /// 同步类型。0:送签；2:签核通过；3:驳回；4:撤回；5:退回修改
        /// </summary>
        [Comment("同步类型。0:送签；2:签核通过；3:驳回；4:撤回；5:退回修改")]
        public int SyncType { get; set; }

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
    }
}
