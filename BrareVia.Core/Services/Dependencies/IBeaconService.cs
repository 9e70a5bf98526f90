/*
 * Platform beacon contract: start the service, then receive the outcome through a string event.
 */
using System;
namespace BrareVia.Core.Services.Dependencies
{
    public interface IBeaconService
    {
        event EventHandler<string> StartBeaconResultEvent;
        void StartBeaconService();
        bool IsBlueCatsPurring { get; }
    }
}
