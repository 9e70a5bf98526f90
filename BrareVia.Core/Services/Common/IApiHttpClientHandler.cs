namespace BrareVia.Core.Services.Common
{
    /// <summary>
    /// The message handler the API managers send through; it must be an ApiHttpClientHandler.
    /// </summary>
    public interface IApiHttpClientHandler
    {
    }
}
