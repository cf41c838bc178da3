/*
 * Tests the permission checks in AbstractOPermission through a minimal subclass whose stored value
 * is set directly. They cover which position each Can… flag reads, the limit at position 31, a
 * round trip from Parse to GetPositions, and the error Parse raises for a position out of range.
 */
using System;
using Evrerel.Models.System.EF;
using Xunit;

namespace Evrerel.Tests
{
    public class PagePermissionTests
    {
        /// <summary>
        /// The caller's part: a page whose stored permission value is set directly.
        /// </summary>
        private class PagePermission : AbstractOPermission
        {
            /// <summary>
            /// Permission returns whatever this property holds, so each test sets it to the value
            /// under test.
            /// </summary>
            public int Value { get; set; }
            public override int Permission => Value;
            public override int PageIndex => 0;
            /// <summary>
            /// These are no-ops because no page is ever loaded from storage here.
            /// </summary>
            public override void SetMainAction(string actionName, string controllerName) { }
            public override void SetMainAction(string actionName) { }
        }

        [Fact]
        public void Each_can_reads_its_own_position()
        {
            var page = new PagePermission();
            // The array follows positions 1 to 10, so checks[i] must read position i + 1.
            Func<bool>[] checks =
            {
                () => page.CanRead, () => page.CanAdd, () => page.CanEdit, () => page.CanDelete,
                () => page.CanObsolete, () => page.CanConfirm, () => page.CanCancelConfirm,
                () => page.CanSendApproval, () => page.CanPrint, () => page.CanExport,
            };
            for (int position = 1; position <= checks.Length; position++)
            {
                // For position 3, Parse gives 4, and only CanEdit may be true.
                page.Value = page.Parse(new[] { position });
                for (int i = 0; i < checks.Length; i++)
                    Assert.Equal(i + 1 == position, checks[i]());
            }
        }

        [Fact]
        public void CanDo_above_31_is_false()
        {
            // −1 has all 32 bits set, yet CanDo(32) is false, so positions above 31 are never
            // granted.
            var page = new PagePermission { Value = -1 };
            Assert.True(page.CanDo(31));
            Assert.False(page.CanDo(32));
        }

        [Fact]
        public void GetPositions_gives_back_what_Parse_joined()
        {
            var page = new PagePermission();
            // Input order does not matter; GetPositions lists the positions in ascending order.
            page.Value = page.Parse(new[] { 10, 1, 3, 31 });
            Assert.Equal(new[] { 1, 3, 10, 31 }, page.GetPositions());
        }

        [Fact]
        public void Parse_throws_outside_1_to_31()
        {
            var page = new PagePermission();
            // Assert.Throws matches the exact type, so Parse must throw a plain Exception here and
            // not a subclass.
            Assert.Throws<Exception>(() => page.Parse(new[] { 0 }));
            Assert.Throws<Exception>(() => page.Parse(new[] { 32 }));
        }
    }
}
