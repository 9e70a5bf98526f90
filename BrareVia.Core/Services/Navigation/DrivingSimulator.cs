/*
 * Replays the first leg of a route as a simulated drive. Each step's polyline is decoded and
 * densified so that neighbouring points are at most about 450 ms of travel apart. A 450 ms timer
 * on the main-thread scheduler then pushes one point per tick into a subject, which callers
 * observe through WhenCurrentLocationUpdated. Pause and resume only gate the timer callback, while
 * stop disposes the timer and clears the step list. The other public methods use that list to tell
 * whether navigation has started, so StartNavigationRoute must run before pause, resume or stop,
 * or they throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using ReactiveUI;
using BrareVia.Core.Helpers;
using BrareVia.Core.Models;
using BrareVia.Core.Services.GoogleMap;
namespace BrareVia.Core.Services.Navigation
{
    public class DrivingSimulator
    {
        /// <summary>
        /// The timer pushes each simulated position into this subject, and callers reach it only
        /// through WhenCurrentLocationUpdated.
        /// </summary>
        private Subject<VallaraPosition> _currentLocationUpdated = new Subject<VallaraPosition>();
        /// <summary>
        /// Read on every tick; while it is true the tick returns early, so the cursor stays on its
        /// current point.
        /// </summary>
        private bool _isPaused;
        /// <summary>
        /// Non-null only between StartNavigationRoute and StopNavigation; the guards in pause,
        /// resume and stop treat it as the "started" flag.
        /// </summary>
        private List<DirectionsStep> _routeSteps;
        private List<StepWithPoints> _processedSteps;
        private IGoogleMapService _googleMapService;
        /// <summary>
        /// Timer subscription; disposing it is what halts the ticks.
        /// </summary>
        private IDisposable _drivingSimulatorDisp;
        public DrivingSimulator()
        {
            _googleMapService = new GoogleMapService(null, null);
        }
        /// <summary>
        /// The cursor (currentStep, currentPointInStep) is a set of locals captured by the timer
        /// lambda, so each call starts its own walk from the first point.
        /// </summary>
        public void StartNavigationRoute(DirectionsRoute route)
        {
            _routeSteps = route.Legs[0].Steps;
            PreprocessSteps();
            int currentStep = 0;
            int currentPointInStep = 0;
            int totalSteps = _processedSteps.Count;
            int pointsInStep = _processedSteps[0].ProcessedPoints.Count;

            // When a step runs out, that tick only advances to the next step and emits nothing.
            // After the last step, the following tick stops navigation. Example: steps with 3 and
            // 2 points give ticks 1–3 emitting, tick 4 idle, ticks 5–6 emitting, tick 7 idle and
            // tick 8 stopping.
            _drivingSimulatorDisp = Observable.Interval(TimeSpan.FromMilliseconds(450)).ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(_ =>
                {
                    if (_isPaused) return;
                    if (currentStep > totalSteps - 1)
                    {
                        StopNavigation();
                        return;
                    }
                    pointsInStep = _processedSteps[currentStep].ProcessedPoints.Count;
                    if (currentPointInStep > pointsInStep - 1)
                    {
                        currentStep++;
                        currentPointInStep = 0;
                        return;
                    }
                    var newPoint = _processedSteps[currentStep].ProcessedPoints[currentPointInStep];
                    // Every emitted point gets a fixed speed of 5 m/s, whatever the step's real
                    // duration.
                    newPoint.SpeedMeterPerSec = 5;
                    currentPointInStep++;
                    _currentLocationUpdated.OnNext(newPoint);
                });
        }
        public void PauseNavigation()
        {
            if (_routeSteps == null) throw new Exception("Navigation is not started yet!");
            _isPaused = true;
        }
        public void ResumeNavigation()
        {
            if (_routeSteps == null) throw new Exception("Navigation is not started yet!");
            _isPaused = false;
        }
        public void StopNavigation()
        {
            if (_routeSteps == null) throw new Exception("Navigation is not started yet!");
            _drivingSimulatorDisp?.Dispose();
            _routeSteps = null;
        }
        /// <summary>
        /// Select(x =&gt; x) returns a plain observable rather than the subject itself, so callers
        /// can subscribe but cannot push values.
        /// </summary>
        public IObservable<VallaraPosition> WhenCurrentLocationUpdated()
        {
            return _currentLocationUpdated.Select(x => x);
        }
        /// <summary>
        /// Rebuilds _processedSteps from _routeSteps, with one entry per step in route order.
        /// </summary>
        private void PreprocessSteps()
        {
            _processedSteps = new List<StepWithPoints>();
            foreach (var step in _routeSteps)
            {
                var points = _googleMapService.DecodePolyline(step.Polyline.Points).ToList();
                var extraPoints = new List<VallaraPosition>();
                // Milliseconds per segment. Example: 30 s over 10 points (9 segments) gives 3333.
                double distance = step.DurationToNextStep.ValueInSecs * 1000d / (points.Count - 1);
                var stepWithPoints = new StepWithPoints { Step = step, OriginalPoints = points };
                // Above 450 each original segment is split into equal latitude/longitude steps.
                // Example: 3333 / 450 rounds up to 8, giving the start point plus 7 interpolated
                // points per segment.
                if (distance > 450)
                {
                    int extraCoordinatesCount = (int)Math.Ceiling(distance / 450);
                    for (int i = 0; i < points.Count - 1; i++)
                    {
                        extraPoints.Add(points[i]);
                        double latitudeStep = (points[i + 1].Latitude - points[i].Latitude) / extraCoordinatesCount;
                        double longitudeStep = (points[i + 1].Longitude - points[i].Longitude) / extraCoordinatesCount;

                        // j starts at 1 because points[i] was already added above; the next
                        // original point is added by the next iteration, and the final one after
                        // the loop.
                        for (int j = 1; j < extraCoordinatesCount; j++)
                        {
                            extraPoints.Add(new VallaraPosition(points[i].Latitude + j * latitudeStep, points[i].Longitude + j * longitudeStep));
                        }
                    }
                    extraPoints.Add(points.Last());
                    stepWithPoints.ProcessedPoints = extraPoints;                    
                }
                else
                    stepWithPoints.ProcessedPoints = points;
                stepWithPoints.OriginalPointsDistance = stepWithPoints.OriginalPoints.TotalDistance();
                stepWithPoints.ProcessedPointsDistance = stepWithPoints.ProcessedPoints.TotalDistance();
                _processedSteps.Add(stepWithPoints);
            }
        }
        /// <summary>
        /// Pairs a route step with its decoded polyline and the densified point list that the timer
        /// walks.
        /// </summary>
        class StepWithPoints {
            public DirectionsStep Step { get; set; }
            public List<VallaraPosition> ProcessedPoints { get; set; }
            public double ProcessedPointsDistance { get; set; }
            public List<VallaraPosition> OriginalPoints { get; set; } 
            public double OriginalPointsDistance { get; set; }
        }
    }
}
