/*
 * Tests how the static PermissionTools.Parse packs positions into one int, and which inputs make
 * it throw.
 */
using System;
using System.Linq;
using Xunit;

namespace Evrerel.Tests
{
    public class PermissionToolsTests
    {
        [Fact]
        public void Parse_joins_positions_into_one_flag_int()
        {
            // Position 1 is bit 1 and position 3 is bit 4, so together they give 5; position 10
            // alone gives 512.
            Assert.Equal(5, PermissionTools.Parse(new[] { 1, 3 }));
            Assert.Equal(512, PermissionTools.Parse(new[] { 10 }));
            // 1023 has bits 1 to 10 set.
            Assert.Equal(1023, PermissionTools.Parse(PermissionTools.DefaultPermissionTypes.Select(t => t.Position).ToArray()));
            // Both null and empty input give 0.
            Assert.Equal(0, PermissionTools.Parse(null!));
            Assert.Equal(0, PermissionTools.Parse(Array.Empty<int>()));
        }

        [Fact]
        public void Parse_throws_for_a_position_outside_1_to_31()
        {
            // One bad position fails the whole call, even next to a valid one.
            Assert.Throws<Exception>(() => PermissionTools.Parse(new[] { 1, 0 }));
            Assert.Throws<Exception>(() => PermissionTools.Parse(new[] { 32 }));
        }
    }
}
