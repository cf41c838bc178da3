/*
 * Defines the attachment entity: a file linked to a form, and optionally to a form detail, by
 * FormId and Position, with its storage path, names, size, extension, checksum, temporary URL and
 * expiry. The constructors apply different defaults. The parameterless one sets expiry to one day
 * from the current moment. The full one sets expiry to seven days from today's midnight when none
 * is given. Every constructor starts Status at 0.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrerel
{
    /// <summary>
    /// The index on FormId then Position serves lookups of one form's attachments by slot; it is
    /// not unique, so several files can share a slot.
    /// </summary>
    [Comment("附件")]
    [Index(nameof(FormId), nameof(Position))]
    public class Attachment : BaseTable
    {
        public Attachment()
        {
            Position = 0;
            Status = 0;
            // Uses the current time, so expiry falls exactly 24 hours later, unlike the
            // midnight-based default in the full constructor.
            ExpireTime = DateTime.Now.AddDays(1);
        }

        /// <summary>
        /// Fills the detail ID with an empty string, reuses fileName as the original name and
        /// passes a null expiry, so the seven-day default applies.
        /// </summary>
        public Attachment(string id, int position, string filePath, string fileName, string ext, string createUserId)
            : this(id, "", position, filePath, fileName, ext, null, createUserId, fileName)
        {

        }

        public Attachment(string id, string detailId, int position, string filePath, string fileName, string ext, DateTime? expireTime, string createUserId, string originalFileName)
        {
            FormId = id;
            FormDetailId = detailId;
            Position = position;
            FilePath = filePath;
            FileName = fileName;
            FileExtension = ext;
            ExpireTime = expireTime;
            CreateUser = createUserId;

            OriginalName = originalFileName;
            Status = 0;
            // A call at 15:00 on day D gives 00:00 on day D+7, because Today drops the time of
            // day.
            if (expireTime == null)
                ExpireTime = DateTime.Today.AddDays(7);
        }

        [Comment("表单ID"), Required, StringLength(40)]
        public string FormId { get; set; }

        [Comment("表单明细ID"), StringLength(40)]
        public string FormDetailId { get; set; }

        [Comment("标识。用于区分同一表单多个位置")]
        public int Position { get; set; }

        [Comment("存储路径"), StringLength(400)]
        public string? FilePath { get; set; }

        [Comment("文件名称"), StringLength(300)]
        public string FileName { get; set; }

        [Comment("缩略图文件名称")]
        public string? ThumbnailsFileName { get; set; }

        [Comment("文件大小")]
        public long FileSize { get; set; }

        [Comment("原文件名称，上传时的名称"), StringLength(300)]
        public string? OriginalName { get; set; }

        [Comment("文件扩展名"), StringLength(10)]
        public string FileExtension { get; set; }

        [Comment("临时授权URL")]
        public string? TempUrl { get; set; }

        [Comment("过期时间")]
        public DateTime? ExpireTime { get; set; }

        /// <summary>
        /// Only 0 (new) and 1 (in effect) are described.
        /// </summary>
        [Comment("附件状态。0.新增；1.生效")]
        public int Status { get; set; }
        [Comment("校验码")]
        public string? Checksum { get; set; }
    }
}
