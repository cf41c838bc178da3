/*
 * Checks the ExpireTime that each Attachment constructor sets, and the fields the short
 * constructor fills by itself.
 */
using System;
using Xunit;

namespace Evrerel.Tests
{
    public class AttachmentTests
    {
        [Fact]
        public void Short_constructor_expires_at_midnight_seven_days_ahead()
        {
            // Arguments are form id, position, path, file name, extension and user; no detail id
            // and no original name are given.
            var attachment = new Attachment("form1", 2, "/files", "a.pdf", ".pdf", "user1");

            // The expiry counts from today's midnight, not from now, so the time part is 00:00.
            Assert.Equal(DateTime.Today.AddDays(7), attachment.ExpireTime);
            // The missing detail id becomes an empty string, and the file name doubles as the
            // original name.
            Assert.Equal("", attachment.FormDetailId);
            Assert.Equal("a.pdf", attachment.OriginalName);
            Assert.Equal("user1", attachment.CreateUser);
        }

        [Fact]
        public void Full_constructor_keeps_the_expiry_passed()
        {
            var expiry = new DateTime(2030, 1, 2, 15, 30, 0);
            // In the long form, the detail id comes second, and the expiry, user and original name
            // come last.
            var attachment = new Attachment("form1", "detail1", 2, "/files", "a.pdf", ".pdf", expiry, "user1", "original.pdf");

            Assert.Equal(expiry, attachment.ExpireTime);
            Assert.Equal("original.pdf", attachment.OriginalName);
        }

        [Fact]
        public void Parameterless_constructor_expires_one_day_from_now()
        {
            // The expiry comes from the clock inside the constructor, so the test brackets it with
            // readings taken before and after.
            var before = DateTime.Now;
            var attachment = new Attachment();
            var after = DateTime.Now;

            Assert.InRange(attachment.ExpireTime!.Value, before.AddDays(1), after.AddDays(1));
        }
    }
}
