/*
 * Tracks a driver's progress along one DirectionsLeg, one step at a time. StartRoute loads the
 * leg, sets up step 0 and starts two 5-second Rx timers: one for the near-end check, which starts
 * only when the leg gives a positive distance, and one for ETA updates. Each PumpCurrentLocation
 * call adds the straight-line hop from the previous sample to the current step's tally. Comparing
 * that tally with the step's planned distance drives rounded-distance updates, approaching and
 * entering cues, step changes and arrival. Each of these is published on a Subject exposed through
 * the When* methods, and the timers read the same fields that pumping writes.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Reactive.Subjects;
using System.Reactive;
using System.Reactive.Linq;
using BrareVia.Core.Helpers;
using BrareVia.Core.Models;

namespace BrareVia.Core.Services.Navigation
{
    public class StepGuideService : IStepGuideService
    {
        /// <summary>
        /// The subjects are hot, so a subscriber only sees events raised after it subscribes.
        /// </summary>
        private Subject<Unit> _approachingNextStepSub = new Subject<Unit>();
        private Subject<Unit> _enteringNextStepSub = new Subject<Unit>();
        private Subject<Unit> _arrivedAtDestinationSub = new Subject<Unit>();
        private Subject<int> _roundedDisanceToNextStepUpdatedSub = new Subject<int>();
        private Subject<int> _newStepStartedSub = new Subject<int>();
        private Subject<Unit> _nearEndSub = new Subject<Unit>();
        private Subject<NavRouteETA> _routeETAUpdateSub = new Subject<NavRouteETA>();

        /// <summary>
        /// The previous pumped position, or the step's start point. The next pump measures its hop
        /// from here.
        /// </summary>
        private VallaraPosition _lastAccumulatedPoint;

        private DirectionsLeg _leg;
        private List<DirectionsStep> _steps;

        private DirectionsStep _currentStep;
        private DirectionsStep _nextStep;
        private int _currentStepIndex;
        /// <summary>
        /// The sum of the hops between samples since the step began. Detours count, so it can
        /// exceed the planned distance.
        /// </summary>
        private double _accumulatedDistanceForCurrentStep;
        /// <summary>
        /// The planned distance minus the accumulated distance, in whole meters. It goes negative
        /// when the driver overshoots the step's end.
        /// </summary>
        private int _currentDistanceToNextStep;
        private double _initDistanceToNextStep;
        /// <summary>
        /// The approaching and entering flags are one-shot per step. Once a check sets its flag it
        /// is skipped until ResetStepGuideCheck clears it at the next step.
        /// </summary>
        private bool _approachingNextStep = false;
        private bool _enteringNextStep = false;
        private bool _arrivedDestination = false;

        private List<DistanceRoundingThreshold> _distanceroundingThresholds;

        private double _totalDrivingDistanceForPreviousSteps; //Not including the current step
        private bool _finishedNearEndCheck = false;

        private IDisposable _nearEndCheckDisposable;

        private bool _routeStarted;

        private IDisposable _routeETAUpdateDisposable;
        private DateTime _currentStepStartTime;
        /// <summary>
        /// Planned seconds for the steps after the current one. It starts at the leg total and
        /// drops by each step's duration as that step starts. For steps of 200, 300 and 100 s it is
        /// 400 on step 0, then 100, then 0 on the last step.
        /// </summary>
        private int _estimatedTimeForFutureStepsInSecs;

        public bool IsVoiceGuideEnabled { get; set; } = true;

        public StepGuideService()
        {
            // Each band covers the half-open range [lower, upper) and rounds to its interval. For
            // example, 37 m falls in the 20–100 band and is rounded in tens.
            _distanceroundingThresholds = new List<DistanceRoundingThreshold>()
            {
                new DistanceRoundingThreshold(0, 5, 1),
                new DistanceRoundingThreshold(5, 20, 5),
                new DistanceRoundingThreshold(20, 100, 10),
                new DistanceRoundingThreshold(100, 500, 50),
                new DistanceRoundingThreshold(500, 10000, 100),
                new DistanceRoundingThreshold(10000, int.MaxValue, 1000)
            };
        }

        /// <summary>
        /// The leg must have at least one step, because InitialiseCurrentStep indexes step 0.
        /// </summary>
        public void StartRoute(DirectionsLeg leg)
        {
            _routeStarted = true;
            _leg = leg;
            _steps = leg.Steps;           
            _currentStepIndex = 0;
            _totalDrivingDistanceForPreviousSteps = 0;
            _estimatedTimeForFutureStepsInSecs = _leg.TotalDuration.ValueInSecs;

            // Clears any arrival flag left by a previous route, so that pumping is accepted again.
            ResetStepGuideCheck();
            InitialiseCurrentStep();

            if (_leg.NearEndCheckDistance.HasValue && _leg.NearEndCheckDistance.Value > 0)
            {
                _nearEndCheckDisposable = Observable
                    .Interval(TimeSpan.FromSeconds(5))
                    .Subscribe(_ =>
                    {
                        CheckNearEnd();
                    });
            }

            // The ETA timer always runs. StopRoute or arrival disposes it.
            _routeETAUpdateDisposable = Observable
                .Interval(TimeSpan.FromSeconds(5))
                .Subscribe(_ =>
                {
                    UpdateETA();
                });
        }

        /// <summary>
        /// After this call pumps are ignored. The timers are disposed only if a leg was ever
        /// loaded.
        /// </summary>
        public void StopRoute()
        {
            _routeStarted = false;
            if (_leg == null)
            {
                return;
            }

            _nearEndCheckDisposable?.Dispose();
            _routeETAUpdateDisposable?.Dispose();
        }

        /// <summary>
        /// Every subscriber gets -1 at once, before any real step index. Real indices start at 0.
        /// </summary>
        public IObservable<int> WhenNewStepStarted()
        {
            return _newStepStartedSub
                        .Select(x => x)
                        .StartWith(-1);
        }

        public void PumpCurrentLocation(VallaraPosition curPoint)
        {
            // Samples are dropped before StartRoute, after StopRoute and after arrival.
            if (!_routeStarted || _arrivedDestination)
            {
                return;
            }

            if (_currentStep == null)
            {
                throw new Exception("Haven't started any new steps");
            }

            _accumulatedDistanceForCurrentStep += curPoint.DistanceTo(_lastAccumulatedPoint);
            _lastAccumulatedPoint = curPoint;
            _currentDistanceToNextStep = Convert.ToInt32(_initDistanceToNextStep - _accumulatedDistanceForCurrentStep);

            // An overshoot on the last step means arrival. On earlier steps the new step only
            // starts once the overshoot passes ShouldStartNewStep's tolerance. Until then the
            // distance is clamped to 0 and no rounding or cues are emitted.
            if (_currentDistanceToNextStep < 0)
            {
                if (_nextStep == null)
                {
                    ArrivedDestination();               
                    return;
                }

                if (ShouldStartNewStep())
                {                  
                    StartNextSep();
                    return;
                }

                _currentDistanceToNextStep = 0;
                return;
            }

            // The distance is non-negative here because negatives returned above, so the band
            // lookup finds a band.
            RoundDistanceToNextStep();

            // Each cue check keeps running on every pump until its flag turns true.
            if (!_approachingNextStep && IsVoiceGuideEnabled)
                CheckApproachingToNextStep();

            if (!_enteringNextStep && IsVoiceGuideEnabled)
                CheckEnteringToNextStep();

            // On the last step, arrival fires once the driver is within 15 m, without needing to
            // overshoot.
            if (_nextStep == null && _currentDistanceToNextStep < 15)
            {
                ArrivedDestination();
                return;
            }
        }

        /// <summary>
        /// Returns the measured distance for the current step only, not the planned one.
        /// </summary>
        public double GetCurrentStepDrivingDistance()
        {
            if (_currentStep == null || !_routeStarted)
            {
                throw new Exception("Haven't started a route or a step");
            }

            return _accumulatedDistanceForCurrentStep;
        }

        public double GetTotalDrivingDistance()
        {
            if (!_routeStarted)
            {
                throw new Exception("Haven't started any route.");
            }

            // ArrivedDestination has already added the last step's planned distance, so adding the
            // accumulated distance again would count that step twice.
            if (_arrivedDestination)
            {
                return _totalDrivingDistanceForPreviousSteps;
            }

            // The total mixes planned distances for finished steps with the measured distance for
            // the current step.
            return _totalDrivingDistanceForPreviousSteps + GetCurrentStepDrivingDistance();
        }

        public IObservable<int> WhenRoundedDistanceToNextStepUpdated()
        {
            // Repeated rounded values are suppressed per subscription, so pumps that round to the
            // same figure emit once.
            return _roundedDisanceToNextStepUpdatedSub
                        .DistinctUntilChanged()
                        .Select(x => x);
        }

        public IObservable<Unit> WhenApproachingToNextStep()
        {
            return _approachingNextStepSub
                        .Select(x => x);
        }

        public IObservable<Unit> WhenEnteringToNextStep()
        {
            return _enteringNextStepSub
                        .Select(x => x);
        }

        public IObservable<Unit> WhenNearDestination()
        {
            return _nearEndSub
                        .Select(x => x);
        }

        public IObservable<Unit> WhenArrivedAtDestination()
        {
            return _arrivedAtDestinationSub
                        .Select(x => x);
        }

        public IObservable<NavRouteETA> WhenETAUpdated()
        {
            return _routeETAUpdateSub
                        .Select(x => x);
        }

        #region Private Functions
        private void ResetStepGuideCheck()
        {
            _approachingNextStep = false;
            _enteringNextStep = false;
            _arrivedDestination = false;
        }

        /// <summary>
        /// hasStartedTo is the last sample when moving on after an overshoot. The tally then starts
        /// at its straight-line offset from the new step's start rather than 0. The remaining
        /// distance is clamped at 0, the distance rounded upward is sent, and then the new index is
        /// published.
        /// </summary>
        private void InitialiseCurrentStep(VallaraPosition hasStartedTo = null)
        {
            _currentStepStartTime = DateTime.Now;
            ResetStepGuideCheck();

            _currentStep = _steps[_currentStepIndex];

            // On the last step there is no next step and no future time.
            if (_currentStepIndex >= _steps.Count - 1)
            {
                _estimatedTimeForFutureStepsInSecs = 0;
                _nextStep = null;
            }
            else
            {
                // Subtracts this step's own duration, leaving only the time for the steps after
                // it.
                _estimatedTimeForFutureStepsInSecs -= _currentStep.DurationToNextStep.ValueInSecs;
                _nextStep = _steps[_currentStepIndex + 1];
            }

            _lastAccumulatedPoint = hasStartedTo != null ? hasStartedTo : ToVallaraPosition(_currentStep.StartLocation);
            _initDistanceToNextStep = _currentStep.DistanceToNextStep.ValueInMeters;
            _accumulatedDistanceForCurrentStep = hasStartedTo != null ? ToVallaraPosition(_currentStep.StartLocation).DistanceTo(hasStartedTo) : 0;
            _currentDistanceToNextStep = Convert.ToInt32(Math.Max(0, _initDistanceToNextStep - _accumulatedDistanceForCurrentStep));
            RoundDistanceToNextStep(true);

            _newStepStartedSub.OnNext(_currentStepIndex);
        }

        /// <summary>
        /// The first value of a step rounds up: 437 m in the 50 m band gives 8 r 37, so 450. Later,
        /// a middle band rounds up only when the remainder is at least the lower band's interval.
        /// With 437 the remainder 37 ≥ 10 gives 450, and with 403 the remainder 3 &lt; 10 gives
        /// 400.
        /// </summary>
        private void RoundDistanceToNextStep(bool isInitial = false)
        {
            DistanceRoundingThreshold currentThreshold = CurrentDistanceThreshold(_currentDistanceToNextStep);
            // This is null for the lowest band (0-5). That band and the top band use the
            // nearest-rounding branch below.
            DistanceRoundingThreshold previousThreshold = _distanceroundingThresholds.FirstOrDefault(x => x.UpperThreshold == currentThreshold.LowerThreshold);

            int remainder;
            int division;

            division = _currentDistanceToNextStep / currentThreshold.RoundingInterval;
            remainder = _currentDistanceToNextStep % currentThreshold.RoundingInterval;

            if (isInitial)
            {           
                if (remainder > 0)
                {
                    division++;
                }

                _roundedDisanceToNextStepUpdatedSub
                    .OnNext(division * currentThreshold.RoundingInterval);
                return;
            }

            if (previousThreshold != null && currentThreshold.UpperThreshold != int.MaxValue)
            {
                if (remainder >= previousThreshold.RoundingInterval)
                {
                    division++;
                }
            }
            else
            {
                // Nearest rounding: Convert.ToInt32 sends ties to the even number, so 12500 m
                // gives 12.5, then 12, then 12000. In the 1 m band the value passes through
                // unchanged.
                division =  Convert.ToInt32((double) _currentDistanceToNextStep / currentThreshold.RoundingInterval);
            } 

            _roundedDisanceToNextStepUpdatedSub
                    .OnNext(division * currentThreshold.RoundingInterval);
        }

        /// <summary>
        /// Chooses the window from the step's planned length. A 5000 m step cues when the remaining
        /// distance lands in (800, 1000]. A pump that jumps past the window gives no cue for that
        /// step.
        /// </summary>
        private void CheckApproachingToNextStep()
        {
            if (_initDistanceToNextStep >= 10000)
            {
                // A step whose AverageSpeedInKMPH exceeds 60 gets the earlier 1500–2000 m window.
                if (_currentStep.AverageSpeedInKMPH() > 60)
                {
                    _approachingNextStep = _currentDistanceToNextStep > 1500 && _currentDistanceToNextStep <= 2000;
                }
                else
                {
                    _approachingNextStep = _currentDistanceToNextStep > 800 && _currentDistanceToNextStep <= 1000;
                }
            }
            else if (_initDistanceToNextStep >= 1500 && _initDistanceToNextStep < 10000)
            {
                _approachingNextStep = _currentDistanceToNextStep > 800 && _currentDistanceToNextStep <= 1000;
            }
            else if (_initDistanceToNextStep >= 1000 && _initDistanceToNextStep < 1500)
            {
                _approachingNextStep = _currentDistanceToNextStep > 300 && _currentDistanceToNextStep <= 500;
            }
            else
            {
                // Steps under 1000 m set the flag without emitting, so they get no approaching
                // cue.
                _approachingNextStep = true;
                return;
            }

            if (_approachingNextStep)
            {
                _approachingNextStepSub.OnNext(Unit.Default);
            }            
        }

        /// <summary>
        /// Works like the approaching check, with closer windows.
        /// </summary>
        private void CheckEnteringToNextStep()
        {
            if (_initDistanceToNextStep >= 10000)
            {
                _enteringNextStep = _currentDistanceToNextStep > 300 && _currentDistanceToNextStep <= 500;
            }
            else if (_initDistanceToNextStep >= 1500 && _initDistanceToNextStep < 10000)
            {
                _enteringNextStep = _currentDistanceToNextStep > 100 && _currentDistanceToNextStep <= 200;
            }
            else if (_initDistanceToNextStep >= 500 && _initDistanceToNextStep < 1500)
            {
                _enteringNextStep = _currentDistanceToNextStep > 150 && _currentDistanceToNextStep <= 200;
            }
            else if (_initDistanceToNextStep >= 200 && _initDistanceToNextStep < 500)
            {
                _enteringNextStep = _currentDistanceToNextStep > 50 & _currentDistanceToNextStep <= 100;
            }
            else if (_initDistanceToNextStep >= 100 && _initDistanceToNextStep < 200)
            {
                _enteringNextStep = _currentDistanceToNextStep > 20 & _currentDistanceToNextStep <= 50;
            }
            else
            {
                // Steps under 100 m set the flag without emitting, so they get no entering cue.
                _enteringNextStep = true;
                return;
            }

            if (_enteringNextStep)
            {
                _enteringNextStepSub.OnNext(Unit.Default);
            }
        }

        /// <summary>
        /// The overshoot tolerance is 15 m. When the next step is 25 m or shorter it becomes 60% of
        /// that step's length, capped at 10 and truncated. A 10 m next step gives 6, so the new
        /// step starts once the overshoot reaches 7 m.
        /// </summary>
        private bool ShouldStartNewStep()
        {
            var maximumDistance = 15;
            if (_nextStep.DistanceToNextStep.ValueInMeters <= 25)
            {
                maximumDistance = (int)Math.Min(10, _nextStep.DistanceToNextStep.ValueInMeters * 0.6);
            }
            return _currentDistanceToNextStep < -1 * maximumDistance;           
        }

        private void StartNextSep()
        {
            // Adds the planned distance, not the measured one, to the finished-steps total.
            _totalDrivingDistanceForPreviousSteps += _currentStep.DistanceToNextStep.ValueInMeters;
            _currentStepIndex++;
            
            if (_currentStepIndex <= _steps.Count - 1)
            {
                InitialiseCurrentStep(_lastAccumulatedPoint);
            }            
        }

        /// <summary>
        /// Publishes a null ETA before disposing the ETA timer, then the arrival event. Setting the
        /// flag first makes later pumps return early.
        /// </summary>
        private void ArrivedDestination()
        {
            _totalDrivingDistanceForPreviousSteps += _currentStep.DistanceToNextStep.ValueInMeters;
            _currentDistanceToNextStep = 0;
            _arrivedDestination = true;
            _nearEndCheckDisposable?.Dispose();

            _routeETAUpdateSub.OnNext(null);
            _routeETAUpdateDisposable?.Dispose();

            _arrivedAtDestinationSub.OnNext(Unit.Default);
        }

        private VallaraPosition ToVallaraPosition(DirectionPoint directionPoint)
        {
            if (directionPoint == null)
            {
                return null;
            }

            return new VallaraPosition(directionPoint.Latitude, directionPoint.Longitude);
        }

        /// <summary>
        /// Returns null for a negative distance, because no band contains it.
        /// </summary>
        private DistanceRoundingThreshold CurrentDistanceThreshold(int actualDistance)
        {
            return _distanceroundingThresholds.FirstOrDefault(x => actualDistance >= x.LowerThreshold && actualDistance < x.UpperThreshold);
        }

        /// <summary>
        /// Fires once, when the planned leg distance minus the distance driven drops below the
        /// leg's near-end distance. It then disposes its own timer.
        /// </summary>
        private void CheckNearEnd()
        {
            if (_finishedNearEndCheck)
            {
                return;
            }

            // NearEndCheckDistance has a value here, because this timer is only started when it
            // does.
            if (_leg.TotalDistance.ValueInMeters - GetTotalDrivingDistance() < _leg.NearEndCheckDistance)
            {
                _finishedNearEndCheck = true;
                _nearEndCheckDisposable?.Dispose();
                _nearEndSub.OnNext(Unit.Default);
            }
        }

        /// <summary>
        /// The ETA is the estimated seconds left in the current step plus
        /// _estimatedTimeForFutureStepsInSecs.
        /// </summary>
        private void UpdateETA()
        {
            var currentTotalDistance = GetTotalDrivingDistance();
            var remainingDistance = _leg.TotalDistance.ValueInMeters - currentTotalDistance;

            int GetETA()
            {
                // The fraction of the current step covered, measured against its planned distance.
                var stepProgress = GetCurrentStepDrivingDistance() / _steps[_currentStepIndex].DistanceToNextStep.ValueInMeters;

                // Below 15% progress there is too little evidence, so the planned duration is
                // scaled by the fraction left.
                if (stepProgress < 0.15)
                {
                    return (int)((1 - stepProgress) * _steps[_currentStepIndex].DurationToNextStep.ValueInSecs);
                }

                var elapsedSecs = (DateTime.Now - _currentStepStartTime).TotalSeconds;
                // The ratio of actual elapsed time to the planned time for the progress made.
                var actualDivide = elapsedSecs / _steps[_currentStepIndex].DurationToNextStep.ValueInSecs / stepProgress;

                // Within ±15% of plan, the planned figure is kept. Planned 100 s, half done in 55
                // s gives a ratio of 1.1, so 50 s remain.
                if (actualDivide > 0.85 && actualDivide < 1.15)
                {
                    return (int)((1 - stepProgress) * _steps[_currentStepIndex].DurationToNextStep.ValueInSecs);
                }

                // Otherwise the current pace is extrapolated. Half done in 80 s gives a ratio of
                // 1.6, so (0.5/0.5)·80 = 80 s remain.
                return (int)((1 - stepProgress) / stepProgress * elapsedSecs);
            }

            var eta = GetETA() + _estimatedTimeForFutureStepsInSecs;

            NavRouteETA navRouteETA = new NavRouteETA()
            { 
                DistanceInMeters = (int)remainingDistance,
                DurationInSecs = eta
            };

            _routeETAUpdateSub
                .OnNext(navRouteETA);
        }
        #endregion
    }

    /// <summary>
    /// One rounding band covering [LowerThreshold, UpperThreshold), rounding in steps of
    /// RoundingInterval.
    /// </summary>
    public class DistanceRoundingThreshold
    {
        public DistanceRoundingThreshold(int lowerThreshold, int upperThreshold, int roundingInterval)
        {
            LowerThreshold = lowerThreshold;
            UpperThreshold = upperThreshold;
            RoundingInterval = roundingInterval;
        }
        
        public int LowerThreshold { get; set; }
        public int UpperThreshold { get; set; }
        public int RoundingInterval { get; set; }
    }
}
