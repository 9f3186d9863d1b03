/*
 * Unit tests pin down Coordinate's contract: constructors store values without range checks, the
 * copy constructor copies name and position but not posTime, and the Latitude and Longitude
 * setters accept the exact bounds but throw ArgumentOutOfRangeException past them.
 */
using System;
using Xunit;

namespace AddressScrubber.Tests
{
    public class CoordinateTests
    {
        [Fact]
        public void ConstructorsKeepValuesUncheckedAndCopyLeavesPosTime()
        {
            Coordinate empty = new Coordinate();
            Assert.Equal("", empty.Name);
            Assert.Equal(0.0, empty.Latitude);
            Assert.Equal(0.0, empty.Longitude);

            // 95 and -200 are outside the latitude and longitude ranges, yet the constructor keeps
            // them, so only the setters enforce the bounds.
            Coordinate point = new Coordinate("Far", 95.0, -200.0);
            point.posTime = new DateTime(2020, 1, 2);
            Assert.Equal(95.0, point.Latitude);
            Assert.Equal(-200.0, point.Longitude);

            Coordinate copy = new Coordinate(point);
            copy.Name = "Copy";
            Assert.Equal(("Far", "Copy"), (point.Name, copy.Name));
            Assert.Equal(95.0, copy.Latitude);
            Assert.Equal(-200.0, copy.Longitude);
            // posTime stays at default(DateTime) instead of taking the source's 2020 date.
            Assert.Equal(default(DateTime), copy.posTime);
        }

        [Fact]
        public void LatitudeTakesEdgesAndRefusesBeyondThem()
        {
            Coordinate point = new Coordinate();
            point.Latitude = 90.0;
            point.Latitude = -90.0;
            Assert.StartsWith("Latitude value cannot be greater than 90.",
                Assert.Throws<ArgumentOutOfRangeException>(() => point.Latitude = 90.5).Message);
            Assert.StartsWith("Latitude value cannot be less than -90.",
                Assert.Throws<ArgumentOutOfRangeException>(() => point.Latitude = -90.5).Message);
            // The failed -90.5 assignment must not change the stored value, so the last accepted
            // value, -90, remains.
            Assert.Equal(-90.0, point.Latitude);
        }

        [Fact]
        public void LongitudeTakesEdgesAndRefusesBeyondThem()
        {
            Coordinate point = new Coordinate();
            point.Longitude = -180.0;
            point.Longitude = 180.0;
            Assert.StartsWith("Longitude value cannot be greater than 180.",
                Assert.Throws<ArgumentOutOfRangeException>(() => point.Longitude = 180.5).Message);
            Assert.StartsWith("Longitude value cannot be less than -180.",
                Assert.Throws<ArgumentOutOfRangeException>(() => point.Longitude = -180.5).Message);
            // Likewise the rejected sets leave the last accepted 180 in place.
            Assert.Equal(180.0, point.Longitude);
        }
    }
}
