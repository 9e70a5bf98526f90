using Fusillade;

namespace BrareVia.Core.Services.Common
{
    /// <summary>
    /// One Refit client of T per request priority.
    /// </summary>
    public interface IApiManager<T>
    {
        T GetApiByPriority(Priority priority);
    }

    /// <summary>
    /// One Refit client of T.
    /// </summary>
    public interface ICustomApiManager<T>
    {
        T GetApi();
    }
}
