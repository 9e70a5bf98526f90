/*
 * Checks the navigation code against one fixed two-step route: a 1000 m leg to the north-east,
 * then 300 m to the east. Each test builds a fresh leg with Leg(), so a test can change its steps
 * without affecting another test. Positions are produced with
 * GetSecondPositionByBearingAndDistance, which is why every expected distance can be read off the
 * route geometry. The step-guide tests subscribe to each observable before StartRoute and pump
 * positions synchronously. The ETA and simulator tests instead await the first value they want,
 * with a 10 s timeout so that a missing value fails the test instead of hanging it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading.Tasks;
using BrareVia.Core.Helpers;
using BrareVia.Core.Models;
using BrareVia.Core.Services.GoogleMap;
using BrareVia.Core.Services.Navigation;
using Xunit;

namespace BrareVia.Tests.Core
{
    public class NavigationTests
    {
        // A route as the Directions API gives it: 1000 m north-east, then 300 m east.
        static readonly VallaraPosition Start = new VallaraPosition(-31.95, 115.86);
        /// <summary>
        /// Static fields initialise in textual order, so Corner must follow Start and End must
        /// follow Corner, or each would be built from a default position.
        /// </summary>
        static readonly VallaraPosition Corner = Start.GetSecondPositionByBearingAndDistance(45, 1000);
        static readonly VallaraPosition End = Corner.GetSecondPositionByBearingAndDistance(90, 300);

        /// <summary>
        /// Each call builds new step objects, so a test that edits distances, durations or the step
        /// list changes only its own copy.
        /// </summary>
        static DirectionsLeg Leg()
        {
            // The service is only used here to decode each step's encoded polyline into
            // PolylinePoints.
            var googleMapService = new GoogleMapService(null, null);
            DirectionsStep Step(VallaraPosition from, VallaraPosition to, string polyline, int metres, int secs) => new DirectionsStep
            {
                StartLocation = new DirectionPoint { Latitude = from.Latitude, Longitude = from.Longitude },
                EndLocation = new DirectionPoint { Latitude = to.Latitude, Longitude = to.Longitude },
                DistanceToNextStep = new DirectionDistance { ValueInMeters = metres },
                DurationToNextStep = new DirectionDuration { ValueInSecs = secs },
                Polyline = new DirectionsPolyline { Points = polyline },
                PolylinePoints = googleMapService.DecodePolyline(polyline).ToList()
            };
            // The leg totals are the sums of the two steps, 1000 + 300 m and 100 + 30 s.
            return new DirectionsLeg
            {
                TotalDistance = new DirectionDistance { ValueInMeters = 1300 },
                TotalDuration = new DirectionDuration { ValueInSecs = 130 },
                Steps = new List<DirectionsStep>
                {
                    Step(Start, Corner, "nf_bE_|cbUwf@ym@", 1000, 100),
                    Step(Corner, End, "v~}aEyjebU?{R", 300, 30)
                }
            };
        }

        [Fact]
        public void PositionExtensionsMeasureOnTheEarth()
        {
            // One degree of longitude at the equator is about 6,371,000 m × π / 180 ≈ 111,195 m,
            // compared after rounding to whole metres.
            Assert.Equal(111195, new VallaraPosition(0, 0).DistanceTo(new VallaraPosition(0, 1)), 0);
            Assert.Equal(1000, Start.DistanceTo(Corner), 6);
            Assert.Equal(45, Start.BearingTo(Corner), 6);
            // TotalDistance sums consecutive hops: 1000 + 300 = 1300 m.
            Assert.Equal(1300, new List<VallaraPosition> { Start, Corner, End }.TotalDistance(), 6);
        }

        [Fact]
        public void StepGuidePromptsAlongTheRoute()
        {
            var guide = new StepGuideService();
            var rounded = new List<int>();
            var steps = new List<int>();
            int approaching = 0, entering = 0, arrived = 0;
            // All five subscriptions are made before StartRoute, so the prompts published when the
            // route starts are recorded too.
            guide.WhenRoundedDistanceToNextStepUpdated().Subscribe(rounded.Add);
            guide.WhenNewStepStarted().Subscribe(steps.Add);
            guide.WhenApproachingToNextStep().Subscribe(_ => approaching++);
            guide.WhenEnteringToNextStep().Subscribe(_ => entering++);
            guide.WhenArrivedAtDestination().Subscribe(_ => arrived++);

            // Four positions 300, 600, 820 and 1020 m along the first step leave 700, 400 and 180
            // m to the corner, and the last one lies 20 m past it. Then 150 and 295 m along the
            // second step leave 150 m and 5 m to the end.
            guide.StartRoute(Leg());
            foreach (var metres in new[] { 300, 600, 820, 1020 })
                guide.PumpCurrentLocation(Start.GetSecondPositionByBearingAndDistance(45, metres));
            foreach (var metres in new[] { 150, 295 })
                guide.PumpCurrentLocation(Corner.GetSecondPositionByBearingAndDistance(90, metres));
            guide.StopRoute();

            // The 1000 comes from the route start; 180 m left is expected as 200. The 300 marks
            // the start of the second step, and the 5 m left at arrival adds no value.
            Assert.Equal(new[] { 1000, 700, 400, 200, 300, 150 }, rounded);
            // The first value, -1, is published by StartRoute before step 0 begins; step 1 starts
            // once the corner is passed.
            Assert.Equal(new[] { -1, 0, 1 }, steps);
            Assert.Equal(1, approaching);
            Assert.Equal(1, entering);
            Assert.Equal(1, arrived);

            // Above 10 km the distance rounds to the nearest 1000 m: 12,400 m left gives 12,000.
            var oneLongStep = Leg();
            // This leaves a single 15,000 m step, so no step change happens and only the rounding
            // of the remaining distance is checked.
            oneLongStep.Steps.RemoveAt(1);
            oneLongStep.Steps[0].DistanceToNextStep.ValueInMeters = 15000;
            rounded.Clear();
            guide.StartRoute(oneLongStep);
            guide.PumpCurrentLocation(Start.GetSecondPositionByBearingAndDistance(45, 2600));
            guide.StopRoute();
            Assert.Equal(new[] { 15000, 12000 }, rounded);
        }

        [Fact]
        public async Task StepGuideEstimatesArrival()
        {
            var guide = new StepGuideService();
            // The subscription is made before StartRoute so the first estimate is not missed;
            // FirstAsync completes on that one value.
            var eta = guide.WhenETAUpdated().FirstAsync().Timeout(TimeSpan.FromSeconds(10)).ToTask();
            guide.StartRoute(Leg());
            guide.PumpCurrentLocation(Start.GetSecondPositionByBearingAndDistance(45, 99.5));

            var estimate = await eta;
            guide.StopRoute();
            // Under 15 % of the first step: the rest of its planned time, plus the second step.
            Assert.Equal(1200, estimate.DistanceInMeters);
            // 99.5 m is 9.95 % of the 1000 m step, which leaves about 90.05 of its 100 s, expected
            // as 90, plus the second step's 30 s. The distance is 900.5 + 300, expected as 1200.
            Assert.Equal(90 + 30, estimate.DurationInSecs);
        }

        [Fact]
        public void RouteCheckSnapsNearPositionsAndFlagsFarOnes()
        {
            var onRoute = new RouteCheckService(Leg().Steps);
            // This point lies 400 m along the first segment, then 8 m off it at a right angle,
            // since 135° is perpendicular to 45°.
            var near = Start.GetSecondPositionByBearingAndDistance(45, 400).GetSecondPositionByBearingAndDistance(135, 8);
            var result = onRoute.RouteCheck(near);
            Assert.False(result.IsOffRoute);
            // The snapped position is expected back on the line, 400 m from the start, with the
            // segment's own 45° bearing.
            Assert.Equal(400, Start.DistanceTo(result.ErrorReducedPosition), 0);
            Assert.Equal(45, result.Bearing.Value, 0);

            // Inside the segment's box but 200 m beside the line, then far from any segment.
            Assert.True(new RouteCheckService(Leg().Steps).RouteCheck(Start.GetSecondPositionByBearingAndDistance(0, 500)).IsOffRoute);
            // A point 500 m due south lies behind the start, away from both segments.
            Assert.True(new RouteCheckService(Leg().Steps).RouteCheck(Start.GetSecondPositionByBearingAndDistance(180, 500)).IsOffRoute);
        }

        [Fact]
        public async Task DrivingSimulatorDrivesAlongThePathInItsTime()
        {
            var leg = Leg();
            // Only the 300 m eastward step remains, starting at Corner and given 1 s, so the drive
            // finishes quickly.
            leg.Steps.RemoveAt(0);
            leg.Steps[0].DurationToNextStep.ValueInSecs = 1;
            var simulator = new DrivingSimulator();
            var positions = new List<VallaraPosition>();
            simulator.WhenCurrentLocationUpdated().Subscribe(positions.Add);
            // This task completes on the first position within 5 m of End. It is subscribed before
            // the route starts, alongside the collecting subscription.
            var last = simulator.WhenCurrentLocationUpdated().FirstAsync(p => End.DistanceTo(p) < 5).Timeout(TimeSpan.FromSeconds(10)).ToTask();

            simulator.StartNavigationRoute(new DirectionsRoute { Legs = new List<DirectionsLeg> { leg } });
            await last;

            // 1 s at one position per 450 ms: the 300 m are driven in 3 moves of 100 m.
            Assert.Equal(4, positions.Count);
            // The last collected position is expected 300 m from Corner, which means it is at End.
            Assert.Equal(300, Corner.DistanceTo(positions.Last()), 0);
            Assert.All(positions.Skip(1).Select((x, i) => positions[i].DistanceTo(x)), d => Assert.Equal(100, d, 0));
        }
    }
}
