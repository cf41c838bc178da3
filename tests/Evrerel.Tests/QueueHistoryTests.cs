/*
 * Checks that ToHistory on each of the two queue entities copies every field across to its history
 * type. Each test fills every field with a value that differs from the defaults, then compares
 * source and copy as a single tuple.
 */
using System;
using Evrerel.Queue;
using Xunit;

namespace Evrerel.Tests
{
    public class QueueHistoryTests
    {
        /// <summary>
        /// Fixed times make the copies comparable without depending on the clock.
        /// </summary>
        private static readonly DateTime Created = new DateTime(2026, 3, 4, 5, 6, 7);
        private static readonly DateTime Updated = new DateTime(2026, 3, 5, 8, 9, 10);

        [Fact]
        public void QueueSP_ToHistory_copies_every_field()
        {
            // Every value differs from its default, including an Error status and a three-hour
            // schedule time, so a field that is left uncopied would show up as a mismatch.
            var queue = new QueueSP
            {
                CompanyId = "company", SourceCode = "PO", SourceId = "source", SourceDetailId = "detail",
                FlowType = "flow", SP = "call done()", Status = QueueStatus.Error, Error = "failed",
                ScheduleTime = TimeSpan.FromHours(3), CreateTime = Created, CreateUser = "creator",
                UpdateTime = Updated, UpdateUser = "updater",
            };

            var history = queue.ToHistory();

            // Comparing one tuple checks all thirteen fields in a single assertion, and a failure
            // reports both tuples in full.
            Assert.Equal(
                (queue.CompanyId, queue.SourceCode, queue.SourceId, queue.SourceDetailId, queue.FlowType, queue.SP,
                 queue.Status, queue.Error, queue.ScheduleTime, queue.CreateTime, queue.CreateUser, queue.UpdateTime, queue.UpdateUser),
                (history.CompanyId, history.SourceCode, history.SourceId, history.SourceDetailId, history.FlowType, history.SP,
                 history.Status, history.Error, history.ScheduleTime, history.CreateTime, history.CreateUser, history.UpdateTime, history.UpdateUser));
            // The history row gets its own Id, so it can be saved beside the queue row it was
            // copied from before that row is removed.
            Assert.NotEqual(queue.Id, history.Id);
        }

        [Fact]
        public void QueueSync_ToHistory_copies_every_field()
        {
            var queue = new QueueSync
            {
                CompanyCode = "C01", FormCode = "PO", FlowType = "flow", Comment = "approved", SyncType = 2,
                Status = QueueStatus.Processed, Error = "none", CreateTime = Created, CreateUser = "creator",
                UpdateTime = Updated, UpdateUser = "updater",
            };

            // As with QueueSP, the copy is taken while the source row is still unsaved.
            var history = queue.ToHistory();

            // This assertion does not compare Ids for QueueSync.
            Assert.Equal(
                (queue.CompanyCode, queue.FormCode, queue.FlowType, queue.Comment, queue.SyncType, queue.Status,
                 queue.Error, queue.CreateTime, queue.CreateUser, queue.UpdateTime, queue.UpdateUser),
                (history.CompanyCode, history.FormCode, history.FlowType, history.Comment, history.SyncType, history.Status,
                 history.Error, history.CreateTime, history.CreateUser, history.UpdateTime, history.UpdateUser));
        }
    }
}
