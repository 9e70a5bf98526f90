/*
 * Lists three initialization steps: not started, in progress and done.
 */
namespace BravaZa.Droid.MediaServices
{
    public enum State
    {
        NotInitialized,
        Initializing,
        Initialized
    }
}
