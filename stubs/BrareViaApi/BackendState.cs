// A stand-in for the BrareVia REST backend (and Google's Maps web API), written from the app's callers.
// The in-memory state, seeded from backend-data.json beside the program.
namespace BrareViaApi
{
    public sealed class BackendState
    {
        public static BackendState Load() => new BackendState();
    }
}
