/*
 * Platform contract receiving a callback Action through its single IsNewAppVersion method.
 */
using System;

namespace BrareVia.Core.Services.Dependencies
{
    public interface IAndroidNewAppVer
    {
        void IsNewAppVersion(Action action);
    }
}
