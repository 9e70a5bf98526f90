/*
 * Schedules a one-off JobScheduler job that runs BlueCatsBeaconService, which starts the BlueCats
 * SDK, and reports whether the SDK is currently purring. The job is queued, not run, by
 * StartBeaconService, so the SDK starts later on a background job.
 */
using System;
using Android.App;
using Android.App.Job;
using Android.Content;
using Android.Graphics;
using Android.Hardware;
using BrareVia;
using BrareVia.Core.Services;
using BrareVia.Core.Services.Dependencies;
using BrareVia.UI.Helpers;
using BravaZa.Droid.Helpers;
using BravaZa.Droid.Services;

namespace BravaZa.Droid.DependencyServices
{
    public class BeaconService : IBeaconService
    {
        public event EventHandler<string> StartBeaconResultEvent;

        public bool IsBlueCatsPurring
        {
            get
            {
                // True only while the SDK status is exactly BcStatusPurring; any other status,
                // including while starting, reads as false.
                return Com.Bluecats.Sdk.BlueCatsSDK.Status == Com.Bluecats.Sdk.BlueCatsSDK.BCStatus.BcStatusPurring;
            }
        }

        public void StartBeaconService()
        {
            var context = global::Android.App.Application.Context;

            var jobScheduler = (JobScheduler)context.GetSystemService(Context.JobSchedulerService);

            var jobClass = Java.Lang.Class.FromType(typeof(BlueCatsBeaconService));
            var name = new ComponentName(context, jobClass);
            // The job may start no sooner than 300 ms and must start by 5000 ms after scheduling.
            // Any network type is asked for, but the deadline lets the job run without one.
            // Scheduling again with the same job id replaces the pending job.
            var jobInfo = new JobInfo.Builder(AppOwnerHelper.GetBlueCatsJobId(), name)
                .SetMinimumLatency(300)
                .SetOverrideDeadline(5000)
                .SetRequiredNetworkType(NetworkType.Any)
                .Build();

            int result = jobScheduler.Schedule(jobInfo);
            // A failure is only logged; callers get no result. The ?. skips logging when no
            // ILogger resolves.
            if (result != JobScheduler.ResultSuccess)
            {
                //Log result
                Exception exception = new Exception($"BlueCats starter service is not scheduled successfully.");
                App.Container.Resolve<ILogger>()?.TrackError(exception, nameof(BeaconService), nameof(StartBeaconService), DeviceHelper.UUID);
            }
        }
    }
}
