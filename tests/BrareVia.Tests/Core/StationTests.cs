/*
 * Checks that a Station's ZIndex and IsFull are recomputed when their input properties change.
 */
using BrareVia.Core.Models;
using Xunit;

namespace BrareVia.Tests.Core
{
    public class StationTests
    {
        [Fact]
        public void ZIndexAndIsFullFollowTheirInputs()
        {
            // The base case is a connected station with free spaces, expected at ZIndex 1. Each of
            // IsCustomer and VallaraPayEnabled then adds one.
            var station = new Station { ShowVacantSpace = true, Connect = true, VacantSpace = 3 };
            Assert.Equal(1, station.ZIndex);
            Assert.False(station.IsFull);

            station.IsCustomer = true;
            Assert.Equal(2, station.ZIndex);
            station.VallaraPayEnabled = true;
            Assert.Equal(3, station.ZIndex);

            // Zero vacant spaces counts as full only while Connect is true; the disconnected
            // station is expected not to be full.
            station.VacantSpace = 0;
            Assert.True(station.IsFull);
            station.Connect = false;
            Assert.False(station.IsFull);
        }
    }
}
