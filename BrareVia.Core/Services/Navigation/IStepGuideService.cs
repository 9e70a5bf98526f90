/*
 * Turn-by-turn guidance contract. StartRoute takes a directions leg, callers feed positions
 * through PumpCurrentLocation, and StopRoute ends guidance. Progress comes back through
 * observables for the step index, the rounded distance to the next step, approaching and entering
 * a step, nearing and reaching the destination, and the ETA.
 */
using System;
using System.Reactive;
using BrareVia.Core.Models;

namespace BrareVia.Core.Services.Navigation
{
    public interface IStepGuideService
    {
        void StartRoute(DirectionsLeg leg);
        void StopRoute();

        IObservable<int> WhenNewStepStarted();

        void PumpCurrentLocation(VallaraPosition curPoint);
        bool IsVoiceGuideEnabled { get; set; }
        double GetCurrentStepDrivingDistance();

        double GetTotalDrivingDistance();

        IObservable<int> WhenRoundedDistanceToNextStepUpdated();

        /// <summary>
        /// Unit observables signal events that carry no payload.
        /// </summary>
        IObservable<Unit> WhenApproachingToNextStep();

        IObservable<Unit> WhenEnteringToNextStep();

        //arriving near destination
        IObservable<Unit> WhenNearDestination();

        //having arrived to destination finally
        IObservable<Unit> WhenArrivedAtDestination();

        IObservable<NavRouteETA> WhenETAUpdated();
    }
}
